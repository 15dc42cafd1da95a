/*
 * Paints a category bar in a Windows XP style and owns the bar settings it changes while
 * installed. The constructor records the bar's border gaps, title font and a copy of its colors.
 * It then fills unguarded color slots from ambient or system colors, sets its own gaps and a bold
 * title font, and adjusts state flags; RestoreCategoryBar reverts the fonts, colors and gaps.
 * PaintItem draws each header as a tab with clipped top corners, an optional 32-pixel icon and
 * text, and frames the client area of the active item. UpdateColors reapplies the colors when the
 * ambient display changes.
 */
namespace DravoTec.WinForms.CategBar
{
    using DravoTec.WinForms.CategBar.Internal;
    using DravoTec.WinForms.Internal;
    using System;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Drawing.Imaging;

    internal sealed class WinXPCategoryPainter : ICategoryBarPainter, IAmbientNotification
    {
        internal const FontStyle TitleFontStyle = FontStyle.Bold;
        internal const int VerticalGap = 1;
        internal const int HorizontalGap = 8;
        private const int ItemTopMargin = 8;
        private CategoryBar bar;
        private Color gradientEndColor;
        private Color highlightTextColor;
        private Color lineColor;
        private bool outlineItems;
        private Font boldFont;
        /// <summary>
        /// Empty until the first hot-tracked item is painted, then cached; ApplyColors does not
        /// reset it.
        /// </summary>
        private Color hotColor;
        /// <summary>
        /// Copy of the bar's colors at construction. Its Flags decide which slots ApplyColors may
        /// overwrite, and its colors are what RestoreCategoryBar puts back.
        /// </summary>
        private ColorButton savedColors;
        private Rectangle savedBorderGaps;
        private Font savedTitleFont;

        public WinXPCategoryPainter(CategoryBar categoryBar)
        {
            this.bar = categoryBar;
            this.savedBorderGaps = this.bar.BorderGaps;
            this.savedTitleFont = this.bar.titleTextFont;
            this.savedColors = this.bar.Colors.Duplicate();
            // Runs after the copy is taken, so savedColors holds the bar's own colors and flags
            // rather than the XP ones.
            this.ApplyColors(null);
            this.bar.BorderGaps = new Rectangle(8, 1, 8, 8);
            // The bold font is kept in a field so RestoreCategoryBar can dispose it; the previous
            // title font was saved above.
            this.bar.titleTextFont = this.boldFont = new Font(this.bar.categoryFont, TitleFontStyle);
            this.bar.stateFlags |= CategoryBar.CategoryBarFlags.HoverTracking;
            this.bar.stateFlags &= ~(CategoryBar.CategoryBarFlags)0x100;
        }

        /// <summary>
        /// Returns the rectangle unchanged and draws nothing around it.
        /// </summary>
        Rectangle ICategoryBarPainter.PaintExternal(IGraphicsEx graphics, Rectangle rect, Size size, ColorButton colors)
        {
            return rect;
        }

