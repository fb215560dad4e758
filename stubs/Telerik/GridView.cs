// Stand-in for Telerik UI for WinForms: RadGridView, shown by an inner DataGridView whose cells it
// paints itself after raising ViewCellFormatting/CellFormatting.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.Data;

namespace Telerik.WinControls.UI
{
    /// <summary>
    /// Rows keeps the added order; the grid shows them sorted by SortDescriptors (a column header
    /// click cycles ascending, descending, none). Index arguments of events (RowIndex) are positions
    /// as shown. The grid is read-only.
    /// </summary>
    public class RadGridView : Control, ISupportInitialize
    {
        private const int CellPadding = 3;
        private readonly DataGridView table = new DataGridView();
        private List<GridViewRowInfo> shown = new List<GridViewRowInfo>();
        private int updateLevel;
        private bool refreshPending, suppressSelectionChanged;

        public RadGridView()
        {
            MasterTemplate = new MasterGridViewTemplate(this);
            RootElement = new RootRadElement(HitTest);
            table.Dock = DockStyle.Fill;
            table.ReadOnly = true;
            table.AllowUserToAddRows = false;
            table.AllowUserToDeleteRows = false;
            table.AllowUserToResizeRows = false;
            table.RowHeadersVisible = false;
            table.MultiSelect = false;
            table.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            table.BackgroundColor = Color.White;
            table.GridColor = Color.FromArgb(220, 220, 220);
            table.EnableHeadersVisualStyles = false;
            table.ColumnHeadersDefaultCellStyle.BackColor = Color.FromArgb(240, 240, 240);
            table.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            table.DefaultCellStyle.SelectionBackColor = Color.FromArgb(204, 232, 255);
            table.DefaultCellStyle.SelectionForeColor = Color.Black;
            table.CellPainting += OnCellPainting;
            table.CellDoubleClick += (s, e) => CellDoubleClick?.Invoke(this, new GridViewCellEventArgs(
                RowAt(e.RowIndex), e.ColumnIndex >= 0 && e.ColumnIndex < Columns.Count ? Columns[e.ColumnIndex] : null, e.RowIndex, e.ColumnIndex));
            table.SelectionChanged += (s, e) => { if (!suppressSelectionChanged) SelectionChanged?.Invoke(this, EventArgs.Empty); };
            table.ColumnHeaderMouseClick += (s, e) => CycleSort(e.ColumnIndex);
            table.MouseMove += (s, e) => OnMouseMove(e);
            Controls.Add(table);
            OnFontChanged(EventArgs.Empty);
        }

        public event CellFormattingEventHandler CellFormatting;
        public event CellFormattingEventHandler ViewCellFormatting;
        public event GridViewCellEventHandler CellDoubleClick;
        public event EventHandler SelectionChanged;
        public event GridViewCustomSortingEventHandler CustomSorting;

        public MasterGridViewTemplate MasterTemplate { get; }
        public GridViewColumnCollection Columns => MasterTemplate.Columns;
        public GridViewRowCollection Rows => MasterTemplate.Rows;
        public SortDescriptorCollection SortDescriptors => MasterTemplate.SortDescriptors;
        public bool EnableCustomSorting { get => MasterTemplate.EnableCustomSorting; set => MasterTemplate.EnableCustomSorting = value; }
        public RootRadElement RootElement { get; }
        public string ThemeName { get; set; }
        public bool ShowGroupPanel { get; set; }
        public bool ShowNoDataText { get; set; }

