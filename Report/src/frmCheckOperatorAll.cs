/*
 * Builds a filter string from the date range, the logged-in customer and agent IDs and the chosen
 * operators and shops, then sends it compressed to _FY_Report.GetOperatorCheckALL. The
 * decompressed XML reply becomes a DataTable bound to fgControl, and totals are set up on the
 * numeric columns. The two picker editors store their selections in dsOperator and dsCustFind.
 * GetWhere reads those selections on the next query. Print, preview and export all work on the
 * grid after a query has filled it.
 */
using System;
using System.Windows.Forms;
using FYUnit;
using MidaRen;
using DevExpress.Utils;
using DalneZa;

namespace Report
{
    public partial class frmCheckOperatorAll : frmReportBaseEx
    {
        #region 变量声明
        /// <summary>
        /// Holds the last query result; it is replaced only when the server reply is not
        /// Unit.ErrString, and it is the grid's data source.
        /// </summary>
        private System.Data.DataTable dt;

        private MidaRen.FY_Report _FY_Report = new MidaRen.FY_Report();
        /// <summary>
        /// Text from the operator picker, placed verbatim inside an IN (...) list on C.No by
        /// GetWhere; empty means no operator filter.
        /// </summary>
        private string dsOperator = "";
        /// <summary>
        /// Text from the shop picker, placed verbatim inside an IN (...) list on B.No; empty means
        /// no shop filter.
        /// </summary>
        private string dsCustFind = "";
        #endregion

        #region 构造函数
        public frmCheckOperatorAll()
        {
            InitializeComponent();
        }
        #endregion

        #region 控制本窗体的名称
        /// <summary>
        /// Returns the window caption, so the name always follows the Text set in the designer.
        /// </summary>
        public override string strFormName
        {
            get
            {
                return this.Text;
            }
        }
        #endregion

        #region 窗体事件函数
        /// <summary>
        /// The wait dialog is closed and disposed in finally, so it goes away even when InitContral
        /// throws.
        /// </summary>
        private void frmCheckOperatorAll_Load(object sender, EventArgs e)
        {
            WaitDialogForm waitDialog = new WaitDialogForm();
            try
            {
                //加载数据
                waitDialog.Caption = "正在初始化窗体,请稍等...";
                InitContral();
            }
            catch (Exception ex)
            {
                Unit.ShowErrMsg(this.Text + "_Form_Load : " + ex.Message);
            }
            finally
            {
                waitDialog.Close();
                waitDialog.Dispose();
            }
        }
        #endregion

        #region 单据事件函数
        public override void btnFind_Click(object sender, EventArgs e)
        {
            try
            {
                FindData();
            }
            catch (Exception ex)
            {
                Unit.ShowErrMsg(ex.Message, this.Text);
            }
        }