        void ICategoryBarPainter.PaintItem(IGraphicsEx graphics, Rectangle itemRect, Rectangle clientRect, Category category, ColorButton colors, PainterItemStates state, Size size)
        {
            // The unshifted rectangle is kept for the icon, which starts at the item's top while
            // the tab shape starts 8 pixels lower.
            Rectangle original = itemRect;
            itemRect.Y += ItemTopMargin;
            itemRect.Height -= ItemTopMargin;
            Color fillColor;
            Color borderColor;
            bool outlined;
            // Hot tracking is tested before Current, so a hovered current item gets the hot fill
            // with a line-colored outline.
            if ((state & PainterItemStates.HotTrack) != 0)
            {
                if (this.hotColor.IsEmpty)
                {
                    this.CalculateHotColor();
                }
                fillColor = this.hotColor;
                borderColor = this.lineColor;
                outlined = true;
            }
            else if ((state & PainterItemStates.Current) != 0)
            {
                fillColor = borderColor = colors.ActiveFace;
                outlined = true;
            }
            else
            {
                fillColor = colors.Face;
                borderColor = this.gradientEndColor;
                outlined = this.outlineItems;
            }

            // Six points trace the tab: straight sides and bottom, with each top corner cut 2
            // pixels in and 2 down. Example: an itemRect of (0,8,100,26) gives a top edge from
            // (2,8) to (98,8) and sides starting at y 10.
            Point[] points = new Point[6];
            points[0] = new Point(itemRect.X, (itemRect.Y + 2));
            points[1] = new Point(itemRect.X, itemRect.Bottom);
            points[2] = new Point(itemRect.Right, itemRect.Bottom);
            points[3] = new Point(itemRect.Right, (itemRect.Y + 2));
            points[4] = new Point((itemRect.Right - 2), itemRect.Y);
            points[5] = new Point((itemRect.Left + 2), itemRect.Y);

            Brush brush;
            // A gradient from fill to border color is used only for an item that is not outlined
            // and whose two colors differ; every other item gets a solid fill.
            if (outlined || fillColor == borderColor)
            {
                brush = new SolidBrush(fillColor);
            }
            else
            {
                brush = new LinearGradientBrush(itemRect, fillColor, borderColor, LinearGradientMode.Horizontal);
            }
            graphics.FillPolygon(brush, points);
            brush.Dispose();

            if (outlined)
            {
                Pen pen = new Pen(borderColor);
                graphics.DrawPolygon(pen, points);
                pen.Dispose();
            }

            int offset;
            // The icon is drawn unless the bar has no large image strip, the category's picture is
            // -1, or the item is current and its client has the PaintIcon flag.
            if ((this.bar.ImageBig != null) && (category.Picture != -1) && (((state & PainterItemStates.Current) == 0) || ((category.Client.Flags & CategoryFlags.PaintIcon) == 0)))
            {
                // Cuts a 32 by 32 cell from a horizontal strip, so picture 3 reads source x 96 to
                // 127. The cell is drawn 3 pixels in from the item's unshifted top-left corner.
                graphics.Graphics.DrawImage(this.bar.ImageBig, new Rectangle((original.X + 3), original.Y, 0x20, 0x20), (category.Picture * 0x20), 0, 0x20, 0x20, GraphicsUnit.Pixel);
                // Text then starts 36 pixels in, the 32-pixel icon plus 4; CalcMinSize adds the
                // same 36.
                offset = 4 + 0x20;
            }
            else
            {
                offset = HorizontalGap;
            }

            itemRect.X += offset;
            itemRect.Width -= offset;
            bool current = (state & PainterItemStates.Current) != 0;
            this.bar.DrawCategoryText(graphics, itemRect, category, colors, false, current);

            // For the active item, the client area is grown by a pixel on each side and framed on
            // its left, bottom and right; its top edge is not drawn.
            if ((state & PainterItemStates.Active) != 0)
            {
                Pen linePen = new Pen(this.lineColor);
                clientRect.Inflate(1, 1);
                graphics.DrawLine(linePen, clientRect.X, clientRect.Y, clientRect.X, clientRect.Bottom);
                graphics.DrawLine(linePen, clientRect.X, clientRect.Bottom, clientRect.Right, clientRect.Bottom);
                graphics.DrawLine(linePen, clientRect.Right, clientRect.Y, clientRect.Right, clientRect.Bottom);
                linePen.Dispose();
            }
        }

        /// <summary>
        /// Draws a horizontal line at position across the rectangle whatever vertical says, and
        /// returns its 1-pixel thickness, matching SeparatorSize.
        /// </summary>
        int ICategoryBarPainter.PaintSeparator(IGraphicsEx graphics, ColorButton colors, Rectangle rect, int position, bool vertical)
        {
            Pen pen = new Pen(this.lineColor);
            graphics.DrawLine(pen, rect.X, position, rect.Right, position);
            pen.Dispose();
            return 1;
        }

        void ICategoryBarPainter.Recalculate(int count, ref PainterSizes sizes)
        {
            // Fixed 34-pixel items: the 8-pixel top margin leaves 26 for the tab, while the icon
            // needs 32 from the item's top.
            sizes.ItemHeight = 34;
            sizes.ExtraSpace = 2;
        }

        Rectangle ICategoryBarPainter.AdjustRect(PainterRect kind, Rectangle rect)
        {
            // Child areas shrink by a pixel on each side and scroll areas grow by one; other kinds
            // pass through unchanged.
            if (kind == PainterRect.Child)
            {
                rect.Inflate(-1, -1);
            }
            else if (kind == PainterRect.Scroll)
            {
                rect.Inflate(1, 1);
            }
            return rect;
        }

        Size ICategoryBarPainter.CalcMinSize(IGraphicsEx graphics, string text, Font font)
        {
            // Example: text measuring 80 pixels wide yields 116, leaving room for the icon and gap
            // that PaintItem places before the text.
            Size size = graphics.MeasureString(text, font).ToSize();
            size.Width += 36;
            return size;
        }

