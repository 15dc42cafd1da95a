using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DravoTec.WinForms.CategBar.Internal;
using DravoTec.WinForms.Internal;

namespace DravoTec.WinForms.CategBar
{
	/// <summary>
	/// An Outlook-style bar of category headers; the selected category shows its client below its header.
	/// </summary>
	public class CategoryBar : Control, ICategoryBar
	{
		/// <summary>
		/// NeedsLayout is set by RepaintBar and size changes and cleared at the end of LayoutBar.
		/// HoverTracking only decides whether the hot header is drawn highlighted.
		/// </summary>
		[Flags]
		internal enum CategoryBarFlags
		{
			NeedsLayout = 0x0001,
			NeedsRepaint = 0x0002,
			HoverTracking = 0x0010
		}

		/// <summary>
		/// Starts out needing layout, so the first mouse event lays the bar out even before any
		/// paint.
		/// </summary>
		internal CategoryBarFlags stateFlags = CategoryBarFlags.NeedsLayout;
		internal Font categoryFont;
		internal Font titleTextFont;
		internal int columnCount = 2;
		internal LayoutFlags frameType = LayoutFlags.Raised;
		/// <summary>
		/// With DockBorder.Static, OnPaint draws a one-pixel frame in the dark colour around the
		/// whole control.
		/// </summary>
		internal DockBorder Border;

		private Categories categories;
		private Category selected;
		private Category hot;
		private Category captured;
		private Category mouseClient;
		private bool selectedActivated;
		private Rectangle clientArea;
		private Rectangle clientBounds;
		private Size buttonSize;
		private ColorButton colors = new ColorButton();
		private ICategoryBarPainter painter;
		private CategoryBarStyle style;
		private Image imageBig;
		private IUIPaint paintBig = new PaintXP();
		private IUIPaint paintSmall = new PaintXP();
		private Rectangle borderGaps;
		/// <summary>
		/// The width is the caption's inset on both the left and the right of a header.
		/// </summary>
		private Size buttonGap = new Size(4, 2);

		/// <summary>
		/// Raised when the user selects another category.
		/// </summary>
		public event CategoryEventHandler CategoryChanged;
		/// <summary>
		/// Raised when an item of a list is clicked.
		/// </summary>
		public event CategoryEventHandler SelectionChanged;
		/// <summary>
		/// Raised when the check box of an item is clicked.
		/// </summary>
		public event CategoryEventHandler Check;
		/// <summary>
		/// Raised when an item is right-clicked.
		/// </summary>
		public new event CategoryEventHandler ContextMenu;
		/// <summary>
		/// Raised to paint an owner-drawn item.
		/// </summary>
		public event CategoryPaintEventHandler CategoryPaint;

		public CategoryBar()
		{
			SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint | ControlStyles.ResizeRedraw, true);
			categories = new Categories(this);
			// Both start as the control font, so OnFontChanged sees them equal and the caption
			// font follows Font.
			categoryFont = titleTextFont = Font;
			Style = CategoryBarStyle.Standard;
		}

		protected override Size DefaultSize
		{
			get { return new Size(150, 300); }
		}

		/// <summary>
		/// Gets the categories of the bar.
		/// </summary>
		public Categories Categories
		{
			get { return categories; }
		}

		/// <summary>
		/// Gets the selected category.
		/// </summary>
		public Category SelectedCategory
		{
			get { return selected; }
		}

		/// <summary>
		/// Gets or sets the look; it picks the painter.
		/// </summary>
		public CategoryBarStyle Style
		{
			get { return style; }
			set
			{
				// The old painter restores the bar's gaps and colours before the new painter's
				// constructor saves them as the user's settings. Without this, the new painter
				// would save the old painter's overrides.
				ReleasePainter();
				style = value;
				switch (value)
				{
					case CategoryBarStyle.WinXP:
						Painter = new WinXPCategoryPainter(this);
						break;
					case CategoryBarStyle.Round:
						Painter = new CategoryBarPainter(this, CategoryBarStyle.Round);
						break;
					default:
						Painter = new StandardCategoryPainter(this);
						break;
				}
			}
		}

