/*
 * Builds a payment-method report form: the user sets a date range, check number, operators and
 * stores, and the form turns these into a SQL condition fragment. The fragment goes compressed to
 * the report service, and the compressed string that comes back becomes a DataTable bound to the
 * grid. A query runs btnFind_Click, then FindData, then GetWhere, then
 * _FY_Report.GetCheckPayMentData, and FindData then rebuilds the column formats and sum and count
 * summaries. The two picker handlers store their selections in dsOperator and dsCustFind, which
 * GetWhere reads only while the matching button edit shows the "已选择" marker. Print and preview
 * send fgControl to the inherited print routine with a header built from the date pickers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using FYUnit;
using MidaRen;
using SollaRo;
using NetTransport;

using DevExpress.Data;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;
using DalneZa;
namespace Report
{
    /// <summary>
    /// Inherits the grid (fgControl, gvData), the query panel dpCX, dockPanel1_Container and the
    /// four action buttons from frmReportBaseEx; InitializeComponent only places and wires them.
    /// </summary>
    public class frmCheckPayMent : frmReportBaseEx
    {
        private System.ComponentModel.IContainer components = null;
        DevExpress.XtraEditors.ButtonEdit beCust;
        DevExpress.XtraEditors.LabelControl labelControl8;
        DevExpress.XtraEditors.ButtonEdit beOperator;
        DevExpress.XtraEditors.TextEdit txtCheckNo;
        DevExpress.XtraEditors.LabelControl labelControl3;
        DevExpress.XtraEditors.LabelControl labCust;
        DevExpress.XtraEditors.DateEdit dtEnd;
        DevExpress.XtraEditors.LabelControl labelControl1;
        DevExpress.XtraEditors.DateEdit dtStart;
        DevExpress.XtraEditors.LabelControl labelControl5;

        /// <summary>
        /// Service proxy that FindData calls to fetch the report rows.
        /// </summary>
        FY_Report _FY_Report = new FY_Report();
        /// <summary>
        /// Operator selection returned by StufFindForm.GetSelectedData and pasted as-is inside an
        /// IN ( ) list; an empty string means no operator filter.
        /// </summary>
        string dsOperator = "";
        /// <summary>
        /// Store selection from CustomerFindForm, used the same way as dsOperator but against B.No.
        /// </summary>
        string dsCustFind = "";
        /// <summary>
        /// Last result table; it is not replaced when the service returns Unit.ErrString, so the
        /// grid keeps the previous data.
        /// </summary>
        DataTable dt;
       
        public frmCheckPayMent()
        {
            InitializeComponent();
        }
        #region 自定义函数
        //载入窗口时第一个执行的函数
        private void frmCheckPayMent_Load(object sender, System.EventArgs e)
        {
            // The wait dialog is closed and disposed in finally, even when InitContral throws.
            DevExpress.Utils.WaitDialogForm fmWait = new DevExpress.Utils.WaitDialogForm();
            try
            {
                fmWait.Caption = "正在初始化窗体,请稍等...";             
                InitContral();
            }
            catch (System.Exception eInfo)
            {
                Unit.ShowErrMsg(this.Text + "_Form_Load : " + eInfo.Message);
            }
            finally
            {
                fmWait.Close();
                fmWait.Dispose();
            }
        }

        //查询
        public override void btnFind_Click(object sender, System.EventArgs e)
        {
            try
            {
                FindData();
            }
            catch (System.Exception eInfo)
            {
                Unit.ShowErrMsg(eInfo.Message, this.Text);
            }
        }
        //出报表
        public override void btnExport_Click(object sender, System.EventArgs e)
        {
            try
            {
                string strFileName;

                //将当前表格的内容转换到excel中
                strFileName = Unit.ShowSaveFileDialog("Microsoft Excel Document", "Microsoft Excel|*.xls", this.Text);
                // An empty name means the save dialog was cancelled, so nothing is exported.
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
            try
            {
                string qj;
                if (gvData != null && gvData.GridControl != null)
                {
                    // The end shown is the day after dtEnd, which matches the exclusive upper
                    // bound in GetWhere: an end of the 31st prints the 1st of the next month.
                    qj = "查询区间:" + dtStart.DateTime.ToString("yyyy-MM-dd") + "--" + dtEnd.DateTime.AddDays(1).ToString("yyyy-MM-dd");
                    // The only difference from btnView_Click is the last argument, false here and
                    // true there.
                    this.PrintViewEx(fgControl, this.Text, qj + "    打印人:" + SystemPublic.OperatorNa, false);
                }
                
            }
            catch (System.Exception eInfo)
            {
                Unit.ShowErrMsg(eInfo.Message, this.Text);
            }
        }
        //预览
        public override void btnView_Click(object sender, System.EventArgs e)
        {
            try
            {
                string qj;
                if (gvData != null && gvData.GridControl != null)
                {
                    qj = "查询区间:" + dtStart.DateTime.ToString("yyyy-MM-dd") + "--" + dtEnd.DateTime.AddDays(1).ToString("yyyy-MM-dd");
                    this.PrintViewEx(fgControl, this.Text, qj + "    打印人:" + SystemPublic.OperatorNa, true);
                }
            }
            catch (System.Exception eInfo)
            {
                Unit.ShowErrMsg(eInfo.Message, this.Text);
            }
        }
        //执行查询
        private void FindData()
        {
            DevExpress.Utils.WaitDialogForm fmWait = new DevExpress.Utils.WaitDialogForm();
            try
            {
                // The button is disabled to block repeat queries and re-enabled in finally,
                // whatever the outcome.
                btnFind.Enabled = false;
                fmWait.Caption = "正在获取查询条件,请稍等...";                
                string strSql = GetWhere();

                fmWait.Caption = "正在执行查询,请稍等...";
                string s;
                // The condition is compressed, sent and the reply decompressed; the reply is then
                // checked against the Unit.ErrString sentinel before it is parsed.
                s = NetTransport.NetTransport.Decompress(_FY_Report.GetCheckPayMentData(NetTransport.NetTransport.Compress(strSql)));
                if (s != Unit.ErrString)
                    dt = Unit.StringToDataTable(s);
                else
                {
                    // On the error sentinel no rebinding happens, so dt and the grid stay as they
                    // were.
                    fmWait.Close();
                    fmWait.Dispose();
                    return;
                }

                fgControl.DataSource = dt;
                fgControl.RefreshDataSource();

                fmWait.Caption = "正在设置表格格式,请稍等...";
                // Formatting follows binding so the loop below works on the columns of the new
                // table.
                this.InitGrid(gvData);

                // Cleared first so repeated queries do not pile up duplicate group summaries.
                gvData.GroupSummary.Clear();

                // The first column's footer shows the fixed label "合计" through a Custom summary
                // rather than a computed value.
                gvData.Columns[0].SummaryItem.DisplayFormat = "合计";
                gvData.Columns[0].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Custom;

                gvData.GroupSummary.Add(new GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Count, "", null, "(行数 =  {0:D})"));

                foreach (GridColumn col in gvData.Columns)
                {
                    // Int, double and decimal columns are summed unless the name contains "价" or
                    // equals "折扣". For example, a decimal "金额" gets a sum, while a decimal "单价"
                    // gets none.
                    if ((col.ColumnType == typeof(System.Int32) || col.ColumnType == typeof(double) || col.ColumnType == typeof(decimal)) && !col.FieldName.Contains("价") && col.FieldName != "折扣")
                    {
                        col.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                        col.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                        col.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                        gvData.GroupSummary.Add(new GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, col.FieldName, col, ""));
                    }
                    // Any column whose name contains "日期" is shown to the second.
                    if (col.FieldName.Contains("日期"))
                    {
                        col.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
                        col.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
                    }
                }

                // A store-bound login already filters on A.CustID in GetWhere, so the store column
                // is hidden.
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
        //建立查询语句
        private string GetWhere()
        {
            string SQLWhere;
            try
            {
                // Every condition starts with " And ", so the fragment is appended to the
                // service's own condition; an empty result adds no filter.
                SQLWhere = "";

                // A nonzero CustomerID forces that store and hides the store picker, mirroring
                // InitContral.
                if (SystemPublic.CustomerID != 0)
                {
                    SQLWhere += " And A.CustID=" + SystemPublic.CustomerID;
                    labCust.Visible = false;
                    beCust.Visible = false;
                }
                else
                {
                    labCust.Visible = true;
                    beCust.Visible = true;
                }
                if (SystemPublic.AgentID != 0)
                {
                    SQLWhere += " And A.AgentID=" + SystemPublic.AgentID;
                }
                // An empty picker leaves that side of the range open.
                if (dtStart.Text.Trim() != "")
                    SQLWhere = SQLWhere + "  And A.InDate >= '" + dtStart.DateTime.ToString("yyyy-MM-dd") + "'";

                // The bound is the next day with "<", so rows with any time on the dtEnd day are
                // included.
                if (dtEnd.Text.Trim() != "")
                    SQLWhere = SQLWhere + "  And A.InDate < '" + dtEnd.DateTime.AddDays(1).ToString("yyyy-MM-dd") + "'";

                // Substring match on the check number; single quotes are doubled so they stay
                // inside the literal.
                if (txtCheckNo.Text != "")
                    SQLWhere = SQLWhere + "  And A.CheckID like '%" + txtCheckNo.Text.Replace("'", "''") + "%'";

                // Both the list and the marker text are required; the marker is set only by
                // beOperator_ButtonClick.
                if (dsOperator != "" && beOperator.Text == "已选择")
                {
                    SQLWhere += "   And C.No IN (   " + dsOperator + ")";
                }

                if (dsCustFind != "" && beCust.Text == "已选择")
                {
                    SQLWhere += "   And  B.No  IN (   " + dsCustFind + ")";
                }

                return SQLWhere;
            }
            catch (System.Exception eInfo)
            {
                // Any exception is logged and "" is returned, so FindData then queries with no
                // extra filters.
                SQLWhere = "";
                SQLWhere += "错误:\r\n";
                SQLWhere += "模块名称:　 " + "frmCheckPayMent" + "\r\n";
                SQLWhere += "函数名称:　 " + "GetWhere " + "\r\n";
                SQLWhere = SQLWhere + "错误信息:   " + eInfo.Message + "\r\n";
                Unit.WriteLog(SQLWhere);
                return "";
            }
        }
        //初始化界面控件
        public void InitContral()
        {
            try
            {
                // The same visibility rule runs again in GetWhere on each query.
                if (SystemPublic.CustomerID != 0)
                {
                    labCust.Visible = false;
                    beCust.Visible = false;
                }
                else
                {
                    labCust.Visible = true;
                    beCust.Visible = true;

                }
                // One context menu is shared by the query panel, the form and the grid.
                this.dpCX.ContextMenuStrip = this.contextMenuStrip1;
                this.ContextMenuStrip = this.contextMenuStrip1;
                fgControl.ContextMenuStrip = this.contextMenuStrip1;
            }
            catch (System.Exception eInfo)
            {
                Unit.ShowErrMsg(this.Text + "_InitContral : " + eInfo.Message);
            }
        }
        //选择操作员
        private void beOperator_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                StufFindForm f = new StufFindForm();
                f.WindowState = FormWindowState.Normal;

                // Cancelling keeps the previous dsOperator, so the marker text below still
                // reflects the earlier selection.
                if (f.ShowDialog() == DialogResult.OK)
                {
                    dsOperator = f.GetSelectedData();
                }
                if (dsOperator != "")
                {
                    beOperator.Text = "已选择";
                }
                else
                {
                    beOperator.Text = "未选择";
                }

            }
            catch (System.Exception eInfo)
            {
                Unit.ShowErrMsg(eInfo.Message, this.Text);
            }
        }
        //选择客户
        private void beCust_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                CustomerFindForm f = new CustomerFindForm();
                f.WindowState = FormWindowState.Normal;

                // As with operators, cancelling keeps the previous store selection.
                if (f.ShowDialog() == DialogResult.OK)
                {
                    dsCustFind = f.GetSelectedData();
                }
                if (dsCustFind != "")
                {
                    beCust.Text = "已选择";
                }
                else
                {
                    beCust.Text = "未选择";
                }
            }
            catch (System.Exception eInfo)
            {
                Unit.ShowErrMsg(eInfo.Message, this.Text);
            }
        }

        /// <summary>
        /// Designer layout: it places the filter controls inside dockPanel1_Container, brings each
        /// to the front with SetChildIndex, and hooks the inherited buttons to the overridden click
        /// handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.beCust = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.beOperator = new DevExpress.XtraEditors.ButtonEdit();
            this.txtCheckNo = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labCust = new DevExpress.XtraEditors.LabelControl();
            this.dtEnd = new DevExpress.XtraEditors.DateEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.dtStart = new DevExpress.XtraEditors.DateEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.dpCX.SuspendLayout();
            this.dockPanel1_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.beCust.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.beOperator.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCheckNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEnd.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEnd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtStart.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtStart.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // dpCX
            // 
            this.dpCX.OriginalSize = new System.Drawing.Size(200, 133);
            this.dpCX.Size = new System.Drawing.Size(670, 133);
            // 
            // dockPanel1_Container
            // 
            this.dockPanel1_Container.Controls.Add(this.beCust);
            this.dockPanel1_Container.Controls.Add(this.labelControl8);
            this.dockPanel1_Container.Controls.Add(this.beOperator);
            this.dockPanel1_Container.Controls.Add(this.txtCheckNo);
            this.dockPanel1_Container.Controls.Add(this.labelControl3);
            this.dockPanel1_Container.Controls.Add(this.labCust);
            this.dockPanel1_Container.Controls.Add(this.dtEnd);
            this.dockPanel1_Container.Controls.Add(this.labelControl1);
            this.dockPanel1_Container.Controls.Add(this.dtStart);
            this.dockPanel1_Container.Controls.Add(this.labelControl5);
            this.dockPanel1_Container.Size = new System.Drawing.Size(664, 105);
            this.dockPanel1_Container.Controls.SetChildIndex(this.btnFind, 0);
            this.dockPanel1_Container.Controls.SetChildIndex(this.btnExport, 0);
            this.dockPanel1_Container.Controls.SetChildIndex(this.btnView, 0);
            this.dockPanel1_Container.Controls.SetChildIndex(this.btnPrint, 0);
            this.dockPanel1_Container.Controls.SetChildIndex(this.labelControl5, 0);
            this.dockPanel1_Container.Controls.SetChildIndex(this.dtStart, 0);
            this.dockPanel1_Container.Controls.SetChildIndex(this.labelControl1, 0);
            this.dockPanel1_Container.Controls.SetChildIndex(this.dtEnd, 0);
            this.dockPanel1_Container.Controls.SetChildIndex(this.labCust, 0);
            this.dockPanel1_Container.Controls.SetChildIndex(this.labelControl3, 0);
            this.dockPanel1_Container.Controls.SetChildIndex(this.txtCheckNo, 0);
            this.dockPanel1_Container.Controls.SetChildIndex(this.beOperator, 0);
            this.dockPanel1_Container.Controls.SetChildIndex(this.labelControl8, 0);
            this.dockPanel1_Container.Controls.SetChildIndex(this.beCust, 0);
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(580, 42);
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnView
            // 
            this.btnView.Location = new System.Drawing.Point(580, 15);
            this.btnView.Click += new System.EventHandler(this.btnView_Click);
            // 
            // btnExport
            // 
            this.btnExport.Location = new System.Drawing.Point(580, 69);
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // btnFind
            // 
            this.btnFind.Location = new System.Drawing.Point(484, 68);
            this.btnFind.Click += new System.EventHandler(this.btnFind_Click);
            // 
            // beCust
            // 
            this.beCust.Location = new System.Drawing.Point(81, 74);
            this.beCust.Name = "beCust";
            this.beCust.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.beCust.Size = new System.Drawing.Size(137, 21);
            this.beCust.TabIndex = 104;
            this.beCust.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.beCust_ButtonClick);
            // 
            // labelControl8
            // 
            this.labelControl8.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.labelControl8.Appearance.Options.UseBackColor = true;
            this.labelControl8.Location = new System.Drawing.Point(25, 47);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(48, 14);
            this.labelControl8.TabIndex = 105;
            this.labelControl8.Text = "操作员：";
            // 
            // beOperator
            // 
            this.beOperator.Location = new System.Drawing.Point(81, 44);
            this.beOperator.Name = "beOperator";
            this.beOperator.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.beOperator.Size = new System.Drawing.Size(137, 21);
            this.beOperator.TabIndex = 102;
            this.beOperator.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.beOperator_ButtonClick);
            // 
            // txtCheckNo
            // 
            this.txtCheckNo.Location = new System.Drawing.Point(305, 44);
            this.txtCheckNo.Name = "txtCheckNo";
            this.txtCheckNo.Size = new System.Drawing.Size(137, 21);
            this.txtCheckNo.TabIndex = 103;
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.labelControl3.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl3.Appearance.Options.UseBackColor = true;
            this.labelControl3.Appearance.Options.UseForeColor = true;
            this.labelControl3.Location = new System.Drawing.Point(239, 47);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(60, 14);
            this.labelControl3.TabIndex = 108;
            this.labelControl3.Text = "消费单号：";
            // 
            // labCust
            // 
            this.labCust.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.labCust.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labCust.Appearance.Options.UseBackColor = true;
            this.labCust.Appearance.Options.UseForeColor = true;
            this.labCust.Location = new System.Drawing.Point(13, 77);
            this.labCust.Name = "labCust";
            this.labCust.Size = new System.Drawing.Size(60, 14);
            this.labCust.TabIndex = 110;
            this.labCust.Text = "消费店铺：";
            // 
            // dtEnd
            // 
            this.dtEnd.EditValue = null;
            this.dtEnd.Location = new System.Drawing.Point(305, 14);
            this.dtEnd.Name = "dtEnd";
            this.dtEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtEnd.Properties.VistaDisplayMode = DevExpress.Utils.DefaultBoolean.False;
            this.dtEnd.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtEnd.Size = new System.Drawing.Size(137, 21);
            this.dtEnd.TabIndex = 100;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.labelControl1.Appearance.Options.UseBackColor = true;
            this.labelControl1.Location = new System.Drawing.Point(255, 17);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(9, 14);
            this.labelControl1.TabIndex = 106;
            this.labelControl1.Text = "~";
            // 
            // dtStart
            // 
            this.dtStart.EditValue = null;
            this.dtStart.Location = new System.Drawing.Point(81, 14);
            this.dtStart.Name = "dtStart";
            this.dtStart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtStart.Properties.VistaDisplayMode = DevExpress.Utils.DefaultBoolean.False;
            this.dtStart.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtStart.Size = new System.Drawing.Size(137, 21);
            this.dtStart.TabIndex = 99;
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.labelControl5.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl5.Appearance.Options.UseBackColor = true;
            this.labelControl5.Appearance.Options.UseForeColor = true;
            this.labelControl5.Location = new System.Drawing.Point(15, 17);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(60, 14);
            this.labelControl5.TabIndex = 107;
            this.labelControl5.Text = "消费日期：";
            // 
            // frmCheckPayMent
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(670, 447);
            this.Name = "frmCheckPayMent";
            this.Text = "消费支付方式";
            this.Load += new System.EventHandler(this.frmCheckPayMent_Load);
            this.Controls.SetChildIndex(this.dpCX, 0);
            this.dpCX.ResumeLayout(false);
            this.dockPanel1_Container.ResumeLayout(false);
            this.dockPanel1_Container.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.beCust.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.beOperator.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCheckNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEnd.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtStart.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtStart.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// 窗体名称
        /// </summary>
        public override string strFormName
        {
            // Returns the form caption set in InitializeComponent.
            get { return Text; }
        }
        #endregion

        /// <summary>
        /// Releases the component container, if any, before the base form cleans up.
        /// </summary>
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
