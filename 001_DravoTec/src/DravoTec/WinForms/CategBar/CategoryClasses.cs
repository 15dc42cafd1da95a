using System;
using System.Drawing;
using System.Windows.Forms;
using DravoTec.WinForms;
using DravoTec.WinForms.CategBar;
using DravoTec.WinForms.CategBar.Internal;
using DravoTec.WinForms.Internal;

namespace DravoTec.WinForms.CategBar
{
/// <summary>
/// Represents a collection of categories.
/// </summary>
public sealed class Categories : System.Collections.IEnumerable
{
    /// <summary>
    /// Add and Clear replace this array rather than change it, so an enumerator or reference taken
    /// earlier keeps the old contents.
    /// </summary>
    internal Category[] Items;
    private  CategoryBar parent;
    internal Categories(CategoryBar parent)
    {
        Items = new Category [0];
        this.parent = parent;
    }
    /// <summary>
    /// Gets one category.
    /// </summary>
    public Category this[int n]
    {
        get {
            // Only an index at or past Count yields null; a negative index goes straight to the
            // array access.
            if (n >= Items.Length) return null;
            return Items[n];
        }
    }
    /// <summary>
    /// Gets the number of categories in the collection.
    /// </summary>
    public int Count
    {
        get { return Items.Length; }
    }

    /// <summary>
    /// Removes all categories.
    /// </summary>
    public void Clear()
    {
        // Only the array is replaced; no layout or repaint is requested here.
        Items = new Category [0];
    }
    private void AddCategory(Category category)
    {
        // Grows by one slot per call and copies every existing entry, so n adds copy n(n-1)/2
        // references; the fourth add copies three.
        int n = Items.Length;
        Category[] ncats = new Category [n + 1];
        System.Array.Copy(Items, 0, ncats, 0, n);
        Items = ncats;
        Items[n] = category;
    }
    /// <summary>
    /// Adds a category.
    /// </summary>
    /// <returns>Created category.</returns>
    public Category Add()
    {
        Category category = new Category (parent);
        AddCategory(category);
        return category;
    }
    /// <summary>
    /// Gets the index of category.
    /// </summary>
    /// <param name="category">Category to search.</param>
    /// <returns>If the category is found, returns index, else returns -1</returns>
    public int IndexOf(Category category)
    {
        // Compares references, since Category defines no equality operator; null or a category
        // from another bar gives -1.
        for (int n = 0; n < Items.Length; n++)
            if (category == Items[n]) return n;
        return -1;
    }
    /// <summary>
    /// Returns an enumerator for all categories.
    /// </summary>
    /// <returns>An enumerator for all categories.</returns>
    System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
    {
        return Items.GetEnumerator();
    }
}

/// <summary>
/// Represents a category.
/// </summary>
public sealed class Category : System.Collections.IEnumerable, DravoTec.WinForms.Internal.IUIObject, DravoTec.WinForms.Internal.IScrollBarContainer
{
    internal ColorButton ColorButtonInstance;
    internal string Caption;
    internal ICategory CategoryClient;
    internal object TagValue;
    internal int PictureIndex = (-1);
    internal CategoryBar Bar;
    internal CategoryAttributes StateFlags;
    internal int GroupId;
    internal int Index;
    internal System.Drawing.Rectangle Bounds;
    internal IDockableBarMouse MouseHandler;
    internal System.Drawing.Size MinSize;

