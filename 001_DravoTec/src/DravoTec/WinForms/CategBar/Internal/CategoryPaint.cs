/*
 * Computes and holds the pixel layout used to draw category list items: text height, image size,
 * row height and the offsets of image, text, check box and child area inside a row. The Mode
 * setter writes the list mode's layout bits into styleFlags and sets the gaps. Recalculate
 * measures the font and the painter's image size, derives the offsets and clears Dirty. The
 * Get*Rect methods then turn a row origin into rectangles. BeginPaint creates brushes, a pen and
 * an optional clip, which EndPaint releases and restores, so the two must be called as a pair on
 * the same graphics object.
 */
using System;
using System.Drawing;
using DravoTec.WinForms.Internal;

namespace DravoTec.WinForms.CategBar.Internal
{
	[System.Runtime.InteropServices.ComVisible(false)]
	public sealed class CategoryPaint
	{
		/// <summary>
		/// The Icon bit decides whether Recalculate asks the image painter for a size; Full
		/// combines Text, Icon and Children.
		/// </summary>
		[Flags]
		public enum PaintFlags
		{
			Text			= 0x0001,
			Icon			= 0x0002,
			Children		= 0x0004,
			Full			= Text | Icon | Children,
			EraseText		= 0x0010,
			HiliteOn		= 0x0020,
			HiliteOff		= 0x0040
		}
		[Flags]
		public enum Flags
		{
			ImgSmall		= 0x0001,
			TextCenterX		= 0x0002,
			ImgCenterX		= 0x0004,
			TextImgY		= 0x0008,

			/// <summary>
			/// Covers the four layout bits that the Mode setter clears and replaces; higher bits
			/// are separate state that survives a mode change.
			/// </summary>
			ModeMask		= 0x000F,
			MultiHeight		= 0x0010,
			Dirty			= 0x0020,
			MouseText		= 0x0040,
			MouseCursor		= 0x0080,
			ShowSelected	= 0x0100,
			Selected		= 0x0200,
			FullRow			= 0x0400,
			LinkText        = 0x0800
		}
		private Point point_child;
		private Point point_img;
		private Point point_check_text;
		private Point point_text;
		/// <summary>
		/// Is 1 when text is centred and 0 otherwise; GetTextRect multiplies it into a shift of
		/// half the text width.
		/// </summary>
		private int dirImgFactor = 0;
		private int imageGap = 0;

		public int FontHeight { get { return TextHeight; } }
		internal int TextHeight;

		public Size SizeImage { get { return ImageSize; } }
		internal Size ImageSize;

		public Size SizeImageExtra { get { return sizeImgExtra; } set { sizeImgExtra = value; } }
		private Size sizeImgExtra;

		/// <summary>
		/// Row pitch in pixels; Recalculate adds ItemGap to it.
		/// </summary>
		public int ItemHeight { get { return RowHeight; } }
		internal int RowHeight;

		public int InterGap { get { return ItemGap; } set { ItemGap = value; } }
		internal int ItemGap;

		public Color ColorLink { get { return LinkColor; } set { LinkColor = value; } }
		internal Color LinkColor;
		public Color ColorBack { get { return BackgroundColor; } set { BackgroundColor = value; } }		
		internal Color BackgroundColor;

		/// <summary>
		/// Its width is read by Recalculate for centring, so set it before recalculating.
		/// </summary>
		public Rectangle Rectangle {get {return clientBounds;} set{ clientBounds = value; } }
		internal Rectangle clientBounds;
		internal Rectangle paintBounds;

