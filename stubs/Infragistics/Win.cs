// Stand-in for Infragistics WinForms (Infragistics.Win), which no registry here serves.
// Plain UI elements with rectangles, a parent and a context object, so that a point can be mapped to the
// grid row or cell under it. Only the members the GALNEREL code calls.
using System;
using System.Collections.Generic;
using System.Drawing;

namespace Infragistics.Win
{
    public interface ISelectableItem
    {
        bool IsSelectable { get; }
        bool IsSelected { get; }
    }

    public class Appearance
    {
        public Color BackColor { get; set; }
        public Color ForeColor { get; set; }
    }

    public class UIElement
    {
        private readonly List<UIElement> children = new List<UIElement>();
        private readonly object context;

        public UIElement(UIElement parent, Rectangle rect, object context)
        {
            Parent = parent;
            Rect = rect;
            this.context = context;
            if (parent != null)
            {
                parent.children.Add(this);
            }
        }

        public UIElement Parent { get; private set; }

        public Rectangle Rect { get; private set; }

        public ISelectableItem SelectableItem { get { return context as ISelectableItem; } }

        public object GetContext(Type type)
        {
            for (UIElement element = this; element != null; element = element.Parent)
            {
                if (type.IsInstanceOfType(element.context))
                {
                    return element.context;
                }
            }
            return null;
        }

        public UIElement ElementFromPoint(Point point)
        {
            if (!Rect.Contains(point))
            {
                return null;
            }
            foreach (UIElement child in children)
            {
                UIElement hit = child.ElementFromPoint(point);
                if (hit != null)
                {
                    return hit;
                }
            }
            return this;
        }
    }
}
