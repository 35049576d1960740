/*
 * Consumption detail report: its aliases point the date, store, operator and store-number filters
 * at A.InDate, A.CustID, G.No and D.No. Rows come from FY_Report.GetCheckMXData.
 */
namespace Report
{
    /// <summary>
    /// 消费明细: FY_Report.GetCheckMXData, 按查询条件过滤
    /// </summary>
    public class frmFindCheckMX : frmReportFindBase
    {
        public frmFindCheckMX()
        {
            this.Name = "frmFindCheckMX";
            this.Text = "消费明细";
            this.strDateField = "A.InDate";
            this.strCustField = "A.CustID";
            this.strOperatorField = "G.No";
            this.strCustNoField = "D.No";
        }

        protected override string GetReportData(string strWhere)
        {
            return _FY_Report.GetCheckMXData(strWhere);
        }
    }
}
