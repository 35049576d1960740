// Stand-in for DevExpress XtraGrid (GridControl and its views, columns, summaries, export) built on Windows
// Forms, written from the project's callers (not the real product). A GridControl shows its MainView through a
// DataGridView bound to the DataSource; a row handle is the row's place in that DataGridView.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.XtraGrid
{
    /// <summary>表格控件: hosts the DataGridView that its MainView fills, and a footer for summaries.</summary>
    public class GridControl : UserControl, ISupportInitialize
    {
        internal readonly DataGridView Grid = new DataGridView();
        internal readonly Panel Footer = new Panel { Dock = DockStyle.Bottom, Height = 20, Visible = false };
        object _dataSource;
        BaseView _mainView;
        bool _initializing;

        public GridControl()
        {
            Grid.Dock = DockStyle.Fill;
            Grid.AllowUserToAddRows = false;
            Grid.AllowUserToDeleteRows = false;
            Grid.AutoGenerateColumns = false;
            Grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            Grid.BackgroundColor = SystemColors.Window;
            Controls.Add(Grid);
            Controls.Add(Footer);
        }

        public object DataSource
        {
            get { return _dataSource; }
            set { _dataSource = value; RefreshDataSource(); }
        }

        public BaseView MainView
        {
            get { return _mainView; }
            set
            {
                _mainView = value;
                if (value != null && value.GridControl != this) value.GridControl = this;
                else value?.Attach();
                RefreshDataSource();
            }
        }

        public ViewList ViewCollection { get; } = new ViewList();
        public RepositoryItemList RepositoryItems { get; } = new RepositoryItemList();

        /// <summary>Re-reads the DataSource into the main view.</summary>
        public void RefreshDataSource()
        {
            if (!_initializing && _mainView is ColumnView) ((ColumnView)_mainView).Bind();
        }

        protected override void OnContextMenuStripChanged(EventArgs e) { base.OnContextMenuStripChanged(e); Grid.ContextMenuStrip = ContextMenuStrip; }

        public void BeginInit() { _initializing = true; }
        public void EndInit() { _initializing = false; RefreshDataSource(); }

        public class ViewList : Collection<BaseView>
        {
            public void AddRange(BaseView[] views) { foreach (var v in views) Add(v); }
        }

        public class RepositoryItemList : Collection<RepositoryItem>
        {
            public void AddRange(RepositoryItem[] items) { foreach (var i in items) Add(i); }
        }
    }

    /// <summary>分组汇总项: kept for the view; the stand-in view does not group rows.</summary>
    public class GridGroupSummaryItem
    {
        public GridGroupSummaryItem() { }
        /// <summary>
        /// The column argument is ignored here, unlike DevExpress, which uses it to show the group
        /// summary under that column.
        /// </summary>
        public GridGroupSummaryItem(SummaryItemType summaryType, string fieldName, GridColumn showInColumn, string displayFormat)
        {
            SummaryType = summaryType;
            FieldName = fieldName;
            DisplayFormat = displayFormat;
        }
        public SummaryItemType SummaryType { get; set; }
        public string FieldName { get; set; }
        public string DisplayFormat { get; set; }
    }

    public class GridGroupSummaryItemCollection : Collection<GridGroupSummaryItem>
    {
        public GridGroupSummaryItem Add(SummaryItemType summaryType, string fieldName, GridColumn showInColumn, string displayFormat)
        {
            var item = new GridGroupSummaryItem(summaryType, fieldName, showInColumn, displayFormat);
            Add(item);
            return item;
        }
    }
}

namespace DevExpress.XtraGrid.Export
{
    // Only imported by the project's files; nothing of it is called.
    internal static class NamespaceMarker { }
}

namespace DevExpress.XtraGrid.Repository
{
    // Only imported by the project's files; nothing of it is called.
    internal static class NamespaceMarker { }
}

