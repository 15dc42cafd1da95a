using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using DravoTec.WinForms.CategBar.Internal;
using DravoTec.WinForms.Internal;

namespace DravoTec.WinForms.CategBar
{
	
	sealed class CategoryBarPainter : ICategoryBarPainter, IAmbientNotification
	{
		private const int THEME_COUNT = 3;
		private const int AREAS_PER_THEME = 8;

		private CategoryBar m_cbar;
		private Bitmap mask;
		private Bitmap border;
		private Rectangle[] allAreas;
		private PainterSegment[] areaSet;
		private ImageAttributes inactive;
		private Color inactaint;
		private PainterOptions style2;
		private Rectangle m_borderInset;
		private int gap;
		private Size size;
		private ColorButton buttonColors;
		
		public CategoryBarPainter(CategoryBar cbar, CategoryBarStyle style)
		{
			m_cbar = cbar;
			
			// Read UI
			IBitmapCache src = new ResourceImageSource("Res.", style.ToString());
			src.Contains("Border.txt");
			border = src.GetBitmap("Border.bmp");
			mask = src.GetBitmap("Mask.bmp");
			mask.MakeTransparent(Color.Black);
			style2 = (PainterOptions)src.GetCount();
			m_borderInset = ReadRect(src);
			int borderGap = src.GetCount();
			Size buttonInset = new Size(src.GetCount(), src.GetCount());
			
			areaSet = new PainterSegment[THEME_COUNT];
			allAreas = new Rectangle[THEME_COUNT * AREAS_PER_THEME];
			int y = 0, areaIndex = 0;
			for (int state = 0; state < THEME_COUNT; state++)
			{
				areaSet[state] = new PainterSegment(this);
				y += areaSet[state].LayoutSegment(src, y, allAreas, ref areaIndex);
			}
			src.Dispose();

			
			// Remember the user settings
			areaSet[0].style |= SegmentFlags.Highlighted;
			gap = m_cbar.BorderGap;
			size = m_cbar.ButtonGap;
			buttonColors = m_cbar.Colors.Duplicate();

			// Override user settings
			m_cbar.BorderGap = borderGap;
			m_cbar.ButtonGap = buttonInset;
			
			m_cbar.stateFlags &= ~(CategoryBar.CategoryBarFlags.HoverTracking | CategoryBar.CategoryBarFlags.NeedsLayout);
		}

        Rectangle ICategoryBarPainter.PaintExternal(IGraphicsEx ieg, Rectangle xywh, Size external, ColorButton columns)
        {
            // ignored
			return xywh;
		}

		void ICategoryBarPainter.PaintItem(IGraphicsEx ieg, Rectangle inclusive, Rectangle exclusive, Category category, ColorButton colors, PainterItemStates itemState, Size external)
		{
			Graphics etc = ieg.Graphics;
			bool current = ((itemState & PainterItemStates.Current) != 0);
			int inset;
			if ((itemState & PainterItemStates.Active) != 0)
			{
				if ((this.style2 & PainterOptions.Bordered) != 0)
				{
					ExpandRect(ref exclusive, ref m_borderInset, ModeFlags.Option1 | ModeFlags.Option2 | ModeFlags.Option4);
					inset = exclusive.Y - inclusive.Y;
					exclusive.Y -= inset;
					exclusive.Height += inset;
				}
				areaSet[0].Paint(etc, ref exclusive, m_cbar.Colors.Inside);
			}
			
			if (current && (style2 & PainterOptions.Bordered) != 0)
			{
				ModifyRect(ref inclusive, ref m_borderInset, ModeFlags.Option1 | ModeFlags.Option2 | ModeFlags.Option3);
			}
			
			PainterSegment[] areas = areaSet;
			int index = current ? 1 : 2;
			areas[index].Paint(etc, ref inclusive, colors.Face);
			m_cbar.DrawCategoryText(ieg, inclusive, category, colors, false, current);
		}
		int ICategoryBarPainter.PaintSeparator(IGraphicsEx ieg, ColorButton colors, Rectangle c, int pos, bool pale)
		{
			const int verticalMargin = 3;
			
			Pen border;

			// draw top
			border = new Pen(colors.DarkerColor);
			ieg.DrawLine(Pens.White, c.X + 1, pos, c.Right - 2, pos);

			// draw middle
			pos++;
			ieg.DrawLine(border, c.X, pos, c.Right, pos);

			// draw bottom
			pos++;
			ieg.DrawLine(Pens.White, c.X + 1, pos, c.Right - 2, pos);
			border.Dispose();
			
			// return netto
			return verticalMargin;
		}
		
