/*
 * Top-up detail: the store limit compares A.ShopNo with the login's CustomerID, and the other
 * filters use A.InputDate, E.No and C.No. Rows come from FY_Report.GetInMoneyData.
 */
namespace Report
{
    /// <summary>
    /// 充值明细: FY_Report.GetInMoneyData, 按查询条件过滤
    /// </summary>
    public class frmInMoneyMX : frmReportFindBase
    {
        public frmInMoneyMX()
        {
            this.Name = "frmInMoneyMX";
            this.Text = "充值明细";
            this.strDateField = "A.InputDate";
            this.strCustField = "A.ShopNo";
            this.strOperatorField = "E.No";
            this.strCustNoField = "C.No";
        }

        protected override string GetReportData(string strWhere)
        {
            return _FY_Report.GetInMoneyData(strWhere);
        }
    }
}
