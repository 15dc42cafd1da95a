using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;

using Veldetec.GALNEREL.Common.BusinessObjects;
using System.Drawing;
using Infragistics.Win.UltraWinDataSource;
using Veldetec.GALNEREL.ClientUtils.Utils;

namespace Veldetec.GALNEREL.Common.Utils
{
    /// <summary>Helper class for display purpose.</summary>
    public static class UI_Helpers
    {
        /// <summary>Retruns backgorund color depending on tradeType</summary>
        /// <param name="od"></param>
        /// <returns></returns>
        public static Color GetOrderbackColor(OrderDetails od)
        {
            // A null order gets white. Buy, buy-on-margin and cover-buy get light cyan, and every
            // other trade type gets misty rose.
            if (od == null) return Color.White;

            if (od.TradeTypeID == TradeType.BUY || od.TradeTypeID == TradeType.BUYMARGIN || od.TradeTypeID == TradeType.COVERBUY)
                return Color.LightCyan;

            return Color.MistyRose;
        }

        /// <summary>Changes row in taret grid to be highlighted</summary>
        /// <param name="ugRow"></param>
        /// <param name="details"></param>
        public static void ChangeRowAppearance(UltraGridRow ugRow, OrderDetails details)
        {
            var bgColor = GetOrderbackColor(details);
            ugRow.Appearance.BackColor = bgColor;

            // Status drives visibility of Accept, Reject and Resend. New and Problematic show all
            // three, and Accepted hides only Accept. SentToBSE shows Resend only when modified
            // locally, and Rejected hides all three. Any other status shows just Resend, when
            // modified locally. New and other statuses leave ForeColor untouched, so the row keeps
            // its previous text color.
            switch (details.OrderStatusID)
            {
                case OrderStatus.Problematic:
                    ugRow.Appearance.ForeColor = Color.Orange;
                    SetButtonStatus(ugRow, true, true, true);
                    break;
                case OrderStatus.Accepted:
                    ugRow.Appearance.ForeColor = Color.Green;
                    SetButtonStatus(ugRow, false, true, true);
                    break;
                case OrderStatus.SentToBSE:
                    ugRow.Appearance.ForeColor = Color.Green;
                    SetButtonStatus(ugRow, false, true, details.IsModifiedLocally);
                    break;
                case OrderStatus.Rejected:
                    ugRow.Appearance.ForeColor = Color.Red;
                    SetButtonStatus(ugRow, false, false, false);
                    break;
                case OrderStatus.New:
                    SetButtonStatus(ugRow, true, true, true);
                    break;
                default:
                    SetButtonStatus(ugRow, false, false, details.IsModifiedLocally);
                    break;
            }
        }

        /// <summary>Changes row in taret grid to be highlighted</summary>
        /// <param name="dataGrid"></param>
        /// <param name="details"></param>
        public static void ChangeRowAppearance(UltraGrid dataGrid, OrderDetails details)
        {
            UltraGridRow row = null;

            // An empty grid has nothing to recolor.
            if (dataGrid.Rows.Count == 0) return;

            // Rows.All covers top-level rows. For group-by rows, only their direct child bands are
            // searched for the order.
            foreach (UltraGridRow ugr in dataGrid.Rows.All)
            {
                if (ugr.IsDataRow)
                {
                    if (FindGridRow(details, ugr))
                    {
                        row = ugr;
                        break;
                    }
                }
                else if (ugr.IsGroupByRow)
                {
                    foreach (UltraGridChildBand band in ugr.ChildBands)
                    {
                        foreach (UltraGridRow child in band.Rows)
                        {
                            if (FindGridRow(details, child))
                            {
                                row = child;
                                break;
                            }
                        }
                    }
                }
            }

            if (row != null)
            {
                var bgColor = GetOrderbackColor(details);
                row.Appearance.BackColor = bgColor;

                // This is the same status table as the UltraGridRow overload, and the two must be
                // kept in step.
                switch (details.OrderStatusID)
                {
                    case OrderStatus.Problematic:
                        row.Appearance.ForeColor = Color.Orange;
                        SetButtonStatus(row, true, true, true);
                        break;
                    case OrderStatus.Accepted:
                        row.Appearance.ForeColor = Color.Green;
                        SetButtonStatus(row, false, true, true);
                        break;
                    case OrderStatus.SentToBSE:
                        row.Appearance.ForeColor = Color.Green;
                        SetButtonStatus(row, false, true, details.IsModifiedLocally);
                        break;
                    case OrderStatus.Rejected:
                        row.Appearance.ForeColor = Color.Red;
                        SetButtonStatus(row, false, false, false);
                        break;
                    case OrderStatus.New:
                        SetButtonStatus(row, true, true, true);
                        break;
                    default:
                        SetButtonStatus(row, false, false, details.IsModifiedLocally);
                        break;
                }
            }

        }

