#region Using directives

using System;
using System.Drawing;

using DravoTec.WinForms.Internal;
using DravoTec.WinForms.CategBar;
using DravoTec.WinForms.CategBar.Internal;

#endregion

namespace DravoTec.WinForms.CategBar
{
	/// <summary>
	/// The fundamental object used to build hierarchical menus and tree views.
	/// </summary>
    /// <exclude/>
    public class CategoryItem:ICategoryObject, IUIObject
	{
		/// <summary>
		/// Values reported by DetectMouse: Icon, Check, Text or None.
		/// </summary>
		public enum Click {None, Icon, Text, Plus, Children, Check}

        #region Variables

        internal int PictureIndex;
        internal string TextValue;
        internal object TagValue;

		[Flags]
        public enum Flags {Open=1, Checked=2, CheckBox=4, Selected=8, Selectable=16, Selector=32, OwnerDraw=64}

        internal CategoryItem ParentItem;
        internal CategoryList ParentList;

        internal int TextWidth;
        internal Flags state;
        internal int ItemTop;

        #endregion

        #region Constructors


		/// <summary>
		/// Creates a CategoryItem object.
		/// </summary>
		public CategoryItem() 
		{
			// A new item is only Selectable: not open, checked or showing a checkbox.
			this.state = Flags.Selectable;
		}


		/// <summary>
		/// Creates a CategoryItem object with the given parent.
		/// </summary>
		/// <param name="list">List containing the root item.</param>
		/// <param name="parent">Parent item to this item. The root item has a parent assigned to null.</param>
		internal CategoryItem(CategoryList list, CategoryItem parent): this()
        {
			this.ParentList = list;
			this.ParentItem = parent;
		}

        #endregion
		
		
		#region Properties

        #region Non-Browsable Properties

		
		/// <summary>
		/// The text strings of the CategoryItem.
		/// </summary>
        public string Text 
		{
			get 
			{
                return TextValue;
			}
			set 
			{
                TextValue  = value;
                // Zero marks the cached width as stale, so Paint measures the new text again. Text
                // that measures zero wide is measured again on every paint.
                TextWidth      = 0;
			}
		}


		/// <summary>
		/// The index of the picture to use for the link.
		/// </summary>
        public int Picture 
		{
			get 
			{
                return PictureIndex;
			}
			set 
			{
                PictureIndex = value;
			}
		}


		/// <summary>
		/// A user-defined object that stores program-specific data for the category item.
		/// </summary>
        public object Tag 
		{
			get 
			{
                return TagValue;
			}
			set 
			{
                TagValue = value;
			}
		}


		/// <summary>
		/// If <b>true</b>, the CategoryItem is checked.
		/// This property reflects the Flags.Checked flag.
		/// </summary>
        public bool Checked 
		{
			get 
			{
                return (state & Flags.Checked) != 0;
			}
			set 
			{
                if (value)		state |= Flags.Checked;
                else			state &= ~Flags.Checked;
			}
		}



		/// <summary>
		/// If <b>true</b>, a checkbox will be displayed for the CategoryItem.
		/// This property reflects the Flags.CheckBox flag.
		/// </summary>
        public bool CheckBox 
		{
			get 
			{
                return (state & Flags.CheckBox) != 0;
			}
			set 
			{
                if (value)		state |= Flags.CheckBox;
                else			state &= ~Flags.CheckBox;
			}
		}
		
		#endregion
        
        #region Browsable Properties

		
		/// <summary>
		/// The parent CategoryItem of the current CategoryItem.
		/// </summary>
		public ICategoryObject Parent
		{
			get 
			{
                return ParentItem;
			}
		}

        /// <summary>
        /// The List control this control belongs to.
        /// </summary>
        public CategoryList List 
        {
            get 
            {
                return ParentList;
            }
        }
		
		
		/// <summary>
		/// If <b>true</b> the item can be clicked down (selected) by the user.
		/// </summary>
		public bool Selectable 
		{
			get 
			{
                return (state & Flags.Selectable) != 0;
			}
			set 
			{
                if (value)		state |= Flags.Selectable;
                else			state &= ~Flags.Selectable;
			}
		}
		
		#endregion
		
		#region Explicit Interface Properties
		
		System.Drawing.Size ICategoryObject.CalcMinSize(DravoTec.WinForms.Internal.IGraphicsEx gx, System.Drawing.Font font, string text) {
            return CalcMinSize(gx, font, text);
		}

        #endregion
		
