/*
 * Draws a category bar in a plain framed-button style, with each item painted through
 * ColorButton.PaintButton and each separator as a one-pixel line in the darker shade. The
 * constructor copies the bar's colours, turns off hover tracking, asks for a repaint and gives the
 * bar a static border. RestoreCategoryBar undoes this using the saved copy, and ambient colour
 * updates also work from that copy.
 */
using System;
using System.Drawing;
using DravoTec.WinForms.CategBar;
using DravoTec.WinForms.Internal;
using DravoTec.WinForms.CategBar.Internal;
namespace DravoTec.WinForms.CategBar
{
	internal sealed class StandardCategoryPainter : ICategoryBarPainter, IAmbientNotification
	{
		private CategoryBar bar;
		/// <summary>
		/// Made with Duplicate when the painter is built, so later changes to bar.Colors leave it
		/// as it was.
		/// </summary>
		private ColorButton savedColors;

		public StandardCategoryPainter(CategoryBar cb)
		{
			this.bar = cb;
			this.savedColors = bar.Colors.Duplicate();
			bar.stateFlags &= ~CategoryBar.CategoryBarFlags.HoverTracking;
			bar.stateFlags |= CategoryBar.CategoryBarFlags.NeedsRepaint;
			bar.Border = DockBorder.Static;
		}

		Rectangle ICategoryBarPainter.PaintExternal(IGraphicsEx graphics, Rectangle r, Size size, ColorButton colors)
		{
			r.Width += 1;
			return r;
		}

		void ICategoryBarPainter.PaintItem(IGraphicsEx graphics, Rectangle r, Rectangle bounds, Category category, ColorButton colors, PainterItemStates states, Size itemOffsetMax)
		{
			PaintOptions flags = PaintOptions.Left | PaintOptions.Top | PaintOptions.Right | PaintOptions.Bottom | PaintOptions.Middle;
			bool current;
			if ((states & PainterItemStates.Current) != 0)
			{
				current = true;
				flags |= PaintOptions.Active;
			}
			else
			{
				current = false;
			}
			if ((states & PainterItemStates.PrevActive) != 0)
			{
				Rectangle rect = r;
				// When the item above was active, the strip one item-height higher, widened to
				// itemOffsetMax.Width, gets only its bottom border line redrawn.
				rect.Offset(0, -r.Height);
				rect.Width = itemOffsetMax.Width;
				colors.PaintButton(graphics, ref rect, bar.frameType, PaintOptions.Bottom);
			}
			// The frame style comes from the bar's frameType, and Active makes the middle fill use
			// ActiveFace instead of Face.
			colors.PaintButton(graphics, ref r, bar.frameType, flags);
			bar.DrawCategoryText(graphics, r, category, colors, false, current);
		}

		int ICategoryBarPainter.PaintSeparator(IGraphicsEx graphics, ColorButton colors, Rectangle bounds, int y, bool wrap)
		{
			Pen p = new Pen(colors.DarkerColor);
			graphics.DrawLine(p, bounds.X, y, bounds.Right, y);
			p.Dispose();
			// The returned 1 is the height used, matching SeparatorSize.
			return 1;
		}

		void ICategoryBarPainter.Recalculate(int height, ref PainterSizes sizes)
		{
			// For example, text height 13 with columnCount 2 gives 13 + 4 + 2 = 19 pixels.
			sizes.ItemHeight = height + (2 * bar.columnCount) + 2;
		}

		Rectangle ICategoryBarPainter.AdjustRect(PainterRect rect, Rectangle r)
		{
			switch (rect)
			{
			case PainterRect.Bottom:
				r.Height += 1;
				break;

			case PainterRect.Scroll:
				r.Y -= 1;
				break;

			}
			return r;
		}

		Size ICategoryBarPainter.CalcMinSize(IGraphicsEx graphics, string caption, Font font)
		{
			Size size = graphics.MeasureString(caption, font).ToSize();
			// Adds 4 pixels of width to the measured caption.
			size.Width += 4;
			return size;
		}

		PainterFlags ICategoryBarPainter.Flags
		{
			get
			{
				return 0;
			}
		}

		Size ICategoryBarPainter.SeparatorSize
		{
			get
			{
				return new Size(1, 1);
			}
		}

		Color ICategoryBarPainter.SeparatorColor(ColorButton colors)
		{
			return colors.DarkerColor;
		}

		void ICategoryBarPainter.RestoreCategoryBar()
		{
			ColorHelper.CopyColors(bar.Colors, this.savedColors);
			bar.Border = DockBorder.None;
		}

		void IAmbientNotification.UpdateColors(IAmbientDisplay ad)
		{
			ColorHelper.ApplyAmbientScheme(ad, bar.Colors, this.savedColors);
		}

		void IDisposable.Dispose()
		{
		}
	}
}