namespace DevExpress.XtraGrid.Views.BandedGrid
{
    // Only imported by the project's files; nothing of it is called.
    internal static class NamespaceMarker { }
}

namespace DevExpress.XtraGrid.Views.Layout
{
    // Only imported by the project's files; nothing of it is called.
    internal static class NamespaceMarker { }
}

namespace DevExpress.XtraGrid.Views.Layout.ViewInfo
{
    // Only imported by the project's files; nothing of it is called.
    internal static class NamespaceMarker { }
}

namespace DevExpress.XtraGrid.Columns
{
    public class OptionsColumn
    {
        public bool AllowEdit { get; set; } = true;
        public bool AllowSort { get; set; } = true;
    }

    /// <summary>列汇总: SummaryValue is worked out from the view's rows.</summary>
    public class GridColumnSummaryItem
    {
        internal GridColumn Column;
        public SummaryItemType SummaryType { get; set; }
        public string DisplayFormat { get; set; } = "";
        public string FieldName { get { return Column.FieldName; } }

        /// <summary>
        /// Only Count and Sum give a value in this stub. Count is the view's RowCount. Sum adds
        /// every cell that parses as a decimal and skips the rest. Min, Max and Average give null,
        /// whereas DevExpress works them out; GetDisplayText then shows the DisplayFormat text as
        /// it stands.
        /// </summary>
        internal object SummaryValue
        {
            get
            {
                var view = Column.View;
                int n = view == null ? 0 : view.RowCount;
                if (SummaryType == SummaryItemType.Count) return n;
                if (SummaryType != SummaryItemType.Sum) return null;
                decimal sum = 0, d;
                for (int i = 0; i < n; i++)
                    if (decimal.TryParse(Convert.ToString(view.GetRowCellValue(i, Column)), out d)) sum += d;
                return sum;
            }
        }

        internal string GetDisplayText()
        {
            if (SummaryType == SummaryItemType.None) return "";
            string f = DisplayFormat ?? "";
            object v = SummaryValue;
            if (v == null) return f;
            return f == "" ? string.Format("{0}", v) : string.Format(f.Contains("{0") ? f : "{0:" + f + "}", v);
        }
    }

    /// <summary>表格列: each change goes straight to its DataGridView column.</summary>
    public class GridColumn
    {
        string _caption, _fieldName = "";
        bool _visible;
        int _visibleIndex = -1, _width = 75;
        internal DataGridViewColumn Col;
        internal ColumnView View;

        public GridColumn()
        {
            SummaryItem = new GridColumnSummaryItem { Column = this };
        }

        public string Name { get; set; }
        public string FieldName { get { return _fieldName; } set { _fieldName = value ?? ""; if (Col != null) Col.DataPropertyName = _fieldName; } }
        public string Caption
        {
            get { return _caption ?? _fieldName; }
            set { _caption = value; if (Col != null) Col.HeaderText = Caption; }
        }
        public bool Visible
        {
            get { return _visible; }
            set
            {
                if (value && _visibleIndex < 0 && View != null) _visibleIndex = View.Columns.Count;
                _visible = value;
                if (Col != null) Col.Visible = value;
            }
        }
        public int VisibleIndex
        {
            get { return _visible ? _visibleIndex : -1; }
            set { _visibleIndex = value; Visible = value >= 0; View?.Reorder(); }
        }
        public int Width { get { return _width; } set { _width = value; if (Col != null) Col.Width = Math.Max(2, value); } }
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public FormatInfo GroupFormat { get; } = new FormatInfo();
        public GridColumnSummaryItem SummaryItem { get; }
        public RepositoryItem ColumnEdit { get; set; }
        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();
        /// <summary>The type of the bound field (object when unbound).</summary>
        public Type ColumnType
        {
            get
            {
                var table = View == null || View.GridControl == null ? null : (View.GridControl.DataSource as DataTable ?? (View.GridControl.DataSource as DataView)?.Table);
                return table != null && table.Columns.Contains(FieldName) ? table.Columns[FieldName].DataType : typeof(object);
            }
        }
        internal int SortKey { get { return _visible && _visibleIndex >= 0 ? _visibleIndex : int.MaxValue; } }
    }

