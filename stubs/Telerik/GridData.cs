// Stand-in for Telerik UI for WinForms: RadGridView data model - template, columns, rows, cells,
// sort descriptors and event arguments.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using Telerik.WinControls.Data;

namespace Telerik.WinControls.Data
{
    public class SortDescriptor
    {
        public SortDescriptor() { }
        public SortDescriptor(string propertyName, ListSortDirection direction) { PropertyName = propertyName; Direction = direction; }
        public string PropertyName { get; set; }
        public ListSortDirection Direction { get; set; }
    }

    /// <summary>Sort order of a grid: the first descriptor sorts first. Any change re-sorts the grid.</summary>
    public class SortDescriptorCollection : Collection<SortDescriptor>
    {
        internal Action Changed;
        protected override void InsertItem(int index, SortDescriptor item) { base.InsertItem(index, item); Changed?.Invoke(); }
        protected override void SetItem(int index, SortDescriptor item) { base.SetItem(index, item); Changed?.Invoke(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); Changed?.Invoke(); }
        protected override void ClearItems() { base.ClearItems(); Changed?.Invoke(); }
    }
}

namespace Telerik.WinControls.UI
{
    /// <summary>
    /// This is an empty class, whereas Telerik's table view definition builds the grid's table
    /// view.
    /// </summary>
    public class TableViewDefinition { }

    /// <summary>A grid column. Values given to a cell are converted to DataType (see Convert).</summary>
    public class GridViewDataColumn
    {
        private string headerText;
        private int width = 100;

        public GridViewDataColumn() : this(typeof(string)) { }
        protected GridViewDataColumn(Type dataType) { DataType = dataType; }

        internal MasterGridViewTemplate Owner { get; set; }
        public string Name { get; set; }
        public string HeaderText { get => headerText; set { headerText = value; Owner?.OnColumnsChanged(); } }
        public int Width { get => width; set { width = value; Owner?.OnColumnsChanged(); } }
        public bool ReadOnly { get; set; }
        public ContentAlignment TextAlignment { get; set; } = ContentAlignment.MiddleLeft;
        public Type DataType { get; set; }

        /// <summary>
        /// Converts a value to DataType: null/DBNull stay null, an empty string becomes null for a
        /// non-string type, anything that cannot be converted is kept as it was.
        /// </summary>
        internal object Convert(object value)
        {
            if (value == null || value is DBNull) return null;
            if (DataType == null || DataType.IsInstanceOfType(value)) return value;
            if (DataType == typeof(string)) return System.Convert.ToString(value, CultureInfo.CurrentCulture);
            if (value is string text && text.Length == 0) return null;
            try { return System.Convert.ChangeType(value, DataType, CultureInfo.CurrentCulture); }
            catch (Exception ex) when (ex is InvalidCastException || ex is FormatException || ex is OverflowException) { return value; }
        }
    }

    public class GridViewTextBoxColumn : GridViewDataColumn
    {
        public bool Multiline { get; set; }
        public bool WrapText { get; set; }
    }

    public class GridViewImageColumn : GridViewDataColumn
    {
        public GridViewImageColumn() : base(typeof(Image)) { }
    }

    public class GridViewDateTimeColumn : GridViewDataColumn
    {
        public GridViewDateTimeColumn() : base(typeof(DateTime)) { }
    }

    public class GridViewDecimalColumn : GridViewDataColumn
    {
        public GridViewDecimalColumn() : base(typeof(decimal)) { }
        public int DecimalPlaces { get; set; }
        public bool ThousandsSeparator { get; set; }
    }

    public class GridViewColumnCollection : Collection<GridViewDataColumn>
    {
        private readonly MasterGridViewTemplate owner;
        internal GridViewColumnCollection(MasterGridViewTemplate owner) { this.owner = owner; }

        /// <summary>The column with this Name, or null.</summary>
        public GridViewDataColumn this[string name] { get { int i = IndexOf(name); return i < 0 ? null : this[i]; } }

        public void AddRange(params GridViewDataColumn[] columns) { foreach (var column in columns) Add(column); }

        internal int IndexOf(string name)
        {
            for (int i = 0; i < Count; i++) if (string.Equals(this[i].Name, name, StringComparison.Ordinal)) return i;
            for (int i = 0; i < Count; i++) if (string.Equals(this[i].Name, name, StringComparison.OrdinalIgnoreCase)) return i;
            return -1;
        }