        /// <summary>
        /// Try to find a row in the grid by OrderID of the order
        /// </summary>
        /// <param name="details"></param>
        /// <param name="ugr"></param>
        /// <returns></returns>
        private static bool FindGridRow(OrderDetails details, UltraGridRow ugr)
        {
            bool ret = false;

            //This is a filter row or an hierarchical row, that host sub rows
            if (ugr.ListObject == null) return ret;

            // The grid must be bound to an UltraDataSource whose rows carry an OrderDetails in
            // Tag. Rows tagged with anything else never match.
            var od = (ugr.ListObject as UltraDataRow).Tag as OrderDetails;

            if (od != null)
            {
                // Rows are matched by OrderID alone.
                if (od.OrderID == details.OrderID)
                {
                    ret = true;
                }
            }

            return ret;
        }

        /// <summary>Sets visible status for button</summary>
        /// <param name="dataGrid"></param>
        /// <param name="row"></param>
        /// <param name="CanAccept"></param>
        /// <param name="CanReject"></param>
        private static void SetButtonStatus(UltraGrid dataGrid, UltraDataRow row, bool CanAccept, bool CanReject)
        {
            // In this overload, Resend visibility follows CanReject.
            if (dataGrid.Rows[row.Index].Cells.Exists(ButtonNames.ButtonAccept))
                dataGrid.Rows[row.Index].Cells[ButtonNames.ButtonAccept].Hidden = !CanAccept;

            if (dataGrid.Rows[row.Index].Cells.Exists(ButtonNames.ButtonReject))
                dataGrid.Rows[row.Index].Cells[ButtonNames.ButtonReject].Hidden = !CanReject;

            if (dataGrid.Rows[row.Index].Cells.Exists(ButtonNames.ButtonResend))
                dataGrid.Rows[row.Index].Cells[ButtonNames.ButtonResend].Hidden = !CanReject;
        }

        /// <summary>Sets visible status for button</summary>
        /// <param name="ugRow"></param>
        /// <param name="CanAccept"></param>
        /// <param name="CanReject"></param>
        private static void SetButtonStatus(UltraGridRow ugRow, bool CanAccept, bool CanReject, bool canResend)
        {
            // Missing button cells are skipped, so grids without a given button column are left as
            // they are.
            if (ugRow.Cells.Exists(ButtonNames.ButtonAccept))
                ugRow.Cells[ButtonNames.ButtonAccept].Hidden = !CanAccept;

            if (ugRow.Cells.Exists(ButtonNames.ButtonReject))
                ugRow.Cells[ButtonNames.ButtonReject].Hidden = !CanReject;

            if (ugRow.Cells.Exists(ButtonNames.ButtonResend))
                ugRow.Cells[ButtonNames.ButtonResend].Hidden = !canResend;
        }

        /// <summary>Sets visible status for button</summary>
        /// <param name="row"></param>
        /// <param name="CanMakeSettled"></param>
        public static void SetButtonStatus(UltraGridRow row, bool CanMakeSettled)
        {
            if (row.Cells.Exists(ButtonNames.ButtonMakeSettled))
                row.Cells[ButtonNames.ButtonMakeSettled].Hidden = !CanMakeSettled;
        }


