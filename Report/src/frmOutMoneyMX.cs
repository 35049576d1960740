/*
 * Refund detail: the store limit compares A.ShopNo with the login's CustomerID, and the other
 * filters use A.InputDate, E.No and C.No. Rows come from FY_Report.GetOutMoneyData.
 */
namespace Report
{
    /// <summary>
    /// 退款明细: FY_Report.GetOutMoneyData, 按查询条件过滤
    /// </summary>
    public class frmOutMoneyMX : frmReportFindBase
    {
        public frmOutMoneyMX()
        {
            this.Name = "frmOutMoneyMX";
            this.Text = "退款明细";
            this.strDateField = "A.InputDate";
            this.strCustField = "A.ShopNo";
            this.strOperatorField = "E.No";
            this.strCustNoField = "C.No";
        }

        protected override string GetReportData(string strWhere)
        {
            return _FY_Report.GetOutMoneyData(strWhere);
        }
    }
}