        protected override void InsertItem(int index, GridViewDataColumn item) { item.Owner = owner; base.InsertItem(index, item); owner.OnColumnsChanged(); }
        protected override void SetItem(int index, GridViewDataColumn item) { item.Owner = owner; base.SetItem(index, item); owner.OnColumnsChanged(); }
        protected override void RemoveItem(int index) { this[index].Owner = null; base.RemoveItem(index); owner.OnColumnsChanged(); }
        protected override void ClearItems() { foreach (var column in this) column.Owner = null; base.ClearItems(); owner.OnColumnsChanged(); }
    }

    /// <summary>Per-cell look kept across formatting; CellElement starts from these values.</summary>
    public class GridViewCellStyle
    {
        private Font font;
        private Color foreColor, backColor;
        internal Action Changed;
        public Font Font { get => font; set { font = value; Changed?.Invoke(); } }
        public Color ForeColor { get => foreColor; set { foreColor = value; Changed?.Invoke(); } }
        public Color BackColor { get => backColor; set { backColor = value; Changed?.Invoke(); } }
    }

    public class GridViewCellInfo
    {
        private GridViewCellStyle style;
        internal GridViewCellInfo(GridViewRowInfo row, int columnIndex) { RowInfo = row; ColumnIndex = columnIndex; }

        public GridViewRowInfo RowInfo { get; }
        internal int ColumnIndex { get; }
        public GridViewDataColumn ColumnInfo => RowInfo.Owner.Columns[ColumnIndex];

        /// <summary>The value, already converted to the column's DataType.</summary>
        public object Value
        {
            get => RowInfo.GetValue(ColumnIndex);
            set { RowInfo.SetValue(ColumnIndex, ColumnInfo.Convert(value)); RowInfo.Owner.Grid?.InvalidateCells(); }
        }

        public GridViewCellStyle Style
        {
            get
            {
                if (style == null) style = new GridViewCellStyle { Changed = () => RowInfo.Owner.Grid?.InvalidateCells() };
                return style;
            }
        }

        internal GridViewCellStyle StyleOrNull => style;
    }

    public class GridViewCellInfoCollection
    {
        private readonly GridViewRowInfo row;
        internal GridViewCellInfoCollection(GridViewRowInfo row) { this.row = row; }

        public int Count => row.Owner.Columns.Count;
        public GridViewCellInfo this[int index] => row.Cell(index);

        /// <summary>The cell of the column with this Name.</summary>
        public GridViewCellInfo this[string columnName]
        {
            get
            {
                int index = row.Owner.Columns.IndexOf(columnName);
                if (index < 0) throw new ArgumentException("No column named " + columnName, nameof(columnName));
                return row.Cell(index);
            }
        }
    }

    public class GridViewRowInfo
    {
        private object[] values;
        private GridViewCellInfo[] cells = new GridViewCellInfo[0];

        internal GridViewRowInfo(MasterGridViewTemplate owner, object[] values)
        {
            Owner = owner;
            this.values = values;
            Cells = new GridViewCellInfoCollection(this);
        }

        internal MasterGridViewTemplate Owner { get; }
        public GridViewCellInfoCollection Cells { get; }

        internal object GetValue(int index) => index < values.Length ? values[index] : null;

        internal void SetValue(int index, object value)
        {
            if (index >= values.Length) Array.Resize(ref values, index + 1);
            values[index] = value;
        }

        internal GridViewCellInfo Cell(int index)
        {
            if (index < 0 || index >= Owner.Columns.Count) throw new ArgumentOutOfRangeException(nameof(index));
            if (index >= cells.Length) Array.Resize(ref cells, Owner.Columns.Count);
            return cells[index] ?? (cells[index] = new GridViewCellInfo(this, index));
        }
    }

    /// <summary>The rows in the order they were added (sorting changes only what the grid shows).</summary>
    public class GridViewRowCollection : IEnumerable<GridViewRowInfo>
    {
        private readonly MasterGridViewTemplate owner;
        internal readonly List<GridViewRowInfo> Items = new List<GridViewRowInfo>();
        internal GridViewRowCollection(MasterGridViewTemplate owner) { this.owner = owner; }

        public int Count => Items.Count;
        public GridViewRowInfo this[int index] => Items[index];
        public int IndexOf(GridViewRowInfo row) => row == null ? -1 : Items.IndexOf(row);

        /// <summary>Adds a row; value i goes to column i, converted to that column's DataType.</summary>
        public GridViewRowInfo Add(params object[] values)
        {
            values = values ?? new object[] { null };
            var converted = new object[Math.Max(values.Length, owner.Columns.Count)];
            for (int i = 0; i < values.Length; i++)
                converted[i] = i < owner.Columns.Count ? owner.Columns[i].Convert(values[i]) : values[i];
            var row = new GridViewRowInfo(owner, converted);
            Items.Add(row);
            owner.Grid?.OnRowAdded(row);
            return row;
        }

        public void Clear()
        {
            Items.Clear();
            owner.Grid?.RefreshRows();
        }