        /// <summary>Determines the data row from data source for given OrderDetails object.</summary>
        /// <param name="dataSource"></param>
        /// <param name="details"></param>
        /// <returns></returns>
        public static UltraDataRow DetermineDataRow(UltraDataSource dataSource, OrderDetails details)
        {
            UltraDataRow current = null;
            foreach (UltraDataRow row in dataSource.Rows)
            {
                // The first row whose tagged order has the same OrderID wins. Rows with other tag
                // types are ignored, and null comes back when nothing matches.
                if (row.Tag != null && row.Tag is OrderDetails)
                {
                    var od = row.Tag as OrderDetails;
                    if (od.OrderID == details.OrderID)
                    {
                        current = row;
                        break;
                    }
                }

            }
            return current;
        }

        /// <summary>Determines the data row from data source for given DealDetails object.</summary>
        /// <param name="udsDeals"></param>
        /// <param name="dealDetails"></param>
        /// <returns></returns>
        public static UltraDataRow DetermineDataRow(UltraDataSource udsDeals, DealDetails dealDetails)
        {
            UltraDataRow current = null;
            DealDetails dd = null;
            foreach (UltraDataRow row in udsDeals.Rows)
            {
                if (row.Tag != null && row.Tag is DealDetails)
                {
                    dd = row.Tag as DealDetails;

                    if (dd.DealID == dealDetails.DealID)
                    {
                        current = row;
                        break;
                    }
                }
            }

            return current;
        }

        /// <summary>Determines the data row from data source for given pocketID.</summary>
        /// <param name="udsDeals"></param>
        /// <param name="pocketID"></param>
        /// <returns></returns>
        public static UltraDataRow DetermineDataRow(UltraDataSource udsDeals, int pocketID)
        {
            UltraDataRow current = null;
            PocketDetails pd = null;
            foreach (UltraDataRow row in udsDeals.Rows)
            {
                if (row.Tag != null && row.Tag is PocketDetails)
                {
                    pd = row.Tag as PocketDetails;

                    if (pd.PocketID == pocketID)
                    {
                        current = row;
                        break;
                    }
                }
            }

            return current;
        }

        /// <summary>Determines the grid row whose cell in the given column holds the given key value.</summary>
        /// <param name="rows"></param>
        /// <param name="columnNameKey"></param>
        /// <param name="keyValue"></param>
        /// <returns></returns>
        public static UltraGridRow DetermineDataRow(RowsCollection rows, string columnNameKey, int keyValue)
        {
            UltraGridRow gridRow = null;

            // When the key column is itself a group-by column, nothing is searched and null is
            // returned.
            if (rows.Band.Columns[columnNameKey].IsGroupByColumn == false)
            {
                for (int i = 0; i < rows.Count; i++)
                {
                    // Group-by rows hold no key cell, so the search recurses into their child
                    // bands.
                    if (rows[i] is UltraGridGroupByRow)
                    {
                        if (rows[i].ChildBands != null)
                        {
                            for (int j = 0; j < rows[i].ChildBands.Count; j++)
                            {
                                gridRow = DetermineDataRow(rows[i].ChildBands[j].Rows, columnNameKey, keyValue);

                                if (gridRow != null)
                                {
                                    break;
                                }
                            }
                        }
                    }
                    else
                    {
                        // Every cell in this column must hold a boxed int. A null or other type
                        // throws on the cast.
                        if (keyValue == (int)rows[i].Cells[columnNameKey].Value)
                            gridRow = rows[i];
                    }

                    if (gridRow != null)
                    {
                        break;
                    }
                }
            }

            return gridRow;
        }

        /// <summary>
        /// Clears all column filters on a grid
        /// </summary>
        /// <param name="dataGrid"></param>
        public static void ClearAllFiltersOnGrid(UltraGrid dataGrid)
        {
            // In AllRowsInBand mode, filters live on each band. In SiblingRowsOnly mode they live
            // on every rows collection, so that tree is walked recursively. Other modes clear
            // nothing.
            if (dataGrid.DisplayLayout.Override.RowFilterMode == RowFilterMode.AllRowsInBand)
            {
                foreach (UltraGridBand band in dataGrid.DisplayLayout.Bands)
                {
                    band.ColumnFilters.ClearAllFilters();
                }
            }
            else if (dataGrid.DisplayLayout.Override.RowFilterMode == RowFilterMode.SiblingRowsOnly)
            {
                ClearChildrenFilters(dataGrid.Rows);
            }
        }

