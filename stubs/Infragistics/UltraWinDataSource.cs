// Stand-in for Infragistics WinForms (Infragistics.Win.UltraWinDataSource), which no registry here serves.
// A plain in-memory data source: rows with a tag, cell values by key and child rows. Only the members the
// GALNEREL code calls, plus Rows.Add() to fill it.
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;

namespace Infragistics.Win.UltraWinDataSource
{
    public class UltraDataSource : Component
    {
        private readonly UltraDataRowsCollection rows = new UltraDataRowsCollection();

        public UltraDataRowsCollection Rows { get { return rows; } }
    }

    public class UltraDataRowsCollection : IEnumerable
    {
        private readonly List<UltraDataRow> rows = new List<UltraDataRow>();

        public int Count { get { return rows.Count; } }

        public UltraDataRow this[int index] { get { return rows[index]; } }

        public UltraDataRow Add()
        {
            UltraDataRow row = new UltraDataRow(rows.Count);
            rows.Add(row);
            return row;
        }

        public IEnumerator GetEnumerator()
        {
            return rows.GetEnumerator();
        }
    }

    public class UltraDataRow
    {
        private readonly Dictionary<string, object> cells = new Dictionary<string, object>();
        private readonly List<UltraDataRowsCollection> childRows = new List<UltraDataRowsCollection>();

        internal UltraDataRow(int index)
        {
            Index = index;
        }

        public object Tag { get; set; }

        public int Index { get; private set; }

        internal IEnumerable<string> Keys { get { return cells.Keys; } }

        public void SetCellValue(string key, object value)
        {
            cells[key] = value;
        }

        public object GetCellValue(string key)
        {
            object value;
            return cells.TryGetValue(key, out value) ? value : null;
        }

        public UltraDataRowsCollection GetChildRows(int band)
        {
            while (childRows.Count <= band)
            {
                childRows.Add(new UltraDataRowsCollection());
            }
            return childRows[band];
        }
    }
}
