using System;
using System.Drawing;

namespace DravoTec.WinForms.Internal
{
	/// <summary>
	/// Owner of an <see cref="EmbeddedScrollBar"/>, told when the position changes.
	/// </summary>
	public interface IScrollBarContainer
	{
		void UpdateScrollPosition(EmbeddedScrollBar scrollBar);
	}

	/// <summary>
	/// A vertical scroll bar painted inside its container: arrows step the position by one, a click on the
	/// track pages, and the thumb can be dragged. Coordinates are those of the surface it is painted on.
	/// </summary>
	public sealed class EmbeddedScrollBar
	{
		[Flags]
		public enum Flags
		{
			CapArrows = 0x0001,
			CapScrollBase = 0x0002
		}

		private enum Track
		{
			None,
			Arrow,
			Page,
			Thumb
		}

		private const int MinThumb = 6;
		private IScrollBarContainer container;
		private Flags flags;
		private int position;
		private int maximum;
		private double visible;
		private bool shown = true;
		private Rectangle box;
		private Track tracking;
		private int trackStartY;
		private int trackStartPosition;

		public EmbeddedScrollBar(IScrollBarContainer container)
		{
			this.container = container;
		}

		/// <summary>
		/// Sets the range: the height it has, the fraction of the content that is visible and the largest position.
		/// </summary>
		public void Initialize(int height, double visibleFraction, int max, Flags flags)
		{
			this.visible = visibleFraction;
			this.maximum = Math.Max(0, max);
			this.flags = flags;
			box.Height = height;
			position = Math.Min(position, maximum);
		}

		/// <summary>
		/// The first visible line, from 0 to the maximum given to <see cref="Initialize"/>.
		/// </summary>
		public int Position
		{
			get { return position; }
			set { position = Math.Max(0, Math.Min(value, maximum)); }
		}

		public bool Visible
		{
			set { shown = value; }
		}

		/// <summary>
		/// True when the bar is shown, has something to scroll and has been laid out by a paint.
		/// </summary>
		public bool IsActive
		{
			get { return shown && maximum > 0 && box.Width > 0; }
		}

		public bool Horizontal
		{
			get { return false; }
		}

		public Rectangle Box
		{
			get { return box; }
		}

		public void Paint(IGraphicsEx gx, Color back, Color dark, ref Rectangle r)
		{
			box = r;
			using (Brush brush = new SolidBrush(back))
				gx.FillRectangle(brush, box);
			using (Brush brush = new SolidBrush(dark))
			{
				if ((flags & Flags.CapScrollBase) != 0)
				{
					using (Pen pen = new Pen(dark))
						gx.DrawLine(pen, box.Left, box.Top, box.Left, box.Bottom - 1);
				}
				int arrow = ArrowSize;
				if (arrow > 0)
				{
					int mid = box.Left + box.Width / 2;
					gx.FillPolygon(brush, new Point[] { new Point(mid, box.Top + 1), new Point(box.Left + 1, box.Top + arrow - 2), new Point(box.Right - 1, box.Top + arrow - 2) });
					gx.FillPolygon(brush, new Point[] { new Point(mid, box.Bottom - 2), new Point(box.Left + 1, box.Bottom - arrow + 1), new Point(box.Right - 1, box.Bottom - arrow + 1) });
				}
				Rectangle thumb = Thumb;
				gx.FillRectangle(brush, thumb.X + 2, thumb.Y, thumb.Width - 3, thumb.Height);
			}
		}

		public bool OnMouseDown(int x, int y)
		{
			if (!IsActive || !box.Contains(x, y))
				return false;
			Rectangle thumb = Thumb;
			trackStartY = y;
			trackStartPosition = position;
			if (y < box.Top + ArrowSize)
			{
				tracking = Track.Arrow;
				Move(position - 1);
			}
			else if (y >= box.Bottom - ArrowSize)
			{
				tracking = Track.Arrow;
				Move(position + 1);
			}
			else if (y < thumb.Top)
			{
				tracking = Track.Page;
				Move(position - PageSize);
			}
			else if (y >= thumb.Bottom)
			{
				tracking = Track.Page;
				Move(position + PageSize);
			}
			else
			{
				tracking = Track.Thumb;
			}
			return true;
		}

		public bool OnMouseMove(int x, int y)
		{
			if (tracking == Track.None)
				return false;
			if (tracking == Track.Thumb)
			{
				int room = TrackLength - Thumb.Height;
				if (room > 0)
					Move(trackStartPosition + (int)Math.Round((double)(y - trackStartY) * maximum / room));
			}
			return true;
		}

		public bool OnMouseUp()
		{
			if (tracking == Track.None)
				return false;
			tracking = Track.None;
			return true;
		}

		public bool IsTracking()
		{
			return tracking != Track.None;
		}

		/// <summary>
		/// Ends a track; a dragged thumb goes back where it started.
		/// </summary>
		public bool CancelTrack()
		{
			if (tracking == Track.None)
				return false;
			if (tracking == Track.Thumb)
				Move(trackStartPosition);
			tracking = Track.None;
			return true;
		}

		private void Move(int newPosition)
		{
			int old = position;
			Position = newPosition;
			if (position != old)
				container.UpdateScrollPosition(this);
		}

		private int ArrowSize
		{
			get { return (flags & Flags.CapArrows) != 0 ? box.Width : 0; }
		}

		private int TrackLength
		{
			get { return Math.Max(0, box.Height - 2 * ArrowSize); }
		}

		private int PageSize
		{
			get { return Math.Max(1, (int)(visible * maximum / Math.Max(0.01, 1 - visible))); }
		}

		private Rectangle Thumb
		{
			get
			{
				int length = TrackLength;
				int size = Math.Min(length, Math.Max(MinThumb, (int)(length * visible)));
				int top = box.Top + ArrowSize + (maximum == 0 ? 0 : (length - size) * position / maximum);
				return new Rectangle(box.Left, top, box.Width, size);
			}
		}
	}
}