        /// <summary>
        /// An empty file name means the save dialog was cancelled, so nothing is written and the
        /// user is not asked about opening the file.
        /// </summary>
        public override void btnExport_Click(object sender, EventArgs e)
        {
            try
            {
                string strFileName = Unit.ShowSaveFileDialog("Microsoft Excel Document", "Microsoft Excel|*.xls", this.Text);
                if (strFileName != "")
                {
                    this.ExportToEx(strFileName);
                    if (Unit.ShowQuestionMsg("是否打开导出的文件?") == DialogResult.Yes)
                        Unit.OpenFile(strFileName);
                }
            }
            catch (System.Exception ex)
            {
                Unit.ShowErrMsg(ex.Message, this.Text);
            }
        }
        public override void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                // Without a grid view attached to a control there is nothing to print, and the
                // click does nothing.
                if (gvData != null && gvData.GridControl != null)
                {
                    // The title shows the day after dtEnd, which is the same exclusive upper bound
                    // that GetWhere uses.
                    string sprintTitle = "查询区间:" + dtStart.DateTime.ToString("yyyy-MM-dd") + "--" + dtEnd.DateTime.AddDays(1).ToString("yyyy-MM-dd"); ;
                    PrintViewEx(fgControl, this.Text, sprintTitle + "    打印人:" + SystemPublic.OperatorNa, false);
                }
            }
            catch (System.Exception ex)
            {
                Unit.ShowErrMsg(ex.Message, this.Text);
            }
        }
        public override void btnView_Click(object sender, EventArgs e)
        {
            try
            {
                if (gvData != null && gvData.GridControl != null)
                {
                    string sprintTitle = "查询区间:" + dtStart.DateTime.ToString("yyyy-MM-dd") + "--" + dtEnd.DateTime.AddDays(1).ToString("yyyy-MM-dd"); ;
                    // Matches btnPrint_Click except that the last argument is true, which calls
                    // PrintViewEx with preview on.
                    PrintViewEx(fgControl, this.Text, sprintTitle + "    打印人:" + SystemPublic.OperatorNa, true);
                }
            }
            catch (System.Exception ex)
            {
                Unit.ShowErrMsg(ex.Message, this.Text);
            }
        }
        #endregion

        #region 用户自定义函数
        /// <summary>
        /// 根据条件查询订单信息
        /// </summary>
        private void FindData()
        {
            WaitDialogForm waitDialog = new WaitDialogForm();
            try
            {
                // Find is disabled for the length of the query and re-enabled in finally, so a
                // second click cannot start an overlapping query.
                btnFind.Enabled = false;

                waitDialog.Caption = "正在获取查询条件,请稍等...";
                string whereString = GetWhere();

                waitDialog.Caption = "正在执行查询,请稍等...";
                // The filter goes out compressed and the reply comes back compressed. A reply
                // equal to Unit.ErrString leaves the previous dt and grid untouched.
                string strXml = NetTransport.NetTransport.Decompress(_FY_Report.GetOperatorCheckALL(NetTransport.NetTransport.Compress(whereString)));

                if (strXml != Unit.ErrString)
                {
                    dt = Unit.StringToDataTable(strXml);
                }
                else
                {
                    waitDialog.Close();
                    waitDialog.Dispose();
                    // The finally block still runs after this return, so the Find button is
                    // enabled again.
                    return;
                }

                fgControl.DataSource = dt;
                fgControl.RefreshDataSource();

                waitDialog.Caption = "正在设置表格格式,请稍等...";
                // InitGrid runs after every new binding, so the summary setup below is reapplied
                // to the fresh columns.
                InitGrid(gvData);
                #region 设置列总计
                // Clearing first stops group summaries from piling up across repeated queries.
                gvData.GroupSummary.Clear();
                //脚汇总总记录数
                gvData.Columns[0].SummaryItem.DisplayFormat = "合计";
                // With the Custom type, the first column's footer shows only the label text
                // instead of a computed value.
                gvData.Columns[0].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Custom;
                // A Count group summary with no field name reports the row count of each group.
                gvData.GroupSummary.Add(new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Count, "", null, "(行数 =  {0:D})"));
                foreach (DevExpress.XtraGrid.Columns.GridColumn column in gvData.Columns)
                {
                    if (column.ColumnType == typeof(System.Int32)
                        || column.ColumnType == typeof(System.Double)
                        || column.ColumnType == typeof(System.Decimal))
                    {
                        // Numeric columns whose name contains "价" or equals "折扣" get no sums. All
                        // other Int32, Double and Decimal columns get a footer sum and a group
                        // sum.
                        if (!column.FieldName.Contains("价") && column.FieldName != "折扣")
                        {
                            column.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                            column.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                            column.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                            gvData.GroupSummary.Add(new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, column.FieldName, column, ""));
                        }
                    }
                }

                // A customer login already limits rows to A.CustID in GetWhere, so the shop column
                // would repeat one value and is hidden.
                if (SystemPublic.CustomerID != 0 && gvData.Columns["店铺"] != null)
                {
                    gvData.Columns["店铺"].Visible = false;
                }

                #endregion
                gvData.BestFitColumns();
            }
            catch (Exception ex)
            {
                Unit.ShowErrMsg(ex.Message, this.Text);
            }
            finally
            {
                waitDialog.Close();
                waitDialog.Dispose();
                btnFind.Enabled = true;
            }
        }

        /// <summary>
        /// 获取查询条件
        /// </summary>
        /// <returns></returns>
        private string GetWhere()
        {
            try
            {
                string strWhere = "";

                // The shop picker's visibility is set again here as in InitContral, so it tracks
                // the CustomerID in effect at query time.
                if (SystemPublic.CustomerID != 0)
                {
                    strWhere += " And A.CustID=" + SystemPublic.CustomerID.ToString();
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
                    strWhere += " And A.AgentID=" + SystemPublic.AgentID.ToString();
                }

                // Each date bound applies only when its editor has text. The start is inclusive
                // and the end is the midnight after dtEnd, exclusive, so the whole end day is
                // counted. The same start and end day gives a one-day window.
                if (dtStart.Text.Trim() != "")
                {
                    strWhere += "  And A.InDate >= '" + dtStart.DateTime.ToString("yyyy-MM-dd") + "'";
                }

                if (dtEnd.Text.Trim() != "")
                {
                    strWhere += "  And A.InDate < '" + dtEnd.DateTime.AddDays(1).ToString("yyyy-MM-dd") + "'";
                }

                // The list is used only while the editor still shows the marker set by the picker.
                // If the user changed that text, the filter is dropped, although dsOperator keeps
                // its value.
                if (dsOperator != "" && beOperator.Text == "已选择")
                {
                    strWhere += "   And C.No IN (  " + dsOperator + ")";
                }

                if (dsCustFind != "" && beCust.Text == "已选择")
                {
                    strWhere += "   And  B.No  IN (   " + dsCustFind + ")";
                }

                return strWhere;
            }
            catch (Exception err)
            {
                // After logging, the method returns an empty string, so FindData then queries with
                // no conditions at all.
                string strErr = "";
                strErr += "错误:\r\n";
                strErr += "模块名称:　 frmCheckOperatorAll\r\n";
                strErr += "函数名称:　 GetWhere \r\n";
                strErr += "错误信息:   " + err.Message + "\r\n";
                FYUnit.Unit.WriteLog(strErr);
                return "";
            }
        }


        /// <summary>
        /// 初始化窗体控件
        /// </summary>
        public void InitContral()
        {
            try
            {
                // The visibility rule matches GetWhere, so the shop picker is hidden from the
                // start for customer logins.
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
                // The same context menu is attached to the query panel, the form and the grid.
                dpCX.ContextMenuStrip = contextMenuStrip1;
                this.ContextMenuStrip = contextMenuStrip1;
                fgControl.ContextMenuStrip = contextMenuStrip1;
            }
            catch (System.Exception ex)
            {
                Unit.ShowErrMsg(this.Text + "_InitContral : " + ex.Message);
            }
        }
        #endregion

        private void beOperator_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                StufFindForm frmTY = new StufFindForm();
                frmTY.WindowState = FormWindowState.Normal;
                // dsOperator changes only on OK. After a cancel the previous selection stays, and
                // the marker text is rebuilt from it.
                if (frmTY.ShowDialog() == DialogResult.OK)
                {
                    dsOperator = frmTY.GetSelectedData();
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
            catch (System.Exception ex)
            {
                Unit.ShowErrMsg(ex.Message, this.Text);
            }

        }

        private void beCust_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                CustomerFindForm frmTY = new CustomerFindForm();
                frmTY.WindowState = FormWindowState.Normal;
                // As with operators, dsCustFind changes only on OK, and the editor text then
                // reflects whether any shops are selected.
                if (frmTY.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    dsCustFind = frmTY.GetSelectedData();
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
            catch (System.Exception ex)
            {
                Unit.ShowErrMsg(ex.Message, this.Text);
            }
        }

    }
}
