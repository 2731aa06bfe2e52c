// Stand-in for the DevExpress controls (not served by any registry): only what the program's files use.
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.XtraGrid.Views.Base
{
    public enum ShowButtonModeEnum { Default, ShowForFocusedRow, ShowOnlyInEditor }

    public enum ShowFilterPanelMode { Default, Never }

    public class CellValueChangedEventArgs : EventArgs
    {
        public CellValueChangedEventArgs(int rowHandle, GridColumn column, object value)
        {
            RowHandle = rowHandle;
            Column = column;
            Value = value;
        }

        public int RowHandle { get; }
        public GridColumn Column { get; }
        public object Value { get; }
    }

    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);

    public abstract class BaseView : Component, ISupportInitialize
    {
        private GridControl gridControl;

        public string Name { get; set; } = "";
        public string PaintStyleName { get; set; } = "";

        public GridControl GridControl
        {
            get => gridControl;
            set
            {
                if (gridControl == value) return;
                gridControl = value;
                if (value != null && value.MainView != this) value.MainView = this;
            }
        }

        public abstract void BeginInit();
        public abstract void EndInit();
    }
}

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    public class GridHitInfo
    {
        internal GridHitInfo(GridColumn column, int rowHandle)
        {
            Column = column;
            RowHandle = rowHandle;
        }

        /// <summary>The column under the point (cell or header), or null.</summary>
        public GridColumn Column { get; }

        /// <summary>The row under the point; -1 on the header and the empty area.</summary>
        public int RowHandle { get; }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    [Flags]
    public enum ScrollStyleFlags { None = 0, LiveVertScroll = 1 }

    /// <summary>
    /// Only the Row and HeaderPanel fonts take effect in this stub, through Rebuild. Colors and the
    /// FocusedRow, SelectedRow and Empty appearances are never read, whereas DevExpress paints the
    /// grid with all of them.
    /// </summary>
    public class GridViewAppearances
    {
        public AppearanceObject Empty { get; } = new AppearanceObject();
        public AppearanceObject FocusedRow { get; } = new AppearanceObject();
        public AppearanceObject HeaderPanel { get; } = new AppearanceObject();
        public AppearanceObject Row { get; } = new AppearanceObject();
        public AppearanceObject SelectedRow { get; } = new AppearanceObject();
    }

    /// <summary>
    /// Only AllowColumnMoving is applied. AllowGroup and AllowSort are ignored, and every column is
    /// made unsortable. In DevExpress these settings let the user group rows and sort by clicking a
    /// header.
    /// </summary>
    public class GridOptionsCustomization
    {
        public bool AllowColumnMoving { get; set; } = true;
        public bool AllowGroup { get; set; } = true;
        public bool AllowSort { get; set; } = true;
    }

    /// <summary>
    /// Only ShowIndicator and ColumnAutoWidth reach the display in this stub. The group panel, grid
    /// lines, even and odd row appearances, filter panel and button mode are stored but ignored,
    /// unlike DevExpress, which draws by them.
    /// </summary>
    public class GridOptionsView
    {
        /// <summary>True: the columns share the grid's width in proportion to their Width.</summary>
        public bool ColumnAutoWidth { get; set; } = true;
        public bool ShowIndicator { get; set; } = true;
        public bool EnableAppearanceEvenRow { get; set; }
        public bool EnableAppearanceOddRow { get; set; }
        public ShowButtonModeEnum ShowButtonMode { get; set; }
        public ShowFilterPanelMode ShowFilterPanelMode { get; set; }
        public bool ShowGroupPanel { get; set; } = true;
        public bool ShowHorzLines { get; set; } = true;
        public bool ShowVertLines { get; set; } = true;
        public DefaultBoolean ShowHorizontalLines { get; set; } = DefaultBoolean.Default;
        public DefaultBoolean ShowVerticalLines { get; set; } = DefaultBoolean.Default;
    }

    /// <summary>
    /// Rows of the DataSource shown in the GridControl's DataGridView; row handle = row index.
    /// Values are read from and written to the DataTable; the DataGridView only displays them.
    /// </summary>
    public class GridView : BaseView
    {
        private DataView data;
        private int focusedRow = -1;
        private int initCount;
        private bool filling;          // the stand-in itself is writing to the DataGridView
        private bool writing;          // the stand-in itself is writing to the DataTable
        private int commitDepth;       // inside the DataGridView's commit of a user edit
        private bool rebuildPending, focusPending;

        public GridView()
        {
            Columns = new GridColumnCollection(this);
        }

        public GridViewAppearances Appearance { get; } = new GridViewAppearances();
        public GridColumnCollection Columns { get; }
        public GridOptionsCustomization OptionsCustomization { get; } = new GridOptionsCustomization();
        public GridOptionsView OptionsView { get; } = new GridOptionsView();
        public ScrollStyleFlags ScrollStyle { get; set; }
        public ShowButtonModeEnum ShowButtonMode { get; set; }

        /// <summary>Raised when the user changes a cell, before the value is in the row.</summary>
        public event CellValueChangedEventHandler CellValueChanging;

        /// <summary>Raised once the value is in the row, for user edits and SetRowCellValue.</summary>
        public event CellValueChangedEventHandler CellValueChanged;

        /// <summary>Raised with the MouseEventArgs, Location in the grid's client coordinates.</summary>
        public event EventHandler Click;

        private GridControl Grid => GridControl?.MainView == this ? GridControl : null;
        private int RowCount => data?.Count ?? 0;

        public int FocusedRowHandle
        {
            get => focusedRow;
            set
            {
                var grid = Grid;
                // Moving the focus posts a pending edit, as leaving the row does.
                if (grid != null && commitDepth == 0 && !filling && grid.IsCurrentCellInEditMode)
                    grid.EndEdit();
                // A handle outside the rows becomes -1 in this stub. In DevExpress, negative
                // handles belong to group rows, and the handle for no row is
                // GridControl.InvalidRowHandle.
                focusedRow = value >= 0 && value < RowCount ? value : -1;
                ApplyFocus();
            }
        }

        public object GetRowCellValue(int rowHandle, string fieldName)
        {
            var row = GetRow(rowHandle);
            if (row == null || fieldName == null || !row.Table.Columns.Contains(fieldName)) return null;
            return row[fieldName];
        }

        public object GetRowCellValue(int rowHandle, GridColumn column) =>
            column == null ? null : GetRowCellValue(rowHandle, column.FieldName);

        /// <summary>Writes the value into the row and raises CellValueChanged.</summary>
        public void SetRowCellValue(int rowHandle, string fieldName, object value)
        {
            var row = GetRow(rowHandle);
            if (row == null) return;
            var column = Columns.FirstOrDefault(c => c.FieldName == fieldName);
            if (!WriteValue(row, fieldName, value)) return;
            RefreshRow(rowHandle);
            if (column != null)
                CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(rowHandle, column, value));
        }

        public GridHitInfo CalcHitInfo(Point pt)
        {
            var grid = Grid;
            if (grid == null) return new GridHitInfo(null, -1);
            var hit = grid.HitTest(pt.X, pt.Y);
            GridColumn column = null;
            if ((hit.Type == DataGridViewHitTestType.Cell || hit.Type == DataGridViewHitTestType.ColumnHeader)
                && hit.ColumnIndex >= 0 && hit.ColumnIndex < grid.Columns.Count)
                column = grid.Columns[hit.ColumnIndex].Tag as GridColumn;
            int row = hit.Type == DataGridViewHitTestType.Cell ? hit.RowIndex : -1;
            return new GridHitInfo(column, row);
        }

        public override void BeginInit() => initCount++;

        public override void EndInit()
        {
            if (initCount > 0 && --initCount == 0) Rebuild();
        }

        // ---- data ----

        internal void SetDataSource(object source)
        {
            if (data != null) data.ListChanged -= OnListChanged;
            data = source as DataView ?? (source as DataTable)?.DefaultView;
            if (data != null) data.ListChanged += OnListChanged;
            focusedRow = RowCount > 0 ? 0 : -1;
            Rebuild();
        }

        private DataRow GetRow(int rowHandle) =>
            rowHandle >= 0 && rowHandle < RowCount ? data[rowHandle].Row : null;

        private bool WriteValue(DataRow row, string fieldName, object value)
        {
            if (fieldName == null || !row.Table.Columns.Contains(fieldName)) return false;
            var type = row.Table.Columns[fieldName].DataType;
            if (value == null || (value as string == "" && type != typeof(string) && type != typeof(object)))
                value = DBNull.Value;
            writing = true;
            try { row[fieldName] = value; }
            finally { writing = false; }
            return true;
        }

        private void OnListChanged(object sender, ListChangedEventArgs e)
        {
            if (writing) return;
            if (e.ListChangedType == ListChangedType.ItemChanged) RefreshRow(e.NewIndex);
            else
            {
                if (focusedRow >= RowCount) focusedRow = RowCount - 1;
                Rebuild();
            }
        }

        // ---- display ----

        /// <summary>
        /// Inside the DataGridView's commit of a user edit, writing to it is put off until the
        /// commit is over: the action is posted and true returned.
        /// </summary>
        private bool Defer(GridControl grid, Action action)
        {
            if (commitDepth == 0) return false;
            if (grid.IsHandleCreated) grid.BeginInvoke(action);
            return true;
        }

        internal void Rebuild()
        {
            var grid = Grid;
            if (grid == null || initCount > 0) return;
            if (commitDepth > 0)
            {
                if (!rebuildPending) { rebuildPending = true; Defer(grid, () => { rebuildPending = false; Rebuild(); }); }
                return;
            }
            filling = true;
            try
            {
                if (grid.IsCurrentCellInEditMode) { grid.CancelEdit(); grid.EndEdit(); }
                grid.Rows.Clear();
                grid.Columns.Clear();
                grid.RowHeadersVisible = OptionsView.ShowIndicator;
                grid.AllowUserToOrderColumns = OptionsCustomization.AllowColumnMoving;
                grid.AutoSizeColumnsMode = OptionsView.ColumnAutoWidth
                    ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
                if (Appearance.Row.Options.UseFont && Appearance.Row.Font != null)
                    grid.DefaultCellStyle.Font = Appearance.Row.Font;
                if (Appearance.HeaderPanel.Options.UseFont && Appearance.HeaderPanel.Font != null)
                    grid.ColumnHeadersDefaultCellStyle.Font = Appearance.HeaderPanel.Font;

                var shown = Columns.Where(c => c.Visible)
                    .Select((c, i) => new { c, i })
                    .OrderBy(x => x.c.VisibleIndex).ThenBy(x => x.i)
                    .Select(x => x.c).ToList();
                foreach (var c in shown) grid.Columns.Add(MakeColumn(c));

                if (grid.Columns.Count > 0 && RowCount > 0)
                {
                    grid.Rows.Add(RowCount);
                    for (int r = 0; r < RowCount; r++) FillRow(grid, r);
                }
            }
            finally { filling = false; }
            ApplyFocus();
        }

        private DataGridViewColumn MakeColumn(GridColumn c)
        {
            DataGridViewColumn col;
            if (c.ColumnEdit is RepositoryItemCheckEdit) col = new DataGridViewCheckBoxColumn { ValueType = typeof(bool) };
            else col = new DataGridViewTextBoxColumn { ValueType = typeof(string) };
            col.Name = c.Name;
            col.HeaderText = c.Caption;
            col.Tag = c;
            col.ReadOnly = !c.OptionsColumn.AllowEdit;
            col.Resizable = c.OptionsColumn.AllowSize ? DataGridViewTriState.True : DataGridViewTriState.False;
            col.SortMode = DataGridViewColumnSortMode.NotSortable;
            col.Width = Math.Max(col.MinimumWidth, c.Width);
            col.FillWeight = Math.Max(1, c.Width);
            if (c.AppearanceCell.Options.UseTextOptions && c.AppearanceCell.TextOptions.HAlignment == HorzAlignment.Center)
                col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            if (c.AppearanceHeader.Options.UseTextOptions && c.AppearanceHeader.TextOptions.HAlignment == HorzAlignment.Center)
                col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            return col;
        }

        private void FillRow(GridControl grid, int r)
        {
            var cells = grid.Rows[r].Cells;
            foreach (DataGridViewColumn col in grid.Columns)
            {
                var c = (GridColumn)col.Tag;
                var raw = GetRowCellValue(r, c.FieldName);
                if (raw == DBNull.Value) raw = null;
                cells[col.Index].Value = c.ColumnEdit is RepositoryItemCheckEdit check
                    ? (object)IsChecked(check, raw)
                    : Convert.ToString(raw, CultureInfo.CurrentCulture);
            }
        }

        private void RefreshRow(int r)
        {
            var grid = Grid;
            if (grid == null || r < 0 || r >= grid.Rows.Count) return;
            if (Defer(grid, () => RefreshRow(r))) return;
            filling = true;
            try
            {
                FillRow(grid, r);
                // An open editor on the row shows the new value too.
                if (grid.IsCurrentCellInEditMode && grid.CurrentCell?.RowIndex == r) grid.RefreshEdit();
            }
            finally { filling = false; }
        }

        private void ApplyFocus()
        {
            var grid = Grid;
            if (grid == null || filling) return;
            if (commitDepth > 0)
            {
                if (!focusPending) { focusPending = true; Defer(grid, () => { focusPending = false; ApplyFocus(); }); }
                return;
            }
            int want = focusedRow < grid.Rows.Count ? focusedRow : -1;
            if ((grid.CurrentCell?.RowIndex ?? -1) == want) return;
            filling = true;
            try
            {
                if (want < 0 || grid.Columns.Count == 0) grid.CurrentCell = null;
                else grid.CurrentCell = grid.Rows[want].Cells[Math.Max(0, grid.CurrentCell?.ColumnIndex ?? 0)];
            }
            finally { filling = false; }
        }

        // ---- check boxes ----

        private static bool SameValue(object a, object b) =>
            Equals(a, b) || (a != null && b != null && Convert.ToString(a, CultureInfo.InvariantCulture) == Convert.ToString(b, CultureInfo.InvariantCulture));

        private static bool IsChecked(RepositoryItemCheckEdit check, object raw)
        {
            if (check.ValueChecked != null) return SameValue(raw, check.ValueChecked);
            if (check.ValueUnchecked != null && SameValue(raw, check.ValueUnchecked)) return false;
            switch (raw)
            {
                case null: return false;
                case bool b: return b;
                case string s: return s.Trim() == "1" || s.Trim().Equals("true", StringComparison.OrdinalIgnoreCase);
                default:
                    try { return Convert.ToDecimal(raw, CultureInfo.InvariantCulture) != 0; }
                    catch (Exception e) when (e is FormatException || e is InvalidCastException) { return false; }
            }
        }

        private static object CheckValue(RepositoryItemCheckEdit check, bool on, DataColumn target)
        {
            var set = on ? check.ValueChecked : check.ValueUnchecked;
            if (set != null) return set;
            if (target.DataType == typeof(bool) || target.DataType == typeof(object)) return on;
            if (target.DataType == typeof(string)) return on.ToString();
            return Convert.ChangeType(on ? 1 : 0, target.DataType, CultureInfo.InvariantCulture);
        }

        // ---- events from the DataGridView ----

        internal void OnGridCellValueChanged(int rowIndex, int columnIndex)
        {
            var grid = Grid;
            if (grid == null || filling || rowIndex < 0 || columnIndex < 0) return;
            var c = grid.Columns[columnIndex].Tag as GridColumn;
            var row = GetRow(rowIndex);
            if (c == null || row == null) return;
            var target = row.Table.Columns.Contains(c.FieldName) ? row.Table.Columns[c.FieldName] : null;
            if (target == null) { RefreshRow(rowIndex); return; }   // nowhere to keep the value
            var shown = grid.Rows[rowIndex].Cells[columnIndex].Value;

            object value;
            if (c.ColumnEdit is RepositoryItemCheckEdit check)
                value = CheckValue(check, shown is bool b && b, target);
            else
            {
                var text = shown == null || shown == DBNull.Value ? "" : Convert.ToString(shown, CultureInfo.CurrentCulture);
                if (target.DataType == typeof(string) || target.DataType == typeof(object)) value = text;
                else if (text == "") value = DBNull.Value;
                else
                {
                    try { value = Convert.ChangeType(text, target.DataType, CultureInfo.CurrentCulture); }
                    catch (Exception e) when (e is FormatException || e is InvalidCastException || e is OverflowException)
                    {
                        // Text that does not convert is dropped here, and the old value is shown
                        // again without any message. By default, DevExpress reports the invalid
                        // value and keeps the editor open.
                        RefreshRow(rowIndex);   // not a value of the column's type: the old one stays
                        return;
                    }
                }
            }

            // The DataGridView also reports a cell whose editor closes unchanged.
            var old = row[target];
            if (SameValue(old, value) || ((old == DBNull.Value) && value as string == "")) return;

            commitDepth++;
            try
            {
                focusedRow = rowIndex;
                // CellValueChanging is raised once, just before the value is written, and only on
                // commit. In DevExpress it is raised while the user edits, each time the editor's
                // value changes.
                CellValueChanging?.Invoke(this, new CellValueChangedEventArgs(rowIndex, c, value));
                WriteValue(row, c.FieldName, value);
                CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(rowIndex, c, value));
            }
            finally { commitDepth--; }
        }

        internal void OnGridCurrentCellChanged()
        {
            var grid = Grid;
            if (grid == null || filling) return;
            if (grid.CurrentCell != null) focusedRow = grid.CurrentCell.RowIndex;
        }

        internal void OnGridClick(MouseEventArgs e) => Click?.Invoke(this, e);
    }
}
