using System;
using System.Drawing;
using DravoTec.WinForms.CategBar;
using DravoTec.WinForms.Internal;
using DravoTec.WinForms.CategBar.Internal;
namespace DravoTec.WinForms.CategBar
{
	internal sealed class DefaultCategoryPainter2 : ICategoryBarPainter, IAmbientNotification
	{
		private CategoryBar bar;
		private ColorButton savedColors;

		public DefaultCategoryPainter2(CategoryBar cb)
		{
			this.bar = cb;
			this.savedColors = bar.Colors.Duplicate();
			bar.stateFlags &= ~(CategoryBar.CategoryBarFlags) 16;
			bar.stateFlags |= CategoryBar.CategoryBarFlags.NeedsRepaint;
			bar.Border = DockBorder.Static;
		}

		Rectangle ICategoryBarPainter.PaintExternal(IGraphicsEx cv, Rectangle r, Size size, ColorButton cbc)
		{
			r.Width += 1;
			return r;
		}

		void ICategoryBarPainter.PaintItem(IGraphicsEx cv, Rectangle r, Rectangle bounds, Category category, ColorButton cbc, PainterItemStates states, Size itemOffsetMax)
		{
			PaintOptions flags = PaintOptions.Option1 | PaintOptions.Option2 | PaintOptions.Option3 | PaintOptions.Option4 | PaintOptions.Option6;
			bool flag;
			if ((states & PainterItemStates.Current) != 0)
			{
				flag = true;
				flags |= PaintOptions.Option7;
			}
			else
			{
				flag = false;
			}
			if ((states & PainterItemStates.PrevActive) != 0)
			{
				Rectangle rect = r;
				rect.Offset(0, -r.Height);
				rect.Width = itemOffsetMax.Width;
				cbc.PaintButton(cv, ref rect, bar.frameType, PaintOptions.Option4);
			}
			cbc.PaintButton(cv, ref r, bar.frameType, flags);
			bar.DrawCategoryText(cv, r, category, cbc, false, flag);
		}

		int ICategoryBarPainter.PaintSeparator(IGraphicsEx cv, ColorButton cbc, Rectangle bounds, int y, bool wrap)
		{
			Pen p = new Pen(cbc.DarkerColor);
			cv.DrawLine(p, bounds.X, y, bounds.Right, y);
			p.Dispose();
			return 1;
		}

		void ICategoryBarPainter.Recalculate(int height, ref PainterSizes sizes)
		{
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

		Size ICategoryBarPainter.CalcMinSize(IGraphicsEx cv, string caption, Font font)
		{
			Size size = cv.MeasureString(caption, font).ToSize();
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

		Color ICategoryBarPainter.SeparatorColor(ColorButton cbc)
		{
			return cbc.DarkerColor;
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