        /// <summary>The current row (null when none); setting it also selects it.</summary>
        public GridViewRowInfo CurrentRow
        {
            get => RowAt(table.CurrentCellAddress.Y);
            set
            {
                var before = CurrentRow;
                int index = value == null ? -1 : shown.IndexOf(value);
                var column = table.Columns.Cast<DataGridViewColumn>().FirstOrDefault(c => c.Visible);
                bool suppressed = suppressSelectionChanged;
                suppressSelectionChanged = true;
                try
                {
                    if (index < 0 || column == null) table.CurrentCell = null;
                    else
                    {
                        table.CurrentCell = table.Rows[index].Cells[column.Index];
                        table.ClearSelection();
                        table.Rows[index].Selected = true;
                    }
                }
                finally { suppressSelectionChanged = suppressed; }
                if (!suppressed && CurrentRow != before) SelectionChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        /// <summary>The selected rows, in the order shown.</summary>
        public ReadOnlyCollection<GridViewRowInfo> SelectedRows =>
            shown.Where((row, i) => i < table.Rows.Count && table.Rows[i].Selected).ToList().AsReadOnly();

        public void ClearSelection() => table.ClearSelection();

        /// <summary>Until the matching EndUpdate, added rows are not shown.</summary>
        public void BeginUpdate() => updateLevel++;

        public void EndUpdate()
        {
            if (updateLevel > 0 && --updateLevel == 0 && refreshPending) RefreshRows();
        }

        public void BeginInit() { }
        public void EndInit() { }

        protected override void OnFontChanged(EventArgs e)
        {
            base.OnFontChanged(e);
            table.RowTemplate.Height = Font.Height + 2 * CellPadding + 4;
        }

        protected override void OnCursorChanged(EventArgs e)
        {
            base.OnCursorChanged(e);
            table.Cursor = Cursor;
        }

        internal void InvalidateCells() => table.Invalidate();

        internal void OnMultiSelectChanged() => table.MultiSelect = MasterTemplate.MultiSelect;

        internal void SyncColumns()
        {
            if (table.Columns.Count != Columns.Count)
            {
                table.Rows.Clear();
                table.Columns.Clear();
                foreach (var column in Columns)
                    table.Columns.Add(new DataGridViewTextBoxColumn { SortMode = DataGridViewColumnSortMode.Programmatic });
                RefreshRows();
            }
            for (int i = 0; i < Columns.Count; i++)
            {
                table.Columns[i].Name = Columns[i].Name;
                table.Columns[i].HeaderText = Columns[i].HeaderText ?? Columns[i].Name;
                table.Columns[i].Width = Columns[i].Width;
            }
        }

        internal void OnRowAdded(GridViewRowInfo row)
        {
            if (updateLevel > 0 || SortDescriptors.Count > 0 || table.Columns.Count == 0) { RefreshRows(); return; }
            shown.Add(row);
            table.Rows.Add();
        }

        /// <summary>Re-sorts the rows and shows them again, keeping the current row.</summary>
        internal void RefreshRows()
        {
            if (updateLevel > 0) { refreshPending = true; return; }
            refreshPending = false;
            var current = CurrentRow;
            shown = SortDescriptors.Count == 0 ? Rows.Items.ToList()
                : Rows.Items.OrderBy(row => row, Comparer<GridViewRowInfo>.Create(CompareRows)).ToList();
            suppressSelectionChanged = true;
            try
            {
                table.Rows.Clear();
                if (table.Columns.Count > 0 && shown.Count > 0) table.Rows.Add(shown.Count);
                if (current != null && shown.Contains(current)) CurrentRow = current;
            }
            finally { suppressSelectionChanged = false; }
            for (int i = 0; i < table.Columns.Count; i++)
            {
                var descriptor = SortDescriptors.FirstOrDefault(d => Columns.IndexOf(d.PropertyName) == i);
                table.Columns[i].HeaderCell.SortGlyphDirection = descriptor == null ? SortOrder.None
                    : descriptor.Direction == ListSortDirection.Ascending ? SortOrder.Ascending : SortOrder.Descending;
            }
            if (CurrentRow != current) SelectionChanged?.Invoke(this, EventArgs.Empty);
        }

        private GridViewRowInfo RowAt(int index) => index >= 0 && index < shown.Count ? shown[index] : null;

        private void CycleSort(int columnIndex)
        {
            if (columnIndex < 0 || columnIndex >= Columns.Count) return;
            string name = Columns[columnIndex].Name;
            var descriptor = SortDescriptors.FirstOrDefault(d => Columns.IndexOf(d.PropertyName) == columnIndex);
            var direction = descriptor == null ? ListSortDirection.Ascending : ListSortDirection.Descending;
            bool remove = descriptor != null && descriptor.Direction == ListSortDirection.Descending;
            SortDescriptors.Changed = null;
            SortDescriptors.Clear();
            if (!remove) SortDescriptors.Add(new SortDescriptor(name, direction));
            SortDescriptors.Changed = RefreshRows;
            RefreshRows();
        }

        private int CompareRows(GridViewRowInfo row1, GridViewRowInfo row2)
        {
            if (MasterTemplate.EnableCustomSorting && CustomSorting != null)
            {
                var args = new GridViewCustomSortingEventArgs(row1, row2);
                CustomSorting(this, args);
                if (args.Handled) return args.SortResult;
            }
            foreach (var descriptor in SortDescriptors)
            {
                int column = Columns.IndexOf(descriptor.PropertyName);
                if (column < 0) continue;
                int result = CompareValues(row1.GetValue(column), row2.GetValue(column));
                if (result != 0) return descriptor.Direction == ListSortDirection.Descending ? -result : result;
            }
            return 0;
        }

        private static int CompareValues(object x, object y)
        {
            if (x == null || y == null) return x == null ? (y == null ? 0 : -1) : 1;
            if (x.GetType() == y.GetType() && x is IComparable comparable) return comparable.CompareTo(y);
            return string.Compare(System.Convert.ToString(x, CultureInfo.CurrentCulture), System.Convert.ToString(y, CultureInfo.CurrentCulture), StringComparison.CurrentCulture);
        }

        /// <summary>Builds a data cell's element from value, column and cell Style, then lets the handlers change it.</summary>
        private GridDataCellElement FormatCell(int rowIndex, int columnIndex)
        {
            var row = shown[rowIndex];
            var column = Columns[columnIndex];
            var cell = new GridDataCellElement(row, column, rowIndex, columnIndex);
            var style = row.Cell(columnIndex).StyleOrNull;
            object value = row.GetValue(columnIndex);
            cell.Inherited[VisualElement.ForeColorProperty] = style != null && !style.ForeColor.IsEmpty ? style.ForeColor : ForeColor;
            cell.Inherited[VisualElement.FontProperty] = style?.Font ?? Font;
            if (style != null && !style.BackColor.IsEmpty) cell.Inherited[VisualElement.BackColorProperty] = style.BackColor;
            cell.Inherited[LightVisualElement.TextAlignmentProperty] = column.TextAlignment;
            if (value is Image image) cell.Inherited[LightVisualElement.ImageProperty] = image;
            else cell.Inherited[LightVisualElement.TextProperty] = System.Convert.ToString(value, CultureInfo.CurrentCulture) ?? "";
            var args = new CellFormattingEventArgs(cell);
            ViewCellFormatting?.Invoke(this, args);
            CellFormatting?.Invoke(this, args);
            return cell;
        }

        private RadElement HitTest(Point point)
        {
            var hit = table.HitTest(point.X, point.Y);
            return hit.Type == DataGridViewHitTestType.Cell && hit.RowIndex < shown.Count && hit.ColumnIndex < Columns.Count
                ? FormatCell(hit.RowIndex, hit.ColumnIndex) : null;
        }

        private void OnCellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (e.ColumnIndex < 0 || e.ColumnIndex >= Columns.Count) return;
            if (e.RowIndex < 0)
            {
                if (ViewCellFormatting == null) return;
                var header = new GridHeaderCellElement(Columns[e.ColumnIndex], e.ColumnIndex);
                header.Inherited[VisualElement.ForeColorProperty] = e.CellStyle.ForeColor;
                header.Inherited[VisualElement.FontProperty] = e.CellStyle.Font;
                ViewCellFormatting(this, new CellFormattingEventArgs(header));
                e.CellStyle.ForeColor = header.ForeColor;
                e.CellStyle.Font = header.Font ?? e.CellStyle.Font;
                return;
            }
            if (e.RowIndex >= shown.Count) return;

            var cell = FormatCell(e.RowIndex, e.ColumnIndex);
            bool selected = (e.State & DataGridViewElementStates.Selected) != 0;
            var back = selected ? e.CellStyle.SelectionBackColor : cell.BackColor.IsEmpty ? e.CellStyle.BackColor : cell.BackColor;
            using (var brush = new SolidBrush(back)) e.Graphics.FillRectangle(brush, e.CellBounds);
            e.Paint(e.CellBounds, DataGridViewPaintParts.Border);

            var bounds = Rectangle.Inflate(e.CellBounds, -CellPadding, -CellPadding);
            var state = e.Graphics.Save();
            e.Graphics.SetClip(bounds);
            if (cell.Image != null)
            {
                var size = cell.Image.Size;
                if (size.Height > bounds.Height) size = new Size(size.Width * bounds.Height / size.Height, bounds.Height);
                bool alone = string.IsNullOrEmpty(cell.Text);
                var location = alone ? Align(bounds, size, cell.ColumnInfo is GridViewImageColumn ? ContentAlignment.MiddleCenter : cell.TextAlignment)
                    : new Point(bounds.X, bounds.Y + (bounds.Height - size.Height) / 2);
                e.Graphics.DrawImage(cell.Image, new Rectangle(location, size));
                if (!alone) bounds = new Rectangle(bounds.X + size.Width + CellPadding, bounds.Y, Math.Max(0, bounds.Width - size.Width - CellPadding), bounds.Height);
            }
            if (!string.IsNullOrEmpty(cell.Text))
            {
                var flags = TextFlags(cell.TextAlignment) | TextFormatFlags.EndEllipsis | TextFormatFlags.NoPrefix;
                if ((cell.ColumnInfo as GridViewTextBoxColumn)?.WrapText == true) flags |= TextFormatFlags.WordBreak;
                TextRenderer.DrawText(e.Graphics, cell.Text, cell.Font ?? Font, bounds, cell.ForeColor, flags);
            }
            e.Graphics.Restore(state);
            e.Handled = true;
        }

        private static Point Align(Rectangle bounds, Size size, ContentAlignment alignment)
        {
            int x = (alignment & (ContentAlignment.TopLeft | ContentAlignment.MiddleLeft | ContentAlignment.BottomLeft)) != 0 ? bounds.X
                : (alignment & (ContentAlignment.TopRight | ContentAlignment.MiddleRight | ContentAlignment.BottomRight)) != 0 ? bounds.Right - size.Width
                : bounds.X + (bounds.Width - size.Width) / 2;
            int y = (alignment & (ContentAlignment.TopLeft | ContentAlignment.TopCenter | ContentAlignment.TopRight)) != 0 ? bounds.Y
                : (alignment & (ContentAlignment.BottomLeft | ContentAlignment.BottomCenter | ContentAlignment.BottomRight)) != 0 ? bounds.Bottom - size.Height
                : bounds.Y + (bounds.Height - size.Height) / 2;
            return new Point(x, y);
        }

        private static TextFormatFlags TextFlags(ContentAlignment alignment)
        {
            var p = Align(new Rectangle(0, 0, 2, 2), Size.Empty, alignment);
            return (p.X == 0 ? TextFormatFlags.Left : p.X == 2 ? TextFormatFlags.Right : TextFormatFlags.HorizontalCenter)
                | (p.Y == 0 ? TextFormatFlags.Top : p.Y == 2 ? TextFormatFlags.Bottom : TextFormatFlags.VerticalCenter);
        }
    }
}
