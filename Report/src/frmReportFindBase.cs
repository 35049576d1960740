/*
 * Date-range report base: on 查询, GetWhere builds a WHERE clause from the date boxes, the operator
 * and store pickers, the login's CustomerID and AgentID, and the subclass's field aliases. The
 * clause is compressed and passed to GetReportData, and the decompressed reply becomes the grid
 * table, with sums and date formats added. Print and preview put the date range in the page
 * header, and export writes the grid to an .xls file. The pickers keep quoted lists in dsOperator
 * and dsCustFind, which GetWhere uses only while the box reads 已选择.
 */
using System;
using System.Data;
using System.Windows.Forms;
using FYUnit;
using MidaRen;
using DalneZa;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;

namespace Report
{
    /// <summary>
    /// 明细报表基类: 查询条件(日期、操作员、店铺)放在frmReportBaseEx的查询面板上,
    /// 由条件生成WHERE子句, 子类只给出字段别名和取数的FY_Report方法。
    /// </summary>
    public class frmReportFindBase : frmReportBaseEx
    {
        private System.ComponentModel.IContainer components = null;
        DevExpress.XtraEditors.LabelControl labelControl5;
        DevExpress.XtraEditors.DateEdit dtStart;
        DevExpress.XtraEditors.LabelControl labelControl1;
        DevExpress.XtraEditors.DateEdit dtEnd;
        DevExpress.XtraEditors.LabelControl labelControl8;
        DevExpress.XtraEditors.ButtonEdit beOperator;
        DevExpress.XtraEditors.LabelControl labCust;
        DevExpress.XtraEditors.ButtonEdit beCust;

        /// <summary>
        /// A single FY_Report instance serves every query; subclasses call one of its methods in
        /// GetReportData.
        /// </summary>
        protected FY_Report _FY_Report = new FY_Report();
        /// <summary>
        /// This field and dsCustFind hold picker lists such as 'A01','A02', ready to go inside IN
        /// (...); an empty list means no filter.
        /// </summary>
        string dsOperator = "";
        string dsCustFind = "";
        DataTable dt;

        #region 子类给出的字段别名
        /// <summary>
        /// 日期字段, 如 A.InDate
        /// </summary>
        protected string strDateField = "A.InDate";
        /// <summary>
        /// 店铺ID字段, 如 A.CustID
        /// </summary>
        protected string strCustField = "A.CustID";
        /// <summary>
        /// 代理商ID字段
        /// </summary>
        protected string strAgentField = "A.AgentID";
        /// <summary>
        /// 操作员编号字段, 如 E.No
        /// </summary>
        protected string strOperatorField = "E.No";
        /// <summary>
        /// 店铺编号字段, 如 C.No
        /// </summary>
        protected string strCustNoField = "C.No";
        #endregion

        public frmReportFindBase()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 取数: 子类调用对应的FY_Report方法, 参数与返回值都是压缩过的字符串
        /// </summary>
        protected virtual string GetReportData(string strWhere)
        {
            // The base returns the compressed error marker, so a form that does not override this
            // shows 查询失败! when queried.
            return NetTransport.NetTransport.Compress(Unit.ErrString);
        }

        #region 自定义函数
        private void frmReportFindBase_Load(object sender, System.EventArgs e)
        {
            try
            {
                // Both dates default to today, so the first query covers a single day.
                dtStart.DateTime = DateTime.Today;
                dtEnd.DateTime = DateTime.Today;
                // A login tied to a store (CustomerID not 0) is already limited to that store by
                // GetWhere, so the store picker is hidden.
                labCust.Visible = (SystemPublic.CustomerID == 0);
                beCust.Visible = (SystemPublic.CustomerID == 0);
                this.dpCX.ContextMenuStrip = this.contextMenuStrip1;
                this.ContextMenuStrip = this.contextMenuStrip1;
                fgControl.ContextMenuStrip = this.contextMenuStrip1;
            }
            catch (System.Exception eInfo)
            {
                Unit.ShowErrMsg(this.Text + "_Form_Load : " + eInfo.Message);
            }
        }