		#region Protected Properties

		
		/// <summary>
		/// The state of the CategoryItem. This property is a Flags object.
		/// </summary>
		protected Flags StateFlags 
		{
			get 
			{
                return state;
			}
			set 
			{
                state = value;
			}
		}
		
		
		/// <summary>
		/// The location where the item was last painted.
		/// </summary>
		protected Point Location 
		{
			get 
			{
                return new Point(0, ItemTop);
			}
		}

        #endregion

        #endregion
		
		#region Methods

        #region Protected Methods


		/// <summary>
		/// Processes a click that has occurred on an item in the List control.
		/// </summary>
		/// <param name="point">The x-,y-coordinate of the mouse.</param>
		/// <param name="itemLocation">The location of the item that hosts this CategoryItem object.</param>
		/// <param name="click">The type of click we need to check for.</param>
		/// <param name="paint">The drawing flags to use in drawing the item.</param>
		protected internal virtual void HandleClick(Point point, int itemLocation, Click click, CategoryPaint paint) 
		{
		}


		/// <summary>
		/// Recalculates drawing information for the item list.
		/// </summary>
		/// <param name="paint">The drawing flags to use in drawing the item.</param>
		/// <param name="force">If true, forces the recalculations to be performed immediately.</param>
		protected internal virtual void Recalculate(CategoryPaint paint, bool force) 
		{
		}


		/// <summary>
		/// Determines which part of the item lies under the given point.
		/// </summary>
		/// <param name="point">The x-, y-coordinate of the click event.</param>
		/// <param name="itemPosition">The x-, y-coordinate in pixels, of the item that hosts this CategoryItem object.</param>
		/// <param name="paint">The drawing flags to use in drawing the item.</param>
		/// <returns>One of the values of the Click enumeration.</returns>
		protected internal virtual Click DetectMouse(Point point, Point itemPosition, CategoryPaint paint) 
		{
            Rectangle rect;
            int n;

            // n holds the right edge of the part tested before, or -1 when there is none. Parts
            // are tested left to right, and the first rectangle that contains the point wins.
            if (paint.ImageSize.IsEmpty) 
			{
                n = -1;
			}
            else 
			{
                rect = paint.GetIconRect(itemPosition, this);
                // The icon rect is one pixel taller, so the row just below the icon still counts
                // as an Icon click.
                rect.Height += 1;
                if (rect.Contains(point)) return Click.Icon;
                n = rect.Right;
			}

            if ((state & Flags.CheckBox) != 0)
			{
                rect = paint.GetCheckRect(itemPosition, this);
                // Stretch the check rect left to the icon's right edge so the gap between them
                // counts as Check. For example, icon right 20 and check X 24 give gap 4, so the
                // rect starts at 20 and is 4 wider.
                if (n != -1) 
				{
                    int gap = rect.X - n;
                    rect.X -= gap;
                    rect.Width += gap;
				}
                if (rect.Contains(point)) return Click.Check;
                n = rect.Right;
			}
            else 
			{
                // With no checkbox, n is reset, so the text rect is not stretched back to the
                // icon.
                n = -1;
            }

            rect = paint.GetTextRect(itemPosition, this);
            if (n != -1) 
			{
                int gap = rect.X - n;
                rect.X -= gap;
                rect.Width += gap;
			}
            if (rect.Contains(point)) return Click.Text;
            return Click.None;
		}


		/// <summary>
		/// Calculates the minimum size of the given text.
		/// </summary>
		/// <param name="gx">Graphics object for measuring the string.</param>
		/// <param name="font">Font specifications for measuring the string.</param>
		/// <param name="text">The string to measure.</param>
		/// <returns>A Size object that represents the minimum size of the string.</returns>
        protected virtual Size CalcMinSize(IGraphicsEx gx, Font font, string text) 
		{
			// calc
            SizeF sizef = gx.MeasureString(text, font);
            // Width is the text plus 13 for a checkbox and 20 for a picture. For example, text 50
            // wide with both gives 83.
            Size size = sizef.ToSize();

            if ((state & Flags.CheckBox) != 0)
            {
                size.Width += 13;
            }
            // A new item has PictureIndex 0, so it reserves the 20 unless Picture is set to -1.
            if (PictureIndex != -1) size.Width += 20;
            return size;
		}


		/// <summary>
		/// Every row has the same height; nItem and bForce do not change it.
		/// </summary>
		protected internal virtual int GetHeight(CategoryPaint paint, int nItem, bool bForce) 
		{
            return paint.RowHeight;
		}
        
