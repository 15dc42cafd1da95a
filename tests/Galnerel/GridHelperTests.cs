/*
 * Tests the grid helpers in UI_Helpers on Infragistics grids bound to UltraDataSource rows whose
 * Tag holds a business object. Most tests build their grid with OrdersGrid, so row i carries
 * OrderID 100+i, UserID 10+i and the emission passed at that position. The helpers are checked
 * finding rows by Tag or cell value, including inside group-by rows. They are also checked setting
 * row colours and button visibility from order status, clearing filters and copying layouts. The
 * last tests check how selected rows become a ContextMenuArgs for a context-menu action.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinDock;
using Infragistics.Win.UltraWinGrid;
using Veldetec.GALNEREL.ClientUtils.Utils;
using Veldetec.GALNEREL.Common.BusinessObjects;
using Veldetec.GALNEREL.Common.Utils;
using Xunit;

namespace Tests.Galnerel
{
    public class GridHelperTests
    {
        /// <summary>A data source of orders (OrderID, UserID, EmissionID, the accept/reject buttons) and its grid.</summary>
        private static UltraGrid OrdersGrid(out UltraDataSource source, params int[] emissions)
        {
            // With emissions 5 and 6 this builds two rows: OrderID 100, UserID 10, EmissionID 5
            // and OrderID 101, UserID 11, EmissionID 6. UserID lives only in the Tag, not in a
            // cell.
            source = new UltraDataSource();
            for (int i = 0; i < emissions.Length; i++)
            {
                var row = source.Rows.Add();
                // TradeTypeID is always BUY here; tests that need another trade type pass their
                // own OrderDetails to the helper.
                row.Tag = new OrderDetails { OrderID = 100 + i, UserID = 10 + i, EmissionID = emissions[i], TradeTypeID = TradeType.BUY };
                row.SetCellValue("OrderID", 100 + i);
                row.SetCellValue("EmissionID", emissions[i]);
                row.SetCellValue(UI_Helpers.ButtonNames.ButtonAccept, null);
                row.SetCellValue(UI_Helpers.ButtonNames.ButtonReject, null);
            }
            return new UltraGrid { DataSource = source };
        }

        [Fact]
        public void OrderRowsAreColouredAndTheirButtonsShownOrHidden()
        {
            UltraDataSource source;
            var grid = OrdersGrid(out source, 5, 6);
            // The background colour depends only on the trade type: BUY gives LightCyan, SELL
            // gives MistyRose, and a null order falls back to White.
            Assert.Equal(Color.LightCyan, UI_Helpers.GetOrderbackColor(new OrderDetails { TradeTypeID = TradeType.BUY }));
            Assert.Equal(Color.MistyRose, UI_Helpers.GetOrderbackColor(new OrderDetails { TradeTypeID = TradeType.SELL }));
            Assert.Equal(Color.White, UI_Helpers.GetOrderbackColor(null));

            // The grid overload finds the row by OrderID, so 101 selects grid row 1. A rejected
            // SELL order then gets a MistyRose background, red text and both buttons hidden.
            UI_Helpers.ChangeRowAppearance(grid, new OrderDetails { OrderID = 101, TradeTypeID = TradeType.SELL, OrderStatusID = OrderStatus.Rejected });
            var row = grid.Rows[1];
            Assert.Equal(Color.MistyRose, row.Appearance.BackColor);
            Assert.Equal(Color.Red, row.Appearance.ForeColor);
            Assert.True(row.Cells[UI_Helpers.ButtonNames.ButtonAccept].Hidden);
            Assert.True(row.Cells[UI_Helpers.ButtonNames.ButtonReject].Hidden);

            // An order sent to the exchange keeps the reject button visible and turns the text
            // green.
            UI_Helpers.ChangeRowAppearance(grid, new OrderDetails { OrderID = 100, TradeTypeID = TradeType.BUY, OrderStatusID = OrderStatus.SentToBSE });
            Assert.Equal(Color.Green, grid.Rows[0].Appearance.ForeColor);
            Assert.False(grid.Rows[0].Cells[UI_Helpers.ButtonNames.ButtonReject].Hidden);

            // The row overload skips the OrderID lookup and applies the status straight to the
            // given row. Accepted hides the accept button but still shows reject.
            UI_Helpers.ChangeRowAppearance(grid.Rows[0], new OrderDetails { TradeTypeID = TradeType.BUY, OrderStatusID = OrderStatus.Accepted });
            Assert.Equal(Color.Green, grid.Rows[0].Appearance.ForeColor);
            Assert.False(grid.Rows[0].Cells[UI_Helpers.ButtonNames.ButtonReject].Hidden);
            Assert.True(grid.Rows[0].Cells[UI_Helpers.ButtonNames.ButtonAccept].Hidden);

            // The MakeSettled column is added first so row 0 has a cell for SetButtonStatus to
            // hide.
            grid.Rows.Band.Columns.Add(UI_Helpers.ButtonNames.ButtonMakeSettled);
            UI_Helpers.SetButtonStatus(grid.Rows[0], false);
            Assert.True(grid.Rows[0].Cells[UI_Helpers.ButtonNames.ButtonMakeSettled].Hidden);

            // DetermineDataRow matches the OrderID of the Tag, not the cell, and returns null for
            // an id such as 7 that no row has. The grid overload instead compares the named cell's
            // value.
            Assert.Same(source.Rows[1], UI_Helpers.DetermineDataRow(source, new OrderDetails { OrderID = 101 }));
            Assert.Null(UI_Helpers.DetermineDataRow(source, new OrderDetails { OrderID = 7 }));
            Assert.Same(grid.Rows[1], UI_Helpers.DetermineDataRow(grid.Rows, "OrderID", 101));
        }

        [Fact]
        public void DealAndPocketRowsAreFoundAndGroupedRowsSearched()
        {
            var deals = new UltraDataSource();
            deals.Rows.Add().Tag = new DealDetails { DealID = 1 };
            deals.Rows.Add().Tag = new DealDetails { DealID = 2 };
            // Deal rows are matched on DealID, while the pocket overload takes a bare id and
            // compares it with PocketID in the Tag.
            Assert.Same(deals.Rows[1], UI_Helpers.DetermineDataRow(deals, new DealDetails { DealID = 2 }));
            var pockets = new UltraDataSource();
            pockets.Rows.Add().Tag = new PocketDetails { PocketID = 8 };
            Assert.Same(pockets.Rows[0], UI_Helpers.DetermineDataRow(pockets, 8));
            Assert.Null(UI_Helpers.DetermineDataRow(pockets, 9));

            UltraDataSource source;
            var grid = OrdersGrid(out source, 6, 5, 6);
            // Grouping ascending by EmissionID turns the rows 6, 5, 6 into two group-by rows (5
            // and 6), so top-level Rows counts 2. OrderID 102 now sits inside the group for 6.
            grid.DisplayLayout.Bands[0].SortedColumns.Add("EmissionID", false, true);
            Assert.True(grid.Rows[0].IsGroupByRow);
            Assert.Equal(2, grid.Rows.Count);
            // The cell-value search descends into group-by rows, and the match wraps the same data
            // row, as ListObject shows.
            Assert.Same(source.Rows[2], UI_Helpers.DetermineDataRow(grid.Rows, "OrderID", 102).ListObject);

            // Recolouring still reaches a row nested under a group. A Problematic status turns its
            // text orange.
            UI_Helpers.ChangeRowAppearance(grid, new OrderDetails { OrderID = 102, TradeTypeID = TradeType.BUY, OrderStatusID = OrderStatus.Problematic });
            Assert.Equal(Color.Orange, UI_Helpers.DetermineDataRow(grid.Rows, "OrderID", 102).Appearance.ForeColor);
        }

        [Fact]
        public void GridUpkeepClearsFiltersCopiesLayoutsResortsAndFillsRows()
        {
            UltraDataSource source;
            var grid = OrdersGrid(out source, 5, 6);
            // With AllRowsInBand the filters live on the band, while with SiblingRowsOnly they
            // live on each rows collection. ClearAllFiltersOnGrid is checked against both.
            grid.DisplayLayout.Override.RowFilterMode = RowFilterMode.AllRowsInBand;
            grid.DisplayLayout.Bands[0].ColumnFilters.Add("EmissionID", 5);
            UI_Helpers.ClearAllFiltersOnGrid(grid);
            Assert.Equal(0, grid.DisplayLayout.Bands[0].ColumnFilters.Count);

            grid.DisplayLayout.Override.RowFilterMode = RowFilterMode.SiblingRowsOnly;
            grid.Rows.ColumnFilters.Add("EmissionID", 5);
            UI_Helpers.ClearAllFiltersOnGrid(grid);
            Assert.Equal(0, grid.Rows.ColumnFilters.Count);

            // The hidden column and the SiblingRowsOnly filter mode set earlier are expected to
            // carry over to the copy, even though it is bound to a different source.
            grid.Rows.Band.Columns["EmissionID"].Hidden = true;
            UltraDataSource other;
            var copy = OrdersGrid(out other, 1);
            UI_Helpers.CopyUltraGridStructure(grid, copy);
            Assert.True(copy.Rows.Band.Columns["EmissionID"].Hidden);
            Assert.Equal(RowFilterMode.SiblingRowsOnly, copy.DisplayLayout.Override.RowFilterMode);

            // Grouping descending puts the group for emission 6 first.
            grid.DisplayLayout.Bands[0].SortedColumns.Add("EmissionID", true, true);
            Assert.Equal(6, ((UltraGridGroupByRow)grid.Rows[0]).Value);
            // After the refresh EmissionID is still the only sorted column, but the first group is
            // 5, so the grouping comes back in ascending order.
            UI_Helpers.RefreshGroupByRow(grid);
            Assert.Equal("EmissionID", grid.DisplayLayout.Bands[0].SortedColumns.Single().Key);
            Assert.Equal(5, ((UltraGridGroupByRow)grid.Rows[0]).Value);

            var userRow = new UltraDataSource().Rows.Add();
            var user = new UserDetails { UserId = 3, IsActive = true, UserMetas = new UserMetaDetails { FirstName = "Ivan", LastName = "Petrov" } };
            // FullName is built from first and last name with a space, giving "Ivan Petrov", and
            // the user object itself becomes the row's Tag.
            UI_Helpers.SetUserDetailsData(user, userRow);
            Assert.Equal("Ivan Petrov", userRow.GetCellValue("FullName"));
            Assert.Same(user, userRow.Tag);
            var accountRow = new UltraDataSource().Rows.Add();
            UI_Helpers.PopulateBranchBankAccountDataSourceRow(new BranchBankAccountDetails { IBANNumber = "BG80" }, accountRow);
            Assert.Equal("BG80", accountRow.GetCellValue("IBANNumber"));
            var financialRow = new UltraDataSource().Rows.Add();
            // The financial row stores CashDebit as the decimal 12, so the comparison uses 12m.
            UI_Helpers.PopulateBranchFinancialDataDataSourceRow(new BranchFinancialDataDetails { CashDebit = 12 }, financialRow);
            Assert.Equal(12m, financialRow.GetCellValue("CashDebit"));
        }

        [Fact]
        public void ARightClickOnACellSelectsItsRowAndALeftClickDoesNothing()
        {
            UltraDataSource source;
            var grid = OrdersGrid(out source, 5, 6, 7);
            grid.Rows[0].Selected = true;
            // The point is 30 pixels in and one row height plus 5 down, which the test treats as
            // inside the second data row.
            var onRowTwo = new MouseEventArgs(MouseButtons.Right, 1, 30, UltraGrid.RowHeight + 5, 0);

            // A left click leaves the existing selection of row 0 untouched, while the right click
            // replaces it with row 1 alone.
            UI_Helpers.UGrid_SelectedRowsOnRightClick(grid, new MouseEventArgs(MouseButtons.Left, 1, 30, UltraGrid.RowHeight + 5, 0));
            Assert.Same(grid.Rows[0], grid.Selected.Rows.Cast<UltraGridRow>().Single());
            UI_Helpers.UGrid_SelectedRowsOnRightClick(grid, onRowTwo);
            Assert.Same(grid.Rows[1], grid.Selected.Rows.Cast<UltraGridRow>().Single());

            using (var form = new Form())
            using (var menu = new ContextMenuStrip())
            {
                menu.Items.Add("Cancel");
                // The grid is placed on a shown form so it has a window for the context menu to
                // open over.
                form.Controls.Add(grid);
                form.Show();
                // At two row heights plus 5 the click lands on row 2, which becomes both active
                // and selected.
                UI_Helpers.ShowContextMenuOnGrid(grid, menu, new MouseEventArgs(MouseButtons.Right, 1, 30, 2 * UltraGrid.RowHeight + 5, 0));
                Assert.Same(grid.Rows[2], grid.ActiveRow);
                Assert.True(grid.Rows[2].Selected);
                menu.Close();
                // Ten row heights down is past the last of the three rows, so the active row stays
                // row 2.
                UI_Helpers.ShowContextMenuOnGrid(grid, menu, new MouseEventArgs(MouseButtons.Right, 1, 30, 10 * UltraGrid.RowHeight, 0));
                Assert.Same(grid.Rows[2], grid.ActiveRow);
            }
        }

        [Fact]
        public void SelectedRowsAreCollectedForAContextMenuAction()
        {
            UltraDataSource source;
            var grid = OrdersGrid(out source, 5, 6, 7);
            // Rows 0 and 2 are selected, so the collected data should cover orders 100 and 102 but
            // not 101.
            grid.Rows[0].Selected = true;
            grid.Rows[2].Selected = true;
            var args = new ContextMenuArgs(new UltraDockManager(), null);

            UI_Helpers.ContextMenuArgsFromOrdersGrid(args, source, grid);

            Assert.Same(grid, args.UltraGrid);
            // Each selected row gives one (UserID, EmissionID) pair from its Tag: row 0 gives (10,
            // 5) and row 2 gives (12, 7), in selection order.
            Assert.Equal(new[] { new UserEmissionPair(10, 5), new UserEmissionPair(12, 7) }, args.SelectedIds);
            Assert.Equal(new[] { 100, 102 }, args.OrdersList.Select(o => o.OrderID));
            Assert.Equal(new[] { 5, 7 }, args.EmissionIds);
            // The active-row event args carry both collected orders and report no pocket, since
            // PocketID was never set.
            var active = args.GetActiveRowEventArgs();
            Assert.Equal(2, active.ActiveOrdersData.Count);
            Assert.False(active.HasPocketID);

            var deals = new UltraDataSource();
            deals.Rows.Add().Tag = new DealDetails { UserId = 4, EmissionID = 9 };
            var dealGrid = new UltraGrid { DataSource = deals };
            dealGrid.Rows[0].Selected = true;
            var dealArgs = new ContextMenuArgs(null, null);
            UI_Helpers.ContextMenuArgsFromDealsGrid(dealArgs, deals, dealGrid);
            Assert.Equal(new UserEmissionPair(4, 9), dealArgs.SelectedIds.Single());

            var portfolios = new UltraDataSource();
            portfolios.Rows.Add().Tag = new PortfolioDetails { EmissionID = 3 };
            var emissions = new UltraDataSource();
            emissions.Rows.Add().Tag = new EmissionDetails { EmissionID = 4 };
            var stops = new UltraDataSource();
            stops.Rows.Add().Tag = new StopOrderDetails { UserID = 2, EmissionID = 5 };
            var many = new ContextMenuArgs(null, null);
            // The same args object is passed to three different collectors, so their results are
            // appended in order rather than replaced.
            foreach (var data in new[] { portfolios, emissions, stops })
            {
                var dataGrid = new UltraGrid { DataSource = data };
                dataGrid.Rows[0].Selected = true;
                if (data == portfolios) UI_Helpers.ContextMenuArgsFromPortfolioGrid(many, data, dataGrid);
                if (data == emissions) UI_Helpers.ContextMenuArgsFromEmissionsAdminGrid(many, data, dataGrid);
                if (data == stops) UI_Helpers.ContextMenuArgsFromStopOrdersGrid(many, data, dataGrid);
            }
            // Portfolio and emission rows have no user, so their pairs carry -1 as the user. The
            // stop order contributes its own (2, 5).
            Assert.Equal(new[] { new UserEmissionPair(-1, 3), new UserEmissionPair(-1, 4), new UserEmissionPair(2, 5) }, many.SelectedIds);
        }

        [Fact]
        public void PocketOrdersAreCollectedOnlyForAKnownPocket()
        {
            var pockets = new UltraDataSource();
            var pocket = pockets.Rows.Add();
            pocket.SetCellValue("PocketId", 8);
            // The order lines hang under the pocket row as child rows. The selected row in the
            // orders grid has no Tag, so the data must come from the pocket.
            pocket.GetChildRows(0).Add().Tag = new PocketOrdersDetails { PocketOrderID = 31, Order = new OrderDetails { UserID = 2, EmissionID = 6 } };
            var orders = new UltraDataSource();
            orders.Rows.Add();
            var grid = new UltraGrid { DataSource = orders };
            grid.Rows[0].Selected = true;

            var none = new ContextMenuArgs(null, null);
            // Without a PocketID on the args nothing is collected, and even the grid reference
            // stays null.
            UI_Helpers.ContextMenuArgsFromPocketOrdersGrid(none, pockets, grid);
            Assert.Empty(none.SelectedIds);
            Assert.Null(none.UltraGrid);

            var args = new ContextMenuArgs(null, null) { PocketID = 8 };
            UI_Helpers.ContextMenuArgsFromPocketOrdersGrid(args, pockets, grid);
            // With PocketID 8 the pocket row is found. Its child supplies PocketOrderID 31 as the
            // order id and the nested Order supplies the pair (2, 6).
            Assert.Equal(31, args.OrdersList.Single().OrderID);
            Assert.Equal(new UserEmissionPair(2, 6), args.SelectedIds.Single());
            Assert.True(args.GetActiveRowEventArgs().HasPocketID);
        }
    }
}