        //查询
        public override void btnFind_Click(object sender, System.EventArgs e)
        {
            DevExpress.Utils.WaitDialogForm fmWait = new DevExpress.Utils.WaitDialogForm();
            try
            {
                // The button is disabled during the query and re-enabled in finally, which also
                // runs on the early return after a failed query.
                btnFind.Enabled = false;
                fmWait.Caption = "正在执行查询,请稍等...";
                // The WHERE text is compressed before the call and the reply decompressed after
                // it; a reply equal to Unit.ErrString means the fetch failed.
                string s = NetTransport.NetTransport.Decompress(GetReportData(NetTransport.NetTransport.Compress(GetWhere())));
                if (s == Unit.ErrString)
                {
                    Unit.ShowWarnMsg("查询失败!");
                    return;
                }
                dt = Unit.StringToDataTable(s);
                // Columns are cleared before binding so the new table gets its own columns;
                // InitGrid then runs on them before sums and formats are added.
                gvData.Columns.Clear();
                fgControl.DataSource = dt;
                fgControl.RefreshDataSource();

                this.InitGrid(gvData);
                foreach (GridColumn col in gvData.Columns)
                {
                    // Int32, double and decimal columns get a footer sum unless the name contains
                    // 价 or is 折扣. So an integer 数量 is totalled but 单价 is not, because summing unit
                    // prices or discount rates gives no meaningful total.
                    if ((col.ColumnType == typeof(System.Int32) || col.ColumnType == typeof(double) || col.ColumnType == typeof(decimal)) && !col.FieldName.Contains("价") && col.FieldName != "折扣")
                    {
                        col.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    }
                    if (col.FieldName.Contains("日期") && col.ColumnType == typeof(DateTime))
                    {
                        // Only DateTime columns whose name contains 日期 show the date and the time
                        // to the second.
                        col.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
                        col.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
                    }
                }
                // A store login does not see the 店铺 column, since every row belongs to its own
                // store.
                if (SystemPublic.CustomerID != 0 && gvData.Columns["店铺"] != null)
                {
                    gvData.Columns["店铺"].Visible = false;
                }
                gvData.BestFitColumns();
            }
            catch (System.Exception eInfo)
            {
                Unit.ShowErrMsg(eInfo.Message, this.Text);
            }
            finally
            {
                fmWait.Close();
                fmWait.Dispose();
                btnFind.Enabled = true;
            }
        }

        //导出
        public override void btnExport_Click(object sender, System.EventArgs e)
        {
            try
            {
                string strFileName = Unit.ShowSaveFileDialog("Microsoft Excel Document", "Microsoft Excel|*.xls", this.Text);
                if (strFileName != "")
                {
                    this.ExportToEx(strFileName);
                    if (Unit.ShowQuestionMsg("是否打开导出的文件?") == System.Windows.Forms.DialogResult.Yes)
                        Unit.OpenFile(strFileName);
                }
            }
            catch (System.Exception eInfo)
            {
                Unit.ShowErrMsg(eInfo.Message, this.Text);
            }
        }

        //打印
        public override void btnPrint_Click(object sender, System.EventArgs e)
        {
            PrintData(false);
        }

        //预览
        public override void btnView_Click(object sender, System.EventArgs e)
        {
            PrintData(true);
        }

        private void PrintData(bool isView)
        {
            try
            {
                // The header reads 查询区间: start--end, then 打印人 and the operator name, with both
                // dates as yyyy-MM-dd.
                string qj = "查询区间:" + dtStart.DateTime.ToString("yyyy-MM-dd") + "--" + dtEnd.DateTime.ToString("yyyy-MM-dd");
                this.PrintViewEx(fgControl, this.Text, qj + "    打印人:" + SystemPublic.OperatorNa, isView);
            }
            catch (System.Exception eInfo)
            {
                Unit.ShowErrMsg(eInfo.Message, this.Text);
            }
        }

        /// <summary>
        /// 建立查询条件: 本店铺/本代理商、日期区间(含结束日)、所选操作员和店铺
        /// </summary>
        protected string GetWhere()
        {
            string SQLWhere = " WHERE 1=1 ";
            try
            {
                // CustomerID and AgentID are numbers in which 0 means no limit; each non-zero one
                // adds an equality test on the subclass's alias.
                if (SystemPublic.CustomerID != 0)
                    SQLWhere += " And " + strCustField + "=" + SystemPublic.CustomerID;
                if (SystemPublic.AgentID != 0)
                    SQLWhere += " And " + strAgentField + "=" + SystemPublic.AgentID;
                // A blank date box adds no bound on that side.
                if (dtStart.Text.Trim() != "")
                    SQLWhere += "  And " + strDateField + " >= '" + dtStart.DateTime.ToString("yyyy-MM-dd") + "'";
                // The end bound is the day after the end date, compared with <, so every time on
                // the end day counts. An end date of day D gives < D+1, which still includes D at
                // 23:59:59.
                if (dtEnd.Text.Trim() != "")
                    SQLWhere += "  And " + strDateField + " < '" + dtEnd.DateTime.AddDays(1).ToString("yyyy-MM-dd") + "'";
                // The list applies only while the box reads 已选择, the text each picker sets after a
                // non-empty pick.
                if (dsOperator != "" && beOperator.Text == "已选择")
                    SQLWhere += "   And " + strOperatorField + " IN (" + dsOperator + ")";
                if (dsCustFind != "" && beCust.Text == "已选择")
                    SQLWhere += "   And " + strCustNoField + " IN (" + dsCustFind + ")";
                return SQLWhere;
            }
            catch (System.Exception eInfo)
            {
                Unit.WriteLog(this.Name + "_GetWhere:" + eInfo.Message);
                // On any error the clause matches no rows, so a failed build gives an empty report
                // rather than unfiltered data.
                return " WHERE 1=2 ";
            }
        }