		public Flags StateFlags { get { return styleFlags; } set { styleFlags = value; } }
		internal Flags styleFlags;
		public CategoryListMode Mode { get { return listMode; } 
			// Only the mode bits are replaced. Setting Mode also overwrites InterGap and ImageGap,
			// so custom values must be set afterwards. For IconView:
			// TextCenterX|ImgCenterX|TextImgY, ItemGap 4, imageGap -1.
			set 
			{ 
				listMode = value;
				styleFlags &= ~Flags.ModeMask;
				styleFlags |= ModeToFlags(value);
				switch (listMode)
				{
					case (CategoryListMode.ListView):
						ItemGap = 0;
						imageGap = 0;
						break;
					case (CategoryListMode.IconView):
						ItemGap = 4;
						imageGap = -1;
						break;
				}
			} 
		}
		internal CategoryListMode listMode;
		public IUIPaint InterfacePainter { get { return uiPainter; } set { uiPainter = value; } }
		internal IUIPaint uiPainter;

		public Font Font { get { return textFont; } }
		public ICategoryBarPainter Painter { get { return categoryPainter; } set { categoryPainter = value; } }
		public CategoryList List { get { return categoryList; } set { categoryList = value; } }		
		public int ImageGap { get { return imageGap; } set { imageGap = value; } }

		internal CommandPaint commandPaint;
		internal PaintFlags drawFlags;
		internal CategoryList categoryList;
		internal ICategoryBarPainter categoryPainter;

