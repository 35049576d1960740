/*
 * Builds a member statistics report: the filter panel supplies dates and optional member, operator
 * and shop selections, GetWhere turns them into a condition string, and FindData sends it
 * compressed to FY_Report.GetMemberTJ and binds the decompressed table to the grid. The three
 * picker handlers store their selections in fields that GetWhere reads later, so a selection takes
 * effect on the next query. After binding, FindData adds total and per-group sums to numeric
 * columns and formats date columns. Preview, print and export work on whatever the grid currently
 * holds.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using DevExpress.Utils;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;

using SollaRo;
using FYUnit;
using NetTransport;
using MidaRen;
using DalneZa;


namespace Report
{
    public partial class rptMemberTJ : rptBase
    {
        #region  过程变量
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Report service client, reused by every query this form runs.
        /// </summary>
        MidaRen.FY_Report _FY_Report = new MidaRen.FY_Report();
        /// <summary>
        /// Selection string returned by the operator picker, inserted as-is into the IN list on
        /// E.No; empty means no operator filter.
        /// </summary>
        string dsOperator = "";
        /// <summary>
        /// Selection string from the shop picker, inserted as-is into the IN list on C.No.
        /// </summary>
        string dsCustFind = "";
        /// <summary>
        /// Selection string from the member picker, inserted as-is into the IN list on B.ID.
        /// </summary>
        string dsMemberFind = "";

        #endregion

        #region  构造及释放
        public rptMemberTJ()
        {
            InitializeComponent();

        }

        /// <summary>
        ///  释放资源
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region  窗体查询
        /// <summary>
        /// Runs one query and rebuilds the grid from its result; the Find button stays disabled
        /// until the finally block, so a second click cannot start an overlapping query.
        /// </summary>
        private void FindData()
        {
            WaitDialogForm f = new WaitDialogForm();
            try
            {
                btnFind.Enabled = false;
                f.Caption = "正在获取查询条件,请稍等...";
                // Built before the service call because GetWhere also toggles the shop controls'
                // visibility.
                string sWhere = GetWhere();

                f.Caption = "正在执行查询,请稍等...";
                // The condition is compressed before sending and the reply decompressed, so the
                // service exchanges compressed strings both ways.
                string r = NetTransport.NetTransport.Decompress(_FY_Report.GetMemberTJ(NetTransport.NetTransport.Compress(sWhere)));
                // A reply equal to Unit.ErrString leaves dt and the grid as they were; the early
                // return still passes through finally, which re-enables the Find button.
                if (r != Unit.ErrString)
                {
                    dt = Unit.StringToDataTable(r);
                }
                else
                {
                    f.Close();
                    f.Dispose();
                    return;
                }

                fgControl.DataSource = dt;
                fgControl.RefreshDataSource();


                f.Caption = "正在设置表格格式,请稍等...";
                InitGrid(gvData);

                #region  分组汇总
                // Cleared first because this runs after every query, and otherwise group summaries
                // from the last run would pile up.
                gvData.GroupSummary.Clear();

                //// 总合计不显示
                gvData.Columns[0].SummaryItem.DisplayFormat = "合计";
                // The first column's footer has a custom type and only the fixed text "合计", which
                // labels the footer row instead of summing that column.
                gvData.Columns[0].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Custom;


                // 每组的总数
                gvData.GroupSummary.Add(new DevExpress.XtraGrid.GridGroupSummaryItem(
                DevExpress.Data.SummaryItemType.Count,
                "", null,
                "(行数 =  {0:D})"));

                foreach (GridColumn c in gvData.Columns)
                {
                    // Only int, double and decimal columns are summed, and those whose names
                    // contain "价" or equal "折扣" are skipped; for example a decimal column named
                    // "金额" gets a footer sum and a group sum, while a decimal "单价" gets neither.
                    if ((c.ColumnType == typeof(int) || c.ColumnType == typeof(double) || c.ColumnType == typeof(decimal)) && !c.FieldName.Contains("价") && c.FieldName != "折扣")
                    {
                        c.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                        c.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                        c.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;


                        // 每组的总数
                        gvData.GroupSummary.Add(new DevExpress.XtraGrid.GridGroupSummaryItem(
                        DevExpress.Data.SummaryItemType.Sum,
                        c.FieldName, c,
                        ""));

                    }

                    // Any column whose name contains "日期" shows date and time to the second,
                    // whatever its numeric handling above.
                    if (c.FieldName.Contains("日期"))
                    {
                        c.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
                        c.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";

                    }
                }
                #endregion

                //设置字段 的显示
                if (SystemPublic.CustomerID != 0)
                {
                    // For a user tied to one shop (CustomerID not zero), the shop column is hidden
                    // if the result has one, since GetWhere already limits rows to that shop.
                    if (gvData.Columns["店铺"] != null)
                        gvData.Columns["店铺"].Visible = false;
                }

                gvData.BestFitColumns();

            }
            catch (Exception e)
            {
                // Errors are shown, not thrown, so btnFind_Click's own catch sees only failures
                // outside this block.
                Unit.ShowErrMsg(e.Message, this.Text);
            }
            finally
            {
                f.Close();
                f.Dispose();

                btnFind.Enabled = true;
            }

        }
        #endregion

        #region
        /// <summary>
        /// form 得到查询条件
        /// </summary>
        /// <returns>返回SQL语句</returns>
        private string GetWhere()
        {
            try
            {
                // Every fragment starts with " And ", so an empty string means no extra
                // conditions.
                string sWhere = "";

                // A nonzero CustomerID forces the shop filter and hides the shop picker, so a
                // shop-bound user cannot pick other shops.
                if (SystemPublic.CustomerID != 0)
                {
                    sWhere = sWhere + " And A.CustomerID=" + SystemPublic.CustomerID.ToString();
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
                    sWhere = sWhere + " And A.AgentID=" + SystemPublic.AgentID.ToString();
                }


                // A blank date box adds no bound, so either end of the range can be left open.
                if (dtStart.Text.Trim() != "")
                {
                    sWhere = sWhere + "  And A.InDate >= '" + dtStart.DateTime.ToString("yyyy-MM-dd") + "'";
                }

                if (dtEnd.Text.Trim() != "")
                {
                    // The end bound is exclusive and moved one day on, so picking end day D keeps
                    // records up to the end of D: the clause becomes InDate < D+1.
                    sWhere = sWhere + "  And A.InDate < '" + dtEnd.DateTime.AddDays(1).ToString("yyyy-MM-dd") + "'";
                }


                // A picker filter applies only while the stored selection is non-empty and the
                // editor still reads "已选择"; if the text is edited by hand, that filter is dropped.
                if (dsMemberFind != "" && beMember.Text == "已选择")
                {
                    sWhere += "   And B.ID  IN (   " + dsMemberFind + ")";
                }

                if (dsOperator != "" && beOperator.Text == "已选择")
                {
                    sWhere += "   And E.No IN (   " + dsOperator + ")";
                }
                if (dsCustFind != "" && beCust.Text == "已选择")
                {
                    sWhere += "   And  C.No  IN (   " + dsCustFind + ")";
                }


                return sWhere;
            }
            catch (Exception e)
            {
                // On any exception the error is logged and an empty string returned, so FindData
                // then queries without the user's conditions.
                string r = "";
                r += "错误:\r\n";
                r += "模块名称:　" + "rptMemberTJ" + "\r\n";
                r += "函数名称:　" + "GetWhere" + " \r\n";
                r += "错误信息:   " + e.Message + "\r\n";
                Unit.WriteLog(r);
                return "";
            }
        }
        #endregion

        #region  初始化控制
        /// <summary>
        /// Called from the load handler; shows or hides the shop picker by the same CustomerID rule
        /// as GetWhere.
        /// </summary>
        public void InitContral()
        {
            try
            {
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

                // The same contextMenuStrip1 is attached to the filter panel, the form and the
                // grid, so one menu serves all three.
                this.dpCX.ContextMenuStrip = contextMenuStrip1;
                this.ContextMenuStrip = contextMenuStrip1;

                this.fgControl.ContextMenuStrip = contextMenuStrip1;
            }
            catch (System.Exception e)
            {
                Unit.ShowErrMsg(this.Text + "_InitContral : " + e.Message);
            }
        }
        #endregion

        #region  窗体事件

        private void beOperator_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                StufFindForm f = new StufFindForm();
                f.WindowState = FormWindowState.Normal;

                // Cancelling the dialog keeps the previous selection; only OK replaces it, and an
                // empty result clears the filter.
                if (f.ShowDialog() == DialogResult.OK)
                {
                    dsOperator = f.GetSelectedData();
                }

                // Editor text mirrors whether a selection is stored, and GetWhere checks this
                // exact text.
                if (dsOperator != "")
                {
                    beOperator.Text = "已选择";
                }
                else
                {
                    beOperator.Text = "未选择";
                }
            }
            catch (Exception ee)
            {
                XtraMessageBox.Show(ee.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);

            }
        }

        private void beCust_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                CustomerFindForm f = new CustomerFindForm();
                f.WindowState = FormWindowState.Normal;

                // Same pattern as the operator picker: only OK replaces the stored shop list.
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
            catch (Exception ee)
            {
                XtraMessageBox.Show(ee.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void beMember_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                MemberFindForm f = new MemberFindForm();
                f.WindowState = FormWindowState.Normal;

                // Same pattern as the other pickers: only OK replaces the stored member list.
                if (f.ShowDialog() == DialogResult.OK)
                {
                    dsMemberFind = f.GetSelectedData();
                }


                if (dsMemberFind != "")
                {
                    beMember.Text = "已选择";
                }
                else
                {
                    beMember.Text = "未选择";
                }
            }
            catch (Exception ee)
            {
                XtraMessageBox.Show(ee.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnFind_Click(object sender, EventArgs e)
        {
            try
            {
                FindData();
            }
            catch (Exception ee)
            {
                XtraMessageBox.Show(ee.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnView_Click(object sender, EventArgs e)
        {
            try
            {
                if (gvData != null && gvData.GridControl != null)
                {
                    // The header shows the end date plus one day, the same exclusive bound
                    // GetWhere sends; with an empty date box DateTime still gives a value, so the
                    // header may show a date the query did not use.
                    string sCX = "查询区间:" + dtStart.DateTime.ToString("yyyy-MM-dd") + "--" + dtEnd.DateTime.AddDays(1).ToString("yyyy-MM-dd");

                    PrintViewEx(fgControl, this.Text, sCX + "    打印人:" + SystemPublic.OperatorNa, true);
                }
            }
            catch (Exception ee)
            {
                XtraMessageBox.Show(ee.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                if (gvData != null && gvData.GridControl != null)
                {
                    string sCX = "查询区间:" + dtStart.DateTime.ToString("yyyy-MM-dd") + "--" + dtEnd.DateTime.AddDays(1).ToString("yyyy-MM-dd");
                    // Same header as preview; the two handlers differ only in the last PrintViewEx
                    // argument.
                    PrintViewEx(fgControl, this.Text, sCX + "    打印人:" + SystemPublic.OperatorNa, false);
                }
            }
            catch (Exception ee)
            {
                XtraMessageBox.Show(ee.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            try
            {
                string sFileName = Unit.ShowSaveFileDialog("Microsoft Excel Document", "Microsoft Excel|*.xls", this.Text);

                // An empty path from the save dialog skips the export and the open prompt.
                if (sFileName != "")
                {
                    ExportToEx(sFileName);

                    if (Unit.ShowQuestionMsg("是否打开导出的文件?") == DialogResult.Yes)
                    {
                        Unit.OpenFile(sFileName);
                    }

                }
            }
            catch (Exception ee)
            {
                XtraMessageBox.Show(ee.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void rptMemberTJ_Load(object sender, EventArgs e)
        {
            WaitDialogForm f = new WaitDialogForm();
            try
            {
                f.Caption = "正在初始化窗体,请稍等...";
                this.InitContral();

            }
            catch (System.Exception err)
            {
                Unit.ShowErrMsg(this.Text + "_Form_Load : " + err.Message);
            }
            finally
            {
                f.Close();
                f.Dispose();
            }
        }
        #endregion

        #region  属性
        /// <summary>
        ///  返回数据控件
        /// </summary>
        public override DevExpress.XtraGrid.Views.Base.BaseView ExportView
        {
            // These overrides hand the grid, its view, the dock manager and the form title to the
            // base report class.
            get { return gvData; }
        }

        public override DevExpress.XtraGrid.GridControl gGrid
        {
            get { return fgControl; }
        }

        public override DevExpress.XtraBars.Docking.DockManager DockManager1
        {
            get { return dockManager1; }
        }

        public override string strFormName
        {
            get { return this.Text; }
        }


        #endregion


    }
}