    public class GridColumnCollection : Collection<GridColumn>
    {
        readonly ColumnView _view;
        internal GridColumnCollection(ColumnView view) { _view = view; }

        public GridColumn this[string fieldName] { get { return ColumnByFieldName(fieldName); } }

        public GridColumn ColumnByFieldName(string fieldName)
        {
            foreach (var c in this) if (string.Equals(c.FieldName, fieldName, StringComparison.OrdinalIgnoreCase)) return c;
            return null;
        }

        public void AddRange(GridColumn[] columns) { foreach (var c in columns) Add(c); }

        protected override void InsertItem(int index, GridColumn item)
        {
            item.View = _view;
            base.InsertItem(index, item);
            _view.ColumnsChanged();
        }
        protected override void RemoveItem(int index) { base.RemoveItem(index); _view.ColumnsChanged(); }
        protected override void ClearItems() { base.ClearItems(); _view.ColumnsChanged(); }
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public enum ShowFilterPanelMode { Default, Never }

    public class FocusedRowChangedEventArgs : EventArgs
    {
        public FocusedRowChangedEventArgs(int focusedRowHandle) { FocusedRowHandle = focusedRowHandle; }
        public int FocusedRowHandle { get; }
    }
    public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);

    /// <summary>视图基类</summary>
    public abstract class BaseView : Component, ISupportInitialize
    {
        GridControl _grid;
        public string Name { get; set; }

        public GridControl GridControl
        {
            get { return _grid; }
            set
            {
                if (_grid == value) return;
                _grid = value;
                if (value == null) return;
                if (value.MainView == null) value.MainView = this;
                else if (value.MainView == this) Attach();
            }
        }

        internal abstract void Attach();
        public void BeginInit() { }
        public void EndInit() { }

        /// <summary>导出: writes the shown columns and rows as tab-separated text (opens in Excel).</summary>
        public abstract void ExportToXls(string filePath);
    }

    /// <summary>Rows and columns of a bound view: focus, cell values, events.</summary>
    public abstract class ColumnView : BaseView
    {
        int _lastFocused = -1;
        bool _binding;
        DataGridView _attached;

        protected ColumnView() { Columns = new GridColumnCollection(this); }

        public GridColumnCollection Columns { get; }
        public event FocusedRowChangedEventHandler FocusedRowChanged;
        public event BaseContainerValidateEditorEventHandler ValidatingEditor;
        public event EventHandler DoubleClick;
        public event KeyEventHandler KeyDown;

        internal DataGridView Grid { get { return GridControl == null ? null : GridControl.Grid; } }

        internal override void Attach()
        {
            var g = Grid;
            if (g == null || g == _attached) return;
            _attached = g;
            g.CurrentCellChanged += (s, e) => RaiseFocusedRowChanged();
            g.CellValueChanged += (s, e) => GridControl.Footer.Invalidate();
            g.CellValidating += (s, e) =>
            {
                if (ValidatingEditor == null || !g.IsCurrentCellInEditMode) return;
                var args = new BaseContainerValidateEditorEventArgs(e.FormattedValue);
                ValidatingEditor(this, args);
                if (!args.Valid) { e.Cancel = true; g.Rows[e.RowIndex].ErrorText = args.ErrorText; }
                else g.Rows[e.RowIndex].ErrorText = "";
            };
            g.DataError += (s, e) => { e.ThrowException = false; };
            g.CellFormatting += (s, e) =>
            {
                var c = e.RowIndex >= 0 ? ColumnOf(e.ColumnIndex) : null;
                if (c == null || c.DisplayFormat.FormatString == "" || e.Value == null || e.Value is bool) return;
                e.Value = c.DisplayFormat.Format(e.Value);
                e.FormattingApplied = true;
            };
            // Mono's CurrencyManager begins an edit of the first row when it binds, or when an empty list gets rows;
            // the view holds no row in edit, so a value written through a DataRowView is the row's current value
            g.DataBindingComplete += (s, e) => EndRowEdit();
            g.RowsAdded += (s, e) => EndRowEdit();
            g.DoubleClick += (s, e) => DoubleClick?.Invoke(this, e);
            g.KeyDown += (s, e) => KeyDown?.Invoke(this, e);
            AttachMore(g);
            GridControl.RefreshDataSource();
        }
        internal virtual void AttachMore(DataGridView g) { }