		/// <summary>
		/// Gets or sets the painter; the old one first restores the bar's own settings.
		/// </summary>
		[Browsable(false)]
		public ICategoryBarPainter Painter
		{
			get { return painter; }
			set
			{
				// This call does nothing when it comes from Style, which has already released the
				// painter.
				ReleasePainter();
				painter = value;
				UpdatePainterColors();
				RepaintBar();
			}
		}

		/// <summary>
		/// Hands the painter the ambient colours, as a system colour change does.
		/// </summary>
		private void UpdatePainterColors()
		{
			IAmbientNotification notification = painter as IAmbientNotification;
			if (notification != null)
				notification.UpdateColors(null);
		}

		private void ReleasePainter()
		{
			if (painter == null)
				return;
			painter.RestoreCategoryBar();
			painter.Dispose();
			painter = null;
		}

		/// <summary>
		/// Gets the bar's colours.
		/// </summary>
		public ColorButton Colors
		{
			get { return colors; }
		}

		/// <summary>
		/// Gets the colour of the client area: <see cref="ColorButton.Inside"/>, else a light shade of the face.
		/// </summary>
		public Color InsideColor
		{
			get { return colors.Inside.IsEmpty ? ColorHelper.LightShade(colors.Face) : colors.Inside; }
		}

		/// <summary>
		/// Gets or sets the strip of 32x32 category pictures.
		/// </summary>
		public Image ImageBig
		{
			get { return imageBig; }
			set
			{
				imageBig = value;
				paintBig.SetImage(value, 32, 32);
				RepaintBar();
			}
		}

		/// <summary>
		/// Gets or sets the margins around the headers: left, top, right and bottom.
		/// </summary>
		public Rectangle BorderGaps
		{
			get { return borderGaps; }
			set { borderGaps = value; RepaintBar(); }
		}

		/// <summary>
		/// Gets or sets the same margin on every side.
		/// </summary>
		public int BorderGap
		{
			get { return borderGaps.X; }
			// BorderGaps holds margins rather than a rectangle: X is left, Y is top, Width is
			// right and Height is bottom.
			set { BorderGaps = new Rectangle(value, value, value, value); }
		}

		/// <summary>
		/// Gets or sets the room around a header's caption.
		/// </summary>
		public Size ButtonGap
		{
			get { return buttonGap; }
			set { buttonGap = value; RepaintBar(); }
		}

		/// <summary>
		/// Gets or sets the host of the links the categories and items give.
		/// </summary>
		[Browsable(false)]
		public ILinkHost LinkHost { get; set; }

		[Browsable(false)]
		public IExtensionX OwnerExtension { get; set; }

		/// <summary>
		/// Gets or sets a listener that takes the mouse of the client area in place of the selected client.
		/// </summary>
		[Browsable(false)]
		public IDockableBarMouse MouseListener { get; set; }

		IUIPaint ICategoryBar.UIPaintBig
		{
			get { return paintBig; }
		}

		IUIPaint ICategoryBar.UIPaintSmall
		{
			get { return paintSmall; }
		}

		object ICategoryBar.Cursor
		{
			get { return Cursor; }
			set { Cursor = (Cursor)value; }
		}

		object ICategoryBar.Control
		{
			get { return this; }
		}

		/// <summary>
		/// Selects the category at the index.
		/// </summary>
		/// <param name="index">Index in <see cref="Categories"/>.</param>
		/// <param name="force">Activate it again even when it is already selected.</param>
		/// <param name="user">The user asked for it: <see cref="CategoryChanged"/> is raised.</param>
		public void SelectIndex(int index, bool force, bool user)
		{
			Category category = categories[index];
			// Hidden, disabled or missing categories are ignored. Reselecting the current one does
			// nothing unless force is set.
			if (category == null || !category.Visible || !category.Enabled || (category == selected && !force))
				return;
			Category old = selected;
			// The selection changes before the old category is deactivated. ActivateCategory only
			// updates selectedActivated for the selected category, so deactivating the old one
			// leaves the flag alone.
			selected = category;
			// Cleared here so that the activation below records whether the new category's client
			// took the Active state.
			selectedActivated = false;
			if (old != null)
			{
				old.StateFlags &= ~Category.CategoryAttributes.Active;
				// With force on the same category, it is not deactivated, only activated again.
				if (old != category)
					ActivateCategory(old, 0, user);
			}
			category.StateFlags |= Category.CategoryAttributes.Active;
			ActivateCategoryWithRepaint(category, CategoryStates.Active | CategoryStates.Added, user);
			// Only user selections raise CategoryChanged. Selections made during layout pass false
			// and stay silent.
			if (user)
				SendClick(category, null, CategoryEvent.CategoryChanged, 0, 0);
		}