    internal Category(CategoryBar parent)
    {
        this.Bar = parent;
        this.StateFlags = CategoryAttributes.Enabled | CategoryAttributes.Visible;
    }
    /// <summary>
    /// Gets category colors.
    /// </summary>
    public ColorButton Colors
    {
        // Created on first read, so this getter never returns null.
        get { if (ColorButtonInstance == null) ColorButtonInstance = new ColorButton (); return ColorButtonInstance; }
    }
    /// <summary>
    /// Gets or sets category text.
    /// </summary>
    public string Text
    {
        get { return Caption; }
        set { Caption = value; }
    }
    /// <summary>
    /// Gets or sets category client.
    /// </summary>
    public ICategory Client
    {
        get { return CategoryClient; }
        set
        {
            // Computed before the assignment: the swap goes through the bar only when this
            // category is selected and already had a client. A first client given to the selected
            // category is not activated here.
            bool replace = (Bar != null) && (Bar.SelectedCategory == this) && (CategoryClient != null);
            if (replace) {
                // The outgoing client gets the Replaced state while CategoryClient still points at
                // it, so it can hide or dispose its control before it is dropped.
                Bar.ActivateCategory(this, CategoryStates.Replaced, false);
            }
            CategoryClient = value;
            // Becomes null when the new client does not implement IDockableBarMouse, so mouse
            // input goes only to clients that handle it.
            MouseHandler = value as IDockableBarMouse;
            if (CategoryClient != null)
                CategoryClient.Category = this;
            if (replace) {
                // Reactivation and repaint come only after the new client and its mouse handler
                // are in place.
                Bar.ActivateCategoryWithRepaint(this, CategoryStates.Active | CategoryStates.Added, false);
            }
        }
    }
    /// <summary>
    /// Gets or sets category tag.
    /// </summary>
    public object Tag
    {
        get { return TagValue; }
        set { TagValue = value; }
    }
    /// <summary>
    /// Gets or sets category picture.
    /// </summary>
    public int Picture
    {
        get { return this.PictureIndex; }
        set { this.PictureIndex = value; }
    }
    /// <summary>
    /// Gets or sets grouping identifier.
    /// </summary>
    public int Group
    {
        get { return this.GroupId; }
        set { this.GroupId = value; }
    }
    /// <summary>
    /// Determines whether the category is enabled.
    /// </summary>
    public bool Enabled
    {
        get { return (StateFlags & CategoryAttributes.Enabled) != 0; }
        set
        {
            if (value)
                StateFlags |= CategoryAttributes.Enabled;
            else
                StateFlags &= ~CategoryAttributes.Enabled;
        }
    }
    /// <summary>
    /// Determines whether the category is active.
    /// </summary>
    public bool Active
    {
        get { return (StateFlags & CategoryAttributes.Active) != 0; }
        set
        {
            if (value)
                StateFlags |= CategoryAttributes.Active;
            else
                StateFlags &= ~CategoryAttributes.Active;

            if (Bar != null) {
                // Only marks layout as stale; unlike Visible, no repaint is requested.
                Bar.stateFlags |= DravoTec.WinForms.CategBar.CategoryBar.CategoryBarFlags.NeedsLayout;
            }
        }
    }
    /// <summary>
    /// Determines whether the category is visible.
    /// </summary>
    public bool Visible
    {
        get { return (StateFlags & CategoryAttributes.Visible) != 0; }
        set
        {
            if (value)
                StateFlags |= CategoryAttributes.Visible;
            else
                StateFlags &= ~CategoryAttributes.Visible;
            
            if (Bar != null) 
            {
                Bar.stateFlags |= DravoTec.WinForms.CategBar.CategoryBar.CategoryBarFlags.NeedsLayout;
                // Passes no state bits, so the category is re-evaluated without being marked
                // Active or Added.
                Bar.ActivateCategory(this, 0, false);
                Bar.RepaintBar();
            }
        }
    }
    System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
    {
        return CategoryClient != null ? CategoryClient.GetEnumerator () : new object [0].GetEnumerator ();
    }
    int DravoTec.WinForms.Internal.IUIObject.GetCommandMenu()
    {
        return -1;
    }
    void DravoTec.WinForms.Internal.IUIObject.OnCommandEvent(object sender, DravoTec.WinForms.Internal.CommandsEventArgs commandArgs, ref bool handled)
    {
        if (commandArgs.nID == -1) {
            // Command id -1 selects this category by its position; other ids are left unhandled.
            Bar.SelectIndex (Bar.Categories.IndexOf (this), false, true);
            handled = true;
        }
    }
    string DravoTec.WinForms.Internal.IUIObject.GetString(UIString kind)
    {
        switch (kind) {
        case UIString.Toolbar:
            return Caption;
        case UIString.Url:
            // Gives "C," plus the position in the bar, e.g. "C,2" for the third category, or
            // "C,-1" once it is no longer in the collection.
            return "C," + Bar.Categories.IndexOf(this).ToString();
        }
        return null;
    }
    object DravoTec.WinForms.Internal.IUIObject.GetValue(UIValue kind)
    {
        switch (kind) {
        case UIValue.Linkable:
            Link link = new Link();
            link.Init(this, ((ICategoryBar) Bar).LinkHost, true);
            link.PostBack = true;
            return link;
        case UIValue.LinkableExtension:
            return ((ICategoryBar) Bar).OwnerExtension;
        }
        return null;
    }
    bool DravoTec.WinForms.Internal.IUIObject.MouseTrack(int hitCode, int mouseX)
    {
        return false;
    }
    object DravoTec.WinForms.Internal.IHitTestElement.ContextData
    {
        get {
            return null;
        }
    }
    HitType DravoTec.WinForms.Internal.IHitTestElement.HitType
    {
        get {
            return HitType.Category;
        }
    }
    void DravoTec.WinForms.Internal.IScrollBarContainer.UpdateScrollPosition(DravoTec.WinForms.Internal.EmbeddedScrollBar scrollBar)
    {
    }