		void ICategoryBarPainter.Recalculate(int focusThickness, ref PainterSizes outSizes)
		{
			PainterSegment disabled = areaSet[2];
			int gap = focusThickness + disabled.bounds.Top + disabled.bounds.Bottom + 2*m_cbar.columnCount;
			outSizes.ItemHeight = Math.Max(gap + 2, disabled.size.Height);
		}
		
		Rectangle ICategoryBarPainter.AdjustRect(PainterRect place, Rectangle xywh)
		{
			switch(place)
			{
				case PainterRect.Child:
					ModifyRect(ref xywh, ref m_borderInset, ModeFlags.Option1 | ModeFlags.Option2 | ModeFlags.Option4);
					break;
				
				case PainterRect.ChildToBorder:
					xywh.X += 1;
					xywh.Width -= 2;
					break;
				
				case PainterRect.Scroll:
					xywh.X -= 1;
					xywh.Y += 2;
					xywh.Height -= 6;
					break;
			}
			return	xywh;
		}
		Size ICategoryBarPainter.CalcMinSize(IGraphicsEx ieg, string text, Font font)
		{
			Size text2 = ieg.MeasureString(text, font).ToSize();
			text2.Width += 6 + 6;
			return text2;
		}
		PainterFlags ICategoryBarPainter.Flags
		{
			get
			{
				return PainterFlags.NoBackground;
			}
		}

		Size ICategoryBarPainter.SeparatorSize
		{
			get
			{
				return new Size(3, 3);
			}
		}
		
		Color ICategoryBarPainter.SeparatorColor(ColorButton colors)
		{
			return colors.DarkerColor;
		}
		
		void ICategoryBarPainter.RestoreCategoryBar()
		{
            // Restore fields set in constructor
            m_cbar.BorderGap = this.gap;
			m_cbar.ButtonGap = this.size;

            ColorHelper.CopyColors(m_cbar.Colors, buttonColors);

            // Restore fields from user setting
            ItemOptions flags = m_cbar.Colors.Flags;
			if ((flags & ItemOptions.Flag8) == 0)
			{
				m_cbar.Colors.Inside = buttonColors.Inside;
			}
			
            // Restore other user settings
			m_cbar.Colors.Flags = flags;
		}
		void IAmbientNotification.UpdateColors(IAmbientDisplay source)
		{
			// update colors from either ambient source or component
			ColorHelper.ApplyAmbientScheme(source, m_cbar.Colors, buttonColors);
			
			if ((buttonColors.Flags & ItemOptions.Flag8) == 0)
			{
				m_cbar.Colors.Inside = ColorHelper.LightShade(m_cbar.Colors.Face);
			}
			m_cbar.Colors.Flags = buttonColors.Flags;
			SetColors(m_cbar.Colors.Face);
			
			foreach (PainterSegment set in areaSet)
			{
				set.Release();
			}
		}
		
		void IDisposable.Dispose()
		{
			mask.Dispose();
			border.Dispose();
			
			if (inactive != null)
			{
				this.inactive.Dispose();
			}
		}
		
		private void SetColors(Color inct)
		{
			if (inactive != null)
			{
				this.inactive.Dispose();
			}
			this.inactaint = inct;
			this.inactive = CreateColorify(inactaint);
		}
		
		static void ModifyRect(ref Rectangle max, ref Rectangle inc, ModeFlags flg)
		{
			if ((flg & ModeFlags.Option1) != 0)
			{
				max.X += inc.Left;
                max.Width -= inc.Left;
			}
			if ((flg & ModeFlags.Option2) != 0)
			{
				max.Width -= inc.Right;
			}
			if ((flg & ModeFlags.Option3) != 0)
			{
				max.Y += inc.Top;
                max.Height -= inc.Top;
			}
			if ((flg & ModeFlags.Option4) != 0)
			{
                max.Height -= inc.Bottom;
			}
		}
		
		static void ExpandRect(ref Rectangle max, ref Rectangle inc, ModeFlags flg)
		{
			if ((flg & ModeFlags.Option1) != 0)
			{
				max.X -= inc.Left;
                max.Width += inc.Left;
			}
			if ((flg & ModeFlags.Option2) != 0)
			{
				max.Width += inc.Right;
			}
			if ((flg & ModeFlags.Option3) != 0)
			{
				max.Y -= inc.Top;
                max.Height += inc.Top;
			}
			if ((flg & ModeFlags.Option4) != 0)
			{
                max.Height += inc.Bottom;
			}
		}
		