        public IEnumerator<GridViewRowInfo> GetEnumerator() => Items.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class MasterGridViewTemplate : ISupportInitialize
    {
        private bool multiSelect;

        internal MasterGridViewTemplate(RadGridView grid)
        {
            Grid = grid;
            Columns = new GridViewColumnCollection(this);
            Rows = new GridViewRowCollection(this);
            SortDescriptors.Changed = () => Grid?.RefreshRows();
        }

        internal RadGridView Grid { get; }
        public GridViewColumnCollection Columns { get; }
        public GridViewRowCollection Rows { get; }
        public SortDescriptorCollection SortDescriptors { get; } = new SortDescriptorCollection();
        /// <summary>When true, CustomSorting decides the order of each pair of rows it handles.</summary>
        public bool EnableCustomSorting { get; set; }
        public bool MultiSelect { get => multiSelect; set { multiSelect = value; Grid?.OnMultiSelectChanged(); } }
        public bool AllowAddNewRow { get; set; }
        public bool AllowCellContextMenu { get; set; }
        public bool AllowColumnHeaderContextMenu { get; set; }
        public bool AllowDragToGroup { get; set; }
        public bool AllowRowHeaderContextMenu { get; set; }
        public bool ShowGroupedColumns { get; set; }
        public TableViewDefinition ViewDefinition { get; set; }

        internal void OnColumnsChanged() => Grid?.SyncColumns();

        /// <summary>
        /// These are empty here. In Telerik the template defers its updates between BeginInit and
        /// EndInit, while this one passes each column change to the grid at once and re-sorts on
        /// each sort change.
        /// </summary>
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>Base of the grid's cell elements; the properties a formatting handler sets change the painted cell.</summary>
    public class GridCellElement : LightVisualElement
    {
        internal GridCellElement(GridViewRowInfo row, GridViewDataColumn column, int rowIndex, int columnIndex)
        {
            RowInfo = row; ColumnInfo = column; RowIndex = rowIndex; ColumnIndex = columnIndex;
        }
        public GridViewRowInfo RowInfo { get; }
        public GridViewDataColumn ColumnInfo { get; }
        public int RowIndex { get; }
        public int ColumnIndex { get; }
        public object Value => RowInfo?.GetValue(ColumnIndex);
    }

    public class GridDataCellElement : GridCellElement
    {
        internal GridDataCellElement(GridViewRowInfo row, GridViewDataColumn column, int rowIndex, int columnIndex)
            : base(row, column, rowIndex, columnIndex) { }
    }

    public class GridHeaderCellElement : GridCellElement
    {
        internal GridHeaderCellElement(GridViewDataColumn column, int columnIndex) : base(null, column, -1, columnIndex) { }
    }

    public delegate void CellFormattingEventHandler(object sender, CellFormattingEventArgs e);

    /// <summary>RowIndex is the row's position as shown (-1 for the header); Row is null for the header.</summary>
    public class CellFormattingEventArgs : EventArgs
    {
        internal CellFormattingEventArgs(GridCellElement cell) { CellElement = cell; }
        public GridCellElement CellElement { get; }
        public GridViewRowInfo Row => CellElement.RowInfo;
        public GridViewDataColumn Column => CellElement.ColumnInfo;
        public int RowIndex => CellElement.RowIndex;
        public int ColumnIndex => CellElement.ColumnIndex;
    }

    public delegate void GridViewCellEventHandler(object sender, GridViewCellEventArgs e);

    public class GridViewCellEventArgs : EventArgs
    {
        internal GridViewCellEventArgs(GridViewRowInfo row, GridViewDataColumn column, int rowIndex, int columnIndex)
        {
            Row = row; Column = column; RowIndex = rowIndex; ColumnIndex = columnIndex;
        }
        public GridViewRowInfo Row { get; }
        public GridViewDataColumn Column { get; }
        public int RowIndex { get; }
        public int ColumnIndex { get; }
    }

    public delegate void GridViewCustomSortingEventHandler(object sender, GridViewCustomSortingEventArgs e);

    /// <summary>Handled starts true: SortResult (&lt;0, 0, &gt;0) orders Row1 against Row2 as is,
    /// regardless of direction. Set Handled false to use the default comparison.</summary>
    public class GridViewCustomSortingEventArgs : EventArgs
    {
        internal GridViewCustomSortingEventArgs(GridViewRowInfo row1, GridViewRowInfo row2) { Row1 = row1; Row2 = row2; }
        public GridViewRowInfo Row1 { get; }
        public GridViewRowInfo Row2 { get; }
        public int SortResult { get; set; }
        public bool Handled { get; set; } = true;
    }
}