        private static void ClearChildrenFilters(RowsCollection RowsCollection)
        {
            // The filters of this collection are cleared before descending into the child
            // collections of each row.
            RowsCollection.ColumnFilters.ClearAllFilters();
            foreach (UltraGridRow row in RowsCollection)
            {
                if (row.HasChild())
                {
                    foreach (UltraGridChildBand childBand in row.ChildBands)
                    {
                        ClearChildrenFilters(childBand.Rows);
                    }
                }
            }
        }

        /// <summary>Populates ultraDataRow with paramter UserDetails</summary>
        /// <param name="ud"></param>
        /// <param name="ur"></param>
        public static void SetUserDetailsData(UserDetails ud, UltraDataRow ur)
        {
            // FullName stays empty when the user has no meta data. Otherwise it is first and last
            // name joined by one space.
            var otherNames = "";
            if (ud.UserMetas != null)
            {
                otherNames = ud.UserMetas.FirstName + " " + ud.UserMetas.LastName;
            }
            ur.Tag = ud;

            ur.SetCellValue("UserId", ud.UserId);
            ur.SetCellValue("FullName", otherNames);
            ur.SetCellValue("ClientNumberClavis", ud.ClientNumberCydeto);
            ur.SetCellValue("IsActive", ud.IsActive);
        }

        /// <summary>Shows context menu for given UltraGrid and ContextMenuStrip if started from particular cell of the UltraGrid.</summary>
        /// <param name="aGrid"></param>
        /// <param name="aContextMenu"></param>
        /// <param name="e"></param>
        /// <remarks>Context Menu is shown only if started from a particular cell of the UltradGrid.</remarks>
        public static void ShowContextMenuOnGrid(UltraGrid aGrid, ContextMenuStrip aContextMenu, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                Point point = new Point(e.X, e.Y);
                UIElement element = aGrid.DisplayLayout.UIElement.ElementFromPoint(point);
                UltraGridCell cell = null;

                // GetContext returns a cell only when the point lies over a cell. Headers,
                // scrollbars and empty space give null, and no menu is shown.
                if (element != null) cell = element.GetContext(typeof(UltraGridCell)) as UltraGridCell;

                //cell != null means that cell is not in the scrollbar/header/etc.
                if (cell != null)
                {
                    // The clicked row is selected and made active before the menu opens, so menu
                    // handlers act on that row.
                    cell.Row.Selected = true;
                    aGrid.ActiveRow = cell.Row;
                    aContextMenu.Show(aGrid, point);
                }
            }
        }

        /// <summary>Sets respective fields of ContextMenuArgs class from the currently selected orders in the UltraGrid.</summary>
        /// <param name="aContextMenuArgs"></param>
        /// <param name="aDataSource"></param>
        /// <param name="aGrid"></param>
        public static void ContextMenuArgsFromDealsGrid(ContextMenuArgs aContextMenuArgs, UltraDataSource aDataSource, UltraGrid aGrid)
        {
            aContextMenuArgs.UltraGrid = aGrid;

            foreach (UltraGridRow row in aGrid.Selected.Rows)
            {
                // Rows with no list item, such as group-by rows, have a negative ListIndex. For
                // all other rows, ListIndex must index aDataSource.Rows, so the grid has to be
                // bound to that data source.
                if (row.ListIndex < 0) { continue; }

                var deal = aDataSource.Rows[row.ListIndex].Tag as DealDetails;
                if (deal != null)
                {
                    aContextMenuArgs.AddUserEmissionPair(deal.UserId, deal.EmissionID);
                }
            }
        }

