/*
 * xUnit tests that drive a CategoryBar through BarHost with simulated clicks, drags, style and
 * colour changes. They then check selection, raised events, layout rectangles and rendered pixels.
 * Most tests call Paint before they read bounds or after a change. Several reach internal members
 * (the list's paint object, item state flags, HitTestItem, stateFlags) to get exact item geometry.
 * The last test uses EmbeddedScrollBar on its own with a container that counts position updates.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DravoTec.WinForms.CategBar;
using DravoTec.WinForms.CategBar.Internal;
using DravoTec.WinForms.Internal;
using Xunit;

namespace Tests.DravoTec
{
    public class CategoryBarTests
    {
        [Fact]
        public void ClickingAHeaderSelectsItsCategoryAndShowsItsClientBelowIt()
        {
            using (var host = new BarHost())
            {
                // Three categories, added in this order, each with two items.
                var lists = new[] { host.AddList("Mail", 2), host.AddList("Notes", 2), host.AddList("Tasks", 2) };
                var events = new List<CategoryEventArgs>();
                host.Bar.CategoryChanged += (s, e) => events.Add(e);
                host.Paint();
                var categories = host.Bar.Categories;
                Assert.Equal(3, categories.Count);
                // Once the bar has been painted, the first category is selected without any click.
                Assert.Same(categories[0], host.Bar.SelectedCategory);

                // A click at the middle of the third header selects it and raises exactly one
                // CategoryChanged event.
                host.Bar.Click(BarHost.Center(categories[2].Bounds));

                Assert.Same(categories[2], host.Bar.SelectedCategory);
                Assert.Equal(2, categories.IndexOf(host.Bar.SelectedCategory));
                var e1 = Assert.Single(events);
                Assert.Same(categories[2], e1.Category);
                Assert.Equal(CategoryEvent.CategoryChanged, e1.CategoryEvent);
                host.Paint();
                // After the repaint, the selected list's area starts at or below its header and is
                // not empty, and the second header still ends above the third: headers stay in
                // order around the open client.
                Rectangle client = ((ICategory)lists[2]).Bounds;
                Assert.True(client.Top >= categories[2].Bounds.Bottom && client.Height > 0);
                Assert.True(categories[1].Bounds.Bottom <= categories[2].Bounds.Top);
                // With its client removed, the category enumerates nothing.
                categories[2].Client = null;
                host.Paint();
                Assert.Empty(categories[2]);

                categories.Clear();
                Assert.Equal(0, categories.Count);
                // After Clear, index 0 gives null rather than throwing.
                Assert.Null(categories[0]);
            }
        }

        /// <summary>
        /// A 16×16 bitmap of one colour, used as a whole image strip, so the colour of one drawn
        /// pixel shows which strip was painted.
        /// </summary>
        private static Bitmap Solid(Color color)
        {
            var strip = new Bitmap(16, 16);
            using (var g = Graphics.FromImage(strip))
                g.Clear(color);
            return strip;
        }

        /// <summary>
        /// DrawToBitmap renders the bar afresh into an offscreen bitmap, so no host.Paint is needed
        /// first. x and y are bar client coordinates, and the pixel comes back as ARGB so it can be
        /// compared with Color.ToArgb.
        /// </summary>
        private static int PixelAt(BarHost host, int x, int y)
        {
            using (var shot = new Bitmap(host.Bar.Width, host.Bar.Height))
            {
                host.Bar.DrawToBitmap(shot, new Rectangle(Point.Empty, shot.Size));
                return shot.GetPixel(x, y).ToArgb();
            }
        }

        [Fact]
        public void ClickingAnItemSelectsItAndOutOfRangeIndexIsIgnored()
        {
            using (var host = new BarHost())
            {
                var list = host.AddList("Mail", 4);
                // The small strip is 16 pixels high; 389 shows the image size follows that height.
                list.ImageSmall = new Bitmap(64, 16);
                var events = new List<CategoryEventArgs>();
                host.Bar.SelectionChanged += (s, e) => events.Add(e);
                host.Paint();

                Point p = BarHost.ItemOrigin(list, 1);
                // The point is 4 pixels into item 1 on both axes, so it lands inside the row and
                // not on its edge.
                host.Bar.Click(new Point(p.X + 4, p.Y + 4));

                Assert.Equal(1, list.SelectedIndex);
                Assert.Same(list.Items[1], Assert.Single(events).CategoryObject);
                // An index past the last item is ignored, so the earlier selection stays.
                list.SelectedIndex = 99;
                Assert.Equal(1, list.SelectedIndex);
                Assert.Equal(16, list.paint.SizeImage.Height);

                // Item 0 draws image 0 of the strip. Setting red and then blue must leave blue at
                // the icon's middle, so the later strip replaces the first one for drawing.
                list.Items[0].Picture = 0;
                list.ImageSmall = Solid(Color.Red);
                list.ImageSmall = Solid(Color.Blue);
                Rectangle icon = list.paint.GetIconRect(BarHost.ItemOrigin(list, 0), list.Items[0]);
                Assert.Equal(Color.Blue.ToArgb(), PixelAt(host, icon.X + 8, icon.Y + 8));
                // After null and then green, item 0 gets the Selector state bit. The pixel is read
                // 19 pixels right of the icon rectangle's left edge, past the 16-pixel image
                // width, and it must be green.
                list.ImageSmall = null;
                list.ImageSmall = Solid(Color.Green);
                list.Items[0].state |= CategoryItem.Flags.Selector;
                Assert.Equal(Color.Green.ToArgb(), PixelAt(host, icon.X + 19, icon.Y + 8));

                // In IconView the big strip counts: with a 32-pixel-high strip, SizeImage.Height
                // is 36 once Relayout has run.
                list.Mode = CategoryListMode.IconView;
                list.ImageBig = new Bitmap(128, 32);
                list.Relayout(true, false, true);
                Assert.Equal(36, list.paint.SizeImage.Height);

                // A list that is not attached to any bar keeps a value set in its initializer, and
                // its BackColor stays Color.Empty.
                var early = new CategoryList { InterIconGap = 6 };
                Assert.Equal(6, early.InterIconGap);
                Assert.True(early.BackColor.IsEmpty);
            }
        }

        [Fact]
        public void ClickingACheckBoxTogglesItAndRaisesCheck()
        {
            using (var host = new BarHost())
            {
                var list = host.AddList("Tasks", 3);
                var item = list.Items[0];
                // The check box is turned on before the first paint, so GetCheckRect measures a
                // row that has one.
                item.CheckBox = true;
                var checks = new List<bool>();
                // The handler reads Checked while the event runs. The expected sequence true then
                // false shows the item has already toggled when Check is raised.
                host.Bar.Check += (s, e) => checks.Add(((CategoryItem)e.CategoryObject).Checked);
                host.Paint();
                Rectangle box = list.paint.GetCheckRect(BarHost.ItemOrigin(list, 0), item);

                host.Bar.Click(BarHost.Center(box));
                host.Bar.Click(BarHost.Center(box));

                Assert.Equal(new[] { true, false }, checks);
                Assert.False(item.Checked);
            }
        }

        [Fact]
        public void RightClickOnAnItemRaisesContextMenu()
        {
            using (var host = new BarHost())
            {
                var list = host.AddList("Mail", 3);
                CategoryEventArgs menu = null;
                host.Bar.ContextMenu += (s, e) => menu = e;
                host.Paint();

                Point p = BarHost.ItemOrigin(list, 0);
                // A right click 20 pixels into item 0 raises ContextMenu for that item.
                // SelectedIndex staying -1 shows a right click selects nothing.
                host.Bar.Click(new Point(p.X + 20, p.Y + 4), MouseButtons.Right);

                Assert.NotNull(menu);
                Assert.Same(list.Items[0], menu.CategoryObject);
                Assert.Equal(-1, list.SelectedIndex);
            }
        }

        [Fact]
        public void ALongListScrollsWithTheArrowsAndTheThumb()
        {
            using (var host = new BarHost())
            {
                // 40 items are more than the 300-pixel form can show, so the list gets a scroll
                // bar at its right edge.
                var list = host.AddList("Long", 40);
                host.Paint();
                host.Paint();
                Rectangle r = ((ICategory)list).Bounds;

                // 4 pixels in from the right and 2 above the bottom hits the down arrow, and one
                // click scrolls by exactly one position. The same spot at the top hits the up
                // arrow and goes back to 0.
                host.Bar.Click(new Point(r.Right - 4, r.Bottom - 2));
                Assert.Equal(1, list.ScrollPosition);
                host.Bar.Click(new Point(r.Right - 4, r.Top + 2));
                Assert.Equal(0, list.ScrollPosition);

                // A press near the top of the bar grabs the thumb. Dragging it to near the bottom
                // and releasing must move the position past 10.
                host.Bar.Down(r.Right - 4, r.Top + 10);
                host.Bar.Move(r.Right - 4, r.Bottom - 10);
                host.Bar.Up(r.Right - 4, r.Bottom - 10);
                int end = list.ScrollPosition;
                Assert.True(end > 10);
                // At the end of the range the down arrow leaves the position unchanged.
                host.Bar.Click(new Point(r.Right - 4, r.Bottom - 2));
                Assert.Equal(end, list.ScrollPosition);
                host.Paint();
            }
        }

        /// <summary>
        /// Hosts a TextBox as a category client. Created counts how often the bar asks for the
        /// control. ShouldDestroyControl returns false, so the control is kept when the category is
        /// left, and GetMinSize gives whatever Min holds at layout time.
        /// </summary>
        private sealed class TextBoxCategory : CategoryControl
        {
            public int Created;
            public TextBox Box;
            public Size Min = new Size(50, 20);
            protected override Control CreateControl(Control parent)
            {
                Created++;
                Box = new TextBox { Parent = parent };
                return Box;
            }
            protected override bool ShouldDestroyControl(CategoryStates state) { return false; }
            protected override Size GetMinSize(IGraphicsEx gx) { return Min; }
        }

        [Fact]
        public void AControlCategoryCreatesItsControlWhenActivatedAndHidesItAfter()
        {
            using (var host = new BarHost())
            {
                host.AddList("Mail", 2);
                var hosted = new TextBoxCategory();
                var category = host.Bar.Categories.Add();
                category.Text = "Notes";
                category.Client = hosted;
                host.Paint();
                // Adding and painting a category that is not selected does not create its control.
                Assert.Equal(0, hosted.Created);

                host.Bar.Click(BarHost.Center(category.Bounds));
                host.Paint();
                // When the category is selected, the control is parented to the bar itself, shown,
                // and placed below the category's header.
                Assert.Same(host.Bar, hosted.Box.Parent);
                Assert.True(hosted.Box.Visible);
                Assert.True(hosted.Box.Top >= category.Bounds.Bottom);

                // Selecting the other category hides the control. Coming back shows the same
                // instance, so Created stays 1.
                host.Bar.Click(BarHost.Center(host.Bar.Categories[0].Bounds));
                Assert.False(hosted.Box.Visible);
                host.Bar.Click(BarHost.Center(category.Bounds));
                Assert.True(hosted.Box.Visible);
                Assert.Equal(1, hosted.Created);
            }
        }

        [Fact]
        public void AClientGivenAfterLayoutIsActivatedAtTheNextLayout()
        {
            using (var host = new BarHost())
            {
                // A lone category is selected on the first paint even though it has no client yet.
                var category = host.Bar.Categories.Add();
                category.Text = "Notes";
                host.Paint();
                Assert.Same(category, host.Bar.SelectedCategory);

                var hosted = new TextBoxCategory();
                // A client given to a category that is already selected is created and shown at
                // the next paint, with no click.
                category.Client = hosted;
                host.Paint();
                Assert.Equal(1, hosted.Created);
                Assert.True(hosted.Box.Visible);
            }
        }

        [Fact]
        public void TheMinimumSizeFollowsTheHeadersAndTheSelectedClient()
        {
            using (var host = new BarHost())
            {
                var hosted = new TextBoxCategory { Min = new Size(190, 120) };
                var category = host.Bar.Categories.Add();
                category.Text = "Notes";
                category.Client = hosted;
                host.Paint();
                // BorderGaps packs four gaps: Left and Top on the left and top, Width and Height
                // on the right and bottom. The minimum width is the client's 190 plus the left and
                // right gaps; the minimum height is the header plus 120 plus the top and bottom
                // gaps. For example, gaps (2, 2, 2, 2) and a 20-pixel header give 194×144.
                Rectangle gaps = host.Bar.BorderGaps;
                Assert.Equal(new Size(190 + gaps.Left + gaps.Width, category.Bounds.Height + 120 + gaps.Top + gaps.Height), host.Bar.MinimumSize);
                // The bar is widened to at least the client's minimum width.
                Assert.True(host.Bar.Width >= 190);

                // With the client asking for no size, sixty 'W' characters in the header alone
                // must push the minimum width past 190.
                hosted.Min = Size.Empty;
                category.Text = new string('W', 60);
                host.Paint();
                Assert.True(host.Bar.MinimumSize.Width > 190);
            }
        }

        [Fact]
        public void EachStylePicksItsPainterAndSwitchingBackRestoresTheBar()
        {
            using (var host = new BarHost())
            {
                host.AddList("Mail", 2);
                host.AddList("Notes", 2);
                var bar = host.Bar;
                // The Standard values are saved first so the last part can check that each one
                // comes back.
                Rectangle gaps = bar.BorderGaps;
                Size buttonGap = bar.ButtonGap;
                Font title = bar.titleTextFont;
                int face = bar.Colors.Face.ToArgb(), text = bar.Colors.Text.ToArgb(), inside = bar.InsideColor.ToArgb();

                // Round picks CategoryBarPainter and derives Inside as ControlPaint.Light of Face.
                // It also sets a border gap of 2 and a button gap of 6×2.
                bar.Style = CategoryBarStyle.Round;
                host.Paint();
                Assert.IsType<CategoryBarPainter>(bar.Painter);
                Assert.Equal(ControlPaint.Light(bar.Colors.Face), bar.Colors.Inside);
                Assert.Equal(2, bar.BorderGap);
                Assert.Equal(new Size(6, 2), bar.ButtonGap);

                // WinXP picks its own painter and sets gaps (8, 1, 8, 8), a bold title font, white
                // active text and the HoverTracking flag.
                bar.Style = CategoryBarStyle.WinXP;
                host.Paint();
                Assert.IsType<WinXPCategoryPainter>(bar.Painter);
                Assert.Equal(new Rectangle(8, 1, 8, 8), bar.BorderGaps);
                Assert.True(bar.titleTextFont.Bold);
                Assert.Equal(Color.White.ToArgb(), bar.Colors.ActiveText.ToArgb());
                Assert.True((bar.stateFlags & CategoryBar.CategoryBarFlags.HoverTracking) != 0);

                // Going back to Standard restores every saved value, even the same font instance,
                // and clears HoverTracking.
                bar.Style = CategoryBarStyle.Standard;
                host.Paint();
                Assert.IsType<StandardCategoryPainter>(bar.Painter);
                Assert.Equal(gaps, bar.BorderGaps);
                Assert.Equal(buttonGap, bar.ButtonGap);
                Assert.Same(title, bar.titleTextFont);
                Assert.Equal(face, bar.Colors.Face.ToArgb());
                Assert.Equal(text, bar.Colors.Text.ToArgb());
                Assert.Equal(inside, bar.InsideColor.ToArgb());
                Assert.True((bar.stateFlags & CategoryBar.CategoryBarFlags.HoverTracking) == 0);
            }
        }

        [Fact]
        public void ColourVariationsAndUserColoursSurviveAStyleChange()
        {
            using (var host = new BarHost())
            {
                var colors = host.Bar.Colors;
                // The painter is cleared first, then SetColorVariations is called on the bar's
                // colours. From SteelBlue it gives Dark (62, 114, 158) and Light (78, 146, 202),
                // and it keeps SteelBlue as Face.
                host.Bar.Painter = null;
                colors.SetColorVariations(Color.SteelBlue);
                Assert.Equal(Color.FromArgb(62, 114, 158).ToArgb(), colors.Dark.ToArgb());
                Assert.Equal(Color.FromArgb(78, 146, 202).ToArgb(), colors.Light.ToArgb());
                Assert.Equal(Color.SteelBlue, colors.Face);

                // A text colour set by the user, and the face from the variations, both survive a
                // switch to WinXP.
                colors.Text = Color.Red;
                host.Bar.Style = CategoryBarStyle.WinXP;
                Assert.Equal(Color.SteelBlue, colors.Face);
                Assert.Equal(Color.Red, colors.Text);
                // Clearing the painter again leaves the derived Dark colour as it was, and
                // switching back to Standard keeps the face.
                host.Bar.Painter = null;
                Assert.Equal(Color.FromArgb(62, 114, 158).ToArgb(), colors.Dark.ToArgb());
                host.Bar.Style = CategoryBarStyle.Standard;
                Assert.Equal(Color.SteelBlue, colors.Face);

                // A user ActiveFaceColor of green is dropped when the system colours change, and
                // ActiveFace goes back to SystemColors.Control. The face from the variations is
                // not touched.
                colors.ActiveFaceColor = Color.Green;
                host.Bar.SystemColorsChange();
                Assert.Equal(SystemColors.Control.ToArgb(), colors.ActiveFace.ToArgb());
                Assert.Equal(Color.SteelBlue, colors.Face);
            }
        }

        [Fact]
        public void AnOwnerDrawnItemRaisesCategoryPaintWithItsBounds()
        {
            using (var host = new BarHost())
            {
                var list = host.AddList("Mail", 2);
                list.ImageSmall = new Bitmap(32, 16);
                var item = list.Items[1];
                // Only item 1 is owner-drawn. Every CategoryPaint raised during the paint must
                // name that item and give its icon rectangle, so item 0 raises none.
                item.state |= CategoryItem.Flags.OwnerDraw;
                var painted = new List<CategoryPaintEventArgs>();
                host.Bar.CategoryPaint += (s, e) => painted.Add(e);

                host.Paint();

                Assert.NotEmpty(painted);
                Rectangle icon = list.paint.GetIconRect(BarHost.ItemOrigin(list, 1), item);
                Assert.All(painted, e => Assert.Same(item, e.CategoryObject));
                Assert.All(painted, e => Assert.Equal(icon, e.Rectangle));
            }
        }

        [Fact]
        public void HiddenDisabledAndActiveCategoriesChangeLayoutAndSelection()
        {
            using (var host = new BarHost())
            {
                host.AddList("A", 1);
                host.AddList("B", 1);
                host.AddList("C", 1);
                var categories = host.Bar.Categories;
                // A hidden category gets Index -1, and later visible categories are numbered
                // without it: C becomes 1.
                categories[1].Visible = false;
                host.Paint();
                Assert.Equal(-1, categories[1].Index);
                Assert.Equal(1, categories[2].Index);

                // A click on a disabled header leaves the selection where it was.
                categories[2].Enabled = false;
                host.Bar.Click(BarHost.Center(categories[2].Bounds));
                Assert.Same(categories[0], host.Bar.SelectedCategory);

                // Setting Active selects the category at the next paint and clears Active on the
                // one before it.
                categories[2].Enabled = true;
                categories[2].Active = true;
                host.Paint();
                Assert.Same(categories[2], host.Bar.SelectedCategory);
                Assert.False(categories[0].Active);

                // Hiding the selected category moves the selection back to the first visible one.
                categories[2].Visible = false;
                host.Paint();
                Assert.Same(categories[0], host.Bar.SelectedCategory);
            }
        }

        [Fact]
        public void HitTestingFindsTextCheckBoxAndNothingBelowTheItems()
        {
            using (var host = new BarHost())
            {
                var list = host.AddList("Tasks", 2);
                list.Items[1].CheckBox = true;
                host.Paint();
                int top;
                CategoryItem.Click click;
                Point p0 = BarHost.ItemOrigin(list, 0);
                Rectangle text = list.paint.GetTextRect(p0, list.Items[0]);
                // HitTestItem returns the item number under a point and, in click, which part was
                // hit: the text of item 0 here. It gets the same 0 argument in every call in this
                // test.
                Assert.Equal(0, list.HitTestItem(text.X + 2, text.Y + 2, list.Items, 0, list.paint, out top, out click));
                Assert.Equal(CategoryItem.Click.Text, click);

                Rectangle box = list.paint.GetCheckRect(BarHost.ItemOrigin(list, 1), list.Items[1]);
                // The point lies inside item 1's check box, so the part is Check.
                Assert.Equal(1, list.HitTestItem(box.X + 2, box.Y + 2, list.Items, 0, list.paint, out top, out click));
                Assert.Equal(CategoryItem.Click.Check, click);

                // A point at row 5 of a two-item list is below the items, and one 40 pixels past
                // the text's right edge is beside them. Both give -1.
                Point below = BarHost.ItemOrigin(list, 5);
                Assert.Equal(-1, list.HitTestItem(below.X + 20, below.Y + 2, list.Items, 0, list.paint, out top, out click));
                Assert.Equal(-1, list.HitTestItem(text.Right + 40, text.Y + 2, list.Items, 0, list.paint, out top, out click));
            }
        }
    
        [Fact]
        public void CategoriesAndItemsAnswerCommandCalls()
        {
            using (var host = new BarHost())
            {
                host.AddList("Mail", 1);
                var list = host.AddList("Notes", 2);
                var extension = new Extension();
                // The extension is stored on the bar, and both categories and items hand back that
                // same object.
                host.Bar.OwnerExtension = extension;
                var checks = 0;
                host.Bar.Check += (s, e) => checks++;
                IUIObject category = host.Bar.Categories[1];
                IUIObject item = list.Items[1];

                // Command strings name the kind and the index: "C,1" for category 1 and "I,1" for
                // item 1. The toolbar string is the header text.
                Assert.Equal("C,1", category.GetString(UIString.Url));
                Assert.Equal("Notes", category.GetString(UIString.Toolbar));
                Assert.Equal(HitType.Category, category.HitType);
                // The linkable value is a Link that posts back and targets the category itself.
                var link = Assert.IsType<Link>(category.GetValue(UIValue.Linkable));
                Assert.True(link.PostBack);
                Assert.Same(category, link.Target);
                Assert.Same(extension, category.GetValue(UIValue.LinkableExtension));
                bool handled = false;
                // A command event with id -1 is handled, and for a category it selects that
                // category.
                category.OnCommandEvent(this, new CommandsEventArgs(-1), ref handled);
                Assert.True(handled);
                Assert.Same(host.Bar.Categories[1], host.Bar.SelectedCategory);

                Assert.Equal("Item 1", item.GetString(UIString.ID));
                Assert.Equal("I,1", item.GetString(UIString.CommandID));
                Assert.Same(extension, item.GetValue(UIValue.Extender));
                handled = false;
                // For an item the same command toggles Checked and raises Check once, even though
                // CheckBox was never turned on.
                item.OnCommandEvent(this, new CommandsEventArgs(-1), ref handled);
                Assert.True(handled && list.Items[1].Checked);
                Assert.Equal(1, checks);
            }
        }

        /// <summary>
        /// An empty IExtensionX; the test only compares it by identity.
        /// </summary>
        private sealed class Extension : IExtensionX
        {
        }

        /// <summary>
        /// Counts UpdateScrollPosition calls, so the test can see when the bar reports a new
        /// position.
        /// </summary>
        private sealed class Container : IScrollBarContainer
        {
            public int Updates;
            public void UpdateScrollPosition(EmbeddedScrollBar scrollBar) { Updates++; }
        }

        [Fact]
        public void TheScrollBarKeepsItsPositionWithinItsRangeAndOnlyTakesClicksWhenActive()
        {
            var container = new Container();
            var bar = new EmbeddedScrollBar(container);
            // The values 100, 0.5 and 10 are passed with CapArrows. Before the first Paint the bar
            // is not active, and a press is refused.
            bar.Initialize(100, 0.5, 10, EmbeddedScrollBar.Flags.CapArrows);
            Assert.False(bar.OnMouseDown(4, 4));
            // Position is clamped to 0..10: 99 gives 10 and -5 gives 0.
            bar.Position = 99;
            Assert.Equal(10, bar.Position);
            bar.Position = -5;
            Assert.Equal(0, bar.Position);

            using (var bitmap = new Bitmap(20, 120))
            using (var gx = new GraphicsEx(Graphics.FromImage(bitmap)))
            {
                var box = new Rectangle(0, 0, 8, 100);
                // Painting into an 8×100 box lays the bar out and makes it active.
                bar.Paint(gx, Color.White, Color.Gray, ref box);
            }
            Assert.True(bar.IsActive);
            // The up arrow at y 2 takes the click. At position 0 there is nothing to scroll, so no
            // update is reported.
            Assert.True(bar.OnMouseDown(4, 2));
            Assert.True(bar.OnMouseUp());
            Assert.Equal(0, container.Updates);
            // The down arrow at y 95 moves the position from 0 to 1 and reports one update. The
            // press at y 80 then reports a second one.
            Assert.True(bar.OnMouseDown(4, 95));
            Assert.True(bar.OnMouseUp());
            Assert.Equal(1, bar.Position);
            Assert.True(bar.OnMouseDown(4, 80));
            Assert.Equal(2, container.Updates);
            // A press at x 30 lies outside the 8-pixel-wide box and is refused.
            Assert.False(bar.OnMouseDown(30, 50));
        }
    }
}