		internal void ActivateCategory(Category category, CategoryStates state, bool user)
		{
			// This is true only when the selected category was activated as Active and has a
			// client. Without a client it stays false, and LayoutBar repeats the call on every
			// layout.
			if (category == selected)
				selectedActivated = (state & CategoryStates.Active) != 0 && category.CategoryClient != null;
			if (category.CategoryClient != null)
				category.CategoryClient.Activate(this, state, user);
		}

		internal void ActivateCategoryWithRepaint(Category category, CategoryStates state, bool user)
		{
			ActivateCategory(category, state, user);
			RepaintBar();
		}

		/// <summary>
		/// Lays the bar out again and repaints it.
		/// </summary>
		public void RepaintBar()
		{
			stateFlags |= CategoryBarFlags.NeedsLayout | CategoryBarFlags.NeedsRepaint;
			Invalidate();
		}

		/// <summary>
		/// Lays out the visible headers with the selected category's client between its header and the next;
		/// measures the minimum size on the graphics given.
		/// </summary>
		private void LayoutBar(IGraphicsEx gx)
		{
			// A selection that was removed or hidden is dropped. selected is cleared first, so the
			// deactivation does not touch selectedActivated.
			if (selected != null && (categories.IndexOf(selected) == -1 || !selected.Visible))
			{
				Category old = selected;
				selected = null;
				ActivateCategory(old, 0, false);
			}
			Category first = null;
			// Picks the first visible, enabled category. A category already marked Active that is
			// not selected takes its place.
			foreach (Category category in categories)
			{
				if (!category.Visible || !category.Enabled)
					continue;
				if (first == null)
					first = category;
				if (category.Active && category != selected)
				{
					first = category;
					break;
				}
			}
			if (first != null && (selected == null || first.Active && first != selected))
				SelectIndex(categories.IndexOf(first), false, false);
			if (selected != null && !selectedActivated)
				ActivateCategory(selected, CategoryStates.Active, false);

			PainterSizes sizes = new PainterSizes();
			painter.Recalculate(titleTextFont.Height, ref sizes);
			// The first pass, with no client height, measures headers and separators only.
			int used = PlaceHeaders(InnerRectangle, sizes.ItemHeight, 0);
			// Setting MinimumSize can enlarge the control, so InnerRectangle is read again
			// afterwards.
			MinimumSize = CalcMinSize(gx, used);
			Rectangle inner = InnerRectangle;
			buttonSize = new Size(inner.Width, sizes.ItemHeight);
			// The client gets the leftover height, never below 0. Example: inner height 292, with
			// the selected header 20 high first, then a 20 header, a 3 separator and a 20 header,
			// gives 63 used and a client height of 229.
			PlaceHeaders(inner, sizes.ItemHeight, Math.Max(0, inner.Height - used));
			clientBounds = selected == null ? Rectangle.Empty : painter.AdjustRect(PainterRect.Child, clientArea);
			if (selected != null && selected.CategoryClient != null)
			{
				ICategory client = selected.CategoryClient;
				// The client's setters run only when a value changes.
				if (client.Painter != painter)
					client.Painter = painter;
				if (client.Bounds != clientBounds)
					client.Bounds = clientBounds;
			}
			stateFlags &= ~CategoryBarFlags.NeedsLayout;
		}

		/// <summary>
		/// Places the visible headers top-down, a separator between two headers and the client after the
		/// selected one; gives the height used.
		/// </summary>
		private int PlaceHeaders(Rectangle inner, int itemHeight, int clientHeight)
		{
			int y = inner.Top;
			int n = 0;
			Category previous = null;
			foreach (Category category in categories)
			{
				// Hidden categories keep Index -1. Visible ones are numbered from 0 in visible
				// order.
				category.Index = -1;
				if (!category.Visible)
					continue;
				// No separator follows the selected header, because its client comes next.
				if (previous != null && previous != selected)
					y += painter.SeparatorSize.Height;
				category.Index = n++;
				category.Bounds = new Rectangle(inner.X, y, inner.Width, itemHeight);
				y += itemHeight;
				if (category == selected)
				{
					clientArea = new Rectangle(inner.X, y, inner.Width, clientHeight);
					y += clientHeight;
				}
				previous = category;
			}
			return y - inner.Top;
		}