    internal enum CategoryAttributes 
    {
        Active = 1,
        Enabled = 2,
        Visible = 4
    }
}
/// <summary>
/// A class providing data for CategoryPainting and CategoryPaint events.
/// </summary>
public sealed class CategoryPaintEventArgs : EventArgs
{
    private IGraphicsEx gx;
    private System.Drawing.Rectangle bounds;
    private DravoTec.WinForms.CategBar.Internal.ICategoryObject categoryObject;
    private DravoTec.WinForms.CategBar.Internal.CategoryPaint part;
    
    internal CategoryPaintEventArgs(IGraphicsEx gx, ref System.Drawing.Rectangle bounds, DravoTec.WinForms.CategBar.Internal.ICategoryObject categoryObject, DravoTec.WinForms.CategBar.Internal.CategoryPaint part)
    {
        this.gx = gx;
        // Rectangle is a struct, so this is a copy; later changes to the caller's variable are not
        // seen despite the ref parameter.
        this.bounds = bounds;
        this.categoryObject = categoryObject;
        this.part = part;
    }
    /// <summary>
    /// Gets IGraphicsExt.
    /// </summary>
    public IGraphicsEx GraphicsExt
    {
        get { return this.gx; }
    }
    /// <summary>
    /// Gets the bounds of the drawing area.
    /// </summary>
    public System.Drawing.Rectangle Rectangle
    {
        get { return this.bounds; }
    }
    /// <summary>
    /// Gets the CategoryObject.
    /// </summary>
    public DravoTec.WinForms.CategBar.Internal.ICategoryObject CategoryObject
    {
        get { return this.categoryObject; }
    }
    /// <summary>
    /// Gets the type of event.
    /// </summary>
    public DravoTec.WinForms.CategBar.Internal.CategoryPaint CategoryPaint
    {
        get { return this.part; }
    }
}
/// <summary>
/// A class providing data for category events.
/// </summary>
public sealed class CategoryEventArgs : EventArgs
{
    private Category category;
    private DravoTec.WinForms.CategBar.Internal.ICategoryObject categoryObject;
    private CategoryEvent evnt;
    internal int PointX;
    internal int PointY;