        void EndRowEdit()
        {
            var g = Grid;
            if (g == null || g.DataSource == null || g.BindingContext == null || g.IsCurrentCellInEditMode) return;
            (g.BindingContext[g.DataSource, g.DataMember] as CurrencyManager)?.EndCurrentEdit();
        }

        internal GridColumn ColumnOf(int index)
        {
            foreach (var c in Columns) if (c.Col != null && c.Col.Index == index) return c;
            return null;
        }

        /// <summary>Fills the DataGridView from the DataSource; a view without columns takes every field.</summary>
        internal virtual void Bind()
        {
            var g = Grid;
            if (g == null) return;
            _binding = true;
            try
            {
                object ds = GridControl.DataSource;
                var table = ds as DataTable ?? (ds as DataView)?.Table;
                if (Columns.Count == 0 && table != null)
                    foreach (DataColumn dc in table.Columns) Columns.Add(new GridColumn { FieldName = dc.ColumnName, Caption = dc.ColumnName, Visible = true });
                BuildColumns(table);
                g.DataSource = ds;
                _lastFocused = -1;
                RaiseFocusedRowChanged();
                AfterBind();
            }
            finally { _binding = false; }
        }
        internal virtual void AfterBind() { }

        internal void ColumnsChanged() { if (!_binding && Grid != null && Grid.DataSource != null) BuildColumns((Grid.DataSource as DataTable) ?? (Grid.DataSource as DataView)?.Table); }

        void BuildColumns(DataTable table)
        {
            var g = Grid;
            g.Columns.Clear();
            foreach (var c in Columns)
            {
                bool check = c.ColumnEdit is RepositoryItemCheckEdit || (table != null && table.Columns.Contains(c.FieldName) && table.Columns[c.FieldName].DataType == typeof(bool));
                DataGridViewColumn col = check ? (DataGridViewColumn)new DataGridViewCheckBoxColumn() : new DataGridViewTextBoxColumn();
                col.DataPropertyName = c.FieldName;
                col.HeaderText = c.Caption;
                col.Visible = c.Visible;
                col.Width = Math.Max(2, c.Width);
                col.ReadOnly = !c.OptionsColumn.AllowEdit;
                col.SortMode = c.OptionsColumn.AllowSort ? DataGridViewColumnSortMode.Automatic : DataGridViewColumnSortMode.NotSortable;
                c.Col = col;
                g.Columns.Add(col);
            }
            Reorder();
        }

        internal void Reorder()
        {
            var g = Grid;
            if (g == null || g.Columns.Count != Columns.Count) return;
            var order = new List<GridColumn>(Columns);
            order.Sort((a, b) => a.SortKey != b.SortKey ? a.SortKey.CompareTo(b.SortKey) : Columns.IndexOf(a).CompareTo(Columns.IndexOf(b)));
            // shown columns already in this order are left alone (Mono's DataGridView mixes them up when each is set again)
            var shown = order.FindAll(c => c.Visible && c.Col != null && c.Col.DataGridView == g);
            bool inOrder = true;
            for (int i = 1; i < shown.Count; i++) if (shown[i - 1].Col.DisplayIndex > shown[i].Col.DisplayIndex) inOrder = false;
            if (inOrder) return;
            for (int i = 0; i < order.Count; i++) if (order[i].Col != null && order[i].Col.DataGridView == g) order[i].Col.DisplayIndex = i;
        }