		/// <summary>
		/// The least size that shows the visible headers, whose height is given, and the selected client.
		/// </summary>
		private Size CalcMinSize(IGraphicsEx gx, int headersHeight)
		{
			Size min = new Size(0, headersHeight);
			foreach (Category category in categories)
			{
				if (!category.Visible)
					continue;
				// As a side effect, each visible category's MinSize is cached here.
				category.MinSize = painter.CalcMinSize(gx, category.Text, titleTextFont);
				min.Width = Math.Max(min.Width, category.MinSize.Width);
			}
			if (selected != null && selected.CategoryClient != null)
			{
				Size client = selected.CategoryClient.CalcMinSize(gx);
				min = new Size(Math.Max(min.Width, client.Width), min.Height + client.Height);
			}
			// borderGaps.Width and Height are the right and bottom margins.
			return new Size(min.Width + borderGaps.Left + borderGaps.Width, min.Height + borderGaps.Top + borderGaps.Height);
		}

		private Rectangle InnerRectangle
		{
			get
			{
				// Example: BorderGap 4 with a 150x300 client gives an inner rectangle of (4, 4,
				// 142, 292).
				return new Rectangle(borderGaps.Left, borderGaps.Top,
					ClientSize.Width - borderGaps.Left - borderGaps.Width, ClientSize.Height - borderGaps.Top - borderGaps.Height);
			}
		}

		private void EnsureLayout()
		{
			// Mouse events can arrive before the first paint. Layout then runs on a temporary
			// Graphics, which is disposed afterwards.
			if ((stateFlags & CategoryBarFlags.NeedsLayout) != 0)
				using (IGraphicsEx gx = new GraphicsEx(CreateGraphics()))
					LayoutBar(gx);
		}

		protected override void OnSizeChanged(EventArgs e)
		{
			base.OnSizeChanged(e);
			// Repainting comes from the ResizeRedraw style, so only the layout flag is set here.
			stateFlags |= CategoryBarFlags.NeedsLayout;
		}

		protected override void OnFontChanged(EventArgs e)
		{
			// The comparison is made before categoryFont changes. The caption font follows Font
			// only while it still equals the category font.
			if (titleTextFont == categoryFont)
				titleTextFont = Font;
			categoryFont = Font;
			base.OnFontChanged(e);
			RepaintBar();
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			// Not disposed: the Graphics belongs to the paint event.
			IGraphicsEx gx = new GraphicsEx(e.Graphics);
			// Layout runs on every paint, whatever the flags say.
			LayoutBar(gx);
			using (Brush back = new SolidBrush(BackColor))
				gx.FillRectangle(back, ClientRectangle);
			// The painter may narrow the area; header widths are taken from the returned
			// rectangle.
			Rectangle outer = painter.PaintExternal(gx, InnerRectangle, buttonSize, colors);
			// Painters with NoBackground fill the client area themselves.
			if (selected != null && (painter.Flags & PainterFlags.NoBackground) == 0)
				using (Brush inside = new SolidBrush(InsideColor))
					gx.FillRectangle(inside, clientArea);

			Category previous = null;
			foreach (Category category in categories)
			{
				if (!category.Visible)
					continue;
				// The separator is drawn in the gap PlaceHeaders left above this header.
				if (previous != null && previous != selected)
					painter.PaintSeparator(gx, colors, outer, category.Bounds.Top - painter.SeparatorSize.Height, false);
				PainterItemStates state = PainterItemStates.Normal;
				if (category == selected)
					state |= PainterItemStates.Current | PainterItemStates.Active;
				if (category == hot && (stateFlags & CategoryBarFlags.HoverTracking) != 0)
					state |= PainterItemStates.HotTrack;
				// PrevActive marks the header directly below the open client.
				if (previous != null && previous == selected)
					state |= PainterItemStates.PrevActive;
				Rectangle header = category.Bounds;
				header.Width = outer.Width;
				painter.PaintItem(gx, header, clientBounds, category, ColorsOf(category), state, buttonSize);
				previous = category;
			}
			if (selected != null && selected.CategoryClient != null)
			{
				// The client is clipped to clientArea so its painting cannot cover the headers
				// below. The previous clip is restored and the saved region disposed.
				Region clip = gx.Clip;
				gx.Graphics.SetClip(clientArea);
				selected.CategoryClient.Paint(gx, clientBounds, ColorsOf(selected));
				gx.Clip = clip;
				clip.Dispose();
			}
			if (Border == DockBorder.Static)
				using (Pen pen = new Pen(colors.Dark))
					gx.DrawRectangle(pen, 0, 0, ClientSize.Width - 1, ClientSize.Height - 1);
			stateFlags &= ~CategoryBarFlags.NeedsRepaint;
			base.OnPaint(e);
		}

