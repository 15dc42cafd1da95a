/*
 * Draws category bar items from a skinned resource sheet. The constructor reads a border and mask
 * bitmap pair plus a metrics stream, cuts the sheet into three PainterSegment rows of eight cells
 * each, and swaps the bar's gap settings for the skin's values while keeping the old ones. Each
 * PainterSegment paints a frame from corner, edge and side cells: the mask is tinted through a
 * color matrix, the border bitmap is laid on top, and the interior is filled with a solid color.
 * PaintItem uses segment 0 for the active background and segment 1 or 2 for the item. UpdateColors
 * rebuilds the cached tint and drops cached side strips, and RestoreCategoryBar writes the saved
 * settings back.
 */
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
		/// <summary>
		/// Number of PainterSegment rows read from the sheet; areaSet holds one segment per row.
		/// </summary>
		private const int THEME_COUNT = 3;
		/// <summary>
		/// Cells per row; LayoutSegment reads exactly this many width/height pairs for each row.
		/// </summary>
		private const int AREAS_PER_THEME = 8;

		private CategoryBar bar;
		private Bitmap mask;
		private Bitmap border;
		/// <summary>
		/// Source rectangles into mask and border for every cell, stored row by row; a segment owns
		/// the indexes firstIndex to firstIndex + 7.
		/// </summary>
		private Rectangle[] allAreas;
		/// <summary>
		/// Index 0 paints the active background in the Inside color, index 1 the current item, and
		/// index 2 every other item.
		/// </summary>
		private PainterSegment[] areaSet;
		/// <summary>
		/// Tint attributes built for inactiveTint. PainterSegment.Paint reuses them when asked for
		/// exactly that color, instead of building and disposing a new set. The field is null until
		/// SetColors first runs.
		/// </summary>
		private ImageAttributes inactive;
		private Color inactiveTint;
		private PainterOptions options;
		/// <summary>
		/// Holds four values read as left, top, right, bottom. ReadRect builds it so that Left,
		/// Top, Right and Bottom return those values, and ModifyRect and ExpandRect read it that
		/// way.
		/// </summary>
		private Rectangle borderInset;
		/// <summary>
		/// These three hold bar settings captured before the constructor overrides them.
		/// RestoreCategoryBar writes them back, and UpdateColors reads the saved flags.
		/// </summary>
		private int savedBorderGap;
		private Size savedButtonGap;
		private ColorButton savedColors;
		
		/// <summary>
		/// The metrics stream is read in a fixed order: options, borderInset, border gap, two
		/// button inset values, then per segment a style, a size, a bounds rectangle and a comma
		/// list. Moving any read shifts every later value.
		/// </summary>
		public CategoryBarPainter(CategoryBar cbar, CategoryBarStyle style)
		{
			bar = cbar;
			
			// Read UI
			IBitmapCache src = new ResourceImageSource("Res.", style.ToString());
			src.OpenData("Border.txt");
			border = src.GetBitmap("Border.bmp");
			mask = src.GetBitmap("Mask.bmp");
			// Black mask pixels become transparent, so the tint only lands where the mask holds
			// other colors.
			mask.MakeTransparent(Color.Black);
			options = (PainterOptions)src.ReadInt16();
			borderInset = ReadRect(src);
			int borderGap = src.ReadInt16();
			Size buttonInset = new Size(src.ReadInt16(), src.ReadInt16());
			
			areaSet = new PainterSegment[THEME_COUNT];
			allAreas = new Rectangle[THEME_COUNT * AREAS_PER_THEME];
			int y = 0, areaIndex = 0;
			for (int state = 0; state < THEME_COUNT; state++)
			{
				areaSet[state] = new PainterSegment(this);
				// LayoutSegment returns the tallest cell height of its row, and adding it to y
				// stacks the next row directly below.
				y += areaSet[state].LayoutSegment(src, y, allAreas, ref areaIndex);
			}
			// All reads end here; the two bitmaps remain owned by the painter until Dispose.
			src.Dispose();

			
			// Remember the user settings
			areaSet[0].style |= SegmentFlags.Highlighted;
			savedBorderGap = bar.BorderGap;
			savedButtonGap = bar.ButtonGap;
			// RestoreCategoryBar and UpdateColors read savedColors later, so it must be captured
			// before anything below changes the bar.
			savedColors = bar.Colors.Duplicate();

			// Override user settings
			bar.BorderGap = borderGap;
			bar.ButtonGap = buttonInset;
			
			bar.stateFlags &= ~(CategoryBar.CategoryBarFlags.HoverTracking | CategoryBar.CategoryBarFlags.NeedsLayout);
		}

        Rectangle ICategoryBarPainter.PaintExternal(IGraphicsEx graphics, Rectangle rect, Size external, ColorButton colors)
        {
            // ignored
			return rect;
		}

		/// <summary>
		/// Paints the active background first, then the item frame over it, and the text last so it
		/// sits on top.
		/// </summary>
		void ICategoryBarPainter.PaintItem(IGraphicsEx graphics, Rectangle inclusive, Rectangle exclusive, Category category, ColorButton colors, PainterItemStates itemState, Size external)
		{
			Graphics g = graphics.Graphics;
			bool current = ((itemState & PainterItemStates.Current) != 0);
			int inset;
			if ((itemState & PainterItemStates.Active) != 0)
			{
				if ((this.options & PainterOptions.Bordered) != 0)
				{
					// Example: exclusive (10,30,100,20), inclusive (10,10,100,40), borderInset
					// left 2, right 3, bottom 4. Expanding gives (8,30,105,24); inset is then 20,
					// so the result is (8,10,105,44), which reaches from the item's top to 4
					// pixels below the old bottom.
					ExpandRect(ref exclusive, ref borderInset, ModeFlags.Left | ModeFlags.Right | ModeFlags.Bottom);
					inset = exclusive.Y - inclusive.Y;
					exclusive.Y -= inset;
					exclusive.Height += inset;
				}
				areaSet[0].Paint(g, ref exclusive, bar.Colors.Inside);
			}
			
			if (current && (options & PainterOptions.Bordered) != 0)
			{
				// A bordered current item gives up the inset on its left, right and top, so its
				// frame sits inside the background frame.
				ModifyRect(ref inclusive, ref borderInset, ModeFlags.Left | ModeFlags.Right | ModeFlags.Top);
			}
			
			PainterSegment[] areas = areaSet;
			int index = current ? 1 : 2;
			// Paint shrinks inclusive by the segment's bounds, so the text below lands inside the
			// frame rather than on its edges.
			areas[index].Paint(g, ref inclusive, colors.Face);
			bar.DrawCategoryText(graphics, inclusive, category, colors, false, current);
		}
		/// <summary>
		/// Draws a white line at pos, a darker full-width line at pos + 1 and a white line at pos +
		/// 2; the white lines stop 1 pixel short on the left and 2 on the right.
		/// </summary>
		int ICategoryBarPainter.PaintSeparator(IGraphicsEx graphics, ColorButton colors, Rectangle bounds, int pos, bool pale)
		{
			const int verticalMargin = 3;
			
			Pen pen;

			// draw top
			pen = new Pen(colors.DarkerColor);
			graphics.DrawLine(Pens.White, bounds.X + 1, pos, bounds.Right - 2, pos);

			// draw middle
			pos++;
			graphics.DrawLine(pen, bounds.X, pos, bounds.Right, pos);

			// draw bottom
			pos++;
			graphics.DrawLine(Pens.White, bounds.X + 1, pos, bounds.Right - 2, pos);
			pen.Dispose();
			
			// return netto
			return verticalMargin;
		}
		
		/// <summary>
		/// Example: focusThickness 1, bounds top 2 and bottom 4, columnCount 2 gives gap 11, so
		/// ItemHeight becomes the larger of 13 and the segment's size height.
		/// </summary>
		void ICategoryBarPainter.Recalculate(int focusThickness, ref PainterSizes outSizes)
		{
			PainterSegment disabled = areaSet[2];
			int gap = focusThickness + disabled.bounds.Top + disabled.bounds.Bottom + 2*bar.columnCount;
			outSizes.ItemHeight = Math.Max(gap + 2, disabled.size.Height);
		}
		
		/// <summary>
		/// Any place not listed returns rect unchanged.
		/// </summary>
		Rectangle ICategoryBarPainter.AdjustRect(PainterRect place, Rectangle rect)
		{
			switch(place)
			{
				case PainterRect.Child:
					ModifyRect(ref rect, ref borderInset, ModeFlags.Left | ModeFlags.Right | ModeFlags.Bottom);
					break;
				
				case PainterRect.ChildToBorder:
					rect.X += 1;
					rect.Width -= 2;
					break;
				
				case PainterRect.Scroll:
					rect.X -= 1;
					rect.Y += 2;
					rect.Height -= 6;
					break;
			}
			return	rect;
		}
		/// <summary>
		/// The width gets 6 pixels of padding on each side; the height stays as measured.
		/// </summary>
		Size ICategoryBarPainter.CalcMinSize(IGraphicsEx graphics, string text, Font font)
		{
			Size textSize = graphics.MeasureString(text, font).ToSize();
			textSize.Width += 6 + 6;
			return textSize;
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
				// Matches the three one-pixel lines drawn by PaintSeparator.
				return new Size(3, 3);
			}
		}
		
		Color ICategoryBarPainter.SeparatorColor(ColorButton colors)
		{
			return colors.DarkerColor;
		}
		
		/// <summary>
		/// Undoes the constructor's overrides. The Inside color comes from savedColors only when
		/// the bar's Inside flag is clear; otherwise Inside keeps whatever CopyColors left in it.
		/// </summary>
		void ICategoryBarPainter.RestoreCategoryBar()
		{
            // Restore fields set in constructor
            bar.BorderGap = this.savedBorderGap;
			bar.ButtonGap = this.savedButtonGap;

            ColorHelper.CopyColors(bar.Colors, savedColors);

            // Restore fields from user setting
            ItemOptions flags = bar.Colors.Flags;
			if ((flags & ItemOptions.Inside) == 0)
			{
				bar.Colors.Inside = savedColors.Inside;
			}
			
            // Restore other user settings
			bar.Colors.Flags = flags;
		}
		/// <summary>
		/// Without the saved Inside flag, Inside is derived as a light shade of Face. SetColors
		/// then caches tint attributes for the new Face, and Release drops side strips that were
		/// rendered with the old tint, so Highlighted segments rebuild them on their next paint.
		/// </summary>
		void IAmbientNotification.UpdateColors(IAmbientDisplay source)
		{
			// update colors from either ambient source or component
			ColorHelper.ApplyAmbientScheme(source, bar.Colors, savedColors);
			
			if ((savedColors.Flags & ItemOptions.Inside) == 0)
			{
				bar.Colors.Inside = ColorHelper.LightShade(bar.Colors.Face);
			}
			bar.Colors.Flags = savedColors.Flags;
			SetColors(bar.Colors.Face);
			
			foreach (PainterSegment set in areaSet)
			{
				set.Release();
			}
		}
		
		/// <summary>
		/// Frees the sheet bitmaps, each segment's cached strips and the cached tint, if one was
		/// built.
		/// </summary>
		void IDisposable.Dispose()
		{
			mask.Dispose();
			border.Dispose();
			foreach (PainterSegment set in areaSet)
			{
				set.Release();
			}
			
			if (inactive != null)
			{
				this.inactive.Dispose();
			}
		}
		
		/// <summary>
		/// The previous attributes are disposed before being replaced, so at most one cached set is
		/// held at a time.
		/// </summary>
		private void SetColors(Color tint)
		{
			if (inactive != null)
			{
				this.inactive.Dispose();
			}
			this.inactiveTint = tint;
			this.inactive = CreateColorify(inactiveTint);
		}
		
		/// <summary>
		/// Shrinks rect on the chosen sides. Example: (10,10,100,50) with inset left 2, top 3,
		/// right 4 and sides Left|Right|Top gives (12,13,94,47).
		/// </summary>
		static void ModifyRect(ref Rectangle rect, ref Rectangle inset, ModeFlags sides)
		{
			if ((sides & ModeFlags.Left) != 0)
			{
				rect.X += inset.Left;
                rect.Width -= inset.Left;
			}
			if ((sides & ModeFlags.Right) != 0)
			{
				rect.Width -= inset.Right;
			}
			if ((sides & ModeFlags.Top) != 0)
			{
				rect.Y += inset.Top;
                rect.Height -= inset.Top;
			}
			if ((sides & ModeFlags.Bottom) != 0)
			{
                rect.Height -= inset.Bottom;
			}
		}
		
		/// <summary>
		/// Exact inverse of ModifyRect for the same inset and sides.
		/// </summary>
		static void ExpandRect(ref Rectangle rect, ref Rectangle inset, ModeFlags sides)
		{
			if ((sides & ModeFlags.Left) != 0)
			{
				rect.X -= inset.Left;
                rect.Width += inset.Left;
			}
			if ((sides & ModeFlags.Right) != 0)
			{
				rect.Width += inset.Right;
			}
			if ((sides & ModeFlags.Top) != 0)
			{
				rect.Y -= inset.Top;
                rect.Height += inset.Top;
			}
			if ((sides & ModeFlags.Bottom) != 0)
			{
                rect.Height += inset.Bottom;
			}
		}
		
		/// <summary>
		/// The red, green and blue channels are scaled by the color's components, and everything
		/// else keeps the identity. Example: tint (255,128,0) turns a white mask pixel into
		/// (255,128,0) and a grey 200 pixel into about (200,100,0).
		/// </summary>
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
		
		/// <summary>
		/// Width and height come from right - left and bottom - top, so the returned Right and
		/// Bottom equal the values read.
		/// </summary>
		private static Rectangle ReadRect(IBitmapCache src)
		{
			int left = src.ReadInt16();
			int top = src.ReadInt16();
			int right = src.ReadInt16();
			int bottom = src.ReadInt16();
			return new Rectangle(left, top, right-left, bottom-top);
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
            /// <summary>
            /// Height in pixels of the strip cached for the side columns of a Highlighted segment.
            /// </summary>
            private const int BG_NEXT_Y = 200;

            internal SegmentFlags style;
            internal Size size;
            internal Rectangle bounds;
            internal CategoryBarPainter owner;
            /// <summary>
            /// Cells counted from here are: 0 to 2 the top left, middle and right; 3 the left side;
            /// 4 the right side; 5 to 7 the bottom left, middle and right.
            /// </summary>
            internal int firstIndex;
            /// <summary>
            /// Cached side strips. rightBitmap holds the strip for the leading side and leftBitmap
            /// the one for the trailing side; both are null after Release.
            /// </summary>
            internal Bitmap leftBitmap;
            internal Bitmap rightBitmap;

            // Construction & Destruction

            internal PainterSegment(CategoryBarPainter owner)
            {
                this.owner = owner;
            }
            /// <summary>
            /// j advances by 2 on each pass (j += 1 plus j++), so the loop reads 8 pairs from the
            /// first 16 list entries; a shorter list throws. Cells run left to right at x = running
            /// width, all at y = stacking.
            /// </summary>
            internal int LayoutSegment(IBitmapCache src, int stacking, Rectangle[] allAreas, ref int allIdx)
            {
                // Metrics
                int height = 0;
                this.firstIndex = allIdx;
                this.style = (SegmentFlags)src.ReadInt16();
                this.size = new Size(src.ReadInt16(), src.ReadInt16());
                this.bounds = CategoryBarPainter.ReadRect(src);
                int pos = 0;
                string[] metricArray = src.ReadString().Split(',');

                // Read rectangles (height-maximum column)
                var ci = System.Globalization.CultureInfo.InvariantCulture;
                for (int j = 0; j < 16; j++)
                {
                    int w = int.Parse(metricArray[j], ci);
                    int h = int.Parse(metricArray[j + 1], ci);
                    allAreas[allIdx] = new Rectangle(pos, stacking, w, h);

                    pos += w;
                    height = Math.Max(height, h);
                    j += 1;
                    allIdx += 1;
                }
                return height;
            }
            /// <summary>
            /// Draws the top and bottom rows, the solid interior, and then the two side columns.
            /// Finally it shrinks where by bounds on all sides, so the caller gets the content area
            /// inside the frame.
            /// </summary>
            internal void Paint(Graphics g, ref Rectangle where, Color color)
            {
                ImageAttributes attr;
                Size topLeft;
                Size topRight;
                Size bottomLeft;
                Size bottomRight;
                if (color == owner.inactiveTint)
                {
                    attr = owner.inactive;
                }
                else
                {
                    attr = CategoryBarPainter.CreateColorify(color);
                }

                // The top row hangs from where.Y; Edge.Leading anchors the bottom row at
                // where.Bottom by moving it up by the tile height.
                DrawVerticalTile(g, where, firstIndex, default(Edge), attr, out topLeft, out topRight);
                DrawVerticalTile(g, where, firstIndex + 5, Edge.Leading, attr, out bottomLeft, out bottomRight);
                var brush = new SolidBrush(color);
                // For each side this uses the smaller of the two corners that meet it. Example:
                // corners 4 and 6 wide give a left inset of 4.
                int leftW = Math.Min(topLeft.Width, bottomLeft.Width);
                int topH = Math.Min(topLeft.Height, topRight.Height);
                int rightW = Math.Min(topRight.Width, bottomRight.Width);
                int bottomH = Math.Min(bottomLeft.Height, bottomRight.Height);
                g.FillRectangle(brush, where.X + leftW, where.Y + topH, where.Width - leftW - rightW, where.Height - topH - bottomH);
                brush.Dispose();

                var leftSide = new Rectangle(where.X, where.Y + topLeft.Height, where.Width, where.Height - topLeft.Height - bottomLeft.Height);
                DrawCenterTile(g, leftSide, firstIndex + 3, default(Edge), attr);
                var rightSide = new Rectangle(where.X, where.Y + topRight.Height, where.Width, where.Height - topRight.Height - bottomRight.Height);
                DrawCenterTile(g, rightSide, firstIndex + 4, Edge.Trailing, attr);

                // Only attributes built in this call are disposed; the cached inactive set stays
                // owned by the painter.
                if (color != owner.inactiveTint)
                {
                    attr.Dispose();
                }

                // Keep borders
                CategoryBarPainter.ModifyRect(ref where, ref bounds, ModeFlags.All);
            }
            /// <summary>
            /// Left and right corners are drawn at the row's ends, the right one shifted left by
            /// its width. The middle cell is drawn only for Tiled, scaled to the gap between the
            /// corners.
            /// </summary>
            private void DrawVerticalTile(Graphics g, Rectangle where, int area, Edge dir, ImageAttributes attr, out Size leftCorner, out Size rightCorner)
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
                leftCorner = DrawFlatList(g, left, top, -1, -1, area, dir, attr);
                rightCorner = DrawFlatList(g, rightEdge, top, -1, -1, area + 2, dir | Edge.Trailing, attr);
                left += leftCorner.Width;
                rightEdge -= rightCorner.Width;
                if ((style & SegmentFlags.Tiled) != 0)
                {
                    DrawFlatList(g, left, top, rightEdge - left, -1, area + 1, dir, attr);
                }
            }
            /// <summary>
            /// Always draws at least one tile, then repeats until y reaches bottom; the last tile
            /// may extend past bottom.
            /// </summary>
            private void DrawFlatColumn(Graphics g, int cell, int x, int y, int bottom, Edge dir, ImageAttributes attr)
            {
                Size tile = DrawFlatList(g, x, y, -1, -1, cell, dir, attr);
                y += tile.Height;
                while (y < bottom)
                {
                    DrawFlatList(g, x, y, -1, -1, cell, dir, attr);
                    y += tile.Height;
                }
            }
            /// <summary>
            /// Stretched draws one tile scaled to the column's height. Without Highlighted the tile
            /// is repeated down the column. Otherwise a cached 200-pixel strip is drawn repeatedly.
            /// </summary>
            private void DrawCenterTile(Graphics g, Rectangle column, int area, Edge dir, ImageAttributes attr)
            {
                int rightEdge;
                if ((dir & Edge.Trailing) == 0)
                {
                    rightEdge = column.X;
                }
                else
                {
                    rightEdge = column.Right;
                }
                int top = column.Y;

                if ((style & SegmentFlags.Stretched) != 0)
                {
                    DrawFlatList(g, rightEdge, top, -1, column.Height, area, dir, attr);
                    return;
                }
                if ((style & SegmentFlags.Highlighted) == 0)
                {
                    DrawFlatColumn(g, area, rightEdge, top, column.Bottom, dir, attr);
                    return;
                }

                // A strip is built while leftBitmap is null. Paint calls the leading side before
                // the trailing side, so the first paint builds both strips, with the tint of that
                // call.
                Bitmap bmCorner;
                if (leftBitmap == null)
                {
                    bmCorner = new Bitmap(owner.allAreas[area].Width, BG_NEXT_Y);
                    Graphics gfxCorner = Graphics.FromImage(bmCorner);
                    DrawFlatColumn(gfxCorner, area, 0, 0, BG_NEXT_Y, default(Edge), attr);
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

                // Example: column from 10 to 460. Full strips go at 10 and 210; at 410 the loop
                // stops and the last 50 pixels come from the strip's top, unscaled.
                while (top < column.Bottom - BG_NEXT_Y)
                {
                    g.DrawImageUnscaled(bmCorner, rightEdge, top);
                    top += bmCorner.Height;
                }
                g.DrawImage(bmCorner, new Rectangle(rightEdge, top, bmCorner.Width, column.Bottom - top), 0, 0, bmCorner.Width, column.Bottom - top, GraphicsUnit.Pixel);
            }
            /// <summary>
            /// Draws one sheet cell at (x,y), scaled to width and height when they are not -1. The
            /// mask is drawn through attr for the tint and the border is drawn on top unchanged.
            /// Trailing and Leading shift by the cell's own size, and the returned size is always
            /// the cell's size.
            /// </summary>
            private Size DrawFlatList(Graphics g, int x, int y, int width, int height, int cell, Edge dir, ImageAttributes attr)
            {
                Rectangle actual = owner.allAreas[cell];
                int tileWidth = actual.Width;
                int tileHeight = actual.Height;
                if (width == -1)
                {
                    width = tileWidth;
                }
                if (height == -1)
                {
                    height = tileHeight;
                }
                if ((dir & Edge.Trailing) != 0)
                {
                    x -= tileWidth;
                }
                if ((dir & Edge.Leading) != 0)
                {
                    y -= tileHeight;
                }
                Rectangle r = new Rectangle(x, y, width, height);
                g.DrawImage(owner.mask, r, actual.X, actual.Y, tileWidth, tileHeight, GraphicsUnit.Pixel, attr);
                g.DrawImage(owner.border, r, actual.X, actual.Y, tileWidth, tileHeight, GraphicsUnit.Pixel);
                return new Size(tileWidth, tileHeight);
            }
            /// <summary>
            /// Safe to call repeatedly; nulling the fields makes the next Highlighted paint rebuild
            /// the strips.
            /// </summary>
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
