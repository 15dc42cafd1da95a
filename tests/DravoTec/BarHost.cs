/*
 * Test harness for CategoryBar. TestBar calls the bar's protected mouse and system-colour
 * handlers, so a test can simulate clicks, drags and a colour change without real input. BarHost
 * builds a 220×300 form with a 160-pixel bar docked left, shows it and paints once. Tests then add
 * categories through AddList and call Paint after each change, before they read bounds. Center and
 * ItemOrigin turn rectangles and item numbers into client points for the simulated clicks, and
 * disposing the host disposes the form with the bar in it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DravoTec.WinForms.CategBar;
using DravoTec.WinForms.CategBar.Internal;

namespace Tests.DravoTec
{
    /// <summary>A CategoryBar whose mouse handlers a test can call.</summary>
    public sealed class TestBar : CategoryBar
    {
        /// <summary>
        /// Each press is built with a click count of 1 and no wheel delta.
        /// </summary>
        public void Down(int x, int y, MouseButtons button = MouseButtons.Left) { OnMouseDown(new MouseEventArgs(button, 1, x, y, 0)); }
        public void Up(int x, int y, MouseButtons button = MouseButtons.Left) { OnMouseUp(new MouseEventArgs(button, 1, x, y, 0)); }
        /// <summary>
        /// Move sends no button and a click count of zero, so between Down and Up it carries only
        /// the pointer position.
        /// </summary>
        public void Move(int x, int y) { OnMouseMove(new MouseEventArgs(MouseButtons.None, 0, x, y, 0)); }
        /// <summary>
        /// A click is a press and a release at the same point, with no move between them.
        /// </summary>
        public void Click(Point p, MouseButtons button = MouseButtons.Left) { Down(p.X, p.Y, button); Up(p.X, p.Y, button); }
        public void SystemColorsChange() { OnSystemColorsChanged(EventArgs.Empty); }
    }

    /// <summary>A form under Xvfb holding a TestBar docked left.</summary>
    public sealed class BarHost : IDisposable
    {
        public readonly Form Form = new Form { ClientSize = new Size(220, 300) };
        public readonly TestBar Bar = new TestBar { Dock = DockStyle.Left, Width = 160 };

        public BarHost()
        {
            Form.Controls.Add(Bar);
            Form.Show();
            // Painting in the constructor means the bar has been laid out at least once before a
            // test adds anything.
            Paint();
        }

        public void Paint()
        {
            // Refresh invalidates and repaints at once; DoEvents then handles the window messages
            // that the changes left queued.
            Bar.Refresh();
            Application.DoEvents();
        }

        public CategoryList AddList(string text, int items)
        {
            // Items are named "Item 0" to "Item n-1", and ShowSelected is on so a selection is
            // drawn.
            var list = new CategoryList { Mode = CategoryListMode.ListView, ShowSelected = true };
            for (int i = 0; i < items; i++)
                list.Items.Add().Text = "Item " + i;
            // The new category goes after any existing ones; its Client is the list, which puts
            // the list under that header.
            var category = Bar.Categories.Add();
            category.Text = text;
            category.Client = list;
            return list;
        }

        public static Point Center(Rectangle r)
        {
            // Integer division rounds down: Rectangle(10, 20, 5, 5) gives (12, 22).
            return new Point(r.X + r.Width / 2, r.Y + r.Height / 2);
        }

        /// <summary>Top-left corner of item n of a list that is not scrolled.</summary>
        public static Point ItemOrigin(CategoryList list, int n)
        {
            Rectangle r = ((ICategory)list).Bounds;
            // Example: list Bounds top 40, ItemGap 2, ItemHeight 18, n = 1 gives (Left, 60).
            return new Point(r.Left, r.Top + list.paint.ItemGap + n * list.paint.ItemHeight);
        }

        public void Dispose()
        {
            // The bar is a child of the form, so it is disposed with it.
            Form.Dispose();
        }
    }
}