		private ColorButton ColorsOf(Category category)
		{
			return category.ColorButtonInstance != null ? category.ColorButtonInstance : colors;
		}

		/// <summary>
		/// Draws a header's caption in the header font, in the active text colour when the category is current.
		/// </summary>
		internal void DrawCategoryText(IGraphicsEx gx, Rectangle r, Category category, ColorButton clrButton, bool disabled, bool current)
		{
			// A category with null text draws no caption.
			if (category.Text == null)
				return;
			Color color = disabled ? clrButton.Dark : current ? clrButton.ActiveText : clrButton.Text;
			using (Brush brush = new SolidBrush(color))
			using (StringFormat format = new StringFormat())
			{
				format.LineAlignment = StringAlignment.Center;
				format.Trimming = StringTrimming.EllipsisCharacter;
				format.FormatFlags = StringFormatFlags.NoWrap;
				// Example: a 150-wide header with ButtonGap (4, 2) leaves 142 pixels for the
				// caption.
				Rectangle textRect = Rectangle.Inflate(r, -buttonGap.Width, 0);
				gx.Graphics.DrawString(category.Text, titleTextFont, brush, textRect, format);
			}
		}

		private Category HeaderAt(int x, int y)
		{
			foreach (Category category in categories)
				if (category.Visible && category.Bounds.Contains(x, y))
					return category;
			return null;
		}

		/// <summary>
		/// The one who takes the mouse at the point: the capturing category, else the selected one over its client.
		/// </summary>
		private IDockableBarMouse MouseTarget(int x, int y, out Category category)
		{
			category = captured;
			// A capturing category takes every mouse event, wherever the pointer is.
			if (category == null && selected != null && clientArea.Contains(x, y))
				category = selected;
			return HandlerOf(category);
		}

		/// <summary>
		/// The one who takes the mouse of a category's client: the listener when there is one, else the client.
		/// </summary>
		private IDockableBarMouse HandlerOf(Category category)
		{
			if (category == null)
				return null;
			// The listener takes the mouse for every category's client.
			return MouseListener != null ? MouseListener : category.MouseHandler;
		}

		protected override void OnMouseMove(MouseEventArgs e)
		{
			base.OnMouseMove(e);
			EnsureLayout();
			Category category;
			IDockableBarMouse target = MouseTarget(e.X, e.Y, out category);
			// The previous client gets its leave before the new one gets its enter.
			if (category != mouseClient)
			{
				LeaveClient();
				mouseClient = category;
				if (target != null)
					target.OnMouseEnter();
			}
			if (target != null)
				target.OnMouseMove(e);
			// No header is hot while a client holds the capture.
			Category header = captured == null ? HeaderAt(e.X, e.Y) : null;
			if (header != hot)
			{
				hot = header;
				// The hot header is always tracked but repainted only with HoverTracking.
				if ((stateFlags & CategoryBarFlags.HoverTracking) != 0)
					Invalidate();
			}
		}

		protected override void OnMouseDown(MouseEventArgs e)
		{
			base.OnMouseDown(e);
			EnsureLayout();
			Category category;
			IDockableBarMouse target = MouseTarget(e.X, e.Y, out category);
			// The client gets the press first, and a header under the point is then not selected.
			if (target != null)
			{
				target.OnMouseDown(e);
				return;
			}
			Category header = HeaderAt(e.X, e.Y);
			// Only the left button selects a header, and as a user action it raises
			// CategoryChanged.
			if (header != null && e.Button == MouseButtons.Left)
				SelectIndex(categories.IndexOf(header), false, true);
		}

