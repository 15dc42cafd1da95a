// Stand-in for Infragistics WinForms (Infragistics.Win.UltraWinGrid), which no registry here serves.
// A grid that holds data and draws nothing: bound to an UltraDataSource it makes a row a data row (columns
// from the cell keys), groups and sorts rows by a group-by column, keeps the selection, and lays its rows out
// top-down at RowHeight and its visible columns left to right at ColumnWidth for ElementFromPoint.
// Only the members the GALNEREL code calls, plus DataSource and Columns.Add to fill it.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinDataSource;

namespace Infragistics.Win.UltraWinGrid
{
    public enum RowFilterMode
    {
        Default,
        AllRowsInBand,
        SiblingRowsOnly
    }

    public enum PropertyCategories
    {
        All
    }

    public class UltraGrid : Control
    {
        /// <summary>
        /// Fixed sizes in this stub: every row is 20 pixels high and every column 100 wide, unlike
        /// the Infragistics grid, whose row heights and column widths come from its layout, fonts
        /// and user resizing.
        /// </summary>
        public const int RowHeight = 20;
        public const int ColumnWidth = 100;
        private UltraDataSource dataSource;

        public UltraGrid()
        {
            DisplayLayout = new UltraGridLayout(this);
            Selected = new Selected();
            Rows = new RowsCollection(DisplayLayout.Bands[0]);
        }

        protected override Size DefaultSize { get { return new Size(400, 300); } }

        public UltraGridLayout DisplayLayout { get; private set; }

        public RowsCollection Rows { get; private set; }

        public UltraGridRow ActiveRow { get; set; }

        public Selected Selected { get; private set; }

        public UltraDataSource DataSource
        {
            get { return dataSource; }
            // Only an UltraDataSource is taken here, and value.Rows is read at once, so null
            // throws NullReferenceException; the Infragistics DataSource is typed object and
            // accepts null to unbind.
            set
            {
                dataSource = value;
                Selected.Rows.Clear();
                Rows = BindRows(value.Rows, 0);
            }
        }

        private RowsCollection BindRows(UltraDataRowsCollection dataRows, int bandIndex)
        {
            UltraGridBand band = DisplayLayout.GetBand(bandIndex);
            RowsCollection rows = new RowsCollection(band);
            foreach (UltraDataRow dataRow in dataRows)
            {
                foreach (string key in dataRow.Keys)
                {
                    band.Columns.Add(key);
                }
                UltraGridRow row = new UltraGridRow(this, band, dataRow, dataRow.Index);
                UltraDataRowsCollection children = dataRow.GetChildRows(0);
                if (children.Count > 0)
                {
                    row.ChildBands.Add(new UltraGridChildBand(BindRows(children, bandIndex + 1)));
                }
                rows.Add(row);
            }
            return rows;
        }

        internal void Regroup(UltraGridBand band)
        {
            if (band.Index != 0)
            {
                return;
            }
            List<UltraGridRow> dataRows = new List<UltraGridRow>();
            foreach (UltraGridRow row in Rows)
            {
                if (row.IsGroupByRow)
                {
                    dataRows.AddRange(row.ChildBands[0].Rows.Cast<UltraGridRow>());
                }
                else
                {
                    dataRows.Add(row);
                }
            }
            IEnumerable<UltraGridRow> sorted = dataRows;
            foreach (SortedColumn sort in band.SortedColumns.Reverse())
            {
                sorted = sort.Descending
                    ? sorted.OrderByDescending(r => r.Cells[sort.Key].Value)
                    : sorted.OrderBy(r => r.Cells[sort.Key].Value);
            }
            RowsCollection rows = new RowsCollection(band);
            // Only one group-by level is built in this stub, from the first group-by column in the
            // sort list; Infragistics nests a level of group-by rows for each group-by column.
            SortedColumn groupBy = band.SortedColumns.FirstOrDefault(s => band.Columns[s.Key].IsGroupByColumn);
            if (groupBy == null)
            {
                rows.AddRange(sorted);
            }
            else
            {
                foreach (IGrouping<object, UltraGridRow> group in sorted.GroupBy(r => r.Cells[groupBy.Key].Value))
                {
                    UltraGridGroupByRow groupRow = new UltraGridGroupByRow(this, band, group.Key);
                    RowsCollection children = new RowsCollection(band);
                    children.AddRange(group);
                    groupRow.ChildBands.Add(new UltraGridChildBand(children));
                    rows.Add(groupRow);
                }
            }
            Rows = rows;
        }
    }