        /// <summary>Sets respective fields of ContextMenuArgs class and the currently selected orders in the UltraGrid.</summary>
        /// <param name="aContextMenuArgs"></param>
        /// <param name="aDataSource"></param>
        /// <param name="aGrid"></param>
        public static void ContextMenuArgsFromEmissionsAdminGrid(ContextMenuArgs aContextMenuArgs, UltraDataSource aDataSource, UltraGrid aGrid)
        {
            aContextMenuArgs.UltraGrid = aGrid;

            foreach (UltraGridRow row in aGrid.Selected.Rows)
            {
                if (row.ListIndex < 0) { continue; }

                var emission = aDataSource.Rows[row.ListIndex].Tag as Common.BusinessObjects.EmissionDetails;
                if (emission != null)
                {
                    // Emission rows have no user, so the pair carries a null user.
                    aContextMenuArgs.AddUserEmissionPair(null, emission.EmissionID);
                }
            }
        }

        /// <summary>Sets respective fields of ContextMenuArgs class from the currently selected orders in the UltraGrid.</summary>
        /// <param name="aContextMenuArgs"></param>
        /// <param name="aDataSource"></param>
        /// <param name="aGrid"></param>
        public static void ContextMenuArgsFromOrdersGrid(ContextMenuArgs aContextMenuArgs, UltraDataSource aDataSource, UltraGrid aGrid)
        {
            aContextMenuArgs.UltraGrid = aGrid;

            foreach (UltraGridRow row in aGrid.Selected.Rows)
            {
                if (row.ListIndex < 0) { continue; }

                var order = aDataSource.Rows[row.ListIndex].Tag as OrderDetails;
                if (order != null)
                {
                    aContextMenuArgs.AddUserEmissionPair(order.UserID, order.EmissionID);
                    aContextMenuArgs.AddOrder(order);
                }
            }
        }