    internal CategoryEventArgs(Category category, DravoTec.WinForms.CategBar.Internal.ICategoryObject categoryObject, CategoryEvent evnt, int x, int y)
    {
        this.category = category;
        this.categoryObject = categoryObject;
        this.evnt = evnt;
        this.PointX = x;
        this.PointY = y;
    }
    /// <summary>
    /// Gets Category.
    /// </summary>
    public Category Category
    {
        get { return this.category; }
    }
    /// <summary>
    /// Gets categoryObject.
    /// </summary>
    public DravoTec.WinForms.CategBar.Internal.ICategoryObject CategoryObject
    {
        get {
            return this.categoryObject;
        }
    }
    /// <summary>
    /// Gets category event.
    /// </summary>
    public CategoryEvent CategoryEvent
    {
        get { return this.evnt; }
    }
    /// <summary>
    /// Gets or sets mouse X.
    /// </summary>
    public int X
    {
        get { return this.PointX; }
        set { this.PointX = value; }
    }
    /// <summary>
    /// Gets or sets mouse Y.
    /// </summary>
    public int Y
    {
        get { return this.PointY; }
        set { this.PointY = value; }
    }
}
/// <summary>
/// Represents a base class for any category client.
/// </summary>
public abstract class CategoryControl : ICategory
{
    private Control ctl;
    private Category category;
    /// <summary>
    /// A specific client should implement this method to create its control within CategoryBar.
    /// </summary>
    /// <param name="parent">Client's parent control.</param>
    protected abstract Control CreateControl(Control parent);
    /// <summary>
    /// A specific client should implement this method to determine whether it should destroy the
    /// control in the specified state. Control will be recreated later in another state.
    /// </summary>
    /// <param name="state">Client state</param>
    /// <returns>Return true if client control should be destroyed in the state, false is otherwise.</returns>
    protected abstract bool ShouldDestroyControl(CategoryStates state);
    /// <summary>
    /// A specific client should impelemnt this method to get the minimum size of its control.
    /// </summary>
    /// <param name="gx">Device context.</param>
    /// <returns>Minimum control client.</returns>
    protected abstract Size GetMinSize(IGraphicsEx gx);
    void ICategory.Activate(ICategoryBar parent, CategoryStates flags, bool recreate)
    {
        // Any state containing Active shows the control; every other state hides or disposes it.
        if ((flags & CategoryStates.Active) != 0) {
            if (ctl == null) {
                // no control instanciated, create it
                ctl = CreateControl((Control) parent.Control);
                // Back color comes from the bar only at creation; a control that is added back
                // keeps its earlier color.
                ctl.BackColor = parent.Colors.Inside;
            } else if (ctl.Parent == null) {
                // reassociate the control with the parent control
                Control previousParent = (Control) parent.Control;
                // A control with no Parent is added back to the bar's control before being shown.
                if (previousParent != null) previousParent.Controls.Add(ctl);
            }
            ctl.Visible = true;
            return;
        }
        if (ctl == null) return;
        // A disposed control is rebuilt by CreateControl on the next activation.
        if (ShouldDestroyControl(flags)) {
            // destroy the control
            ctl.Dispose();
            ctl = null;
        } else {
            ctl.Visible = false;
        }
    }
    Size ICategory.CalcMinSize(IGraphicsEx gx)
    {
        return GetMinSize(gx);
    }
    void ICategory.Paint(IGraphicsEx gx, System.Drawing.Rectangle bounds, ColorButton colors)
    {
    }
    ICategoryBarPainter ICategory.Painter
    {
        get { return null; }
        set {}
    }
    System.Drawing.Rectangle ICategory.Bounds
    {
        get {
            // Without a control the bounds read as Empty and a set is dropped, so bounds assigned
            // before activation are lost.
            if (ctl == null) return System.Drawing.Rectangle.Empty;
            else return ctl.Bounds;
        }
        set {
            if (ctl == null) return;
            ctl.Bounds = value;
        }
    }
    System.Drawing.Font ICategory.Font
    {
        get { if (ctl == null) return null;
              else return ctl.Font;
        }
    }
    CategoryFlags ICategory.Flags
    {
        get { return 0; }
    }
    System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
    {
        return null;
    }
    Category ICategory.Category
    {
        get {return category;}
        set { category = value;}
    }
    void ICategory.UpdateSize()
    {
    }
}
}
