/*
 * Gift exchange detail: the filters use A.InputDate, A.CustID, E.No and C.No, and the agent filter
 * keeps the base alias A.AgentID. Rows come from FY_Report.GetGiftChangeData.
 */
namespace Report
{
    /// <summary>
    /// 礼品兑换明细: FY_Report.GetGiftChangeData, 按查询条件过滤
    /// </summary>
    public class frmGiftChangeMX : frmReportFindBase
    {
        public frmGiftChangeMX()
        {
            this.Name = "frmGiftChangeMX";
            this.Text = "礼品兑换明细";
            this.strDateField = "A.InputDate";
            this.strCustField = "A.CustID";
            this.strOperatorField = "E.No";
            this.strCustNoField = "C.No";
        }

        protected override string GetReportData(string strWhere)
        {
            return _FY_Report.GetGiftChangeData(strWhere);
        }
    }
}
