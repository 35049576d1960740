// Stand-in for DevExpress XtraTreeList built on Windows Forms, written from the project's callers (not the real
// product). A TreeList shows a DataTable as a tree (rows linked by their ID and ParentID columns) in a
// DataGridView, indenting each node by its level; a click on the first column opens or closes a node.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList.Columns
{
    public class TreeListOptionsColumn
    {
        public bool AllowEdit { get; set; } = true;
        public bool AllowSort { get; set; } = true;
    }

    public class TreeListColumn
    {
        string _caption;
        bool _visible = true;
        int _width = 75;
        internal DataGridViewColumn Col;
        public string FieldName { get; internal set; }
        public string Caption { get { return _caption ?? FieldName; } set { _caption = value; if (Col != null) Col.HeaderText = Caption; } }
        public bool Visible { get { return _visible; } set { _visible = value; if (Col != null) Col.Visible = value; } }
        public int Width { get { return _width; } set { _width = value; if (Col != null) Col.Width = value; } }
        public TreeListOptionsColumn OptionsColumn { get; } = new TreeListOptionsColumn();
    }

    public class TreeListColumnCollection : Collection<TreeListColumn>
    {
        public TreeListColumn this[string fieldName]
        {
            get { foreach (var c in this) if (string.Equals(c.FieldName, fieldName, StringComparison.OrdinalIgnoreCase)) return c; return null; }
        }
    }
}

namespace DevExpress.XtraTreeList.Nodes
{
    /// <summary>树节点: one DataRow of the tree's DataSource.</summary>
    public class TreeListNode
    {
        internal TreeList Tree;
        internal DataRow Row;
        internal DataGridViewRow Shown;
        public TreeListNodes Nodes { get; } = new TreeListNodes();
        /// <summary>
        /// ParentNode, Level and Expanded are internal here; on the DevExpress TreeListNode they
        /// are public properties.
        /// </summary>
        internal TreeListNode ParentNode;
        internal int Level { get { return ParentNode == null ? 0 : ParentNode.Level + 1; } }
        internal bool Expanded;
        public object GetValue(object column) { return Row[FieldOf(column)]; }
        public void SetValue(object column, object value) { Tree.SetNodeValue(this, FieldOf(column), value); }
        static string FieldOf(object column) { return column is TreeListColumn ? ((TreeListColumn)column).FieldName : Convert.ToString(column); }
    }

    public class TreeListNodes : Collection<TreeListNode> { }
}

namespace DevExpress.XtraTreeList
{
    public class TreeListOptionsBehavior
    {
        public bool AllowIndeterminateCheckState { get; set; }
        public bool AutoChangeParent { get; set; } = true;
        public bool CloseEditorOnLostFocus { get; set; } = true;
        public bool Editable { get; set; } = true;
        public bool ImmediateEditor { get; set; } = true;
        public bool KeepSelectedOnClick { get; set; } = true;
        public bool MoveOnEdit { get; set; } = true;
        public bool ShowEditorOnMouseUp { get; set; }
    }