        protected internal virtual int Paint(IGraphicsEx gx, Point pt, int nItem, bool link,
			CategoryPaint catPaint, ColorButton clrButton, CategoryPaint.PaintFlags paintFlags) 
		{
			
			// locals
            HiliteFlags hiliteFlags;
            CommandStates cmdState;
            Rectangle rect;
            Brush brush;

            // Remembered so Location reports where the item was last painted.
            ItemTop = pt.Y;
            if (TextWidth == 0) 
			{
                SizeF sizef = gx.MeasureString(TextValue, catPaint.textFont);
                Size size = sizef.ToSize();
                TextWidth = size.Width;
			}

			// state
            hiliteFlags = 0;
            // HiliteOn takes precedence over HiliteOff when both are set.
            if ((paintFlags & CategoryPaint.PaintFlags.HiliteOn) != 0) 
			{
                hiliteFlags |= HiliteFlags.Selected;
			}
            else if ((paintFlags & CategoryPaint.PaintFlags.HiliteOff) != 0) 
			{
                hiliteFlags |= HiliteFlags.Down;
			}

            cmdState = 0;
            if ((state & Flags.Selected) != 0) 
			{
                cmdState |= CommandStates.Checked;
			}
            if ((state & Flags.Selector) != 0) 
			{
                cmdState |= CommandStates.Defaulted;
			}

			// row
            if ((hiliteFlags != 0 || (cmdState & CommandStates.Checked) != 0) &&
                (catPaint.styleFlags & CategoryPaint.Flags.FullRow) != 0) 
			{
				// The full-row band is inset 2 pixels on each side and stops ItemGap+1 above the
				// next row. For example, a bounds width of 200 gives a band 196 wide.
				rect = catPaint.paintBounds;
				rect.Y = pt.Y;
				rect.Height = catPaint.RowHeight-catPaint.ItemGap-1;
				rect.X += 2;
				rect.Width -= 4;

                catPaint.uiPainter.PaintImage(gx, -1, hiliteFlags, cmdState, ref rect, ref catPaint.commandPaint);
                // The band already shows the highlight, so the flags are cleared to keep the icon
                // from being highlighted again. Text is then forced on so it is redrawn over the
                // band.
                hiliteFlags = 0;
                cmdState &= ~CommandStates.Checked;
                paintFlags |= CategoryPaint.PaintFlags.Text;
			}

			// text
            rect = catPaint.GetTextRect(pt, this);
            if ((paintFlags & CategoryPaint.PaintFlags.Text) != 0) 
			{
                if ((paintFlags & CategoryPaint.PaintFlags.EraseText) != 0) 
				{
                    gx.FillRectangle(catPaint.backBrush, rect);
				}
                // A link brush is created on each call and disposed below. The shared textBrush is
                // never disposed here.
                if (link && (catPaint.styleFlags & CategoryPaint.Flags.LinkText) != 0) 
				{
                    brush = new SolidBrush(catPaint.LinkColor);
				}
                else 
				{
                    brush = catPaint.textBrush;
				}
                gx.DrawString(TextValue, catPaint.textFont, brush, rect.X, rect.Y, CategoryPaint.TextFormat);
                if (link && brush != catPaint.textBrush) 
				{
                    brush.Dispose();
				}
			}

			// icon
            if ((paintFlags & CategoryPaint.PaintFlags.Icon) != 0 && catPaint.uiPainter != null) 
			{
                rect = catPaint.GetIconRect(pt, this);
                // Owner-drawn items get only the background from the painter; the bar's SendPaint
                // draws the content into the same rect.
                if ((state & Flags.OwnerDraw) != 0) 
				{
                    catPaint.uiPainter.PaintImage(gx, -1, hiliteFlags, cmdState, ref rect, ref catPaint.commandPaint);
                    this.ParentList.categoryBar.SendPaint(gx, rect, this, catPaint);
				}
                else if (PictureIndex != -1) 
				{
                    catPaint.uiPainter.PaintImage(gx, PictureIndex, hiliteFlags, cmdState, ref rect, ref catPaint.commandPaint);
				}
			}
				
			// check
            if ((state & Flags.CheckBox) != 0) 
			{
				rect = catPaint.GetCheckRect(pt, this);
				// Only the white fill is made with CurrentObject set to this item; it is reset
				// before the border is drawn.
				gx.CurrentObject = this;
				gx.FillRectangle(Brushes.White, rect);
				gx.CurrentObject = null;
				gx.DrawRectangle(catPaint.borderPen, rect.Left, rect.Top, rect.Width, rect.Height);
                if ((state & Flags.Checked) != 0) 
				{
					// Centres the 7-pixel check bitmap, shifted one pixel right and down. For
					// example, a 13-wide rect at left 10 gives x = 10 + 3 + 1 = 14.
					int x = rect.Left + (rect.Width-7) / 2 + 1;
					int y = rect.Top + (rect.Height-7) / 2 + 1;
					gx.DrawImage(CategoryList.CheckBitmap, x, y);
				}
			}
            // The returned advance is always RowHeight, whatever was drawn.
            return catPaint.RowHeight;
		}


