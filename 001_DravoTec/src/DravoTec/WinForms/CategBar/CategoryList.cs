/*
 * Shows a list of CategoryItems inside a category bar and handles their layout, painting, vertical
 * scrolling, hover highlight, selection and checkbox toggling. Layout metrics, style flags and
 * bounds live in one shared CategoryPaint object that the items also read. Property setters only
 * set flags on it, and Paint or UpdateSize run Relayout when NeedsRecalc reports it. Setting
 * Bounds recalculates metrics, then items, then the scroll bar, and last the clip rectangle, which
 * depends on the scroll bar. A mouse press records the item and whether it hit the check area; the
 * release selects it, toggles it or raises a context-menu event only if it lands on that same
 * item.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using DravoTec.WinForms.CategBar.Internal;
using DravoTec.WinForms.Internal;

namespace DravoTec.WinForms.CategBar
{
    /// <summary>
    /// Represents a category that displays textual items that can be selected by the user.
    /// </summary>
    public class CategoryList : ICategory, IAmbientNotification, IScrollBarContainer, IDockableBarMouse
    {
        /// <summary>
        /// Shared by all instances; created on first use by the Font getter, and only when the list
        /// has no font of its own and no owning bar.
        /// </summary>
        internal static Font DefaultFont;
        /// <summary>
        /// Loaded once per process by the static constructor; white pixels become transparent.
        /// </summary>
        internal static Bitmap CheckBitmap;

        private Image m_imageBig;
        private Image m_imageSmall;
        private CategoryItems m_items;
        /// <summary>
        /// Assigned in ICategory.Activate and null before that; Font, BackColor, GetPaint,
        /// _SelectHeading and Relayout check for null, while the paint and mouse paths dereference
        /// it directly.
        /// </summary>
        internal ICategoryBar categoryBar;
        private Font m_font;
        /// <summary>
        /// Holds row height, item gap, client and paint bounds, and the style and draw flags shared
        /// with the items.
        /// </summary>
        internal CategoryPaint paint;
        private IUIPaint m_paintImageSmall;
        private IUIPaint m_paintImageBig;
        /// <summary>
        /// Index of the selected item, or -1 when none is selected.
        /// </summary>
        private int m_pointSelected;
        /// <summary>
        /// Set through ICategory.Category and passed to the bar for mouse capture and for creating
        /// graphics.
        /// </summary>
        private Category m_categoryOwner;
        /// <summary>
        /// Set only by the constructor that takes a Category; returned by the public Category
        /// property.
        /// </summary>
        private Category m_category;
        private EmbeddedScrollBar m_visScrollBar;
        /// <summary>
        /// Index of the first item shown, counted in items rather than pixels: _Paint starts
        /// drawing at it and HitTestItem counts rows from it.
        /// </summary>
        private int m_scrollPosition;
        /// <summary>
        /// Largest allowed scroll position; 0 when all rows fit, which also stops the scroll bar
        /// from being painted.
        /// </summary>
        private int m_yMost;
        /// <summary>
        /// Fraction of the total row height that fits in view, passed to the scroll bar as its
        /// thumb size.
        /// </summary>
        private double m_scrollVisible;
        private Color m_darkColor;
        private Color m_displayColor;
        internal int itemHeight;
        /// <summary>
        /// Item pressed with the left or right button, or -1; reset on every mouse up.
        /// </summary>
        private int m_captureItem = -1;
        /// <summary>
        /// Item currently drawn with the hover highlight, or -1; m_mouseOverTop keeps its top so
        /// _HiliteMove can repaint it off.
        /// </summary>
        private int m_mouseOverItem = -1;
        private int m_mouseOverTop;
        /// <summary>
        /// True when the left press should toggle the item's check state on release instead of only
        /// selecting it.
        /// </summary>
        private bool m_captureInButton;
        /// <summary>
        /// Colours from the latest Paint call, reused by _Paint for every item.
        /// </summary>
        private ColorButton m_paintColors;

        /// <summary>
        /// Initialises a new instance of the CategList class.
        /// </summary>
        /// <param name="category"></param>
        /// <exclude/>
        public CategoryList(Category category) : this()
        {
            m_category = category;
        }

        /// <summary>
        /// Initialises a new instance of the CategList class.
        /// </summary>
        public CategoryList()
        {
            // Items get a back reference to this list.
            m_items = new CategoryItems(this);

            // New lists start in IconView mode with blue link text.
            paint = new CategoryPaint(this, CategoryListMode.IconView);
            paint.LinkColor = Color.Blue;

            m_pointSelected = -1;
            m_visScrollBar = new EmbeddedScrollBar(this);
        }

        static CategoryList()
        {
            // Reads the bitmap from the resource named "Check.bmp" that sits beside the
            // CategoryList type in the assembly.
            CheckBitmap = new Bitmap(typeof(CategoryList), "Check.bmp");
            CheckBitmap.MakeTransparent(Color.White);
        }

        /// <exclude/>
        public System.Drawing.Image ImageBig
        {
            get { return m_imageBig; }
            set
            {
                m_imageBig = value;
                if (m_imageBig == null)
                    m_paintImageBig = null;
                else
                {
                    // The painter object is created once and reused when the image changes;
                    // SetImage sizes it to 32 by 32.
                    if (m_paintImageBig == null)
                        m_paintImageBig = new PaintXP();
                    m_paintImageBig.SetImage(m_imageBig, 32, 32);
                }
                // Only marks the paint state Dirty; nothing is laid out or repainted here.
                paint.styleFlags |= CategoryPaint.Flags.Dirty;
            }
        }

        /// <exclude/>
        public System.Drawing.Image ImageSmall
        {
            get { return m_imageSmall; }
            set
            {
                m_imageSmall = value;
                if (m_imageSmall == null)
                {
                    m_paintImageSmall = null;
                    // Without a small image the Icon draw flag is cleared, so item painting is
                    // told not to draw icons.
                    paint.drawFlags &= ~CategoryPaint.PaintFlags.Icon;
                }
                else
                {
                    if (m_paintImageSmall == null)
                        m_paintImageSmall = new PaintXP();
                    // The small image is set at 16 by 16, and the Icon draw flag is turned back
                    // on.
                    m_paintImageSmall.SetImage(m_imageSmall, 16, 16);
                    paint.drawFlags |= CategoryPaint.PaintFlags.Icon;
                }
                paint.styleFlags |= CategoryPaint.Flags.Dirty;
            }
        }

        /// <exclude/>
        public System.Drawing.Font Font
        {
            // Resolution order is the list's own font, then the bar's font, then the shared Arial
            // 8 font.
            get
            {
                if (m_font != null)
                    return m_font;

                if (categoryBar != null)
                    return categoryBar.Font;

                if (DefaultFont == null)
                    DefaultFont = new Font("Arial", 8);

               return DefaultFont;
            }
            set
            {
                // Setting a font does not trigger a relayout; metrics pick it up at the next
                // recalculation.
                m_font = value;
            }
        }

        /// <summary>
        /// Gets the collection of CategoryItems.
        /// </summary>
        public CategoryItems Items
        {
            get { return m_items; }
        }

        /// <summary>
        /// Gets or sets the visual mode of this CategoryList.
        /// </summary>
        public CategoryListMode Mode
        {
            // The getter reads the listMode field directly, while the setter goes through the Mode
            // property on the paint object.
            get { return paint.listMode; }
            set { paint.Mode = value; }
        }

        /// <summary>
        /// Gets or sets the gap between icons.
        /// </summary>
        public int InterIconGap
        {
            get { return paint.ItemGap; }
            set
            {
                paint.ItemGap = value;
                // Recalculates metrics and items with force, and also invalidates, so the new gap
                // shows at once.
                Relayout(true, true, true);
            }
        }

        /// <summary>
        /// Gets or sets the background colour.
        /// </summary>
        public Color BackColor
        {
            get
            {
                // An empty colour means inherit the bar's inside colour; once attached, the getter
                // then never returns Color.Empty.
                if (paint.BackgroundColor.IsEmpty && categoryBar != null)
                    return categoryBar.InsideColor;
                return paint.BackgroundColor;
            }
            set
            {
                paint.BackgroundColor = value;
            }
        }

        /// <summary>
        /// Determines whether the selected CategoryItem is highlighted.
        /// </summary>
        public bool ShowSelected
        {
            get { return (paint.styleFlags & CategoryPaint.Flags.ShowSelected) != 0; }
            set
            {
                if( value )
                    paint.styleFlags |= CategoryPaint.Flags.ShowSelected;
                else
                    paint.styleFlags &= ~CategoryPaint.Flags.ShowSelected;
            }
        }

        /// <summary>
        /// Determines whether the CategoryItem highlight should display a full row highlight instead of just the width of the item.
        /// </summary>
        public bool ShowFullRow
        {
            get { return (paint.styleFlags & CategoryPaint.Flags.FullRow) != 0; }
            set
            {
                if(value)
                    paint.styleFlags |= CategoryPaint.Flags.FullRow;
                else
                    paint.styleFlags &= ~CategoryPaint.Flags.FullRow;
            }
        }

        /// <summary>
        /// Determines whether CategoryItems are drawn with underlining, as if they are web links.
        /// </summary>
        public bool ShowTextLink
        {
            get { return (paint.styleFlags & CategoryPaint.Flags.LinkText) != 0; }
            set
            {
                if(value)
                    paint.styleFlags |= CategoryPaint.Flags.LinkText;
                else
                    paint.styleFlags &= ~CategoryPaint.Flags.LinkText;
            }
        }

        /// <summary>
        /// Gets or sets the currently selected item.
        /// </summary>
        public int SelectedIndex
        {
            get { return m_pointSelected; }
            set
            {
                // Indexes at or past the end are ignored without error; -1 clears the selection
                // through _SelectHeading.
                if( value >= m_items.Count )
                    return;

                _SelectHeading(value);
            }
        }

        /// <summary>
        /// The CategoryBar that this category is owned by.
        /// </summary>
        /// <exclude/>
        [Browsable(false)]
        public ICategoryBar CategoryBar
        {
            get { return categoryBar; }
        }

        public Category Category
        {
            get { return m_category; }
        }

        #region scrolling

        public int ScrollPosition
        {
            get { return m_scrollPosition; }
            set
            {
                // Stores the position and pushes it to the scroll bar; it is not clamped to
                // m_yMost and does not repaint.
                m_scrollPosition = value;
                m_visScrollBar.Position = m_scrollPosition; 
            }
        }

        void ICategory.Activate(ICategoryBar parent, CategoryStates cs, bool activate)
        {
            categoryBar = parent;
            // Only a newly added category is marked Dirty; other activation states just refresh
            // the parent reference.
            if ((cs & CategoryStates.Added) != 0)
                paint.styleFlags |= CategoryPaint.Flags.Dirty;
        }

        void ICategory.Paint(IGraphicsEx pg, Rectangle clip, ColorButton colors)
        {
            // Lays out lazily before drawing, without invalidating, since a paint is already under
            // way.
            if (paint.NeedsRecalc)
                Relayout(true, false, true);

            m_displayColor = colors.Inside;
            // An empty inside colour falls back to the bar's back colour for the scroll bar
            // background.
            if (m_displayColor.IsEmpty)
                m_displayColor = categoryBar.BackColor;

            m_darkColor = colors.Dark;
            m_paintColors = colors;
            // The scroll bar is drawn before the items.
            _PaintScrollBar(pg, ref clip);
            _Paint(pg, clip);
        }

        void ICategory.UpdateSize()
        {
            if (paint.NeedsRecalc)
                Relayout(true, false, true);
        }

        Rectangle ICategory.Bounds
        {
            get { return paint.clientBounds; }
            set
            {
                // Centred text or images depend on the width, so a bounds change must mark the
                // layout Dirty.
                if( (paint.styleFlags & (CategoryPaint.Flags.TextCenterX | CategoryPaint.Flags.ImgCenterX)) != 0 )
                    paint.styleFlags |= CategoryPaint.Flags.Dirty;
                // The order matters: metrics and items need the new bounds, the scroll bar needs
                // the new row height, and ClipBounds needs the scroll bar box.
                paint.clientBounds = value;
                RecalculatePaint(true);
                _RecalculateItems(true);
                UpdateScrollBar();
                paint.paintBounds = ClipBounds;
            }
        }

        private Rectangle ClipBounds
        {
            get
            {
                Rectangle rect;
                // Shrinks the client area so items stop one pixel before the scroll bar. Example:
                // client Left 0 and Width 100 (Right 100) with the bar box Left at 92 gives Width
                // 100 - (100 - 92 + 1) = 91.
                if(m_visScrollBar.IsActive == false)
                    rect = paint.clientBounds;
                else if(m_visScrollBar.Horizontal == false)
                {
                    rect = paint.clientBounds;
                    rect.Width -= rect.Right - m_visScrollBar.Box.Left + 1;
                }
                else
                {
                    rect = paint.clientBounds;
                    rect.Height -= rect.Bottom - m_visScrollBar.Box.Top + 1;
                }
                return rect;
            }
        }

        Size ICategory.CalcMinSize(IGraphicsEx g)
        {
            // Only the width is measured: the widest item's minimum width, with a height of 0.
            Size ret = new Size(0, 0);
            Font font = this.Font;

            foreach (ICategoryObject obj in m_items)
            {
                Size minSize = obj.CalcMinSize(g, font, obj.Text);
                ret.Width = Math.Max(ret.Width, minSize.Width);
            }
            return ret;
        }

        ICategoryBarPainter ICategory.Painter
        {
            get { return paint.categoryPainter; }
            set { paint.categoryPainter = value; }
        }

        CategoryFlags ICategory.Flags
        {
            get
            {
                // Always reports PaintIcon, whatever the list mode or images.
                return CategoryFlags.PaintIcon;
            }
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return ((IEnumerable)m_items).GetEnumerator();
        }

        Category ICategory.Category
        {
            get
            {
                return m_categoryOwner;
            }
            set
            {
                m_categoryOwner = value;
            }
        }
        #endregion scrolling

        void IAmbientNotification.UpdateColors(IAmbientDisplay colors)
        {
            // Only the border element colour is taken, as the check colour; a null display leaves
            // it unchanged.
            if (colors != null)
                paint.ColorCheck = colors.GetElementColor(ElementColor.Border);
        }

        #region IDockableBarMouse

        bool IDockableBarMouse.OnMouseMove(System.Windows.Forms.MouseEventArgs e)
        {
            // The scroll bar gets the event first; while it consumes moves, the hover highlight is
            // left as it was.
            if (m_visScrollBar.OnMouseMove(e.X, e.Y) )
                return true;

            int top;
            CategoryItem.Click click;
            int item = HitTestItem(e.X, e.Y, m_items, m_scrollPosition, paint, out top, out click);

            // Only text, icon and check areas count as hovering an item; other areas such as the
            // plus sign clear the highlight.
            if (click != CategoryItem.Click.Text && click != CategoryItem.Click.Icon && click != CategoryItem.Click.Check)
                item = -1;

            if ((paint.styleFlags & CategoryPaint.Flags.MouseCursor) != 0)
            {
                // During a capture, the hand cursor shows only over the captured item and "No"
                // elsewhere, as a hint that releasing there will do nothing.
                if (m_captureItem != -1)
                    categoryBar.Cursor = (item == m_captureItem) ? System.Windows.Forms.Cursors.Hand : System.Windows.Forms.Cursors.No;
                else
                    categoryBar.Cursor = (item == -1) ? System.Windows.Forms.Cursors.Arrow : System.Windows.Forms.Cursors.Hand;
            }

            _HiliteMove(item, top);

            return false;
        }

        bool IDockableBarMouse.OnMouseDown(System.Windows.Forms.MouseEventArgs e)
        {
            // A press on the scroll bar captures the mouse for this category so drags keep
            // reaching it.
            if( m_visScrollBar.OnMouseDown(e.X, e.Y) )
            {
                categoryBar.CaptureChild(true, m_categoryOwner);
                return true;
            }

            int captureX = e.X;
            int captureY = e.Y;

            int top;
            CategoryItem.Click click;
            int item = HitTestItem(captureX, captureY, m_items, m_scrollPosition, paint, out top, out click);

            if (item == -1)
                return false;

            // A right press captures the item for a context-menu event on release; other non-left
            // buttons are ignored.
            if (e.Button != System.Windows.Forms.MouseButtons.Left)
            {
                if (e.Button == System.Windows.Forms.MouseButtons.Right)
                {
                    m_captureItem = item;
                    categoryBar.CaptureChild(true, m_categoryOwner);
                }
                return false;
            }

            CategoryItem header = m_items[item];

            m_captureInButton = false;

            switch (click)
            {
                // Expanding and child areas act at once on the press through the item itself, with
                // no capture and no release handling.
                case CategoryItem.Click.Plus:
                case CategoryItem.Click.Children:
                    header.HandleClick(new Point(captureX, captureY), top, click, paint);
                    return false;

                case CategoryItem.Click.Check:
                    m_captureInButton = true;
                    break;

                case CategoryItem.Click.Text:
                    // The text area toggles a checkbox only when the list does not show selection;
                    // otherwise a text click just selects.
                    if ((paint.styleFlags & CategoryPaint.Flags.ShowSelected) == 0 && (header.state & CategoryItem.Flags.CheckBox) != 0)
                        m_captureInButton = true;
                    break;

                case CategoryItem.Click.Icon:
                    if ((header.state & CategoryItem.Flags.CheckBox) != 0)
                        m_captureInButton = true;
                    break;
            }

            m_captureItem = item;
            categoryBar.CaptureChild(true, m_categoryOwner);
            return false;
        }

        bool IDockableBarMouse.OnMouseUp(System.Windows.Forms.MouseEventArgs e)
        {
            // A release that ends a scroll bar drag frees the capture and repaints the whole
            // client area.
            if( m_visScrollBar.OnMouseUp() )
            {
                categoryBar.CaptureChild(false, m_categoryOwner);
                categoryBar.InvalidateRect(paint.clientBounds);
                return false;
            }

            if (m_captureItem != -1)
                categoryBar.CaptureChild(false, m_categoryOwner);

            // The release must hit the same item as the press; releasing elsewhere cancels the
            // click.
            int item = _HitTest(e.X, e.Y);

            if (item != -1 && item == m_captureItem)
            {
                CategoryItem obj = m_items[item];
                bool sendEvent = true;
                bool invalidate;
                CategoryEvent evt;

                // A non-left release raises ContextMenu and leaves the item unpainted.
                if (e.Button != System.Windows.Forms.MouseButtons.Left)
                {
                    evt = CategoryEvent.ContextMenu;
                    invalidate = false;
                }
                else
                {
                    if (m_captureInButton)
                    {
                        // Toggling sends a Check event in place of SelectionChanged, but the item
                        // can still become selected below when ShowSelected is on.
                        obj.Checked = ! obj.Checked;
                        categoryBar.SendClick(categoryBar.SelectedCategory, obj, CategoryEvent.Check, e.X, e.Y);
                        sendEvent = false;
                    }

                    evt = CategoryEvent.SelectionChanged;
                    if ((paint.styleFlags & CategoryPaint.Flags.ShowSelected) != 0)
                        _SelectHeading(item);
                    invalidate = true;
                }

                if (sendEvent)
                    categoryBar.SendClick(categoryBar.SelectedCategory, obj, evt, e.X, e.Y);

                if (invalidate)
                    _InvalidateItem(obj, false, true, item);
            }

            m_captureItem = -1;
            // Forgetting the hover item means the next move highlights the item under the cursor
            // without first painting the old one off.
            m_mouseOverItem = -1;
            return false;
        }

        void IDockableBarMouse.OnMouseEnter()
        {
        }

        void IDockableBarMouse.OnMouseLeave()
        {
            _HiliteMove(-1, -1);
        }

        void IDockableBarMouse.OnCancel()
        {
            // Escaping only matters during a scroll bar drag; the capture is released and the area
            // repainted only if the bar accepted the cancel.
            if( m_visScrollBar.IsTracking() && m_visScrollBar.CancelTrack() )
            {
                categoryBar.CaptureChild(false, m_categoryOwner);
                categoryBar.InvalidateRect(paint.clientBounds);
            }
        }

        void IDockableBarMouse.OnMouseHover()
        {
        }

        #endregion IDockableBarMouse

        void IScrollBarContainer.UpdateScrollPosition(EmbeddedScrollBar sender)
        {
            // Scroll bar callback: takes the new first-item index and repaints the whole client
            // area.
            m_scrollPosition = sender.Position;
            categoryBar.InvalidateRect(paint.clientBounds);
        }

        #region private members

        void _InvalidateItem(CategoryItem item, bool toBottom, bool update, int iTest)
        {
            // With a null item the whole client area is invalidated. With toBottom it runs from
            // the item's top to the client bottom, e.g. Top 10, Height 200 and item top 50 give Y
            // 50, Height 160, still ending at 210. Otherwise it covers the item's height plus one
            // pixel.
            Rectangle rc = paint.clientBounds;
            if (item != null)
            {
                rc.Y = item.ItemTop;
                if (toBottom)
                    rc.Height -= rc.Y - paint.clientBounds.Top;
                else
                    rc.Height = item.GetHeight(paint, iTest, true) + 1;
            }

            categoryBar.InvalidateRect(rc);
            if (update)
                categoryBar.Update();
        }

        bool _SelectHeading(int item)
        {
            // Reselecting the current index, including -1 when nothing is selected, succeeds
            // without any change.
            if (m_pointSelected == item)
                return true; // same one !

            if (item != -1)
            {
                // select new item
                CategoryItem n;
                n = m_items[item];
                // A non-selectable item is refused and the previous selection stays intact.
                if ((n.state & CategoryItem.Flags.Selectable) == 0)
                    return false;
                n.state |= CategoryItem.Flags.Selected;
            }

            if (m_pointSelected != -1)
            {
                // deselect prev item
                CategoryItem prev;
                prev = m_items[m_pointSelected];
                prev.state &= ~CategoryItem.Flags.Selected;
                // The old item is repainted only when attached to a bar; the new item's repaint is
                // left to the caller.
                if (categoryBar != null)
                    _InvalidateItem(prev, false, true, m_pointSelected);
            }

            m_pointSelected = item;
            return true;
        }

        void _HiliteMove(int item, int top)
        {
            // Repeated moves over the same item repaint nothing.
            if (item == m_mouseOverItem)
                return;

            IGraphicsEx graphics = categoryBar.CreateGraphicsExt(m_categoryOwner);
            // Text is repainted with the highlight only when the MouseText style is set; otherwise
            // only the non-text parts change.
            CategoryPaint.PaintFlags pflags = paint.drawFlags & ~(CategoryPaint.PaintFlags.Text | CategoryPaint.PaintFlags.EraseText);
            if ((paint.styleFlags & CategoryPaint.Flags.MouseText) != 0)
                pflags |= CategoryPaint.PaintFlags.Text | CategoryPaint.PaintFlags.EraseText;

            // Paints straight to a temporary graphics instead of invalidating, so the highlight
            // changes without a full repaint.
            paint.BeginPaint(graphics, this, ClipBounds);

            if (m_mouseOverItem != -1)
            {
                // The old item is painted with HiliteOff, and the flag is cleared again before the
                // new item gets HiliteOn.
                pflags |= CategoryPaint.PaintFlags.HiliteOff;
                _JustPaintOne(graphics, m_mouseOverItem, m_mouseOverTop, false, pflags);
                pflags &= ~CategoryPaint.PaintFlags.HiliteOff;
            }

            if (item != -1)
            {
                pflags |= CategoryPaint.PaintFlags.HiliteOn;
                _JustPaintOne(graphics, item, top, true, pflags);
            }

            paint.EndPaint(graphics);
            graphics.Dispose();

            m_mouseOverItem = item;
            m_mouseOverTop = top;
        }

        void _JustPaintOne(IGraphicsEx graphics, int item, int top, bool hilite, CategoryPaint.PaintFlags pflags)
        {
            ColorButton colors = categoryBar.Colors;
            // Items are placed at the client's left edge, matching the left used by HitTestItem.
            m_items[item].Paint(graphics, new Point(paint.clientBounds.Left, top), item, hilite, paint, colors, pflags);
        }

        int _HitTest(int x, int y)
        {
            int ignoreVar;
            CategoryItem.Click ignoreRef;
            return HitTestItem(x, y, m_items, m_scrollPosition, paint, out ignoreVar, out ignoreRef);
        }

        internal int HitTestItem(int x, int y, CategoryItems items, int iStartItem, CategoryPaint ps, out int itemTop, out CategoryItem.Click click)
        {
            int nTotal = items.Count;
            itemTop = -1;
            click = CategoryItem.Click.None;
            if (nTotal == 0)
                return -1;
            // A zero row height would divide by zero below; it also blocks hit tests in
            // multi-height mode.
            if (ps.RowHeight == 0)
                return -1;

            Rectangle n = ps.clientBounds;
            // Rows start one item gap below the client top, the same inset _Paint uses.
            int top = n.Top + ps.ItemGap;
            int left = n.Left;
            Point pt = new Point(x, y);
            if ((ps.styleFlags & CategoryPaint.Flags.MultiHeight) != 0)
            {
                // With varying heights, the loop adds up heights from the first visible item until
                // a row contains y.
                int iy = top;
                int ibottom = top;
                CategoryItem obj = null;
                int ii = iStartItem;

                while (ii < nTotal)
                {
                    obj = items[ii];
                    ibottom = iy + obj.GetHeight(ps, ii, false);
                    // Strict comparisons mean a y exactly on a row boundary matches no row.
                    if (y > iy && y < ibottom)
                        break;
                    iy = ibottom;
                    ii++;
                }

                if (ii >= nTotal)
                    return -1;

                itemTop = iy;
                click = obj.DetectMouse(pt, new Point(left, iy), ps);
                // A point inside the row but outside any active area of the item, as judged by
                // DetectMouse, counts as no hit.
                if (click == CategoryItem.Click.None)
                    return -1;
                return ii;
            }

            // Fixed heights use plain division. Example: client top 0, gap 4, row height 20,
            // scroll 3 and y 50 give (50 - 4) / 20 = 2, so item 5 with itemTop 4 + 2 * 20 = 44.
            int item = iStartItem + (y - top) / ps.RowHeight;
            if (item >= nTotal || item < 0)
                return -1;

            itemTop = top + (item - iStartItem) * ps.RowHeight;
            click = items[item].DetectMouse(pt, new Point(left, itemTop), ps);
            if (click == CategoryItem.Click.None)
                return -1;

            return item;
        }

        internal IUIPaint GetPaint(bool forText)
        {
            IUIPaint curr;
            // forText selects the 16-pixel painter and false the 32-pixel one; a missing painter
            // falls back to the bar's matching shared painter.
            if (forText)
                curr = m_paintImageSmall;
            else
                curr = m_paintImageBig;

            if (curr == null && categoryBar != null)
            {
                if (forText)
                    curr = categoryBar.UIPaintSmall;
                else
                    curr = categoryBar.UIPaintBig;
            }
            return curr;
        }

        internal void UpdateScrollBar()
        {
            if ((paint.styleFlags & CategoryPaint.Flags.MultiHeight) != 0)
            {
                // Multi-height lists get no scroll bar, and m_yMost and the scroll position are
                // left as they were.
                m_visScrollBar.Visible = false;
                return;  // no need to measure
            }
            else
                m_visScrollBar.Visible = true;

            Rectangle n;

            n = paint.clientBounds;

            // The painter may shrink or move the rectangle reserved for scrolling.
            if (paint.categoryPainter != null)
            {
                n = paint.categoryPainter.AdjustRect(PainterRect.Scroll, n);
            }

            _MeasureScrollBar(ref n);
        }

        internal void Relayout(bool recalculate, bool invalidate, bool force)
        {
            if (recalculate)
            {
                RecalculatePaint(force);
                _RecalculateItems(force);
            }

            // Multi-height data is refreshed even when recalculate is false, before the scroll bar
            // is measured.
            paint.RecalcMultiHeight(m_items);
            UpdateScrollBar();

            if (invalidate && categoryBar != null)
                _InvalidateItem(null, true, true, 0);
        }

        internal void RecalculatePaint(bool force)
        {
            // The ImgSmall style chooses whether rows are measured with the small or the big image
            // painter.
            IUIPaint paintmgr = GetPaint((paint.styleFlags & CategoryPaint.Flags.ImgSmall) != 0);
            paint.Recalculate(paintmgr, Font, force);

            // Copied so item code can read the row height without going through paint.
            itemHeight = paint.RowHeight;
        }

        void _RecalculateItems(bool force)
        {
            foreach (CategoryItem item in m_items)
                item.Recalculate(paint, force);
        }

        void _Paint(IGraphicsEx graphics, Rectangle targetRect)
        {
            CategoryPaint ps = paint;
            int nTotal = m_items.Count;
            // Starts one item gap below the target top so drawn rows line up with HitTestItem
            // rows.
            Point pt = new Point(targetRect.Left, targetRect.Top + ps.ItemGap);  // inset by top
            CategoryItem header;

            ps.BeginPaint(graphics, this, ClipBounds);
            int item = m_scrollPosition;
            while (item < nTotal)
            {
                header = m_items[item];

                // Each item returns the height it drew, which moves the next item down; this
                // supports rows of different heights.
                pt.Y += header.Paint(graphics, pt, item, false, ps, m_paintColors, ps.drawFlags);

                // The row that crosses the bottom edge is still drawn, partly clipped, before the
                // loop stops.
                if (pt.Y > targetRect.Bottom)
                    break;

                item++;
            }

            ps.EndPaint(graphics);
        }

        int _MeasureScrollBar(ref Rectangle n)
        {
            // Total height assumes every row has RowHeight.
            int ilines = m_items.Count * paint.RowHeight;
            if (ilines > n.Height)
            {   // time to add vertical scroll bar
                // The largest scroll position is the overflow rounded up to whole rows. Example:
                // 10 rows of 20 give 200 in a 150-pixel area, so overflow 50 becomes ceil(2.5) =
                // 3, and the visible fraction is 150 / 200 = 0.75.
                m_yMost = (int) Math.Ceiling((double) (ilines - n.Height) / paint.RowHeight);
                // Keeps the current position within the new range when the list shrinks or the
                // area grows.
                m_scrollPosition = Math.Min(m_scrollPosition, m_yMost);
                m_scrollVisible = (double)n.Height / (double)ilines;
                m_visScrollBar.Initialize(n.Height, m_scrollVisible, m_yMost, 
                    EmbeddedScrollBar.Flags.CapArrows | EmbeddedScrollBar.Flags.CapScrollBase);
                // 8 matches the strip width that _PaintScrollBar uses.
                return 8;
            }

            // When all rows fit, scrolling resets to the top and m_yMost 0 hides the painted bar.
            m_scrollPosition = m_yMost = 0;
            return 0;
        }

        void _PaintScrollBar(IGraphicsEx graphics, ref Rectangle targetRect)
        {
            // An 8-pixel strip on the right edge, one pixel taller than the target; e.g. Right 100
            // gives X 93, covering 93 to 100.
            Rectangle n = new Rectangle(targetRect.Right - 8 + 1, targetRect.Top, 8, targetRect.Height + 1);
            if (m_yMost > 0)
            {
                m_visScrollBar.Paint(graphics, m_displayColor, m_darkColor, ref n);
            }
        }

        #endregion
    }
}