    public class CellValueChangedEventArgs : EventArgs
    {
        public CellValueChangedEventArgs(TreeListNode node, TreeListColumn column, object value) { Node = node; Column = column; Value = value; }
        public TreeListNode Node { get; }
        public TreeListColumn Column { get; }
        public object Value { get; }
    }
    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);

    /// <summary>树形列表</summary>
    public class TreeList : UserControl, ISupportInitialize
    {
        readonly DataGridView _grid = new DataGridView
        {
            Dock = DockStyle.Fill, AllowUserToAddRows = false, AllowUserToDeleteRows = false, RowHeadersVisible = false,
            SelectionMode = DataGridViewSelectionMode.FullRowSelect, BackgroundColor = System.Drawing.SystemColors.Window
        };
        object _dataSource;
        bool _filling;

        public TreeList()
        {
            Controls.Add(_grid);
            _grid.CurrentCellDirtyStateChanged += (s, e) => { if (_grid.IsCurrentCellDirty) _grid.CommitEdit(DataGridViewDataErrorContexts.Commit); };
            _grid.CellValueChanged += OnCellValueChanged;
            _grid.CellClick += (s, e) =>
            {
                if (e.RowIndex < 0 || e.ColumnIndex != FirstVisibleIndex()) return;
                var node = (TreeListNode)_grid.Rows[e.RowIndex].Tag;
                if (node.Nodes.Count > 0) { node.Expanded = !node.Expanded; ShowRows(); }
            };
        }

        /// <summary>
        /// Fixed in this stub; DevExpress TreeList exposes these as settable KeyFieldName and
        /// ParentFieldName properties, whose defaults are ID and ParentID.
        /// </summary>
        const string KeyFieldName = "ID", ParentFieldName = "ParentID";
        public TreeListColumnCollection Columns { get; } = new TreeListColumnCollection();
        public TreeListNodes Nodes { get; } = new TreeListNodes();
        public TreeListOptionsBehavior OptionsBehavior { get; } = new TreeListOptionsBehavior();
        public event CellValueChangedEventHandler CellValueChanging;
        public object DataSource { get { return _dataSource; } set { _dataSource = value; RefreshDataSource(); } }

        /// <summary>
        /// Empty in this stub, so nothing is deferred between these calls; DevExpress TreeList
        /// holds back updates until EndInit.
        /// </summary>
        public void BeginInit() { }
        public void EndInit() { }

        /// <summary>Rebuilds columns and nodes from the DataSource table.</summary>
        public void RefreshDataSource()
        {
            // Only a DataTable is shown; any other DataSource, a DataView included, leaves the
            // tree empty, whereas DevExpress binds lists and views too.
            var table = _dataSource as DataTable;
            _filling = true;
            _grid.Rows.Clear();
            Nodes.Clear();
            if (table == null) { _filling = false; return; }
            if (Columns.Count != table.Columns.Count || !System.Linq.Enumerable.All(Columns, c => table.Columns.Contains(c.FieldName)))
            {
                Columns.Clear();
                _grid.Columns.Clear();
                foreach (DataColumn dc in table.Columns)
                {
                    var col = new TreeListColumn { FieldName = dc.ColumnName };
                    col.Col = dc.DataType == typeof(bool) ? (DataGridViewColumn)new DataGridViewCheckBoxColumn() : new DataGridViewTextBoxColumn();
                    col.Col.HeaderText = col.Caption;
                    // Columns are never sortable here, whatever OptionsColumn.AllowSort says,
                    // unlike DevExpress, where AllowSort lets the user sort a column.
                    col.Col.SortMode = DataGridViewColumnSortMode.NotSortable;
                    Columns.Add(col);
                    _grid.Columns.Add(col.Col);
                }
            }
            // Editable and each column's AllowEdit are the only behaviour options this stub reads;
            // the other TreeListOptionsBehavior values are stored and ignored, unlike DevExpress,
            // where they change editing and focus behaviour.
            _grid.ReadOnly = !OptionsBehavior.Editable;
            foreach (var c in Columns) c.Col.ReadOnly = !c.OptionsColumn.AllowEdit;
            bool linked = table.Columns.Contains(KeyFieldName) && table.Columns.Contains(ParentFieldName);
            var all = new System.Collections.Generic.Dictionary<string, TreeListNode>();
            foreach (DataRow row in table.Rows)
            {
                if (row.RowState == DataRowState.Deleted) continue;
                var node = new TreeListNode { Tree = this, Row = row };
                if (linked) all[Convert.ToString(row[KeyFieldName])] = node;
                else Nodes.Add(node);
            }
            if (linked)
                foreach (var node in all.Values)
                {
                    TreeListNode parent;
                    if (all.TryGetValue(Convert.ToString(node.Row[ParentFieldName]), out parent) && parent != node) { node.ParentNode = parent; parent.Nodes.Add(node); }
                    else Nodes.Add(node);
                }
            ShowRows();
            _filling = false;
        }

        public void ExpandAll() { Walk(Nodes, n => n.Expanded = true); ShowRows(); }

        void Walk(TreeListNodes nodes, Action<TreeListNode> act) { foreach (var n in nodes) { act(n); Walk(n.Nodes, act); } }

        int FirstVisibleIndex() { foreach (var c in Columns) if (c.Visible) return c.Col.Index; return -1; }

        void ShowRows()
        {
            bool was = _filling;
            _filling = true;
            _grid.Rows.Clear();
            AddRows(Nodes);
            _filling = was;
        }

        void AddRows(TreeListNodes nodes)
        {
            foreach (var n in nodes)
            {
                var r = _grid.Rows[_grid.Rows.Add()];
                r.Tag = n;
                n.Shown = r;
                for (int i = 0; i < Columns.Count; i++) r.Cells[i].Value = Cell(n, i);
                if (n.Expanded) AddRows(n.Nodes);
            }
        }

        object Cell(TreeListNode n, int i)
        {
            object v = n.Row[Columns[i].FieldName];
            if (i != FirstVisibleIndex() || v is bool) return v == DBNull.Value ? null : v;
            string mark = n.Nodes.Count == 0 ? "   " : n.Expanded ? "− " : "+ ";
            return new string(' ', n.Level * 4) + mark + Convert.ToString(v);
        }

        internal void SetNodeValue(TreeListNode node, string field, object value)
        {
            node.Row[field] = value ?? DBNull.Value;
            var c = Columns[field];
            if (node.Shown != null && node.Shown.DataGridView == _grid && c != null)
            {
                bool was = _filling;
                _filling = true;
                node.Shown.Cells[c.Col.Index].Value = Cell(node, c.Col.Index);
                _filling = was;
            }
        }

        void OnCellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (_filling || e.RowIndex < 0) return;
            var node = (TreeListNode)_grid.Rows[e.RowIndex].Tag;
            var col = Columns[e.ColumnIndex];
            object value = _grid[e.ColumnIndex, e.RowIndex].Value;
            CellValueChanging?.Invoke(this, new CellValueChangedEventArgs(node, col, value));
            SetNodeValue(node, col.FieldName, value);
        }
    }
}