    public class UltraGridLayout
    {
        private readonly UltraGrid grid;
        private readonly List<UltraGridBand> bands = new List<UltraGridBand>();

        internal UltraGridLayout(UltraGrid grid)
        {
            this.grid = grid;
            Override = new UltraGridOverride();
            GroupByBox = new GroupByBox();
            GetBand(0);
        }

        public UltraGridOverride Override { get; private set; }

        public GroupByBox GroupByBox { get; private set; }

        public IList<UltraGridBand> Bands { get { return bands.AsReadOnly(); } }

        internal UltraGridBand GetBand(int index)
        {
            while (bands.Count <= index)
            {
                bands.Add(new UltraGridBand(grid, bands.Count));
            }
            return bands[index];
        }

        public UIElement UIElement
        {
            get
            {
                UIElement root = new UIElement(null, new Rectangle(Point.Empty, grid.Size), grid);
                int y = 0;
                AddRowElements(root, grid.Rows, ref y);
                return root;
            }
        }

        private void AddRowElements(UIElement root, RowsCollection rows, ref int y)
        {
            foreach (UltraGridRow row in rows)
            {
                RowUIElement rowElement = new RowUIElement(root, new Rectangle(0, y, grid.Width, UltraGrid.RowHeight), row);
                int x = 0;
                foreach (UltraGridColumn column in row.Band.Columns)
                {
                    if (!column.Hidden && !row.IsGroupByRow)
                    {
                        new UIElement(rowElement, new Rectangle(x, y, UltraGrid.ColumnWidth, UltraGrid.RowHeight), row.Cells[column.Key]);
                        x += UltraGrid.ColumnWidth;
                    }
                }
                y += UltraGrid.RowHeight;
                foreach (UltraGridChildBand childBand in row.ChildBands)
                {
                    AddRowElements(root, childBand.Rows, ref y);
                }
            }
        }

        /// <summary>
        /// The categories argument is ignored and only the row filter mode and the group-by box's
        /// Hidden flag are copied; the Infragistics CopyFrom copies every layout property in the
        /// categories given.
        /// </summary>
        public void CopyFrom(UltraGridLayout source, PropertyCategories categories)
        {
            Override.RowFilterMode = source.Override.RowFilterMode;
            GroupByBox.Hidden = source.GroupByBox.Hidden;
        }
    }

    public class UltraGridOverride
    {
        public RowFilterMode RowFilterMode { get; set; }
    }

    public class GroupByBox
    {
        public bool Hidden { get; set; }
    }

    public class UltraGridBand
    {
        private readonly UltraGrid grid;

        internal UltraGridBand(UltraGrid grid, int index)
        {
            this.grid = grid;
            Index = index;
            Columns = new ColumnsCollection();
            ColumnFilters = new ColumnFiltersCollection();
            SortedColumns = new SortedColumnsCollection(this);
        }

        public int Index { get; private set; }

        public ColumnsCollection Columns { get; private set; }

        public ColumnFiltersCollection ColumnFilters { get; private set; }

        public SortedColumnsCollection SortedColumns { get; private set; }

        internal void Regroup()
        {
            grid.Regroup(this);
        }
    }

    public class ColumnsCollection : IEnumerable
    {
        private readonly List<UltraGridColumn> columns = new List<UltraGridColumn>();