		static ImageAttributes CreateColorify(Color col)
		{
			ImageAttributes imageAttributes = new ImageAttributes();
			ColorMatrix cm = new ColorMatrix();
			cm.Matrix00 = col.R / 255.0f;
			cm.Matrix11 = col.G / 255.0f;
			cm.Matrix22 = col.B / 255.0f;
			imageAttributes.SetWrapMode(WrapMode.Tile);
			imageAttributes.SetColorMatrix(cm, ColorMatrixFlag.Default, ColorAdjustType.Bitmap);
			return imageAttributes;
		}
		
		private static Rectangle ReadRect(IBitmapCache src)
		{
			int a = src.GetCount();
			int b = src.GetCount();
			int c = src.GetCount();
			int d = src.GetCount();
			return new Rectangle(a, b, c-a, d-b);
		}

		[Flags()]
		internal enum SegmentFlags : int
		{
			Tiled = 0x01,
			Stretched = 0x02,
			Hidden = 0x04,
			Highlighted = 0x08
		}
		internal enum Alignment : int
		{
			Near = 0,
			Center = 1,
			Far = 2
		}
		[Flags()]
		internal enum PainterOptions : int
		{
			Bordered = 0x01
		}

        [System.Flags]
        internal enum Edge : int
        {
            Trailing = 1,
            Leading = 2,
        }

        // -----| Nested Types |-------------------------

        internal sealed class PainterSegment
        {
            private const int BG_NEXT_Y = 200;

            internal SegmentFlags style;
            internal Size size;
            internal Rectangle bounds;
            internal CategoryBarPainter owner;
            internal int firstIndex;
            internal Bitmap leftBitmap;
            internal Bitmap rightBitmap;

            // Construction & Destruction

