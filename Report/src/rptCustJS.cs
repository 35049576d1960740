/*
 * Report form for shop settlement. It tells the inherited filter which query columns hold date,
 * shop, operator and shop number, then passes the WHERE text it is given to GetCustJSuanData.
 */
namespace Report
{
    /// <summary>
    /// 店铺结算统计: FY_Report.GetCustJSuanData, 按查询条件过滤
    /// </summary>
    public class rptCustJS : frmReportFindBase
    {
        public rptCustJS()
        {
            this.Name = "rptCustJS";
            this.Text = "店铺结算统计";
            this.strDateField = "A.InputDate";
            this.strCustField = "A.CustID";
            this.strOperatorField = "B.No";
            this.strCustNoField = "C.No";
        }

        protected override string GetReportData(string strWhere)
        {
            return _FY_Report.GetCustJSuanData(strWhere);
        }
    }
}
