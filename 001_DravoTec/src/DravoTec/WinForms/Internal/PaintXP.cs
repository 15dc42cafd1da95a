using System;
using System.Drawing;

namespace DravoTec.WinForms.Internal
{
	[Flags]
	public enum HiliteFlags
	{
		/// <summary>The mouse is over the item.</summary>
		Selected = 0x0001,
		/// <summary>The mouse has left the item: its highlight is erased.</summary>
		Down = 0x0002
	}

	[Flags]
	public enum CommandStates
	{
		/// <summary>The item is the selected one.</summary>
		Checked = 0x0001,
		/// <summary>The item is a selector.</summary>
		Defaulted = 0x0002
	}

	/// <summary>
	/// Settings for painting a row of images.
	/// </summary>
	public sealed class CommandPaint : IDisposable
	{
		/// <summary>
		/// CommandPaint owns this brush, and Dispose releases it and sets it to null.
		/// </summary>
		public Brush brushBack;
		public int imageGap;

		public void Dispose()
		{
			if (brushBack != null)
			{
				brushBack.Dispose();
				brushBack = null;
			}
		}
	}

	/// <summary>
	/// Paints the images of a strip and the highlight behind them.
	/// </summary>
	public interface IUIPaint
	{
		void SetImage(Image strip, int width, int height);
		Size CalcSize(int imageGap);
		void PaintImage(IGraphicsEx gx, int index, HiliteFlags hilite, CommandStates states, ref Rectangle r, ref CommandPaint commandPaint);
	}

	/// <summary>
	/// Paints images of a strip of equal cells, with an XP-like flat highlight.
	/// </summary>
	public sealed class PaintXP : IUIPaint
	{
		/// <summary>Gap around an image when the caller asks for the default one (-1).</summary>
		private const int DefaultGap = 2;
		private Image strip;
		private Size cell;

		public void SetImage(Image strip, int width, int height)
		{
			this.strip = strip;
			this.cell = new Size(width, height);
		}

		/// <summary>
		/// Returns an empty size without a strip. A negative gap means DefaultGap: for a 16x16 cell
		/// and gap -1, the result is 20x20.
		/// </summary>
		public Size CalcSize(int imageGap)
		{
			if (strip == null)
				return Size.Empty;
			int gap = imageGap < 0 ? DefaultGap : imageGap;
			return new Size(cell.Width + 2 * gap, cell.Height + 2 * gap);
		}

		public void PaintImage(IGraphicsEx gx, int index, HiliteFlags hilite, CommandStates states, ref Rectangle r, ref CommandPaint commandPaint)
		{
			Color back = Color.Empty;
			// Checked wins over Selected and gets the stronger tint, 0x60 against 0x30.
			if ((states & CommandStates.Checked) != 0)
				back = Blend(SystemColors.Highlight, 0x60);
			else if ((hilite & HiliteFlags.Selected) != 0)
				back = Blend(SystemColors.Highlight, 0x30);

			if (!back.IsEmpty)
			{
				using (Brush brush = new SolidBrush(back))
					gx.FillRectangle(brush, r);
				// Width-1 and Height-1 keep the one-pixel outline inside r.
				using (Pen pen = new Pen(SystemColors.Highlight))
					gx.DrawRectangle(pen, r.X, r.Y, r.Width - 1, r.Height - 1);
			}
			else if ((hilite & HiliteFlags.Down) != 0 && commandPaint != null && commandPaint.brushBack != null)
			{
				gx.FillRectangle(commandPaint.brushBack, r);
			}

			if ((states & CommandStates.Defaulted) != 0)
			{
				using (Pen pen = new Pen(SystemColors.ControlDark))
					gx.DrawRectangle(pen, r.X, r.Y, r.Width - 1, r.Height - 1);
			}

			// Skips drawing when the cell would reach past the strip. With a 16 px cell on a 64 px
			// strip, indices 0 to 3 are drawn.
			if (index < 0 || strip == null || (index + 1) * cell.Width > strip.Width)
				return;
			Rectangle dest = new Rectangle(r.X + (r.Width - cell.Width) / 2, r.Y + (r.Height - cell.Height) / 2, cell.Width, cell.Height);
			gx.Graphics.DrawImage(strip, dest, index * cell.Width, 0, cell.Width, cell.Height, GraphicsUnit.Pixel);
		}

		/// <summary>
		/// The colour over white at the given opacity.
		/// </summary>
		private static Color Blend(Color color, int alpha)
		{
			// Highlight R=0 at alpha 0x60 gives 255 - 255*96/255 = 159.
			return Color.FromArgb(
				255 - (255 - color.R) * alpha / 255,
				255 - (255 - color.G) * alpha / 255,
				255 - (255 - color.B) * alpha / 255);
		}
	}
}