		internal Font textFont;
		internal Brush textBrush;
		internal Brush backBrush;
		public Color ColorCheck { get { return CheckColor; } set { CheckColor = value; } }
		internal  Color CheckColor;
		internal Pen borderPen;
		private Region savedClip;
		private Region clipRegion;
		internal static StringFormat TextFormat;
		/// <summary>
		/// Dirty makes NeedsRecalc true until the first Recalculate; drawFlags Full makes icons
		/// count in the measurement.
		/// </summary>
		public CategoryPaint(CategoryList list, CategoryListMode mode)
		{
			this.categoryList = list;
			Mode = mode;
			styleFlags |= Flags.Dirty;
			drawFlags = PaintFlags.Full;
			CheckColor = System.Drawing.SystemColors.ControlDark;
		}
		static CategoryPaint()
		{
			// One StringFormat shared by every instance.
			TextFormat = new StringFormat();
			TextFormat.Alignment =StringAlignment.Near;
		}
		/// <summary>
		/// Requires list and list.CategoryBar to be non-null, because the painter is read from the
		/// bar.
		/// </summary>
		public void BeginPaint(IGraphicsEx gx, CategoryList list, Rectangle rClip)
		{
			this.categoryList = list;

			commandPaint = new CommandPaint();

			commandPaint.brushBack = new SolidBrush(this.categoryList.BackColor);
			commandPaint.imageGap = this.imageGap;


			this.textFont = this.categoryList.Font;
			this.textBrush = new System.Drawing.SolidBrush(System.Drawing.Color.Black);
			this.categoryPainter = this.categoryList.CategoryBar.Painter;
			this.backBrush = new SolidBrush(this.categoryList.BackColor);
			borderPen = new Pen(this.CheckColor, 1);
			
			// An empty clip means no clipping; a null clipRegion tells EndPaint there is nothing
			// to restore.
			if (rClip.IsEmpty)
			{
				this.clipRegion = null;
				return;
			}
			// Widening by one pixel keeps GDI+ pen lines drawn at X+Width or Y+Height inside the
			// region; for example, 10x10 becomes 11x11.
			rClip.Width += 1;
			rClip.Height += 1;

			this.clipRegion = new Region(rClip);
			this.savedClip = gx.Clip;
			gx.Clip = this.clipRegion;
		}
		/// <summary>
		/// Must follow BeginPaint, because it disposes the objects BeginPaint created.
		/// </summary>
		public void EndPaint(IGraphicsEx gx)
		{
			commandPaint.Dispose();
			this.textBrush.Dispose();
			this.borderPen.Dispose();
			if (this.backBrush != null)
				this.backBrush.Dispose();
			if (this.clipRegion != null)
			{
				// The saved clip is put back before the regions are disposed.
				gx.Clip = this.savedClip;
				this.savedClip.Dispose();
				this.clipRegion.Dispose();
			}
		}
		/// <summary>
		/// Indexed by the CategoryListMode value. ListView gives only ImgSmall; IconView centres
		/// image and text and stacks them vertically.
		/// </summary>
		private static Flags[] modeToFlags =
		{
			Flags.ImgSmall,
			Flags.TextCenterX | Flags.ImgCenterX | Flags.TextImgY
		};
		public Flags ModeToFlags(CategoryListMode mode)
		{
			return modeToFlags[(int)mode];
		}
		/// <summary>
		/// Uses the bar's graphics when the list is attached to one. Otherwise, only when force is
		/// set, it measures with a temporary Label's graphics. Without force it returns early,
		/// leaving Dirty set, but uiPainter is already updated.
		/// </summary>
		public void Recalculate(IUIPaint uiPaint, Font font, bool force)
		{
			this.uiPainter = uiPaint;
			IGraphicsEx gx = null;
			if (this.categoryList != null && this.categoryList.categoryBar != null)
			{
				gx = this.categoryList.categoryBar.CreateGraphicsExt(null);
			}
			else
			{
				if (!force)
					return;
				System.Windows.Forms.Label label = new System.Windows.Forms.Label();
				Graphics g = label.CreateGraphics();
				gx = new GraphicsEx(g);
				label.Dispose();
			}
			// Line height plus 2. For example, a 13.8-pixel height becomes 13 + 2 = 15.
			this.TextHeight = (int)font.GetHeight(gx.Graphics) + 2;
			gx.Dispose();

			Size szImg;
			if (this.uiPainter != null && (this.drawFlags & Internal.CategoryPaint.PaintFlags.Icon) != 0)
			{
				szImg = this.uiPainter.CalcSize(this.imageGap);
			}
			else
			{
				szImg = new Size(0,0);
			}
			this.ImageSize = szImg;
			// The width is forced to the height, so images are laid out as squares.
			this.ImageSize.Width = this.ImageSize.Height;
			this.point_img = new Point(0,0);

			if ((this.styleFlags & Internal.CategoryPaint.Flags.ImgCenterX) != 0)
			{
				// For example, width 100, image 32 and no extra width give X = 34.
				this.point_img.X = (this.clientBounds.Width - this.ImageSize.Width) / 2;
				this.point_img.X -= this.sizeImgExtra.Width / 2;
			}
			else
			{
				this.point_img.X = 2;
			}

			if ((this.styleFlags & Internal.CategoryPaint.Flags.TextImgY) == 0)
			{
				// Side by side, the row is the taller of text and image. With text 15 and image 16
				// the row is 16. With no image the row is 15 and the image Y is 7.
				if (this.TextHeight <= this.ImageSize.Height)
				{
					this.RowHeight = this.ImageSize.Height;
					this.point_img.Y = 0;
				}
				else
				{
					this.point_img.Y = (this.TextHeight - this.ImageSize.Height) / 2;
					this.RowHeight = this.TextHeight;
				}
			}
			else
			{
				// Stacked layout: image at Y 1 and row = text + image + 2. For example, 15 + 32 +
				// 2 = 49.
				this.point_img.Y = 1;
				this.RowHeight = this.TextHeight + this.ImageSize.Height + 2;
			}

			this.point_text = new Point(0,0);
			if ((this.styleFlags & Internal.CategoryPaint.Flags.TextCenterX) != 0)
			{
				this.dirImgFactor = 1;
				// Here X is the text centre rather than its left edge; dirImgFactor corrects for
				// this in GetTextRect.
				this.point_text.X = this.clientBounds.Width / 2;
			}
			else
			{
				this.dirImgFactor = 0;
				// Text starts right after the image. An image 16 wide at X 2 puts the text at 18.
				this.point_text.X = this.ImageSize.Width + this.point_img.X;
			}

			// Side by side, the text is vertically centred and clamped at 0. Stacked, it starts
			// one pixel below the image, e.g. 1 + 32 + 1 = 34.
			if ((this.styleFlags & Internal.CategoryPaint.Flags.TextImgY) == 0)
				this.point_text.Y = Math.Max(0, (this.RowHeight - this.TextHeight) / 2);
			else
				this.point_text.Y = this.point_img.Y + this.ImageSize.Height + 1;

			this.point_check_text = this.point_text;
			if ((this.styleFlags & Internal.CategoryPaint.Flags.TextCenterX) != 0)
			{
				this.point_child = new Point(0, this.point_text.Y);
			}
			else
			{
				this.point_child = this.point_text;
				// Leaves room for the 10-pixel check box that GetCheckRect places 2 pixels in,
				// plus a 1-pixel gap.
				this.point_check_text.X += 13;
			}

			// The gap is added after all offsets are fixed, so it only adds space below the
			// content.
			this.RowHeight += this.ItemGap;
			// Cleared only at the end, so an early return above keeps the layout marked stale.
			styleFlags &= ~Flags.Dirty;
		}
		public Rectangle GetIconRect(Point point, CategoryItem item)
		{
			int w;
			// Selector items get 12 pixels of extra width beyond the square image.
			if ((item.state & CategoryItem.Flags.Selector) != 0)
			{
				w = this.ImageSize.Width + 12;
			}
			else
			{
				w = this.ImageSize.Width;
			}
			return new Rectangle(point.X + this.point_img.X, point.Y + this.point_img.Y, w, this.ImageSize.Height);
		}
		public Rectangle GetCheckRect(Point point, CategoryItem item)
		{
			// Left layout puts a 10x10 box at the child offset plus (2,1). Centred layout puts it
			// 13 pixels left of the centred text and 2 pixels lower.
			if ((this.styleFlags & Internal.CategoryPaint.Flags.TextCenterX) == 0)
			{
				return new Rectangle(point.X + this.point_child.X + 2, point.Y + this.point_child.Y + 1, 10, 10);
			}
			Rectangle rText = GetTextRect(point, item);
			rText.X -= 13;
			rText.Y += 2;
			rText.Width = 10;
			rText.Height = 10;
			return rText;
		}

