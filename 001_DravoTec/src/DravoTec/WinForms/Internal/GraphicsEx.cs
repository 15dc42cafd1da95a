/*
 * Defines the drawing surface interface and its one implementation, a thin wrapper in which each
 * drawing and measuring call goes straight to the wrapped Graphics with the same arguments, except
 * DrawImage, which supplies the image's own size. The wrapper takes ownership of the Graphics it
 * is given and releases it in Dispose. CurrentObject is the only state it adds, and none of its
 * drawing calls read it.
 */
using System;
using System.Drawing;

namespace DravoTec.WinForms.Internal
{
	/// <summary>
	/// Drawing surface used by the category bar, its painters and its categories.
	/// </summary>
	public interface IGraphicsEx : IDisposable
	{
		Graphics Graphics { get; }
		Region Clip { get; set; }
		object CurrentObject { get; set; }
		SizeF MeasureString(string text, Font font);
		void DrawLine(Pen pen, int x1, int y1, int x2, int y2);
		void FillRectangle(Brush brush, Rectangle r);
		void FillRectangle(Brush brush, int x, int y, int width, int height);
		void FillPolygon(Brush brush, Point[] points);
		void DrawPolygon(Pen pen, Point[] points);
		void DrawRectangle(Pen pen, int x, int y, int width, int height);
		void DrawString(string text, Font font, Brush brush, float x, float y, StringFormat format);
		void DrawImage(Image image, int x, int y);
	}

	/// <summary>
	/// The <see cref="IGraphicsEx"/> over a <see cref="System.Drawing.Graphics"/>; disposing it disposes the Graphics.
	/// </summary>
	public sealed class GraphicsEx : IGraphicsEx
	{
		/// <summary>
		/// Owned by this wrapper and set to null by Dispose, after which the drawing, measuring and
		/// Clip members dereference null.
		/// </summary>
		private Graphics graphics;
		private object currentObject;

		public GraphicsEx(Graphics graphics)
		{
			this.graphics = graphics;
		}

		public Graphics Graphics
		{
			get { return graphics; }
		}

		public Region Clip
		{
			get { return graphics.Clip; }
			set { graphics.Clip = value; }
		}

		/// <summary>
		/// The object being drawn, for the caller's own bookkeeping.
		/// </summary>
		public object CurrentObject
		{
			get { return currentObject; }
			set { currentObject = value; }
		}

		public SizeF MeasureString(string text, Font font)
		{
			return graphics.MeasureString(text, font);
		}

		public void DrawLine(Pen pen, int x1, int y1, int x2, int y2)
		{
			graphics.DrawLine(pen, x1, y1, x2, y2);
		}

		public void FillRectangle(Brush brush, Rectangle r)
		{
			graphics.FillRectangle(brush, r);
		}

		public void FillRectangle(Brush brush, int x, int y, int width, int height)
		{
			graphics.FillRectangle(brush, x, y, width, height);
		}

		public void FillPolygon(Brush brush, Point[] points)
		{
			graphics.FillPolygon(brush, points);
		}

		public void DrawPolygon(Pen pen, Point[] points)
		{
			graphics.DrawPolygon(pen, points);
		}

		public void DrawRectangle(Pen pen, int x, int y, int width, int height)
		{
			graphics.DrawRectangle(pen, x, y, width, height);
		}

		public void DrawString(string text, Font font, Brush brush, float x, float y, StringFormat format)
		{
			graphics.DrawString(text, font, brush, x, y, format);
		}

		public void DrawImage(Image image, int x, int y)
		{
			// Passing the image's Width and Height draws it at its pixel size; the three-argument
			// Graphics.DrawImage would instead scale it by the image's resolution against the
			// surface's.
			graphics.DrawImage(image, x, y, image.Width, image.Height);
		}

		public void Dispose()
		{
			// The null check makes a second Dispose do nothing.
			if (graphics != null)
			{
				graphics.Dispose();
				graphics = null;
			}
		}
	}
}
