/*
 * Consumption summary report: its aliases point the date, store, operator and store-number filters
 * at A.InDate, A.CustID, G.No and D.No. Rows come from FY_Report.GetCheckMXHZData.
 */
namespace Report
{
    /// <summary>
    /// 消费汇总: FY_Report.GetCheckMXHZData, 按查询条件过滤
    /// </summary>
    public class frmFindCheckHZ : frmReportFindBase
    {
        public frmFindCheckHZ()
        {
            this.Name = "frmFindCheckHZ";
            this.Text = "消费汇总";
            this.strDateField = "A.InDate";
            this.strCustField = "A.CustID";
            this.strOperatorField = "G.No";
            this.strCustNoField = "D.No";
        }

        protected override string GetReportData(string strWhere)
        {
            return _FY_Report.GetCheckMXHZData(strWhere);
        }
    }
}