        public UltraGridColumn this[string key]
        {
            get
            {
                UltraGridColumn column = columns.FirstOrDefault(c => c.Key == key);
                if (column == null)
                {
                    throw new ArgumentException("Key not found: " + key);
                }
                return column;
            }
        }

        public object[] All { get { return columns.ToArray(); } }

        internal bool Exists(string key)
        {
            return columns.Any(c => c.Key == key);
        }

        public UltraGridColumn Add(string key)
        {
            if (!Exists(key))
            {
                columns.Add(new UltraGridColumn(key));
            }
            return this[key];
        }

        public IEnumerator GetEnumerator()
        {
            return columns.GetEnumerator();
        }
    }

    public class UltraGridColumn
    {
        internal UltraGridColumn(string key)
        {
            Key = key;
        }

        public string Key { get; private set; }

        public bool Hidden { get; set; }

        public bool IsGroupByColumn { get; internal set; }
    }

    public class ColumnFiltersCollection
    {
        private readonly Dictionary<string, object> conditions = new Dictionary<string, object>();

        public int Count { get { return conditions.Count; } }

        public void Add(string columnKey, object value)
        {
            conditions[columnKey] = value;
        }

        public void ClearAllFilters()
        {
            conditions.Clear();
        }
    }

    public class SortedColumn
    {
        internal SortedColumn(string key, bool descending)
        {
            Key = key;
            Descending = descending;
        }

        public string Key { get; private set; }

        public bool Descending { get; private set; }
    }

    public class SortedColumnsCollection : IEnumerable<SortedColumn>
    {
        private readonly UltraGridBand band;
        private readonly List<SortedColumn> sorted = new List<SortedColumn>();

        internal SortedColumnsCollection(UltraGridBand band)
        {
            this.band = band;
        }

        public void Add(string key, bool descending, bool groupBy)
        {
            sorted.RemoveAll(s => s.Key == key);
            sorted.Insert(groupBy ? 0 : sorted.Count, new SortedColumn(key, descending));
            band.Columns[key].IsGroupByColumn = groupBy;
            band.Regroup();
        }

