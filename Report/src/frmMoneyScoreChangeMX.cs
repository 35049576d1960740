/*
 * Balance-to-points conversion detail: the filters use A.InputDate, A.CustID, E.No and C.No, and
 * the agent filter keeps A.AgentID. Rows come from FY_Report.GetMoneyScoreChgData.
 */
namespace Report
{
    /// <summary>
    /// 余额积分转换明细: FY_Report.GetMoneyScoreChgData, 按查询条件过滤
    /// </summary>
    public class frmMoneyScoreChangeMX : frmReportFindBase
    {
        public frmMoneyScoreChangeMX()
        {
            this.Name = "frmMoneyScoreChangeMX";
            this.Text = "余额积分转换明细";
            this.strDateField = "A.InputDate";
            this.strCustField = "A.CustID";
            this.strOperatorField = "E.No";
            this.strCustNoField = "C.No";
        }

        protected override string GetReportData(string strWhere)
        {
            return _FY_Report.GetMoneyScoreChgData(strWhere);
        }
    }
}
