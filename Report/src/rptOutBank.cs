/*
 * Query form that fetches rows from _FY_Report.GetOutBankData for a date range and lets the user
 * preview, print or export them to a text file. A Find click runs FindData, which builds a filter
 * in GetWhere and sends it through NetTransport.Compress. It decompresses the reply into the
 * shared dt table, binds that to the grid, and then sets up footer and group sums column by
 * column. The view, print and export handlers work only with what the last successful query left
 * in the grid and in dt, so they show data only after Find has succeeded.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.Data;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraBars.Docking;
using DevExpress.Utils;
using FYUnit;
using DevExpress.XtraEditors.Repository;
using DalneZa;

namespace Report
{
    public partial class rptOutBank : Report.rptBase
    {
        /// <summary>
        /// Proxy whose GetOutBankData call supplies each query result; it is created once per form
        /// and reused for every query.
        /// </summary>
        MidaRen.FY_Report _FY_Report = new MidaRen.FY_Report();
        /// <summary>
        /// Result of the most recent successful query. FindData replaces it and btnExport_Click
        /// writes it out. A failed query leaves the previous table in place.
        /// </summary>
        DataTable dt;

        public rptOutBank()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Shows a wait dialog while InitContral runs. The finally block closes and disposes it
        /// whether or not initialisation throws, and errors are reported with the form caption and
        /// a _Form_Load tag.
        /// </summary>
        private void rptOutBank_Load(object sender, System.EventArgs e)
        {
            DevExpress.Utils.WaitDialogForm frm = new DevExpress.Utils.WaitDialogForm();
            try
            {
                frm.Caption = "正在初始化窗体,请稍等...";
                this.InitContral();

            }
            catch (Exception ex)
            {
                FYUnit.Unit.ShowErrMsg(this.Text + "_Form_Load : " + ex.Message);
            }
            finally
            {
                frm.Close();
                frm.Dispose();
            }
        }

        #region 初始化界面
        /// <summary>
        /// 初始化控件
        /// </summary>
        public void InitContral()
        {
            // Attaches one context menu to the query panel, the form and the grid, so a
            // right-click on any of them offers the same commands.
            try
            {
                this.dpCX.ContextMenuStrip = this.contextMenuStrip1;
                this.ContextMenuStrip = this.contextMenuStrip1;
                this.fgControl.ContextMenuStrip = this.contextMenuStrip1;
            }
            catch (Exception ex)
            {
                FYUnit.Unit.ShowErrMsg(this.Text + "_InitContral : " + ex.Message);
            }
        }
        #endregion


        #region 控件属性
        /// <summary>
        /// These overrides hand rptBase this form's grid view, grid control, dock manager and
        /// caption; ExportView and gGrid both point at the result grid that FindData fills.
        /// </summary>
        public override DevExpress.XtraGrid.Views.Base.BaseView ExportView
        {
            get
            {
                return this.gvData;
            }
        }

        public override DevExpress.XtraGrid.GridControl gGrid
        {
            get
            {
                return this.fgControl;
            }
        }

        public override DevExpress.XtraBars.Docking.DockManager DockManager1
        {
            get
            {
                return this.dockManager1;
            }
        }

        public override string strFormName
        {
            get
            {
                return this.Text;
            }
        }
        #endregion

        private void btnFind_Click(object sender, System.EventArgs e)
        {
            // Errors that escape FindData land here as a message box; FindData itself catches most
            // of them and reports them through ShowErrMsg.
            try
            {
                this.FindData();
            }
            catch (System.Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, this.Text, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
            }
        }

        private void btnView_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (this.gvData != null && this.gvData.GridControl != null)
                {
                    // The header shows the range with the end date moved one day forward, the same
                    // exclusive bound GetWhere uses: choosing day D as the end prints D+1.
                    string strParams = "查询区间:" + dtStart.DateTime.ToString("yyyy-MM-dd") +
                        "--" + dtEnd.DateTime.AddDays(1).ToString("yyyy-MM-dd");
                    // Differs from btnPrint_Click only in the last PrintViewEx argument, which is
                    // true here and false there.
                    this.PrintViewEx(this.fgControl, this.Text, strParams + "    打印人:" + SystemPublic.OperatorNa, true);
                }
            }
            catch (System.Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, this.Text, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
            }
        }

        private void btnPrint_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (this.gvData != null && this.gvData.GridControl != null)
                {
                    string strParams = "查询区间:" + dtStart.DateTime.ToString("yyyy-MM-dd") +
                        "--" + dtEnd.DateTime.AddDays(1).ToString("yyyy-MM-dd");
                    this.PrintViewEx(this.fgControl, this.Text, strParams + "    打印人:" + SystemPublic.OperatorNa, false);
                }
            }
            catch (System.Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, this.Text, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
            }
        }

        private void btnExport_Click(object sender, System.EventArgs e)
        {
            try
            {
                string strFilename = FYUnit.Unit.ShowSaveFileDialog("Text Document", "Text Files|*.txt", this.Text);
                // An empty name returned by the save dialog skips both the export and the prompt
                // to open the file.
                if (strFilename != "")
                {
                    // Writes dt, the table kept from the last successful query.
                    this.ExportToTxt(dt, strFilename);
                    if (FYUnit.Unit.ShowQuestionMsg("是否打开导出的文件?") == DialogResult.Yes)
                    {
                        FYUnit.Unit.OpenFile(strFilename);
                    }
                }
            }
            catch (System.Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, this.Text, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
            }
        }

        #region 查询

        private void FindData()
        {
            WaitDialogForm frm = new WaitDialogForm();
            try
            {
                // Find stays disabled while the query runs and is re-enabled in finally, whatever
                // the outcome.
                this.btnFind.Enabled = false;
                frm.Caption = "正在获取查询条件,请稍等...";
                string strWhere = this.GetWhere();

                frm.Caption = "正在执行查询,请稍等...";
                // The filter travels compressed, and the reply is decompressed back to text before
                // it is checked.
                string strTemp = NetTransport.NetTransport.Decompress(this._FY_Report.GetOutBankData(NetTransport.NetTransport.Compress(strWhere)));
                // A reply equal to Unit.ErrString means the query failed: the method returns
                // without touching dt or the grid, so the previous result stays on screen.
                if (strTemp != FYUnit.Unit.ErrString)
                {
                    dt = FYUnit.Unit.StringToDataTable(strTemp);
                }
                else
                {
                    frm.Close();
                    frm.Dispose();
                    return;
                }

                this.fgControl.DataSource = dt;
                this.fgControl.RefreshDataSource();

                frm.Caption = "正在设置表格格式,请稍等...";
                // InitGrid runs after binding, so the columns generated from dt exist for the
                // summary setup below. Columns[0] throws if the result has no columns, and the
                // catch reports it.
                this.InitGrid(this.gvData);
                this.gvData.GroupSummary.Clear();
                this.gvData.Columns[0].SummaryItem.DisplayFormat = "合计";
                this.gvData.Columns[0].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Custom;
                // Every group row shows its row count.
                this.gvData.GroupSummary.Add(new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Count, "", null, "(行数 =  {0:D})"));
                foreach (DevExpress.XtraGrid.Columns.GridColumn col in this.gvData.Columns)
                {
                    // Numeric columns get a footer sum and a per-group sum, except those whose
                    // name contains 价 or equals 折扣; for example, a decimal column named 单价 is
                    // skipped because its name contains 价.
                    if ((col.ColumnType == typeof(int) || col.ColumnType == typeof(double) || col.ColumnType == typeof(decimal))
                        && !col.FieldName.Contains("价") && col.FieldName != "折扣")
                    {
                        col.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                        col.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                        col.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                        this.gvData.GroupSummary.Add(new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, col.FieldName, col, ""));
                    }
                    // Any column whose name contains 日期 is shown as date and time to the second.
                    if (col.FieldName.Contains("日期"))
                    {
                        col.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
                        col.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
                    }
                }
                // When SystemPublic.CustomerID is non-zero, the 店铺 column is hidden if it is
                // present.
                if (SystemPublic.CustomerID != 0 && this.gvData.Columns["店铺"] != null)
                {
                    this.gvData.Columns["店铺"].Visible = false;
                }
                this.gvData.BestFitColumns();
            }
            catch (Exception ex)
            {
                FYUnit.Unit.ShowErrMsg(ex.Message, this.Text);
            }
            finally
            {
                frm.Close();
                frm.Dispose();
                this.btnFind.Enabled = true;
            }
        }

        private string GetWhere()
        {
            // Builds the filter as a chain of clauses that each start with And. An agent clause is
            // added when SystemPublic.AgentID is non-zero, then an inclusive start and an
            // exclusive end one day past the chosen end date. An end of day D keeps rows with
            // InDate before D+1, so all of day D is included. Empty date boxes add no clause, and
            // with no agent and no dates the result is empty.
            try
            {
                string strWhere;
                strWhere = "";
                if (SystemPublic.AgentID != 0)
                {
                    strWhere = strWhere + " And A.AgentID=" + SystemPublic.AgentID.ToString();
                }
                if (this.dtStart.Text.Trim() != "")
                {
                    strWhere = strWhere + "  And A.InDate >= '" + dtStart.DateTime.ToString("yyyy-MM-dd") + "'";
                }
                if (this.dtEnd.Text.Trim() != "")
                {
                    strWhere = strWhere + "  And A.InDate < '" + dtEnd.DateTime.AddDays(1).ToString("yyyy-MM-dd") + "'";
                }

                return strWhere;
            }
            catch (System.Exception err)
            {
                // On failure the error is logged and an empty filter is returned, which FindData
                // sends on like any other filter.
                string sTemp = "";
                sTemp += "错误:\r\n";
                sTemp += "模块名称:　 rptOutBank\r\n";
                sTemp += "函数名称:　 GetWhere \r\n";
                sTemp += "错误信息:   " + err.Message + "\r\n";
                Unit.WriteLog(sTemp);
                return "";
            }
        }
        #endregion
    }
}