        PainterFlags ICategoryBarPainter.Flags
        {
            get
            {
                return PainterFlags.SimpleSeparator;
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
            return this.lineColor;
        }

        /// <summary>
        /// Reverts the constructor's font, color and gap changes. Colors are restored only where
        /// the bar's current flags are clear, and those flags are written back afterwards.
        /// </summary>
        void ICategoryBarPainter.RestoreCategoryBar()
        {
            if (this.boldFont != null)
            {
                this.boldFont.Dispose();
                this.boldFont = null;
            }
            this.bar.titleTextFont = this.savedTitleFont;
            ItemOptions colorFlags = this.bar.Colors.Flags;
            if ((colorFlags & ItemOptions.ActiveText) == 0)
            {
                this.bar.Colors.ActiveText = this.savedColors.ActiveText;
            }
            if ((colorFlags & ItemOptions.Text) == 0)
            {
                this.bar.Colors.Text = this.savedColors.Text;
            }
            if ((colorFlags & ItemOptions.Inside) == 0)
            {
                this.bar.Colors.Inside = this.savedColors.Inside;
            }
            if ((colorFlags & ItemOptions.Face) == 0)
            {
                this.bar.Colors.Face = this.savedColors.Face;
            }
            if ((colorFlags & ItemOptions.ActiveFace) == 0)
            {
                this.bar.Colors.ActiveFace = this.savedColors.ActiveFace;
            }
            if ((colorFlags & ItemOptions.Dark) == 0)
            {
                this.bar.Colors.Dark = this.savedColors.Dark;
            }
            this.bar.Colors.Flags = colorFlags;
            this.bar.BorderGaps = this.savedBorderGaps;
        }

        void IAmbientNotification.UpdateColors(IAmbientDisplay display)
        {
            this.ApplyColors(display);
        }

        /// <summary>
        /// Fills each bar color slot whose bit is clear in the saved flags. Text takes the ambient
        /// text color and ActiveText becomes white. Inside and Face take the light shade of the
        /// ambient face, and ActiveFace and Dark take the ambient dark color. Lines and gradient
        /// ends also use the dark color.
        /// </summary>
        private void ApplyColors(IAmbientDisplay display)
        {
            Color face;
            Color dark;
            Color text;
            ColorHelper.GetAmbientColors(display, out face, out dark, out text);
            Color light = ColorHelper.LightShade(face);
            this.lineColor = dark;
            this.gradientEndColor = dark;
            this.highlightTextColor = Color.White;
            this.outlineItems = true;
            if ((this.savedColors.Flags & ItemOptions.ActiveText) == 0)
            {
                this.bar.Colors.ActiveText = Color.White;
            }
            if ((this.savedColors.Flags & ItemOptions.Text) == 0)
            {
                this.bar.Colors.Text = text;
            }
            if ((this.savedColors.Flags & ItemOptions.Inside) == 0)
            {
                this.bar.Colors.Inside = light;
            }
            if ((this.savedColors.Flags & ItemOptions.Face) == 0)
            {
                this.bar.Colors.Face = light;
            }
            if ((this.savedColors.Flags & ItemOptions.ActiveFace) == 0)
            {
                this.bar.Colors.ActiveFace = dark;
            }
            if ((this.savedColors.Flags & ItemOptions.Dark) == 0)
            {
                this.bar.Colors.Dark = dark;
            }
            // Resets the flags to the saved value, so the assignments above leave the bar's guard
            // bits as they were at construction.
            this.bar.Colors.Flags = this.savedColors.Flags;
        }

        /// <summary>
        /// Highlight is made opaque and then blended at alpha 64 over white, giving a pale tint.
        /// For example, a channel of 0 comes out near 191, while a channel of 255 stays 255.
        /// </summary>
        private void CalculateHotColor()
        {
            Color color = this.OpaqueColor(System.Drawing.SystemColors.Highlight);
            Bitmap image = new Bitmap(1, 1);
            Graphics graphics = Graphics.FromImage(image);
            this.hotColor = this.BlendOnWhite(graphics, image, 0x40, color);
            graphics.Dispose();
            image.Dispose();
        }

        /// <summary>
        /// Renders through a 1x1 bitmap so GDI+ performs the alpha blend. The pixel is reset to
        /// white first, so each call starts from the same background.
        /// </summary>
        private Color BlendOnWhite(Graphics graphics, Bitmap image, int alpha, Color color)
        {
            image.SetPixel(0, 0, Color.White);
            SolidBrush brush = new SolidBrush(Color.FromArgb(alpha, color.R, color.G, color.B));
            graphics.FillRectangle(brush, 0, 0, 1, 1);
            brush.Dispose();
            return image.GetPixel(0, 0);
        }

        private Color OpaqueColor(Color color)
        {
            return Color.FromArgb(color.R, color.G, color.B);
        }

        private void DrawCorner(IGraphicsEx graphics, Brush brush, int x, int y, bool shift)
        {
            int horizontalX = x;
            int verticalX = x;
            if (shift)
            {
                verticalX--;
                horizontalX -= 2;
            }
            graphics.FillRectangle(brush, horizontalX, y, 2, 1);
            graphics.FillRectangle(brush, verticalX, y, 1, 2);
        }

        /// <summary>
        /// Releases nothing; the bold font is disposed in RestoreCategoryBar.
        /// </summary>
        void IDisposable.Dispose()
        {
        }
    }
}