        void RaiseFocusedRowChanged()
        {
            int now = FocusedRowHandle;
            if (now == _lastFocused) return;
            _lastFocused = now;
            FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(now));
        }

        /// <summary>The GridControl's DataSource, which the view shows.</summary>
        public object DataSource { get { return GridControl == null ? null : GridControl.DataSource; } }

        public int RowCount { get { return Grid == null || Grid.DataSource == null ? 0 : Grid.Rows.Count; } }

        public int FocusedRowHandle
        {
            get
            {
                var g = Grid;
                if (g == null || RowCount == 0) return -1;
                return g.CurrentCell != null ? g.CurrentCell.RowIndex : (g.CurrentRow != null ? g.CurrentRow.Index : -1);
            }
            set
            {
                var g = Grid;
                if (g == null || value < 0 || value >= RowCount) return;
                foreach (DataGridViewColumn c in g.Columns)
                    if (c.Visible) { g.CurrentCell = g[c.Index, value]; break; }
                RaiseFocusedRowChanged();
            }
        }

        public GridColumn FocusedColumn { get { return Grid == null || Grid.CurrentCell == null ? null : ColumnOf(Grid.CurrentCell.ColumnIndex); } }

        /// <summary>The DataSource row index of a handle (the handle itself while the view is unsorted).</summary>
        public int GetDataSourceRowIndex(int rowHandle)
        {
            var row = GetDataRow(rowHandle);
            return row == null ? rowHandle : row.Table.Rows.IndexOf(row);
        }

        internal DataRow GetDataRow(int rowHandle)
        {
            var g = Grid;
            if (g == null || rowHandle < 0 || rowHandle >= RowCount) return null;
            return (g.Rows[rowHandle].DataBoundItem as DataRowView)?.Row;
        }

        /// <summary>
        /// Both overloads are internal in this stub, while DevExpress exposes GetRowCellValue
        /// publicly on the view.
        /// </summary>
        internal object GetRowCellValue(int rowHandle, GridColumn column) { return column == null ? null : GetRowCellValue(rowHandle, column.FieldName); }
        internal object GetRowCellValue(int rowHandle, string fieldName)
        {
            var row = GetDataRow(rowHandle);
            if (row != null && row.Table.Columns.Contains(fieldName)) return row[fieldName];
            var g = Grid;
            var c = Columns[fieldName];
            return g != null && c != null && c.Col != null && rowHandle >= 0 && rowHandle < RowCount ? g[c.Col.Index, rowHandle].Value : null;
        }

        public string GetRowCellDisplayText(int rowHandle, GridColumn column)
        {
            object v = GetRowCellValue(rowHandle, column);
            if (v == null || v == DBNull.Value) return "";
            return column != null && column.DisplayFormat.FormatString != "" ? column.DisplayFormat.Format(v) : Convert.ToString(v);
        }
        public string GetRowCellDisplayText(int rowHandle, string fieldName) { return GetRowCellDisplayText(rowHandle, Columns[fieldName] ?? new GridColumn { FieldName = fieldName }); }

        public string GetFocusedRowCellDisplayText(GridColumn column) { return GetRowCellDisplayText(FocusedRowHandle, column); }
        public string GetFocusedRowCellDisplayText(string fieldName) { return GetRowCellDisplayText(FocusedRowHandle, fieldName); }