		public Rectangle GetTextRect(Point pt, CategoryItem item)
		{
			int x = 0;
			int y = 0;

			// Check box items in left layout use the text offset shifted 13 pixels right.
			if ((item.state & CategoryItem.Flags.CheckBox) != 0 && (this.styleFlags & Internal.CategoryPaint.Flags.TextCenterX) == 0)
			{
				x = pt.X + this.point_check_text.X;
				y = pt.Y + this.point_check_text.Y;
			}
			else
			{
				x = pt.X + this.point_text.X;
				y = pt.Y + this.point_text.Y;
			}
			// Centred example: origin X 0, text X 50, TextWidth 40 gives x = 50 - 40*1/2 = 30.
			return new Rectangle(x - item.TextWidth * this.dirImgFactor / 2, y, item.TextWidth, this.TextHeight);
		}
		public bool NeedsRecalc
		{
			get
			{
				if ((this.styleFlags & Internal.CategoryPaint.Flags.Dirty) != 0)
					return true;
				// Also true when icons are wanted but no image size was measured, so a layout
				// taken before an image painter existed is redone.
				if ((this.drawFlags & Internal.CategoryPaint.PaintFlags.Icon) != 0 && this.ImageSize.IsEmpty)
					return true;
				return false;
			}
		}
		public void RecalcMultiHeight(CategoryItems list)
		{
			// The flag is cleared first so a stale value does not survive; an empty list leaves it
			// clear. Run this after Recalculate so RowHeight is current.
			this.styleFlags &= ~Flags.MultiHeight;
			int i = 0;
			foreach (CategoryItem c in list)
			{
				if (c.GetHeight(this, i, true) != this.RowHeight)
					this.styleFlags |= Flags.MultiHeight;
				i++;
			}
		}

	}
}