        public static void UGrid_SelectedRowsOnRightClick(UltraGrid ugd, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                var element = ugd.DisplayLayout.UIElement.ElementFromPoint(e.Location);
                UltraGridRow row = null;
                // Runs only when the clicked item is selectable and not already selected.
                // Right-clicking inside an existing multi-selection therefore keeps it.
                if (element != null && element.SelectableItem != null && element.SelectableItem.IsSelectable && !element.SelectableItem.IsSelected)
                {
                    // Walks up from the clicked element to the enclosing row element. The root
                    // element itself is never tested.
                    while (element.Parent != null)
                    {
                        if (element is RowUIElement)
                        {
                            var rowUIElement = (RowUIElement)element;
                            row = rowUIElement.Row;
                            break;
                        }
                        element = element.Parent;
                    }

                    // An existing selection is replaced by the clicked row alone.
                    if (row != null && ugd.Selected.Rows.Count > 0)
                    {
                        ugd.Selected.Rows.Clear();
                        row.Selected = true;
                    }
                }
            }
        }

        /// <summary>Sets respective fields of ContextMenuArgs class from the currently selected orders in the UltraGrid.</summary>
        /// <param name="aContextMenuArgs"></param>
        /// <param name="aDataSource"></param>
        /// <param name="aGrid"></param>
        public static void ContextMenuArgsFromPocketOrdersGrid(ContextMenuArgs aContextMenuArgs, UltraDataSource aDataSource, UltraGrid aGrid)
        {
            //we need this pocketID cause PocketOrderId is 0 and we might have more than one pocket orders with the same emission id
            if (!(aContextMenuArgs.PocketID > 0)) { return; }

            UltraDataRow pocketRow = null;
            for (int i = 0; i < aDataSource.Rows.Count; i++)
            {
                // The PocketId cell must hold a boxed int. The first row with a matching id is
                // used.
                if (aContextMenuArgs.PocketID == (int)aDataSource.Rows[i].GetCellValue("PocketId"))
                {
                    pocketRow = aDataSource.Rows[i];
                    break;
                }
            }

            if (pocketRow == null) { return; }

            aContextMenuArgs.UltraGrid = aGrid;

            foreach (UltraGridRow row in aGrid.Selected.Rows)
            {
                if (row.ListIndex < 0) { continue; }
                
                // Selected grid rows are looked up by ListIndex among the first child band of the
                // pocket row. The grid must therefore list exactly that pocket's orders, in that
                // order.
                UltraDataRowsCollection pocketOrders = pocketRow.GetChildRows(0);

                var order = pocketOrders[row.ListIndex].Tag as Common.BusinessObjects.PocketOrdersDetails;
                if (order != null && order.Order != null)
                {
                    // These assignments change the Order object stored in the row's Tag. The id
                    // and timestamp persist there after the menu call.
                    order.Order.OrderID = order.PocketOrderID;
                    order.Order.TheTimeStamp = order.TheTimeStamp;

                    aContextMenuArgs.AddUserEmissionPair(order.Order.UserID, order.Order.EmissionID);
                    aContextMenuArgs.AddOrder(order.Order);
                }
            }
        }

        /// <summary>Sets respective fields of ContextMenuArgs class from the currently selected orders in the UltraGrid.</summary>
        /// <param name="aContextMenuArgs"></param>
        /// <param name="aDataSource"></param>
        /// <param name="aGrid"></param>
        public static void ContextMenuArgsFromStopOrdersGrid(ContextMenuArgs aContextMenuArgs, UltraDataSource aDataSource, UltraGrid aGrid)
        {
            aContextMenuArgs.UltraGrid = aGrid;

            foreach (UltraGridRow row in aGrid.Selected.Rows)
            {
                if (row.ListIndex < 0) { continue; }

                var stopOrder = aDataSource.Rows[row.ListIndex].Tag as StopOrderDetails;
                if (stopOrder != null)
                {
                    aContextMenuArgs.AddUserEmissionPair(stopOrder.UserID, stopOrder.EmissionID);
                }
            }
        }

        /// <summary>Sets respective fields of ContextMenuArgs class from the currently selected orders in the UltraGrid.</summary>
        /// <param name="aContextMenuArgs"></param>
        /// <param name="aDataSource"></param>
        /// <param name="aGrid"></param>
        public static void ContextMenuArgsFromPortfolioGrid(ContextMenuArgs aContextMenuArgs, UltraDataSource aDataSource, UltraGrid aGrid)
        {
            aContextMenuArgs.UltraGrid = aGrid;

            foreach (UltraGridRow row in aGrid.Selected.Rows)
            {
                if (row.ListIndex < 0) { continue; }

                var portfolio = aDataSource.Rows[row.ListIndex].Tag as PortfolioDetails;
                if (portfolio != null)
                {
                    aContextMenuArgs.AddUserEmissionPair(null, portfolio.EmissionID);
                }
            }
        }

        ///<summary>Clone the grid structure and all sub-elements.</summary>
        /// <param name="aOldGrid">Source grid</param>
        /// <param name="aNewGrid">Target grid</param>
        public static void CopyUltraGridStructure(UltraGrid aOldGrid, UltraGrid aNewGrid)
        {
            // CopyFrom copies layout and appearance. Column Hidden flags of the root band are then
            // copied by key, so each root-band key in the old grid must exist in the new one.
            aNewGrid.DisplayLayout.CopyFrom(aOldGrid.DisplayLayout, PropertyCategories.All);

            foreach (UltraGridColumn column in aOldGrid.Rows.Band.Columns.All)
            {
                aNewGrid.Rows.Band.Columns[column.Key].Hidden = column.Hidden;
            }
        }

        /// <summary>Refresh the groupby row to actualy sort all rows.</summary>
        /// <param name="aGrid">Grid to be refresh</param>
        public static void RefreshGroupByRow(UltraGrid aGrid)
        {
            if (!aGrid.DisplayLayout.GroupByBox.Hidden)
            {
                //find the first groupbycolumn and add it again to the sorted columns
                foreach (UltraGridColumn column in aGrid.DisplayLayout.Bands[0].Columns)
                {
                    if (column.IsGroupByColumn)
                    {
                        // SortedColumns.Add(key, false, true) re-adds the first group-by column
                        // ascending as a group-by column, which forces grouped rows to re-sort.
                        // Only that first column is refreshed, and only while the group-by box is
                        // visible.
                        aGrid.DisplayLayout.Bands[0].SortedColumns.Add(column.Key, false, true);
                        break;
                    }
                }
            }
        }

        #region BranchBankAccount
        /// <summary>
        /// populate the BranchBankAccount data
        /// </summary>
        /// <param name="accountDetails">The Branch Bank which is to be populated</param>
        /// <param name="row">The given row which must be populate</param>
        public static void PopulateBranchBankAccountDataSourceRow(BranchBankAccountDetails accountDetails, UltraDataRow row)
        {
            // Tag keeps the details object so later lookups can recover it from the row.
            row.SetCellValue("BranchBankAccountId", accountDetails.BranchBankAccountID);
            row.SetCellValue("BranchId", accountDetails.BranchID);
            row.SetCellValue("IBANNumber", accountDetails.IBANNumber);
            row.SetCellValue("BICCode", accountDetails.BICCode); 
            row.SetCellValue("CurrencyId", accountDetails.CurrencyID);
            row.SetCellValue("IsDefault", accountDetails.IsDefault);
            row.Tag = accountDetails;
        }
        #endregion

        #region BranchFinancialData
        /// <summary>
        /// Method that populate the branch Financial Data
        /// </summary>
        /// <param name="financialData">Branch Finandial data that have to be populated</param>
        /// <param name="row">Given row to populate the data</param>
        public static void PopulateBranchFinancialDataDataSourceRow(BranchFinancialDataDetails financialData, UltraDataRow row)
        {
            row.SetCellValue("BranchFinancialId", financialData.BranchFinancialID);
            row.SetCellValue("BranchId", financialData.BranchID);
            row.SetCellValue("CurrencyId", financialData.CurrencyID);
            row.SetCellValue("CashDebit", financialData.CashDebit);
            row.SetCellValue("CashCredit", financialData.CashCredit);
            row.Tag = financialData;
        }
        #endregion

        /// <summary>
        /// These strings are the grid column keys checked through Cells.Exists. A renamed grid
        /// column must be renamed here too, or its button is silently left untouched.
        /// </summary>
        public static class ButtonNames
        {
            public const string ButtonAccept = "Button Accept";
            public const string ButtonReject = "Button Reject";
            public const string ButtonMakeSettled = "Make Settled";
            public const string ButtonResend = "Resend to XETRA";
        }
    }

    /// <summary>Helper class for import purpose.</summary>
    public static class ImportHelper
    {
        /// <summary>Parses a file with closed trades into a list of ClosedTradesDetails.</summary>
        /// <param name="file">FileName of <code>string</code> type.</param>
        /// <returns>A <code>List</code> of <code>ClosedTradeDetails</code></returns>
        public static List<ClosedTradesDetails> ParseClosedTrades(string file)
        {
            // Read all trades from the file and split the lines by new line character
            string text = null;
            // The whole file is read into memory at once.
            using (System.IO.StreamReader reader = new System.IO.StreamReader(file))
            {
                text = reader.ReadToEnd();
            }

            // For CRLF files each line keeps a trailing '\r'. It lies after the '#' marker, so the
            // Substring below drops it.
            string[] lines = text.Trim().Split('\n');

            List<ClosedTradesDetails> ret = new List<ClosedTradesDetails>();

            foreach (var line in lines)
            {
                int comment = line.IndexOf("#");

                // Only lines containing '#' are records, and everything from the '#' on is
                // ignored. Lines without it, including blank ones, are skipped.
                if (comment == -1) { continue; }

                string clearText = line.Substring(0, comment);

                // Get the columns separated by ;
                string[] columns = clearText.Split(";".ToCharArray());

                // Column 0 is the trade number and column 1 the settlement date. A line with fewer
                // than two columns, or a date the current culture cannot parse, throws and aborts
                // the whole import.
                DateTime bseDate = DateTime.Parse(columns[1]);

                ClosedTradesDetails ctd = new ClosedTradesDetails()
                {
                    BSETradeNo = columns[0],
                    SettlementDate = bseDate
                };

                ret.Add(ctd);
            }

            return ret;
        }
    }
}