        public void BestFitColumns() { Grid?.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells); }

        /// <summary>
        /// This writes UTF-8 tab-separated text to the path, one caption line and then one line per
        /// row. DevExpress instead writes a genuine XLS workbook.
        /// </summary>
        public override void ExportToXls(string filePath)
        {
            var shown = new List<GridColumn>(Columns);
            shown.RemoveAll(c => !c.Visible);
            shown.Sort((a, b) => a.SortKey.CompareTo(b.SortKey));
            var sb = new StringBuilder();
            sb.AppendLine(string.Join("\t", shown.ConvertAll(c => Clean(c.Caption)).ToArray()));
            for (int i = 0; i < RowCount; i++)
            {
                sb.AppendLine(string.Join("\t", shown.ConvertAll(c => Clean(GetRowCellDisplayText(i, c))).ToArray()));
                DevExpress.XtraPrinting.PrintHelper.ReportProgress((i + 1) * 100 / RowCount);
            }
            File.WriteAllText(filePath, sb.ToString(), Encoding.UTF8);
        }
        static string Clean(string s) { return (s ?? "").Replace("\t", " ").Replace("\r", " ").Replace("\n", " "); }
    }
}

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    /// <summary>What a custom draw of a row header may change: the text drawn in it.</summary>
    public class IndicatorObjectInfoArgs
    {
        public bool IsRowIndicator { get; set; }
        public string DisplayText { get; set; }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public enum GridMultiSelectMode { RowSelect }

    /// <summary>Options that change how the view draws re-apply at once.</summary>
    public abstract class ViewOptions
    {
        internal Action Changed;
        protected void Set<T>(ref T field, T value) { field = value; Changed?.Invoke(); }
    }
    public class GridOptionsBehavior : ViewOptions
    {
        bool _editable = true;
        public bool Editable { get { return _editable; } set { Set(ref _editable, value); } }
        /// <summary>
        /// AllowIncrementalSearch is only stored; typing in the grid does no incremental search,
        /// unlike DevExpress.
        /// </summary>
        public bool AllowIncrementalSearch { get; set; }
    }
    public class GridOptionsView : ViewOptions
    {
        bool _footer, _autoWidth = true, _even, _odd;
        /// <summary>
        /// ShowGroupPanel and ShowFilterPanelMode are only stored; the view draws no group panel or
        /// filter panel, unlike DevExpress.
        /// </summary>
        public bool ShowGroupPanel { get; set; } = true;
        public bool ShowFooter { get { return _footer; } set { Set(ref _footer, value); } }
        public ShowFilterPanelMode ShowFilterPanelMode { get; set; }
        public bool ColumnAutoWidth { get { return _autoWidth; } set { Set(ref _autoWidth, value); } }
        /// <summary>
        /// Setting either the even-row or the odd-row flag gives alternating rows one fixed back
        /// colour through the DataGridView. DevExpress instead applies the view's EvenRow and
        /// OddRow appearances.
        /// </summary>
        public bool EnableAppearanceEvenRow { get { return _even; } set { Set(ref _even, value); } }
        public bool EnableAppearanceOddRow { get { return _odd; } set { Set(ref _odd, value); } }
    }
    public class GridOptionsSelection : ViewOptions
    {
        bool _multi;
        public bool MultiSelect { get { return _multi; } set { Set(ref _multi, value); } }
        /// <summary>
        /// MultiSelectMode and EnableAppearanceFocusedCell are only stored. Selection follows the
        /// DataGridView's full-row mode set by the GridControl.
        /// </summary>
        public GridMultiSelectMode MultiSelectMode { get; set; }
        public bool EnableAppearanceFocusedCell { get; set; } = true;
    }
    /// <summary>
    /// The menu, filter, customization and layout options below hold values the view does not act
    /// on. DevExpress uses them to show column menus, filter editors, grouping and sorting, and to
    /// merge saved layouts.
    /// </summary>
    public class GridOptionsMenu
    {
        public bool EnableColumnMenu { get; set; } = true;
        public bool EnableFooterMenu { get; set; } = true;
        public bool EnableGroupPanelMenu { get; set; } = true;
    }
    public class GridOptionsFilter
    {
        public bool AllowColumnMRUFilterList { get; set; } = true;
        public bool AllowFilterEditor { get; set; } = true;
        public bool AllowMRUFilterList { get; set; } = true;
    }
    public class GridOptionsCustomization
    {
        public bool AllowFilter { get; set; } = true;
        public bool AllowGroup { get; set; } = true;
        public bool AllowSort { get; set; } = true;
    }
    public class OptionsLayoutColumns
    {
        public bool AddNewColumns { get; set; } = true;
        public bool RemoveOldColumns { get; set; } = true;
    }
    public class GridOptionsLayout { public OptionsLayoutColumns Columns { get; } = new OptionsLayoutColumns(); }

    public class RowCellClickEventArgs : MouseEventArgs
    {
        public RowCellClickEventArgs(MouseEventArgs e, int rowHandle, GridColumn column)
            : base(e.Button, e.Clicks, e.X, e.Y, e.Delta)
        {
            RowHandle = rowHandle;
            Column = column;
        }
        public int RowHandle { get; }
        public GridColumn Column { get; }
    }
    public delegate void RowCellClickEventHandler(object sender, RowCellClickEventArgs e);

    public class RowIndicatorCustomDrawEventArgs : EventArgs
    {
        public RowIndicatorCustomDrawEventArgs(int rowHandle) { RowHandle = rowHandle; }
        public int RowHandle { get; }
        public IndicatorObjectInfoArgs Info { get; } = new IndicatorObjectInfoArgs { IsRowIndicator = true };
    }
    public delegate void RowIndicatorCustomDrawEventHandler(object sender, RowIndicatorCustomDrawEventArgs e);

    public class FooterCellCustomDrawEventArgs : EventArgs
    {
        public FooterCellCustomDrawEventArgs(GridColumn column) { Column = column; }
        public GridColumn Column { get; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }
    public delegate void FooterCellCustomDrawEventHandler(object sender, FooterCellCustomDrawEventArgs e);

    /// <summary>表格视图: rows in a DataGridView, summaries in the footer, a column chooser.</summary>
    public class GridView : ColumnView
    {
        Form _chooser;
        int _indicatorWidth = -1;

        public GridView()
        {
            OptionsBehavior.Changed = OptionsView.Changed = OptionsSelection.Changed = AfterBind;
        }

        public GridOptionsBehavior OptionsBehavior { get; } = new GridOptionsBehavior();
        public GridOptionsView OptionsView { get; } = new GridOptionsView();
        public GridOptionsSelection OptionsSelection { get; } = new GridOptionsSelection();
        public GridOptionsMenu OptionsMenu { get; } = new GridOptionsMenu();
        public GridOptionsFilter OptionsFilter { get; } = new GridOptionsFilter();
        public GridOptionsCustomization OptionsCustomization { get; } = new GridOptionsCustomization();
        public GridOptionsLayout OptionsLayout { get; } = new GridOptionsLayout();
        public GridGroupSummaryItemCollection GroupSummary { get; } = new GridGroupSummaryItemCollection();
        public int IndicatorWidth { get { return _indicatorWidth; } set { _indicatorWidth = value; AfterBind(); } }

        public event RowCellClickEventHandler RowCellClick;
        public event RowIndicatorCustomDrawEventHandler CustomDrawRowIndicator;
        public event FooterCellCustomDrawEventHandler CustomDrawFooterCell;
        public event EventHandler ShowCustomizationForm;
        public event EventHandler HideCustomizationForm;

        internal override void AttachMore(DataGridView g)
        {
            g.CellMouseClick += (s, e) => { if (e.RowIndex >= 0) OnRowCellClick(e); };
            g.RowPostPaint += PaintIndicator;
            g.ColumnWidthChanged += (s, e) => GridControl.Footer.Invalidate();
            g.Scroll += (s, e) => GridControl.Footer.Invalidate();
            g.RowsRemoved += (s, e) => GridControl.Footer.Invalidate();
            GridControl.Footer.Paint += PaintFooter;
        }

        void OnRowCellClick(DataGridViewCellMouseEventArgs e)
        {
            var col = e.ColumnIndex >= 0 ? ColumnOf(e.ColumnIndex) : null;
            RowCellClick?.Invoke(this, new RowCellClickEventArgs(e, e.RowIndex, col));
        }

        internal override void AfterBind()
        {
            var g = Grid;
            if (g == null) return;
            g.ReadOnly = !OptionsBehavior.Editable;
            g.MultiSelect = OptionsSelection.MultiSelect;
            if (_indicatorWidth > 0) g.RowHeadersWidth = _indicatorWidth;
            if (OptionsView.EnableAppearanceOddRow || OptionsView.EnableAppearanceEvenRow) g.AlternatingRowsDefaultCellStyle.BackColor = Color.FromArgb(240, 244, 250);
            bool wasFill = g.AutoSizeColumnsMode == DataGridViewAutoSizeColumnsMode.Fill;
            g.AutoSizeColumnsMode = OptionsView.ColumnAutoWidth ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
            // leaving fill mode keeps the squeezed fill widths: the columns get their own widths back
            if (wasFill && !OptionsView.ColumnAutoWidth) foreach (var c in Columns) if (c.Col != null) c.Col.Width = Math.Max(2, c.Width);
            GridControl.Footer.Visible = OptionsView.ShowFooter;
            GridControl.Footer.Invalidate();
        }

        void PaintIndicator(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            if (CustomDrawRowIndicator == null) return;
            var args = new RowIndicatorCustomDrawEventArgs(e.RowIndex);
            CustomDrawRowIndicator(this, args);
            if (string.IsNullOrEmpty(args.Info.DisplayText)) return;
            var g = (DataGridView)sender;
            var r = new Rectangle(e.RowBounds.Left, e.RowBounds.Top, g.RowHeadersWidth, e.RowBounds.Height);
            TextRenderer.DrawText(e.Graphics, args.Info.DisplayText, g.RowHeadersDefaultCellStyle.Font ?? g.Font, r, g.RowHeadersDefaultCellStyle.ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.Right);
        }

        /// <summary>Draws each column's summary under the column.</summary>
        void PaintFooter(object sender, PaintEventArgs e)
        {
            var g = Grid;
            if (g == null) return;
            foreach (var c in Columns)
            {
                if (c.Col == null || !c.Visible || c.SummaryItem.SummaryType == SummaryItemType.None) continue;
                var cell = g.GetColumnDisplayRectangle(c.Col.Index, true);
                if (cell.Width <= 0) continue;
                var args = new FooterCellCustomDrawEventArgs(c);
                CustomDrawFooterCell?.Invoke(this, args);
                var color = args.Appearance.ForeColor.IsEmpty ? g.ForeColor : args.Appearance.ForeColor;
                TextRenderer.DrawText(e.Graphics, c.SummaryItem.GetDisplayText(), g.Font, new Rectangle(cell.X, 2, cell.Width, 16), color, TextFormatFlags.Left | TextFormatFlags.EndEllipsis);
            }
        }

        /// <summary>列选择: a small window with a check box per column.</summary>
        public void ColumnsCustomization()
        {
            if (_chooser != null) return;
            var list = new CheckedListBox { Dock = DockStyle.Fill, CheckOnClick = true };
            foreach (var c in Columns) list.Items.Add(c.Caption, c.Visible);
            list.ItemCheck += (s, e) => Columns[e.Index].Visible = e.NewValue == CheckState.Checked;
            _chooser = new Form { Text = "列选择", Size = new Size(200, 300), FormBorderStyle = FormBorderStyle.SizableToolWindow, StartPosition = FormStartPosition.CenterParent, ShowInTaskbar = false };
            _chooser.Controls.Add(list);
            _chooser.FormClosed += (s, e) => { _chooser = null; HideCustomizationForm?.Invoke(this, EventArgs.Empty); };
            _chooser.Show(GridControl?.FindForm());
            ShowCustomizationForm?.Invoke(this, EventArgs.Empty);
        }

        public void DestroyCustomization() { _chooser?.Close(); }
    }
}