            internal PainterSegment(CategoryBarPainter owner)
            {
                this.owner = owner;
            }
            internal int LayoutSegment(IBitmapCache src, int stacking, Rectangle[] allAreas, ref int allIdx)
            {
                // Metrics
                int width = 0;
                this.firstIndex = allIdx;
                this.style = (SegmentFlags)src.GetCount();
                this.size = new Size(src.GetCount(), src.GetCount());
                this.bounds = CategoryBarPainter.ReadRect(src);
                int pos = 0;
                string[] metricArray = src.GetName().Split(',');

                // Read rectangles (width-maximum column)
                var ci = System.Globalization.CultureInfo.InvariantCulture;
                for (int j = 0; j < 16; j++)
                {
                    int w = int.Parse(metricArray[j], ci);
                    int h = int.Parse(metricArray[j + 1], ci);
                    allAreas[allIdx] = new Rectangle(pos, stacking, w, h);

                    pos += w;
                    width = Math.Max(width, h);
                    j += 1;
                    allIdx += 1;
                }
                return width;
            }
            internal void Paint(Graphics etc, ref Rectangle where, Color c2)
            {
                ImageAttributes attr;
                Size topLeft;
                Size topRight;
                Size bottomLeft;
                Size bottomRight;
                if (c2 == owner.inactaint)
                {
                    attr = owner.inactive;
                }
                else
                {
                    attr = CategoryBarPainter.CreateColorify(c2);
                }

                DrawVerticalTile(etc, where, firstIndex, default(Edge), attr, out topLeft, out topRight);
                DrawVerticalTile(etc, where, firstIndex + 5, Edge.Leading, attr, out bottomLeft, out bottomRight);
                var brush = new SolidBrush(c2);
                int leftW = Math.Min(topLeft.Width, bottomLeft.Width);
                int topH = Math.Min(topLeft.Height, topRight.Height);
                int rightW = Math.Min(topRight.Width, bottomRight.Width);
                int bottomH = Math.Min(bottomLeft.Height, bottomRight.Height);
                etc.FillRectangle(brush, where.X + leftW, where.Y + topH, where.Width - leftW - rightW, where.Height - topH - bottomH);
                brush.Dispose();

                var s2 = new Rectangle(where.X, where.Y + topLeft.Height, where.Width, where.Height - topLeft.Height - bottomLeft.Height);
                DrawCenterTile(etc, s2, firstIndex + 3, default(Edge), attr);
                var v = new Rectangle(where.X, where.Y + topRight.Height, where.Width, where.Height - topRight.Height - bottomRight.Height);
                DrawCenterTile(etc, v, firstIndex + 4, Edge.Trailing, attr);

                if (c2 != owner.inactaint)
                {
                    attr.Dispose();
                }

                // Keep borders
                CategoryBarPainter.ModifyRect(ref where, ref bounds, ModeFlags.OptionMask);
            }
            private void DrawVerticalTile(Graphics etc, Rectangle where, int area, Edge dir, ImageAttributes attr, out Size cornerB, out Size cornerC)
            {
                int left = where.X;
                int top;
                if ((dir & Edge.Leading) == 0)
                {
                    top = where.Y;
                }
                else
                {
                    top = where.Bottom;
                }
                int rightEdge = where.Right;
                cornerB = DrawFlatList(etc, left, top, -1, -1, area, dir, attr);
                cornerC = DrawFlatList(etc, rightEdge, top, -1, -1, area + 2, dir | Edge.Trailing, attr);
                left += cornerB.Width;
                rightEdge -= cornerC.Width;
                if ((style & SegmentFlags.Tiled) != 0)
                {
                    DrawFlatList(etc, left, top, rightEdge - left, -1, area + 1, dir, attr);
                }
            }
            private void DrawFlatColumn(Graphics etc, int cell, int x, int y, int bottom, Edge dir, ImageAttributes attr)
            {
                Size tile = DrawFlatList(etc, x, y, -1, -1, cell, dir, attr);
                y += tile.Height;
                while (y < bottom)
                {
                    DrawFlatList(etc, x, y, -1, -1, cell, dir, attr);
                    y += tile.Height;
                }
            }
            private void DrawCenterTile(Graphics etc, Rectangle r3, int a8, Edge dir, ImageAttributes attr)
            {
                int rightEdge;
                if ((dir & Edge.Trailing) == 0)
                {
                    rightEdge = r3.X;
                }
                else
                {
                    rightEdge = r3.Right;
                }
                int top = r3.Y;

                if ((style & SegmentFlags.Stretched) != 0)
                {
                    DrawFlatList(etc, rightEdge, top, -1, r3.Height, a8, dir, attr);
                    return;
                }
                if ((style & SegmentFlags.Highlighted) == 0)
                {
                    DrawFlatColumn(etc, a8, rightEdge, top, r3.Bottom, dir, attr);
                    return;
                }

                Bitmap bmCorner;
                if (leftBitmap == null)
                {
                    bmCorner = new Bitmap(owner.allAreas[a8].Width, BG_NEXT_Y);
                    Graphics gfxCorner = Graphics.FromImage(bmCorner);
                    DrawFlatColumn(gfxCorner, a8, 0, 0, BG_NEXT_Y, default(Edge), attr);
                    gfxCorner.Dispose();
                    if ((dir & Edge.Trailing) == 0)
                    {
                        rightBitmap = bmCorner;
                    }
                    else
                    {
                        leftBitmap = bmCorner;
                        rightEdge -= bmCorner.Width;
                    }
                }
                else if ((dir & Edge.Trailing) == 0)
                {
                    bmCorner = rightBitmap;
                }
                else
                {
                    bmCorner = leftBitmap;
                    rightEdge -= bmCorner.Width;
                }

                while (top < r3.Bottom - BG_NEXT_Y)
                {
                    etc.DrawImageUnscaled(bmCorner, rightEdge, top);
                    top += bmCorner.Height;
                }
                etc.DrawImage(bmCorner, new Rectangle(rightEdge, top, bmCorner.Width, r3.Bottom - top), 0, 0, bmCorner.Width, r3.Bottom - top, GraphicsUnit.Pixel);
            }
            private Size DrawFlatList(Graphics etc, int x, int y, int width, int height, int cell, Edge dir, ImageAttributes attr)
            {
                Rectangle actual = owner.allAreas[cell];
                int done = actual.Width;
                int bottom = actual.Height;
                if (width == -1)
                {
                    width = done;
                }
                if (height == -1)
                {
                    height = bottom;
                }
                if ((dir & Edge.Trailing) != 0)
                {
                    x -= done;
                }
                if ((dir & Edge.Leading) != 0)
                {
                    y -= bottom;
                }
                Rectangle r = new Rectangle(x, y, width, height);
                etc.DrawImage(owner.mask, r, actual.X, actual.Y, done, bottom, GraphicsUnit.Pixel, attr);
                etc.DrawImage(owner.border, r, actual.X, actual.Y, done, bottom, GraphicsUnit.Pixel);
                return new Size(done, bottom);
            }
            internal void Release()
            {
                if (leftBitmap != null)
                {
                    leftBitmap.Dispose();
                    leftBitmap = null;
                }
                if (rightBitmap != null)
                {
                    rightBitmap.Dispose();
                    rightBitmap = null;
                }
            }
        }
    }
}