        public IEnumerator<SortedColumn> GetEnumerator()
        {
            return sorted.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    public class RowsCollection : IEnumerable
    {
        private readonly List<UltraGridRow> rows = new List<UltraGridRow>();

        internal RowsCollection(UltraGridBand band)
        {
            Band = band;
            ColumnFilters = new ColumnFiltersCollection();
        }

        public UltraGridBand Band { get; private set; }

        public ColumnFiltersCollection ColumnFilters { get; private set; }

        public int Count { get { return rows.Count; } }

        public UltraGridRow this[int index] { get { return rows[index]; } }

        public object[] All { get { return rows.ToArray(); } }

        internal void Add(UltraGridRow row)
        {
            rows.Add(row);
        }

        internal void AddRange(IEnumerable<UltraGridRow> range)
        {
            rows.AddRange(range);
        }

        public IEnumerator GetEnumerator()
        {
            return rows.GetEnumerator();
        }
    }

    public class UltraGridRow : ISelectableItem
    {
        private readonly UltraGrid grid;

        internal UltraGridRow(UltraGrid grid, UltraGridBand band, object listObject, int listIndex)
        {
            this.grid = grid;
            Band = band;
            ListObject = listObject;
            ListIndex = listIndex;
            Appearance = new Appearance();
            ChildBands = new ChildBandsCollection();
            Cells = new CellsCollection(this);
        }

        public UltraGridBand Band { get; private set; }

        public Appearance Appearance { get; private set; }

        public object ListObject { get; private set; }

        public int ListIndex { get; private set; }

        public bool IsDataRow { get { return !IsGroupByRow; } }

        public virtual bool IsGroupByRow { get { return false; } }

        public ChildBandsCollection ChildBands { get; private set; }

        public CellsCollection Cells { get; private set; }

        public bool HasChild()
        {
            return ChildBands.Cast<UltraGridChildBand>().Any(b => b.Rows.Count > 0);
        }

        public bool Selected
        {
            get { return grid.Selected.Rows.Contains(this); }
            set { grid.Selected.Rows.Set(this, value); }
        }

        bool ISelectableItem.IsSelectable { get { return true; } }

        bool ISelectableItem.IsSelected { get { return Selected; } }
    }

    public class UltraGridGroupByRow : UltraGridRow
    {
        internal UltraGridGroupByRow(UltraGrid grid, UltraGridBand band, object value)
            : base(grid, band, null, -1)
        {
            Value = value;
        }

        public object Value { get; private set; }

        public override bool IsGroupByRow { get { return true; } }
    }

    public class ChildBandsCollection : IEnumerable
    {
        private readonly List<UltraGridChildBand> bands = new List<UltraGridChildBand>();

        public int Count { get { return bands.Count; } }

        public UltraGridChildBand this[int index] { get { return bands[index]; } }

        internal void Add(UltraGridChildBand band)
        {
            bands.Add(band);
        }

        public IEnumerator GetEnumerator()
        {
            return bands.GetEnumerator();
        }
    }

    public class UltraGridChildBand
    {
        internal UltraGridChildBand(RowsCollection rows)
        {
            Rows = rows;
        }

        public RowsCollection Rows { get; private set; }
    }

    public class CellsCollection
    {
        private readonly UltraGridRow row;
        private readonly Dictionary<string, UltraGridCell> cells = new Dictionary<string, UltraGridCell>();

        internal CellsCollection(UltraGridRow row)
        {
            this.row = row;
        }

        public bool Exists(string key)
        {
            return row.Band.Columns.Exists(key);
        }

        public UltraGridCell this[string key]
        {
            get
            {
                UltraGridCell cell;
                if (!cells.TryGetValue(key, out cell))
                {
                    cell = new UltraGridCell(row, row.Band.Columns[key].Key);
                    cells.Add(key, cell);
                }
                return cell;
            }
        }
    }

    public class UltraGridCell : ISelectableItem
    {
        private readonly string key;

        internal UltraGridCell(UltraGridRow row, string key)
        {
            Row = row;
            this.key = key;
        }

        public UltraGridRow Row { get; private set; }

        public bool Hidden { get; set; }

        public object Value
        {
            get
            {
                UltraDataRow dataRow = Row.ListObject as UltraDataRow;
                return dataRow == null ? null : dataRow.GetCellValue(key);
            }
            set
            {
                UltraDataRow dataRow = Row.ListObject as UltraDataRow;
                if (dataRow != null)
                {
                    dataRow.SetCellValue(key, value);
                }
            }
        }

        bool ISelectableItem.IsSelectable { get { return true; } }

        bool ISelectableItem.IsSelected { get { return Row.Selected; } }
    }

    public class RowUIElement : UIElement
    {
        internal RowUIElement(UIElement parent, Rectangle rect, UltraGridRow row)
            : base(parent, rect, row)
        {
            Row = row;
        }

        public UltraGridRow Row { get; private set; }
    }

    public class Selected
    {
        internal Selected()
        {
            Rows = new SelectedRowsCollection();
        }

        public SelectedRowsCollection Rows { get; private set; }
    }

    public class SelectedRowsCollection : IEnumerable
    {
        private readonly List<UltraGridRow> rows = new List<UltraGridRow>();

        public int Count { get { return rows.Count; } }

        internal bool Contains(UltraGridRow row)
        {
            return rows.Contains(row);
        }

        internal void Set(UltraGridRow row, bool selected)
        {
            rows.Remove(row);
            if (selected)
            {
                rows.Add(row);
            }
        }

        public void Clear()
        {
            rows.Clear();
        }

        public IEnumerator GetEnumerator()
        {
            return rows.ToList().GetEnumerator();
        }
    }
}