		/// <summary>
		/// Recalculates the layout of the list containing this item.
		/// </summary>
		/// <param name="full">If true, performs a full recalculation.</param>
		/// <param name="update">If true, the list is also updated.</param>
		/// <param name="force">If true, forces the recalculations to be performed immediately.</param>
        protected void RecalcList(bool full, bool update, bool force) 
		{
			this.ParentList.Relayout(full, update, force);
		}


        protected DetectInfo DetectList(Point pt, CategoryItems list, int top, CategoryPaint paint) 
		{
			// locals
            DetectInfo di;

			// detect
            di.itemDetected = this.ParentList.HitTestItem(pt.X, pt.Y, list, top, paint, out di.itemLocation, out di.detectedClick);

			// done
            return di;
		}


		/// <summary>
		/// Recalculates painting information for the current CategoryItem object.
		/// </summary>
		/// <param name="paint">A CategoryPaint object that determines if custom images will
		/// be used in the CategoryItem.</param>
		/// <param name="smallImages">If true, Small images will be used instead of large images.</param>
		/// <param name="force">If true, forces the recalculations to be performed immediately.</param>
		protected void RecalcPaint(CategoryPaint paint, bool smallImages, bool force) 
		{
			paint.Recalculate(this.ParentList.GetPaint(smallImages), this.ParentList.Font, force);
		}


		/// <summary>
		/// The current collection of drawing flags. This property is a PaintFlags object.
		/// </summary>
		protected CategoryPaint.PaintFlags ListPaintFlags 
		{
			get 
			{
                return ParentList.paint.drawFlags;
			}
			set 
			{
                ParentList.paint.drawFlags = value;
                // Changing draw flags triggers a full relayout without update. StatePaintFlags
                // does not relayout.
                ParentList.Relayout(true, false, false);
			}
		}

		
		/// <summary>
		/// The current collection of style flags used to paint the list.
		/// </summary>
		protected CategoryPaint.Flags StatePaintFlags 
		{
			get 
			{
                return ParentList.paint.styleFlags;
			}
			set 
			{
                ParentList.paint.styleFlags = value;
			}
		}

        #endregion
        
        #region Explicit Interface Methods
		
		
		int IUIObject.GetCommandMenu() 
		{
			return -1;
		}
		
		
		void IUIObject.OnCommandEvent(object sender, CommandsEventArgs e, ref bool eventHandled) 
		{
			// Only command ID -1 is handled. It toggles the check and raises a Check event; other
			// IDs leave eventHandled unchanged.
			if (e.nID == -1) 
			{
				Checked = !Checked;
				this.ParentList.categoryBar.SendClick(this.ParentList.Category, this, CategoryEvent.Check, 0, 0);
				eventHandled = true;
			}
		}
		
		
		string IUIObject.GetString(UIString nType) 
		{
			switch (nType) 
			{
				case UIString.ID: 
					return TextValue;
				case UIString.CommandID: 
					// The command ID is "I," followed by the item's position in the list's Items.
					return "I,"+this.ParentList.Items.IndexOf(this).ToString();
			}
            return null;
        }
		
		
		object IUIObject.GetValue(UIValue nType) 
		{
			switch (nType) 
			{
				case UIValue.Link: 
					{
						// A new Link is built on every request.
						Link link = new Link();
						link.Init(this, this.ParentList.categoryBar.LinkHost, true);
						link.PostBack = true;
						return link;
					}
				case UIValue.Extender: 
					return this.ParentList.categoryBar.OwnerExtension;
			}
			return null;
		}
		
		    
		bool IUIObject.MouseTrack(int X, int Y) 
		{
			return false;
		}

        #endregion

        #region Explicit Interface Properties

		
		object IHitTestElement.ContextData 
		{
			get 
			{
				return null;
			}
		}


		HitType IHitTestElement.HitType 
		{
			get 
			{
                return HitType.CategoryItem;
			}
		}

        #endregion
		
        #endregion
	}
}