        //选择操作员
        private void beOperator_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            StufFindForm f = new StufFindForm();
            // Only an OK result replaces the list, and cancelling keeps the earlier choice. An OK
            // with nothing chosen gives an empty list, and the box then reads 未选择.
            if (f.ShowDialog() == DialogResult.OK)
            {
                dsOperator = f.GetSelectedData();
            }
            beOperator.Text = (dsOperator != "") ? "已选择" : "未选择";
        }

        //选择店铺
        private void beCust_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Store numbers from CustomerFindForm follow the same rule as the operator picker.
            CustomerFindForm f = new CustomerFindForm();
            if (f.ShowDialog() == DialogResult.OK)
            {
                dsCustFind = f.GetSelectedData();
            }
            beCust.Text = (dsCustFind != "") ? "已选择" : "未选择";
        }

        /// <summary>
        /// 窗体名称
        /// </summary>
        public override string strFormName
        {
            get { return Text; }
        }
        #endregion

        private void InitializeComponent()
        {
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.dtStart = new DevExpress.XtraEditors.DateEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.dtEnd = new DevExpress.XtraEditors.DateEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.beOperator = new DevExpress.XtraEditors.ButtonEdit();
            this.labCust = new DevExpress.XtraEditors.LabelControl();
            this.beCust = new DevExpress.XtraEditors.ButtonEdit();
            this.dpCX.SuspendLayout();
            this.dockPanel1_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtStart.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEnd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.beOperator.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.beCust.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // dockPanel1_Container
            // 
            this.dockPanel1_Container.Controls.Add(this.labelControl5);
            this.dockPanel1_Container.Controls.Add(this.dtStart);
            this.dockPanel1_Container.Controls.Add(this.labelControl1);
            this.dockPanel1_Container.Controls.Add(this.dtEnd);
            this.dockPanel1_Container.Controls.Add(this.labelControl8);
            this.dockPanel1_Container.Controls.Add(this.beOperator);
            this.dockPanel1_Container.Controls.Add(this.labCust);
            this.dockPanel1_Container.Controls.Add(this.beCust);
            // 
            // btnPrint, btnView, btnExport, btnFind
            // 
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            this.btnView.Click += new System.EventHandler(this.btnView_Click);
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            this.btnFind.Click += new System.EventHandler(this.btnFind_Click);
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(15, 17);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(60, 14);
            this.labelControl5.Text = "日　　期：";
            // 
            // dtStart
            // 
            this.dtStart.EditValue = null;
            this.dtStart.Location = new System.Drawing.Point(81, 14);
            this.dtStart.Name = "dtStart";
            this.dtStart.Size = new System.Drawing.Size(137, 21);
            this.dtStart.TabIndex = 99;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(255, 17);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(9, 14);
            this.labelControl1.Text = "~";
            // 
            // dtEnd
            // 
            this.dtEnd.EditValue = null;
            this.dtEnd.Location = new System.Drawing.Point(305, 14);
            this.dtEnd.Name = "dtEnd";
            this.dtEnd.Size = new System.Drawing.Size(137, 21);
            this.dtEnd.TabIndex = 100;
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(15, 47);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(60, 14);
            this.labelControl8.Text = "操 作 员：";
            // 
            // beOperator
            // 
            this.beOperator.Location = new System.Drawing.Point(81, 44);
            this.beOperator.Name = "beOperator";
            this.beOperator.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.beOperator.Size = new System.Drawing.Size(137, 21);
            this.beOperator.TabIndex = 101;
            this.beOperator.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.beOperator_ButtonClick);
            // 
            // labCust
            // 
            this.labCust.Location = new System.Drawing.Point(239, 47);
            this.labCust.Name = "labCust";
            this.labCust.Size = new System.Drawing.Size(60, 14);
            this.labCust.Text = "店　　铺：";
            // 
            // beCust
            // 
            this.beCust.Location = new System.Drawing.Point(305, 44);
            this.beCust.Name = "beCust";
            this.beCust.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.beCust.Size = new System.Drawing.Size(137, 21);
            this.beCust.TabIndex = 102;
            this.beCust.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.beCust_ButtonClick);
            // 
            // frmReportFindBase
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(670, 447);
            this.Name = "frmReportFindBase";
            this.Load += new System.EventHandler(this.frmReportFindBase_Load);
            this.dpCX.ResumeLayout(false);
            this.dockPanel1_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtStart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.beOperator.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.beCust.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
