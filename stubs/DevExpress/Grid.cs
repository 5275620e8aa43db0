// Stand-in for DevExpress.XtraGrid (+ .Columns, .Views.Base, .Views.Grid, .Views.Grid.ViewInfo, .Views.Printing):
// a GridView draws the DataTable it is bound to in a virtual-mode DataGridView inside the GridControl.
// Row handles are positions in the shown (sorted, auto-filtered) rows; GetDataRow gives the bound DataRow.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraGrid
{
    public enum ColumnSortMode { Default, Value, DisplayText, Custom }

    public class GridLevelNode
    {
        public BaseView LevelTemplate { get; set; }
        public List<GridLevelNode> Nodes { get; } = new List<GridLevelNode>();
        public string RelationName { get; set; }
    }
    public class GridSummaryItem { }
    public class GridGroupSummaryItem : GridSummaryItem
    {
        public GridGroupSummaryItem(SummaryItemType type, string fieldName, GridColumn column, string format) { }
    }

    public class GridControl : Panel, ISupportInitialize
    {
        object dataSource;
        BaseView mainView;
        public GridLevelNode LevelTree { get; } = new GridLevelNode();
        public List<RepositoryItem> RepositoryItems { get; } = new List<RepositoryItem>();
        public List<BaseView> ViewCollection { get; } = new List<BaseView>();
        public BaseView MainView
        {
            get => mainView;
            set { mainView = value; if (value is GridView v) Host(v, DockStyle.Fill); }
        }
        public object DataSource
        {
            get => dataSource;
            // The view is bound only when MainView is already a GridView; a DataSource set before
            // MainView stays unbound until it is set again, unlike DevExpress, where the order
            // does not matter.
            set { dataSource = value; (mainView as GridView)?.Bind(value); }
        }
        internal void Host(GridView v, DockStyle dock)
        {
            v.GridControl = this;
            if (v.panel.Parent == this) return;
            v.panel.Dock = dock;
            if (dock == DockStyle.Bottom) v.panel.Height = Math.Max(120, Height * 2 / 5);
            Controls.Add(v.panel);
            if (dock == DockStyle.Fill) v.panel.BringToFront();
        }
        internal void RaiseMouseDoubleClick(MouseEventArgs e) { OnMouseDoubleClick(e); }
        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public enum AutoFilterCondition { Default, Like, Equals, Contains, BeginsWith }
    public enum FilterPopupMode { Default, List, CheckedList, Date }

    public class OptionsColumn
    {
        public bool AllowEdit { get; set; } = true;
        public bool ReadOnly { get; set; }
    }
    public class OptionsColumnFilter
    {
        public DefaultBoolean AllowFilterModeChanging { get; set; }
        public AutoFilterCondition AutoFilterCondition { get; set; }
        public FilterPopupMode FilterPopupMode { get; set; }
        public DefaultBoolean ImmediateUpdatePopupDateFilterOnCheck { get; set; }
        public DefaultBoolean ImmediateUpdatePopupDateFilterOnDateChange { get; set; }
    }

    public class GridColumn : Component
    {
        string caption, fieldName;
        int visibleIndex = -1;
        internal GridView view;
        public string Caption { get => caption; set { caption = value; view?.LayoutChanged(); } }
        public string FieldName { get => fieldName ?? ""; set => fieldName = value; }
        public bool Visible { get => visibleIndex >= 0; set { if (value != Visible) VisibleIndex = value ? int.MaxValue : -1; } }
        public int VisibleIndex { get => visibleIndex; set { visibleIndex = value; view?.LayoutChanged(); } }
        public AppearanceObject AppearanceCell { get; } = new AppearanceObject();
        public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();
        public RepositoryItem ColumnEdit { get; set; }
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public StringAlignment ImageAlignment { get; set; }
        public int MaxWidth { get; set; }
        public int MinWidth { get; set; }
        public string Name { get; set; }
        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();
        public OptionsColumnFilter OptionsFilter { get; } = new OptionsColumnFilter();
        public ShowButtonModeEnum ShowButtonMode { get; set; }
        public bool ShowUnboundExpressionMenu { get; set; }
        public ColumnSortMode SortMode { get; set; }
        public UnboundColumnType UnboundType { get; set; }
        public int Width { get; set; } = 75;
    }

    public class GridColumnCollection : List<GridColumn>
    {
        readonly GridView view;
        internal GridColumnCollection(GridView view) { this.view = view; }
        public GridColumn this[string name] => this.FirstOrDefault(c => c.FieldName == name) ?? this.FirstOrDefault(c => c.Name == name);
        public new void Add(GridColumn c) { c.view = view; base.Add(c); view.LayoutChanged(); }
        public new void AddRange(IEnumerable<GridColumn> cs) { foreach (GridColumn c in cs) Add(c); }
    }

    public class GridColumnSortInfo
    {
        internal GridColumn Column; internal ColumnSortOrder Order;
        public GridColumnSortInfo(GridColumn column, ColumnSortOrder order) { Column = column; Order = order; }
    }
}

namespace DevExpress.XtraGrid.Views.Printing
{
    public class PrintRowEventArgs : EventArgs { }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public enum ShowButtonModeEnum { Default, ShowAlways, ShowForFocusedCell, ShowForFocusedRow, ShowOnlyInEditor }
    public enum ShowFilterPanelMode { Default, ShowAlways, Never }

    public class BaseView : Component, ISupportInitialize
    {
        public GridControl GridControl { get; set; }
        public string Name { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class CustomColumnDataEventArgs : EventArgs
    {
        internal CustomColumnDataEventArgs(GridColumn column, int listSourceRowIndex, object row) { Column = column; ListSourceRowIndex = listSourceRowIndex; Row = row; }
        public GridColumn Column { get; }
        /// <summary>
        /// IsGetData is always true because the stub only reads unbound values; edits never write
        /// back through CustomUnboundColumnData, unlike DevExpress, which also raises it with
        /// IsSetData.
        /// </summary>
        public bool IsGetData => true;
        public int ListSourceRowIndex { get; }
        public object Row { get; }
        public object Value { get; set; }
    }
    public class CustomColumnDisplayTextEventArgs : EventArgs
    {
        internal CustomColumnDisplayTextEventArgs(GridColumn column, int listSourceRowIndex, object value, string text) { Column = column; ListSourceRowIndex = listSourceRowIndex; Value = value; DisplayText = text; }
        public GridColumn Column { get; }
        public string DisplayText { get; set; }
        public int ListSourceRowIndex { get; }
        public object Value { get; }
    }
    public class FocusedRowChangedEventArgs : EventArgs
    {
        public FocusedRowChangedEventArgs(int prevFocusedRowHandle, int focusedRowHandle) { PrevFocusedRowHandle = prevFocusedRowHandle; FocusedRowHandle = focusedRowHandle; }
        public int PrevFocusedRowHandle { get; }
        public int FocusedRowHandle { get; }
    }
    public class FocusedRowObjectChangedEventArgs : EventArgs { }
    public class RowCellCustomDrawEventArgs : EventArgs { }
    public class RowEventArgs : EventArgs { }

    public delegate void AfterPrintRowEventHandler(object sender, DevExpress.XtraGrid.Views.Printing.PrintRowEventArgs e);
    public delegate void CustomColumnDataEventHandler(object sender, CustomColumnDataEventArgs e);
    public delegate void CustomColumnDisplayTextEventHandler(object sender, CustomColumnDisplayTextEventArgs e);
    public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);
    public delegate void FocusedRowObjectChangedEventHandler(object sender, FocusedRowObjectChangedEventArgs e);
    public delegate void RowCellCustomDrawEventHandler(object sender, RowCellCustomDrawEventArgs e);
    public delegate void RowEventHandler(object sender, RowEventArgs e);
}

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    public class GridHitInfo
    {
        internal GridHitInfo(int rowHandle, GridColumn column) { RowHandle = rowHandle; Column = column; }
        public GridColumn Column { get; }
        public int RowHandle { get; }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public enum DetailMode { Default, Classic, Embedded }
    public enum DrawFocusRectStyle { None, CellFocus, RowFocus, RowFullFocus }
    public enum GridMultiSelectMode { RowSelect, CellSelect, CheckBoxRowSelect }

    public class GridOptionsBehavior
    {
        public bool AutoSelectAllInEditor { get; set; }
        public bool Editable { get; set; } = true;
        public bool ReadOnly { get; set; }
    }
    public class GridOptionsDetail
    {
        public bool AllowExpandEmptyDetails { get; set; }
        public bool AllowOnlyOneMasterRowExpanded { get; set; }
        public bool AutoZoomDetail { get; set; }
        public DetailMode DetailMode { get; set; }
        public bool ShowDetailTabs { get; set; }
        public DefaultBoolean ShowEmbeddedDetailIndent { get; set; }
        public bool SmartDetailHeight { get; set; }
    }
    public class GridOptionsEditForm { public int PopupEditFormWidth { get; set; } }
    public class GridOptionsFilter { public bool ShowAllTableValuesInFilterPopup { get; set; } }
    public class GridOptionsNavigation { public bool AutoMoveRowFocus { get; set; } }
    public class GridOptionsPrint { public bool PrintSelectedRowsOnly { get; set; } }
    public class GridOptionsSelection
    {
        public bool EnableAppearanceFocusedCell { get; set; }
        public bool MultiSelect { get; set; }
        public GridMultiSelectMode MultiSelectMode { get; set; }
    }
    public class GridOptionsView
    {
        public bool ColumnAutoWidth { get; set; }
        public bool EnableAppearanceOddRow { get; set; }
        public bool RowAutoHeight { get; set; }
        public bool ShowAutoFilterRow { get; set; }
        public ShowButtonModeEnum ShowButtonMode { get; set; }
        public ShowFilterPanelMode ShowFilterPanelMode { get; set; }
        public bool ShowGroupPanel { get; set; }
    }
    public class GridViewAppearances
    {
        public AppearanceObject ColumnFilterButtonActive { get; } = new AppearanceObject();
        public AppearanceObject EvenRow { get; } = new AppearanceObject();
        public AppearanceObject FocusedCell { get; } = new AppearanceObject();
        public AppearanceObject FocusedRow { get; } = new AppearanceObject();
        public AppearanceObject HeaderPanel { get; } = new AppearanceObject();
        public AppearanceObject OddRow { get; } = new AppearanceObject();
        public AppearanceObject Row { get; } = new AppearanceObject();
        public AppearanceObject SelectedRow { get; } = new AppearanceObject();
    }
    public class GridViewPrintAppearances { public AppearanceObject Row { get; } = new AppearanceObject(); }

    public class GetGridViewLoadingImageEventArgs : EventArgs { }
    public class MasterRowGetLevelDefaultViewEventArgs : EventArgs { public BaseView DefaultView { get; set; } }
    public class RowCellClickEventArgs : EventArgs
    {
        internal RowCellClickEventArgs(int rowHandle, GridColumn column) { RowHandle = rowHandle; Column = column; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
    }
    public class RowClickEventArgs : EventArgs { }
    public delegate void GetGridViewLoadingImageEventHandler(object sender, GetGridViewLoadingImageEventArgs e);
    public delegate void MasterRowGetLevelDefaultViewEventHandler(object sender, MasterRowGetLevelDefaultViewEventArgs e);
    public delegate void RowCellClickEventHandler(object sender, RowCellClickEventArgs e);
    public delegate void RowClickEventHandler(object sender, RowClickEventArgs e);

    public class GridView : BaseView
    {
        public const int InvalidRowHandle = int.MinValue;
        internal readonly Panel panel = new Panel();
        /// <summary>
        /// The grid is read-only whatever OptionsBehavior.Editable says, and ColumnEdit editors are
        /// never opened in cells, unlike DevExpress, where an editable view lets cells be edited in
        /// place.
        /// </summary>
        readonly DataGridView grid = new DataGridView
        {
            VirtualMode = true, ReadOnly = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false, AllowUserToResizeRows = false,
            SelectionMode = DataGridViewSelectionMode.FullRowSelect, MultiSelect = false, RowHeadersVisible = false, Dock = DockStyle.Fill,
            BackgroundColor = SystemColors.Window
        };
        readonly FlowLayoutPanel filterRow = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 24, Visible = false, WrapContents = false };
        readonly Dictionary<GridColumn, string> filters = new Dictionary<GridColumn, string>();
        readonly HashSet<DataRow> selected = new HashSet<DataRow>();
        List<DataRowView> rows = new List<DataRowView>();
        List<GridColumn> shown = new List<GridColumn>();
        DataView view;
        object dataSource;
        int focused = InvalidRowHandle;
        bool syncing, checkColumn;
        GridView detailView;

        public GridView()
        {
            Columns = new GridColumnCollection(this);
            panel.Controls.Add(grid);
            panel.Controls.Add(filterRow);
            grid.CellValueNeeded += OnCellValueNeeded;
            grid.CurrentCellChanged += (s, e) => { if (!syncing) SetFocus(grid.CurrentCell == null ? InvalidRowHandle : grid.CurrentCell.RowIndex, false); };
            grid.CellClick += OnCellClick;
            grid.CellMouseDown += (s, e) => { if (e.RowIndex >= 0 && e.ColumnIndex >= 0 && e.Button == MouseButtons.Right) grid.CurrentCell = grid[e.ColumnIndex, e.RowIndex]; };
            grid.DoubleClick += (s, e) => DoubleClick?.Invoke(this, e);
            grid.MouseDoubleClick += (s, e) => GridControl?.RaiseMouseDoubleClick(e);
            grid.MouseMove += (s, e) => MouseMove?.Invoke(this, e);
            grid.DataError += (s, e) => e.ThrowException = false;
        }

        public GridColumnCollection Columns { get; }
        public GridViewAppearances Appearance { get; } = new GridViewAppearances();
        public GridViewPrintAppearances AppearancePrint { get; } = new GridViewPrintAppearances();
        public int ColumnPanelRowHeight { get; set; }
        public DrawFocusRectStyle FocusRectStyle { get; set; }
        public int GroupRowHeight { get; set; }
        public List<GridSummaryItem> GroupSummary { get; } = new List<GridSummaryItem>();
        public object Images { get; set; }
        public GridOptionsBehavior OptionsBehavior { get; } = new GridOptionsBehavior();
        public GridOptionsDetail OptionsDetail { get; } = new GridOptionsDetail();
        public GridOptionsEditForm OptionsEditForm { get; } = new GridOptionsEditForm();
        public GridOptionsFilter OptionsFilter { get; } = new GridOptionsFilter();
        public GridOptionsNavigation OptionsNavigation { get; } = new GridOptionsNavigation();
        public GridOptionsPrint OptionsPrint { get; } = new GridOptionsPrint();
        public GridOptionsSelection OptionsSelection { get; } = new GridOptionsSelection();
        public GridOptionsView OptionsView { get; } = new GridOptionsView();
        public int RowHeight { get; set; }
        public List<GridColumnSortInfo> SortInfo { get; } = new List<GridColumnSortInfo>();

        public event AfterPrintRowEventHandler AfterPrintRow;
        public event CustomColumnDisplayTextEventHandler CustomColumnDisplayText;
        public event RowCellCustomDrawEventHandler CustomDrawCell;
        public event CustomColumnDataEventHandler CustomUnboundColumnData;
        public event EventHandler DoubleClick;
        public event FocusedRowChangedEventHandler FocusedRowChanged;
        public event RowEventHandler FocusedRowLoaded;
        public event FocusedRowObjectChangedEventHandler FocusedRowObjectChanged;
        public event GetGridViewLoadingImageEventHandler GetLoadingImage;
        public event MasterRowGetLevelDefaultViewEventHandler MasterRowGetLevelDefaultView;
        public event MouseEventHandler MouseMove;
        public event RowCellClickEventHandler RowCellClick;
        public event RowClickEventHandler RowClick;
        public event SelectionChangedEventHandler SelectionChanged;

        /// <summary>The list the view shows: the GridControl's DataSource, or a detail view's child rows.</summary>
        public object DataSource => dataSource;
        /// <summary>
        /// With no grouping every shown row is a data row, so both counts are the same; DevExpress
        /// counts group rows in RowCount.
        /// </summary>
        public int RowCount => rows.Count;
        public int DataRowCount => rows.Count;
        public int SelectedRowsCount => GetSelectedRows().Length;

        public int FocusedRowHandle { get => focused; set => SetFocus(value, true); }

        public DataRow GetDataRow(int rowHandle) { return rowHandle >= 0 && rowHandle < rows.Count ? rows[rowHandle].Row : null; }
        public DataRow GetFocusedDataRow() { return GetDataRow(focused); }
        public object GetFocusedRow() { return focused >= 0 && focused < rows.Count ? rows[focused] : null; }

        public int[] GetSelectedRows()
        {
            if (checkColumn)
                return Enumerable.Range(0, rows.Count).Where(i => selected.Contains(rows[i].Row)).ToArray();
            if (OptionsSelection.MultiSelect)   // RowSelect: the rows selected with the mouse (click, Ctrl/Shift+click)
                return grid.SelectedRows.Cast<DataGridViewRow>().Select(r => r.Index).Where(i => i < rows.Count).OrderBy(i => i).ToArray();
            return focused >= 0 && focused < rows.Count ? new[] { focused } : new int[0];
        }

        public int LocateByValue(int startRowHandle, GridColumn column, object value)
        {
            if (column == null) return InvalidRowHandle;
            for (int i = Math.Max(0, startRowHandle); i < rows.Count; i++)
            {
                object v = GetValue(rows[i], column);
                if (Equals(v, value) || v != null && value != null && v.ToString() == value.ToString()) return i;
            }
            return InvalidRowHandle;
        }

        public GridHitInfo CalcHitInfo(Point pt)
        {
            DataGridView.HitTestInfo hit = grid.HitTest(pt.X, pt.Y);
            GridColumn column = hit.ColumnIndex >= 0 ? grid.Columns[hit.ColumnIndex].Tag as GridColumn : null;
            return new GridHitInfo(hit.Type == DataGridViewHitTestType.Cell ? hit.RowIndex : InvalidRowHandle, column);
        }

        public void ClearColumnsFilter()
        {
            filters.Clear();
            foreach (Control c in filterRow.Controls) c.Text = "";
            Refill();
        }

        public void RefreshData() { Refill(); }

        /// <summary>Writes the shown rows, as the cells display them, to a BIFF8 .xls workbook through NPOI.</summary>
        public void Export(ExportTarget target, string filePath)
        {
            // The ExportTarget is ignored, so an xlsx or csv target still gets the .xls format,
            // unlike DevExpress, which writes the format the target names; picture columns are
            // left out.
            var book = new NPOI.HSSF.UserModel.HSSFWorkbook();
            NPOI.SS.UserModel.ISheet sheet = book.CreateSheet("Sheet1");
            List<GridColumn> cols = shown.Where(c => !IsImageColumn(c)).ToList();
            NPOI.SS.UserModel.IRow header = sheet.CreateRow(0);
            for (int c = 0; c < cols.Count; c++) header.CreateCell(c).SetCellValue(cols[c].Caption ?? cols[c].FieldName);
            for (int r = 0; r < rows.Count; r++)
            {
                NPOI.SS.UserModel.IRow row = sheet.CreateRow(r + 1);
                for (int c = 0; c < cols.Count; c++) row.CreateCell(c).SetCellValue(GetDisplayText(rows[r], cols[c]));
            }
            using (var fs = new FileStream(filePath, FileMode.Create, FileAccess.Write)) book.Write(fs);
        }

        internal void Bind(object source)
        {
            if (view != null) view.ListChanged -= OnListChanged;
            dataSource = source;
            view = source as DataView;
            if (source is DataTable table)
            {
                view = new DataView(table);
                // Sorting comes only from SortInfo as it stands at binding, using the columns the
                // table has; a DataView passed in keeps its own sort, and later SortInfo changes
                // apply only on the next bind, unlike DevExpress, which re-sorts at once.
                view.Sort = string.Join(",", SortInfo.Where(s => view.Table.Columns.Contains(s.Column.FieldName))
                    .Select(s => "[" + s.Column.FieldName + "]" + (s.Order == ColumnSortOrder.Descending ? " DESC" : "")));
            }
            if (view != null)
            {
                view.ListChanged += OnListChanged;
                if (Columns.Count == 0)
                    foreach (DataColumn dc in view.Table.Columns) Columns.Add(new GridColumn { FieldName = dc.ColumnName, Caption = dc.ColumnName, VisibleIndex = dc.Ordinal });
            }
            selected.Clear();
            focused = InvalidRowHandle;
            LayoutChanged();
        }

        internal void LayoutChanged()
        {
            shown = Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex).ToList();
            checkColumn = OptionsSelection.MultiSelect && OptionsSelection.MultiSelectMode == GridMultiSelectMode.CheckBoxRowSelect;
            grid.MultiSelect = OptionsSelection.MultiSelect && !checkColumn;
            syncing = true;
            grid.Columns.Clear();
            if (checkColumn) grid.Columns.Add(new DataGridViewCheckBoxColumn { Width = 24, HeaderText = "" });
            foreach (GridColumn c in shown)
            {
                DataGridViewColumn col = IsImageColumn(c) ? new DataGridViewImageColumn { DefaultCellStyle = { NullValue = null } } : (DataGridViewColumn)new DataGridViewTextBoxColumn();
                col.HeaderText = c.Caption ?? c.FieldName;
                col.Width = c.Width;
                col.Tag = c;
                // Headers never sort on click here, unlike DevExpress, where a header click sorts
                // by that column.
                col.SortMode = DataGridViewColumnSortMode.NotSortable;
                grid.Columns.Add(col);
            }
            filterRow.Visible = OptionsView.ShowAutoFilterRow;
            filterRow.Controls.Clear();
            if (OptionsView.ShowAutoFilterRow)
            {
                if (checkColumn) filterRow.Controls.Add(new Label { Width = 24, Margin = Padding.Empty });
                foreach (GridColumn c in shown)
                {
                    var box = new TextBox { Width = c.Width, Margin = Padding.Empty, Text = filters.TryGetValue(c, out string f) ? f : "" };
                    box.TextChanged += (s, e) => { filters[c] = box.Text; Refill(); };
                    filterRow.Controls.Add(box);
                }
            }
            syncing = false;
            Refill();
        }

        void OnListChanged(object sender, ListChangedEventArgs e)
        {
            if (grid.InvokeRequired) grid.BeginInvoke((Action)Refill); else Refill();
        }

        void Refill()
        {
            if (view == null) return;
            rows = view.Cast<DataRowView>().Where(Passes).ToList();
            syncing = true;
            grid.RowCount = 0;
            grid.RowCount = rows.Count;
            syncing = false;
            // Focus keeps its position, not its record: with 5 rows focused at 4, a filter leaving
            // 3 rows moves focus to 2, an unfocused view with rows focuses 0, and an empty result
            // gives InvalidRowHandle; DevExpress tries to keep focus on the same record.
            int h = focused >= rows.Count ? rows.Count - 1 : focused;
            if (h < 0 && rows.Count > 0) h = 0;
            SetFocus(h < 0 ? InvalidRowHandle : h, true);
            grid.Invalidate();
        }

        bool Passes(DataRowView r)
        {
            foreach (KeyValuePair<GridColumn, string> f in filters)
            {
                if (string.IsNullOrEmpty(f.Value) || !shown.Contains(f.Key)) continue;
                string text = GetDisplayText(r, f.Key);
                bool ok = f.Key.OptionsFilter.AutoFilterCondition == AutoFilterCondition.Contains
                    ? text.IndexOf(f.Value, StringComparison.OrdinalIgnoreCase) >= 0
                    : text.StartsWith(f.Value, StringComparison.OrdinalIgnoreCase);
                if (!ok) return false;
            }
            return true;
        }

        void SetFocus(int handle, bool syncGrid)
        {
            if (handle != InvalidRowHandle && (handle < 0 || handle >= rows.Count)) handle = InvalidRowHandle;
            int prev = focused;
            focused = handle;
            if (syncGrid && grid.ColumnCount > 0)
            {
                syncing = true;
                try { grid.CurrentCell = handle >= 0 ? grid[0, handle] : null; } catch (InvalidOperationException) { }
                syncing = false;
            }
            if (prev == handle) return;
            FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(prev, handle));
            // Master-detail is shown as a second grid docked below, holding the focused row's
            // child rows, instead of rows that expand in place as in DevExpress.
            ShowDetail();
        }

        void ShowDetail()
        {
            DataTable table = view?.Table;
            // Only the first level node is used, and only for the main view; a relation name the
            // table lacks falls back to its first child relation.
            if (GridControl == null || GridControl.MainView != this || GridControl.LevelTree.Nodes.Count == 0 || table == null || table.ChildRelations.Count == 0) return;
            GridLevelNode node = GridControl.LevelTree.Nodes[0];
            DataRelation rel = table.ChildRelations.Contains(node.RelationName ?? "") ? table.ChildRelations[node.RelationName] : table.ChildRelations[0];
            var e = new MasterRowGetLevelDefaultViewEventArgs { DefaultView = node.LevelTemplate };
            MasterRowGetLevelDefaultView?.Invoke(this, e);
            if (!(e.DefaultView is GridView detail)) return;
            if (detailView != null && detailView != detail) detailView.panel.Visible = false;
            detailView = detail;
            GridControl.Host(detail, DockStyle.Bottom);
            detail.panel.Visible = true;
            DataRowView r = GetFocusedRow() as DataRowView;
            detail.Bind(r != null ? r.CreateChildView(rel) : new DataView(rel.ChildTable, "1=0", null, DataViewRowState.CurrentRows));
        }

        void OnCellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
            if (checkColumn && e.ColumnIndex == 0)
            {
                DataRow row = rows[e.RowIndex].Row;
                if (!selected.Remove(row)) selected.Add(row);
                grid.InvalidateRow(e.RowIndex);
                SelectionChanged?.Invoke(this, new SelectionChangedEventArgs());
                return;
            }
            // RowClick and RowCellClick fire only for clicks on cells outside the check-box
            // column; the stub's RowClickEventArgs carry no row handle or button, unlike
            // DevExpress.
            RowClick?.Invoke(this, new RowClickEventArgs());
            RowCellClick?.Invoke(this, new RowCellClickEventArgs(e.RowIndex, grid.Columns[e.ColumnIndex].Tag as GridColumn));
        }

        void OnCellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
        {
            if (e.RowIndex >= rows.Count) return;
            DataRowView r = rows[e.RowIndex];
            if (checkColumn && e.ColumnIndex == 0) { e.Value = selected.Contains(r.Row); return; }
            var c = (GridColumn)grid.Columns[e.ColumnIndex].Tag;
            e.Value = IsImageColumn(c) ? GetValue(r, c) as Image : GetDisplayText(r, c);
        }

        static bool IsImageColumn(GridColumn c) { return c.ColumnEdit is RepositoryItemPictureEdit; }

        int ListSourceIndex(DataRowView r) { return r.Row.Table.Rows.IndexOf(r.Row); }

        object GetValue(DataRowView r, GridColumn c)
        {
            if (r.Row.Table.Columns.Contains(c.FieldName)) return r[c.FieldName];
            var e = new CustomColumnDataEventArgs(c, ListSourceIndex(r), r);
            CustomUnboundColumnData?.Invoke(this, e);
            return e.Value;
        }

        string GetDisplayText(DataRowView r, GridColumn c)
        {
            object v = GetValue(r, c);
            string fmt = c.DisplayFormat.FormatString;
            string text = v == null || v is DBNull ? "" : fmt.Contains("{0") ? string.Format(fmt, v) : fmt != "" && v is IFormattable f ? f.ToString(fmt, null) : v.ToString();
            // A button-edit column with no value shows its button's caption, where a click opens the column's dialog.
            if (text == "" && c.ColumnEdit is RepositoryItemButtonEdit b && b.GetType() == typeof(RepositoryItemButtonEdit) && b.Buttons.Count > 0) text = b.Buttons[0].Caption ?? "";
            if (CustomColumnDisplayText == null) return text;
            var e = new CustomColumnDisplayTextEventArgs(c, ListSourceIndex(r), v, text);
            CustomColumnDisplayText(this, e);
            return e.DisplayText ?? "";
        }
    }
}
