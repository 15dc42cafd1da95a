/*
 * Builds a demonstration form around a CategoryBar and a custom category that hosts a text box.
 * Main fills two CategoryLists item by item before handing them and the custom category to the bar
 * as clients, then hooks one logging handler to four bar events and runs the form. Strip draws the
 * icons that the mail items' pictures index into.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DravoTec.WinForms.CategBar;
using DravoTec.WinForms.CategBar.Internal;
using DravoTec.WinForms.Internal;

namespace CategoryBarExample
{
    /// <summary>A category that hosts a TextBox.</summary>
    internal sealed class NotesCategory : CategoryControl
    {
        protected override Control CreateControl(Control parent)
        {
            return new TextBox { Parent = parent, Multiline = true, Text = "Notes" };
        }

        protected override bool ShouldDestroyControl(CategoryStates state)
        {
            return false;
        }

        protected override Size GetMinSize(IGraphicsEx gx)
        {
            return new Size(80, 40);
        }
    }

    internal static class Program
    {
        /// <summary>
        /// A CategoryBar docked left, in the look named by the first argument (Standard, WinXP, Round), with a
        /// log of its events on the right and on the console.
        /// </summary>
        [STAThread]
        private static void Main(string[] args)
        {
            // Parsing ignores case, so winxp selects WinXP; a name that is no CategoryBarStyle
            // member makes Enum.Parse throw before any window exists.
            var style = args.Length > 0 ? (CategoryBarStyle)Enum.Parse(typeof(CategoryBarStyle), args[0], true) : CategoryBarStyle.Standard;
            var form = new Form { Text = "CategoryBar " + style, ClientSize = new Size(480, 360) };
            var log = new TextBox { Dock = DockStyle.Fill, Multiline = true, ScrollBars = ScrollBars.Vertical };
            var bar = new CategoryBar { Dock = DockStyle.Left, Width = 180, Style = style };
            // The Fill box goes in first because WinForms docks from the last-added control: the
            // bar takes 180 pixels on the left and the log the other 300; the other way round, the
            // log would fill the whole client area under the bar.
            form.Controls.Add(log);
            form.Controls.Add(bar);

            var mail = new CategoryList { Mode = CategoryListMode.ListView, ShowSelected = true, ShowFullRow = true, ImageSmall = Strip(4, 16) };
            foreach (var text in new[] { "Inbox", "Drafts", "Sent", "Deleted" })
            {
                var item = mail.Items.Add();
                item.Text = text;
                // Count is read after Add, so the four items get pictures 0 to 3, one per icon of
                // the 64-by-16 strip.
                item.Picture = mail.Items.Count - 1;
            }
            var tasks = new CategoryList { Mode = CategoryListMode.ListView };
            for (int i = 1; i <= 40; i++)
            {
                var item = tasks.Items.Add();
                item.Text = "Task " + i;
                item.CheckBox = true;
                item.Picture = -1;
            }
            Add(bar, "Mail", mail);
            Add(bar, "Tasks", tasks);
            Add(bar, "Notes", new NotesCategory());

            CategoryEventHandler write = (sender, e) =>
            {
                // Events without an item give an empty suffix, so a line holds the event and the
                // category caption, plus the item caption when there is one.
                var item = e.CategoryObject == null ? "" : " " + e.CategoryObject.Text;
                var line = e.CategoryEvent + " " + e.Category.Text + item;
                Console.WriteLine(line);
                log.AppendText(line + Environment.NewLine);
            };
            bar.CategoryChanged += write;
            bar.SelectionChanged += write;
            bar.Check += write;
            bar.ContextMenu += write;
            Application.Run(form);
        }

        private static void Add(CategoryBar bar, string text, ICategory client)
        {
            var category = bar.Categories.Add();
            category.Text = text;
            category.Client = client;
        }

        /// <summary>A strip of coloured square icons.</summary>
        private static Bitmap Strip(int count, int size)
        {
            // Icons sit side by side, each filled inset by two pixels; for 4 and 16, icon 2 covers
            // x 34 to 45 and y 2 to 13.
            var strip = new Bitmap(count * size, size);
            var colors = new[] { Color.SteelBlue, Color.Goldenrod, Color.SeaGreen, Color.Firebrick };
            using (var g = Graphics.FromImage(strip))
            {
                for (int i = 0; i < count; i++)
                {
                    using (var brush = new SolidBrush(colors[i % colors.Length]))
                        g.FillRectangle(brush, i * size + 2, 2, size - 4, size - 4);
                }
            }
            return strip;
        }
    }
}
