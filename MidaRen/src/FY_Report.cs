/*
 * Wraps the FY_Report.asmx service, where each public method fetches one report. Every method puts
 * the caller's filter string into a one-element array, invokes the remote operation whose name
 * matches the method, and returns the reply text unchanged. The private AgentBase that performs
 * the calls is configured once in the constructor with credentials enabled. No report method
 * checks for Unit.ErrString, so telling data from an error reply is left to the caller.
 */
using FYUnit;
namespace MidaRen
{
    public class FY_Report : AgentBase
    {
        /// <summary>
        /// The only configured proxy; the inherited base of this object has none, so calls must go
        /// through this field.
        /// </summary>
        private AgentBase _AgentBase;
        public FY_Report()
        {
            // This instance's own URL field is empty, so the property returns the machine "NowURL"
            // value.
            string strURL = this.strURL;
            string strWebServerName = "FY_Report.asmx";
            this._AgentBase = new AgentBase(strURL, strWebServerName, true);
        }
        public FY_Report(string strURL)
        {
            string strWebServerName = "FY_Report.asmx";
            // Uses the caller's URL as is; the service name is appended with no separator added.
            this._AgentBase = new AgentBase(strURL, strWebServerName, true);
        }
        /// <summary>
        /// 获取核键流水明细表
        /// </summary>
        /// <param name="filter"></param>
        /// <returns></returns>
        public string GetCheckMXData(string filter)
        {
            object[] Parms = new object[1];
            Parms[0] = filter;
            // The filter is passed through without validation, and the reply text is returned
            // unchanged.
            string sRet = this._AgentBase.InvokeMethod("GetCheckMXData", Parms).ToString();
            return sRet;
        }
        /// <summary>
        /// 获取核键流水明细表--按会员汇总
        /// </summary>
        /// <param name="filter"></param>
        /// <returns></returns>
        public string GetCheckMXHZData(string filter)
        {
            object[] Parms = new object[1];
            Parms[0] = filter;
            // A separate remote operation from GetCheckMXData, but it takes the same kind of
            // single filter argument and returns raw text.
            string sRet = this._AgentBase.InvokeMethod("GetCheckMXHZData", Parms).ToString();
            return sRet;
        }
        /// <summary>
        /// 获取礼品兑换表记录
        /// </summary>
        /// <param name="filter"></param>
        /// <returns></returns>
        public string GetGiftChangeData(string filter)
        {
            object[] Parms = new object[1];
            Parms[0] = filter;
            string sRet = this._AgentBase.InvokeMethod("GetGiftChangeData", Parms).ToString();
            return sRet;
        }
        /// <summary>
        /// 获取会费收入表记录
        /// </summary>
        /// <param name="filter"></param>
        /// <returns></returns>
        public string GetInMoneyData(string filter)
        {
            object[] Parms = new object[1];
            Parms[0] = filter;
            // A null reply would throw here on ToString, as in every other call in this class.
            string sRet = this._AgentBase.InvokeMethod("GetInMoneyData", Parms).ToString();
            return sRet;
        }
        /// <summary>
        /// 获取收支流水账
        /// </summary>
        /// <param name="filter"></param>
        /// <returns></returns>
        public string GetMoneyInOutData(string filter)
        {
            object[] Parms = new object[1];
            Parms[0] = filter;
            string sRet = this._AgentBase.InvokeMethod("GetMoneyInOutData", Parms).ToString();
            return sRet;
        }
        /// <summary>
        /// 获取收支流水账--按会员汇总
        /// </summary>
        /// <param name="filter"></param>
        /// <returns></returns>
        public string GetMoneyInOutHZData(string filter)
        {
            object[] Parms = new object[1];
            Parms[0] = filter;
            string sRet = this._AgentBase.InvokeMethod("GetMoneyInOutHZData", Parms).ToString();
            return sRet;
        }
        /// <summary>
        /// 获取信息发送明细表
        /// </summary>
        /// <param name="filter"></param>
        /// <returns></returns>
        public string GetMsgSendMXData(string filter)
        {
            object[] Parms = new object[1];
            Parms[0] = filter;
            string sRet = this._AgentBase.InvokeMethod("GetMsgSendMXData", Parms).ToString();
            return sRet;
        }
        /// <summary>
        /// Sends the filter to the remote "GetOutMoneyData" operation and returns its text
        /// untouched.
        /// </summary>
        public string GetOutMoneyData(string filter)
        {
            object[] Parms = new object[1];
            Parms[0] = filter;
            string sRet = this._AgentBase.InvokeMethod("GetOutMoneyData", Parms).ToString();
            return sRet;
        }
        /// <summary>
        /// 获取积分明细
        /// </summary>
        /// <param name="filter"></param>
        /// <returns></returns>
        public string GetMoneyScoreChgData(string filter)
        {
            object[] Parms = new object[1];
            Parms[0] = filter;
            string sRet = this._AgentBase.InvokeMethod("GetMoneyScoreChgData", Parms).ToString();
            return sRet;
        }
        /// <summary>
        /// 获取操作总台账
        /// </summary>
        /// <param name="filter"></param>
        /// <returns></returns>
        public string GetOperatorCheckALL(string filter)
        {
            object[] Parms = new object[1];
            Parms[0] = filter;
            // The operation name ends in uppercase "ALL", and the literal must match the service
            // spelling exactly.
            string sRet = this._AgentBase.InvokeMethod("GetOperatorCheckALL", Parms).ToString();
            return sRet;
        }
        /// <summary>
        /// 获取应收款表
        /// </summary>
        /// <param name="filter"></param>
        /// <returns></returns>
        public string GetCheckPayMentData(string filter)
        {
            object[] Parms = new object[1];
            Parms[0] = filter;
            string sRet = this._AgentBase.InvokeMethod("GetCheckPayMentData", Parms).ToString();
            return sRet;
        }
        /// <summary>
        /// 获取币行结算表
        /// </summary>
        /// <param name="filter"></param>
        /// <returns></returns>
        public string GetFZJSuanData(string filter)
        {
            object[] Parms = new object[1];
            Parms[0] = filter;
            // The reply is returned without an error check, like the other reports here.
            string sRet = this._AgentBase.InvokeMethod("GetFZJSuanData", Parms).ToString();
            return sRet;
        }
        /// <summary>
        /// 获取客户结算表
        /// </summary>
        /// <param name="filter"></param>
        /// <returns></returns>
        public string GetCustJSuanData(string filter)
        {
            object[] Parms = new object[1];
            Parms[0] = filter;
            string sRet = this._AgentBase.InvokeMethod("GetCustJSuanData", Parms).ToString();
            return sRet;
        }
        /// <summary>
        /// 获取操作员收银报表
        /// </summary>
        /// <param name="filter"></param>
        /// <returns></returns>
        public string GetOperatorSY(string filter)
        {
            object[] Parms = new object[1];
            Parms[0] = filter;
            string sRet = this._AgentBase.InvokeMethod("GetOperatorSY", Parms).ToString();
            return sRet;
        }
        /// <summary>
        /// 获取会员统计
        /// </summary>
        /// <param name="filter"></param>
        /// <returns></returns>
        public string GetMemberTJ(string filter)
        {
            object[] Parms = new object[1];
            Parms[0] = filter;
            string sRet = this._AgentBase.InvokeMethod("GetMemberTJ", Parms).ToString();
            return sRet;
        }
        /// <summary>
        /// Forwards the filter to the remote "GetOutBankData" operation and returns the reply text
        /// as is.
        /// </summary>
        public string GetOutBankData(string filter)
        {
            object[] Parms = new object[1];
            Parms[0] = filter;
            string sRet = this._AgentBase.InvokeMethod("GetOutBankData", Parms).ToString();
            return sRet;
        }
        /// <summary>
        /// Forwards the filter to the remote "GetFZJSuanOutData" operation, which is distinct from
        /// GetFZJSuanData, and returns the raw reply.
        /// </summary>
        public string GetFZJSuanOutData(string filter)
        {
            object[] Parms = new object[1];
            Parms[0] = filter;
            string sRet = this._AgentBase.InvokeMethod("GetFZJSuanOutData", Parms).ToString();
            return sRet;
        }
    }
}
