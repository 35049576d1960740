/*
 * Cashier recharge report form set up like the shop settlement one, except the shop filter uses
 * A.ShopNo and the operator filter uses E.No. Its WHERE text goes to GetOperatorSY.
 */
namespace Report
{
    /// <summary>
    /// 收银员充值统计: FY_Report.GetOperatorSY, 按查询条件过滤
    /// </summary>
    public class rptOperatorSYTJ : frmReportFindBase
    {
        public rptOperatorSYTJ()
        {
            this.Name = "rptOperatorSYTJ";
            this.Text = "收银员充值统计";
            this.strDateField = "A.InputDate";
            this.strCustField = "A.ShopNo";
            this.strOperatorField = "E.No";
            this.strCustNoField = "C.No";
        }

        protected override string GetReportData(string strWhere)
        {
            return _FY_Report.GetOperatorSY(strWhere);
        }
    }
}
