/*
 * Picker base form: on Shown and on 查询 it sends the subclass's _strSQL plus GetWhere through the
 * common agent, unpacks the compressed reply into a table and binds it to the grid. The user ticks
 * rows in a 选择 column, or uses 全选, and 选择 packs the chosen _strFieldName values into a bracketed,
 * quoted list in _ReturnValue; a double-click takes the focused row instead. GetSelectedData
 * strips the outer brackets so a caller can place the list inside its own IN (...). The designer
 * code here leaves btnSelect unwired, so each subclass hooks btnSelect.Click itself.
 */
namespace DalneZa
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Windows.Forms;
    using FYUnit;
    using Report;

    /// <summary>
    /// 查找窗口基类: 上方查询条件(dockPanel1), 中间结果表格(fg), 下方全选、选择、退出(panelControl1)。
    /// 子类给出查询语句(_strSQL、_strWhere)、返回的字段(_strField、_strFieldName)和条件(GetWhere);
    /// 结果里有"选择"列时可多选, 返回值格式为 ('值1','值2')。
    /// </summary>
    public class frmFindBaseEx : FindFormBase
    {
        private System.ComponentModel.IContainer components = null;
        public DevExpress.XtraBars.Docking.DockManager dockManager1;
        public DevExpress.XtraBars.Docking.DockPanel dockPanel1;
        public DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
        public DevExpress.XtraEditors.PanelControl panelControl1;
        public DevExpress.XtraEditors.CheckEdit chkSelectAll;
        public DevExpress.XtraEditors.SimpleButton btnFind;
        public DevExpress.XtraEditors.SimpleButton btnSelect;
        public DevExpress.XtraEditors.SimpleButton btnExit;
        public DevExpress.XtraGrid.GridControl gcFind;
        public DevExpress.XtraGrid.Views.Grid.GridView fg;

        /// <summary>
        /// 返回值: 选中行的_strFieldName列
        /// </summary>
        protected string _ReturnValue = "";

        public frmFindBaseEx()
        {
            InitializeComponent();
        }

        #region 子类给出的查询
        /// <summary>
        /// 查询语句
        /// </summary>
        public virtual string _strSQL
        {
            get { return ""; }
        }

        /// <summary>
        /// 附加条件
        /// </summary>
        public virtual string _strWhere
        {
            get { return ""; }
        }

        /// <summary>
        /// 返回值对应的数据库字段
        /// </summary>
        public virtual string _strField
        {
            get { return ""; }
        }

        /// <summary>
        /// 返回值所在的表格列
        /// </summary>
        public virtual string _strFieldName
        {
            get { return ""; }
        }

        /// <summary>
        /// 查询条件
        /// </summary>
        protected virtual string GetWhere()
        {
            return "";
        }
        #endregion

        #region 查询与选择
        /// <summary>
        /// 执行查询, 结果显示在表格中
        /// </summary>
        protected void FindData()
        {
            try
            {
                // The reply is compressed; after decompressing, a match with Unit.ErrString marks
                // a failed query, and anything else becomes a table through
                // Unit.StringToDataTable. The subclass queries end in WHERE 1=1 so that any
                // GetWhere text can begin with AND.
                string strRet = NetTransport.NetTransport.Decompress(SystemPublic.GetCommonAgent().ExecuteSQL(_strSQL + GetWhere()));
                if (strRet == Unit.ErrString)
                {
                    Unit.ShowWarnMsg("查询失败!");
                    return;
                }
                DataTable dt = Unit.StringToDataTable(strRet);
                fg.Columns.Clear();
                gcFind.DataSource = dt.DefaultView;
                // 只有"选择"列可以勾选
                foreach (DevExpress.XtraGrid.Columns.GridColumn col in fg.Columns)
                {
                    // Every other column is read-only, so the tick box is the only value the user
                    // can change in the grid.
                    col.OptionsColumn.AllowEdit = (col.FieldName == "选择");
                }
                fg.BestFitColumns();
            }
            catch (Exception ex)
            {
                Unit.WriteLog(this.Name + "_FindData:" + ex.Message, true);
            }
        }

        /// <summary>
        /// 多选时返回的值: 不带括号的 '值1','值2'
        /// </summary>
        public string GetSelectedData()
        {
            // Example: "('A01','A02')" becomes "'A01','A02'", and an empty _ReturnValue stays
            // empty.
            return _ReturnValue.TrimStart('(').TrimEnd(')');
        }

        public virtual void btnFind_Click(object sender, EventArgs e)
        {
            FindData();
        }

        /// <summary>
        /// 选择: 勾选了"选择"的行, 没有勾选时取当前行
        /// </summary>
        public virtual void btnSelect_Click(object sender, EventArgs e)
        {
            try
            {
                // The value is cleared first, so an empty grid, or one with no ticked and no
                // focused row, still returns OK with an empty value, which the report pickers show
                // as 未选择.
                _ReturnValue = "";
                if (fg.RowCount > 0)
                {
                    DataTable dt = ((DataView)gcFind.DataSource).Table;
                    // Without a 选择 column there is nothing to tick, and the focused row is used
                    // instead.
                    DataRow[] dr = dt.Columns.Contains("选择") ? dt.Select("选择=1") : new DataRow[0];
                    if (dr.Length > 0)
                    {
                        _ReturnValue = "(";
                        for (int i = 0; i < dr.Length; i++)
                        {
                            if (i != 0)
                            {
                                _ReturnValue += ",";
                            }
                            // Ticked rows use the raw cell value, trimmed, with single quotes
                            // doubled for SQL, so ab'c becomes 'ab''c'. Two rows A01 and A02 give
                            // ('A01','A02').
                            _ReturnValue = _ReturnValue + "'" + dr[i][_strFieldName].ToString().Trim().Replace("'", "''") + "'";
                        }
                        _ReturnValue += ")";
                    }
                    else if (fg.FocusedRowHandle >= 0)
                    {
                        // This fallback reads the grid's display text of the _strFieldName column
                        // rather than the raw cell value.
                        _ReturnValue = "('" + fg.GetFocusedRowCellDisplayText(fg.Columns[_strFieldName]).Trim().Replace("'", "''") + "')";
                    }
                }
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            catch (Exception ex)
            {
                Unit.ShowErrMsg(ex.Message);
            }
        }

        protected virtual void fg_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                _ReturnValue = "";
                // With no focused row the form closes without setting OK, so ShowDialog returns
                // Cancel and the report pickers keep their earlier choice.
                if (fg.FocusedRowHandle >= 0)
                {
                    _ReturnValue = "('" + fg.GetFocusedRowCellDisplayText(fg.Columns[_strFieldName]).Trim().Replace("'", "''") + "')";
                    this.DialogResult = DialogResult.OK;
                }
                this.Close();
            }
            catch (Exception ex)
            {
                Unit.ShowErrMsg(ex.Message);
            }
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            // Clearing the value and returning Cancel leaves the selection that
            // frmReportFindBase's pickers already hold unchanged.
            _ReturnValue = "";
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void chkSelectAll_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Before the first query the data source is not a DataView, and a result may have
                // no 选择 column; in both cases nothing happens.
                if (gcFind.DataSource is DataView && ((DataView)gcFind.DataSource).Table.Columns.Contains("选择"))
                {
                    foreach (DataRowView drv in (DataView)gcFind.DataSource)
                    {
                        // Every row in the view takes the box's state, and RefreshDataSource then
                        // makes the grid show the new ticks.
                        drv["选择"] = chkSelectAll.Checked;
                    }
                    gcFind.RefreshDataSource();
                }
            }
            catch (Exception ex)
            {
                Unit.WriteLog(this.Name + "_chkSelectAll_CheckedChanged:" + ex.Message);
            }
        }

        private void frmFindBaseEx_Shown(object sender, EventArgs e)
        {
            // Loading on Shown fills the list as soon as the picker opens, without waiting for 查询.
            FindData();
        }
        #endregion

        #region 窗体的清理工作
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dockManager1 = new DevExpress.XtraBars.Docking.DockManager(this.components);
            this.dockPanel1 = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.btnFind = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.chkSelectAll = new DevExpress.XtraEditors.CheckEdit();
            this.btnSelect = new DevExpress.XtraEditors.SimpleButton();
            this.btnExit = new DevExpress.XtraEditors.SimpleButton();
            this.gcFind = new DevExpress.XtraGrid.GridControl();
            this.fg = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).BeginInit();
            this.dockPanel1.SuspendLayout();
            this.dockPanel1_Container.SuspendLayout();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkSelectAll.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcFind)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fg)).BeginInit();
            this.SuspendLayout();
            // 
            // dockManager1
            // 
            this.dockManager1.Form = this;
            this.dockManager1.RootPanels.AddRange(new DevExpress.XtraBars.Docking.DockPanel[] {
            this.dockPanel1});
            // 
            // dockPanel1
            // 
            this.dockPanel1.Controls.Add(this.dockPanel1_Container);
            this.dockPanel1.Dock = DevExpress.XtraBars.Docking.DockingStyle.Top;
            this.dockPanel1.ID = new System.Guid("0f5f1a43-7d8c-4c0e-9a55-3b1e6c2d7a10");
            this.dockPanel1.Location = new System.Drawing.Point(0, 0);
            this.dockPanel1.Name = "dockPanel1";
            this.dockPanel1.OriginalSize = new System.Drawing.Size(200, 115);
            this.dockPanel1.Size = new System.Drawing.Size(614, 115);
            this.dockPanel1.Text = "查询条件";
            // 
            // dockPanel1_Container
            // 
            this.dockPanel1_Container.Controls.Add(this.btnFind);
            this.dockPanel1_Container.Location = new System.Drawing.Point(3, 25);
            this.dockPanel1_Container.Name = "dockPanel1_Container";
            this.dockPanel1_Container.Size = new System.Drawing.Size(608, 87);
            this.dockPanel1_Container.TabIndex = 0;
            // 
            // btnFind
            // 
            this.btnFind.Location = new System.Drawing.Point(518, 54);
            this.btnFind.Name = "btnFind";
            this.btnFind.Size = new System.Drawing.Size(85, 30);
            this.btnFind.TabIndex = 76;
            this.btnFind.Text = "查询(&F)";
            this.btnFind.Click += new System.EventHandler(this.btnFind_Click);
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.chkSelectAll);
            this.panelControl1.Controls.Add(this.btnSelect);
            this.panelControl1.Controls.Add(this.btnExit);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(0, 402);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(614, 42);
            this.panelControl1.TabIndex = 2;
            // 
            // chkSelectAll
            // 
            this.chkSelectAll.Location = new System.Drawing.Point(12, 11);
            this.chkSelectAll.Name = "chkSelectAll";
            this.chkSelectAll.Properties.Caption = "全选";
            this.chkSelectAll.Size = new System.Drawing.Size(75, 19);
            this.chkSelectAll.TabIndex = 0;
            this.chkSelectAll.CheckedChanged += new System.EventHandler(this.chkSelectAll_CheckedChanged);
            // 
            // btnSelect
            // 
            this.btnSelect.Location = new System.Drawing.Point(410, 7);
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.Size = new System.Drawing.Size(85, 30);
            this.btnSelect.TabIndex = 1;
            this.btnSelect.Text = "选择(&S)";
            // 
            // btnExit
            // 
            this.btnExit.Location = new System.Drawing.Point(521, 7);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(85, 30);
            this.btnExit.TabIndex = 2;
            this.btnExit.Text = "退出(&X)";
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // gcFind
            // 
            this.gcFind.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcFind.Location = new System.Drawing.Point(0, 115);
            this.gcFind.MainView = this.fg;
            this.gcFind.Name = "gcFind";
            this.gcFind.Size = new System.Drawing.Size(614, 287);
            this.gcFind.TabIndex = 1;
            this.gcFind.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.fg});
            // 
            // fg
            // 
            this.fg.GridControl = this.gcFind;
            this.fg.Name = "fg";
            this.fg.OptionsView.ShowGroupPanel = false;
            this.fg.DoubleClick += new System.EventHandler(this.fg_DoubleClick);
            // 
            // frmFindBaseEx
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(614, 444);
            this.Controls.Add(this.gcFind);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.dockPanel1);
            this.Name = "frmFindBaseEx";
            this.Text = "查找";
            this.Shown += new System.EventHandler(this.frmFindBaseEx_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).EndInit();
            this.dockPanel1.ResumeLayout(false);
            this.dockPanel1_Container.ResumeLayout(false);
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkSelectAll.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcFind)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fg)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