		protected override void OnMouseUp(MouseEventArgs e)
		{
			base.OnMouseUp(e);
			Category category;
			IDockableBarMouse target = MouseTarget(e.X, e.Y, out category);
			if (target != null)
				target.OnMouseUp(e);
		}

		protected override void OnMouseHover(EventArgs e)
		{
			base.OnMouseHover(e);
			IDockableBarMouse handler = HandlerOf(mouseClient);
			if (handler != null)
				handler.OnMouseHover();
		}

		protected override void OnMouseLeave(EventArgs e)
		{
			base.OnMouseLeave(e);
			LeaveClient();
			if (hot != null)
			{
				hot = null;
				if ((stateFlags & CategoryBarFlags.HoverTracking) != 0)
					Invalidate();
			}
		}

		private void LeaveClient()
		{
			IDockableBarMouse handler = HandlerOf(mouseClient);
			mouseClient = null;
			if (handler != null)
				handler.OnMouseLeave();
		}

		protected override void OnMouseCaptureChanged(EventArgs e)
		{
			base.OnMouseCaptureChanged(e);
			// Only a capture lost while a client holds it is cancelled. captured is cleared first,
			// so later events no longer go to that client.
			if (captured != null && !Capture)
			{
				IDockableBarMouse handler = HandlerOf(captured);
				captured = null;
				if (handler != null)
					handler.OnCancel();
			}
		}

		protected override void OnSystemColorsChanged(EventArgs e)
		{
			base.OnSystemColorsChanged(e);
			UpdatePainterColors();
			// Each client gets the same ambient update as the painter.
			foreach (Category category in categories)
			{
				IAmbientNotification notification = category.CategoryClient as IAmbientNotification;
				if (notification != null)
					notification.UpdateColors(null);
			}
			RepaintBar();
		}

		/// <summary>
		/// Raises the event of the <see cref="CategoryEvent"/>.
		/// </summary>
		public void SendClick(Category category, ICategoryObject categoryDetail, CategoryEvent categEvent, int x, int y)
		{
			CategoryEventHandler handler;
			switch (categEvent)
			{
				case CategoryEvent.CategoryChanged:
					handler = CategoryChanged;
					break;
				case CategoryEvent.SelectionChanged:
					handler = SelectionChanged;
					break;
				case CategoryEvent.Check:
					handler = Check;
					break;
				case CategoryEvent.ContextMenu:
					handler = ContextMenu;
					break;
				default:
					// Other CategoryEvent values raise nothing.
					return;
			}
			if (handler != null)
				handler(this, new CategoryEventArgs(category, categoryDetail, categEvent, x, y));
		}

		void ICategoryBar.SendPaint(IGraphicsEx gx, Rectangle r, ICategoryObject categoryDetail, CategoryPaint catPaint)
		{
			CategoryPaintEventHandler handler = CategoryPaint;
			if (handler != null)
				handler(this, new CategoryPaintEventArgs(gx, ref r, categoryDetail, catPaint));
		}

		void ICategoryBar.CaptureChild(bool capture, Category category)
		{
			// captured changes before Capture. When releasing here, captured is already null as
			// OnMouseCaptureChanged runs, so OnCancel is not raised. Only a capture lost some
			// other way is cancelled.
			captured = capture ? category : null;
			Capture = capture;
		}

		IGraphicsEx ICategoryBar.CreateGraphicsExt(Category category)
		{
			return new GraphicsEx(CreateGraphics());
		}

		void ICategoryBar.InvalidateRect(Rectangle r)
		{
			Invalidate(r);
		}

		void ICategoryBar.UpdateScroll(bool repaint)
		{
			if (selected != null && selected.CategoryClient != null)
				selected.CategoryClient.UpdateSize();
			if (repaint)
				Invalidate();
		}

		void ICategoryBar.UpdateSize()
		{
			RepaintBar();
		}

		protected override void Dispose(bool disposing)
		{
			// The painter restores the bar's gaps and colours before it is disposed.
			if (disposing)
				ReleasePainter();
			base.Dispose(disposing);
		}
	}
}
