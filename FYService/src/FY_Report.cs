/*
 * Exposes report queries as ASMX web methods, each forwarding to the method of the same name on
 * TORLEZO.FY_Report. Every method takes one filter string that the caller packed with
 * NetTransport.Compress. The filter is unpacked with NetTransport.Decompress and handed on, and
 * the business object's string result goes back unchanged. The only state is the business object
 * and the credential header field, both held per service instance. A filter that is not valid
 * Compress output makes Decompress throw, and ASMX returns that to the caller as a SOAP fault.
 */
using System.Web.Services;
using System.Web.Services.Protocols;
using TORLEZO;

namespace FYService
{
    /// <summary>
    /// 报表服务: 转调 TORLEZO.FY_Report
    /// </summary>
    [WebService(Namespace = "http://tempuri.org/")]
    public class FY_Report : WebService
    {
        /// <summary>
        /// The ASMX runtime creates a new service instance for each request, so this business
        /// object is also new for every call and carries nothing from one request to the next.
        /// </summary>
        private TORLEZO.FY_Report _BLL = new TORLEZO.FY_Report();

        /// <summary>
        /// Filled by the ASMX runtime from the incoming SOAP header of this type before any method
        /// marked SoapHeader("CredentialSoapHeaderValue") runs; the string in that attribute must
        /// match this field's name exactly.
        /// </summary>
        public CredentialSoapHeader CredentialSoapHeaderValue;

        #region 获取核键流水明细表
        /// <summary>
        /// 获取核键流水明细表
        /// </summary>
        [WebMethod]
        [SoapHeader("CredentialSoapHeaderValue")]
        public string GetCheckMXData(string strWhere)
        {
            // A null or empty strWhere unpacks to "" and is forwarded as an empty filter; the
            // result is returned as is, with no Compress applied in this layer.
            return _BLL.GetCheckMXData(NetTransport.NetTransport.Decompress(strWhere));
        }
        #endregion

        #region 获取核键流水明细表--按会员汇总
        /// <summary>
        /// 获取核键流水明细表--按会员汇总
        /// </summary>
        [WebMethod]
        [SoapHeader("CredentialSoapHeaderValue")]
        public string GetCheckMXHZData(string strWhere)
        {
            // Takes the same kind of packed filter as GetCheckMXData; only the business method
            // called differs.
            return _BLL.GetCheckMXHZData(NetTransport.NetTransport.Decompress(strWhere));
        }
        #endregion

        #region 获取礼品兑换表记录
        /// <summary>
        /// 获取礼品兑换表记录
        /// </summary>
        [WebMethod]
        [SoapHeader("CredentialSoapHeaderValue")]
        public string GetGiftChangeData(string strWhere)
        {
            // Same unpack-and-forward path as the methods above; a filter sent without Compress
            // fails in Decompress before the business object is reached.
            return _BLL.GetGiftChangeData(NetTransport.NetTransport.Decompress(strWhere));
        }
        #endregion

        #region 获取会费收入表记录
        /// <summary>
        /// 获取会费收入表记录
        /// </summary>
        [WebMethod]
        [SoapHeader("CredentialSoapHeaderValue")]
        public string GetInMoneyData(string strWhere)
        {
            // Unpacked filter in, business object's string out, unchanged.
            return _BLL.GetInMoneyData(NetTransport.NetTransport.Decompress(strWhere));
        }
        #endregion

        #region 获取收支流水账
        /// <summary>
        /// 获取收支流水账
        /// </summary>
        [WebMethod]
        [SoapHeader("CredentialSoapHeaderValue")]
        public string GetMoneyInOutData(string strWhere)
        {
            // Same path as GetMoneyInOutHZData below; the two differ only in which business method
            // receives the filter.
            return _BLL.GetMoneyInOutData(NetTransport.NetTransport.Decompress(strWhere));
        }
        #endregion

        #region 获取收支流水账--按会员汇总
        /// <summary>
        /// 获取收支流水账--按会员汇总
        /// </summary>
        [WebMethod]
        [SoapHeader("CredentialSoapHeaderValue")]
        public string GetMoneyInOutHZData(string strWhere)
        {
            return _BLL.GetMoneyInOutHZData(NetTransport.NetTransport.Decompress(strWhere));
        }
        #endregion

        #region 获取信息发送明细表
        /// <summary>
        /// 获取信息发送明细表
        /// </summary>
        [WebMethod]
        [SoapHeader("CredentialSoapHeaderValue")]
        public string GetMsgSendMXData(string strWhere)
        {
            // The filter text is whatever the client packed; this layer does not inspect or change
            // it after unpacking.
            return _BLL.GetMsgSendMXData(NetTransport.NetTransport.Decompress(strWhere));
        }
        #endregion

        #region 获取会员退款资料
        /// <summary>
        /// 获取会员退款资料
        /// </summary>
        [WebMethod]
        [SoapHeader("CredentialSoapHeaderValue")]
        public string GetOutMoneyData(string strWhere)
        {
            return _BLL.GetOutMoneyData(NetTransport.NetTransport.Decompress(strWhere));
        }
        #endregion

        #region 获取积分明细
        /// <summary>
        /// 获取积分明细
        /// </summary>
        [WebMethod]
        [SoapHeader("CredentialSoapHeaderValue")]
        public string GetMoneyScoreChgData(string strWhere)
        {
            // Forwarded exactly like the other report queries.
            return _BLL.GetMoneyScoreChgData(NetTransport.NetTransport.Decompress(strWhere));
        }
        #endregion

        #region 获取操作总台账
        /// <summary>
        /// 获取操作总台账
        /// </summary>
        [WebMethod]
        [SoapHeader("CredentialSoapHeaderValue")]
        public string GetOperatorCheckALL(string strWhere)
        {
            return _BLL.GetOperatorCheckALL(NetTransport.NetTransport.Decompress(strWhere));
        }
        #endregion

        #region 获取应收款表
        /// <summary>
        /// 获取应收款表
        /// </summary>
        [WebMethod]
        [SoapHeader("CredentialSoapHeaderValue")]
        public string GetCheckPayMentData(string strWhere)
        {
            // Unpacked filter passed straight to GetCheckPayMentData.
            return _BLL.GetCheckPayMentData(NetTransport.NetTransport.Decompress(strWhere));
        }
        #endregion

        #region 获取币行结算表
        /// <summary>
        /// 获取币行结算表
        /// </summary>
        [WebMethod]
        [SoapHeader("CredentialSoapHeaderValue")]
        public string GetFZJSuanData(string strWhere)
        {
            // Pairs with GetFZJSuanOutData below: both unpack the filter the same way and call
            // business methods of matching names.
            return _BLL.GetFZJSuanData(NetTransport.NetTransport.Decompress(strWhere));
        }
        #endregion

        #region 获取客户结算表
        /// <summary>
        /// 获取客户结算表
        /// </summary>
        [WebMethod]
        [SoapHeader("CredentialSoapHeaderValue")]
        public string GetCustJSuanData(string strWhere)
        {
            return _BLL.GetCustJSuanData(NetTransport.NetTransport.Decompress(strWhere));
        }
        #endregion

        #region 获取操作员收银报表
        /// <summary>
        /// 获取操作员收银报表
        /// </summary>
        [WebMethod]
        [SoapHeader("CredentialSoapHeaderValue")]
        public string GetOperatorSY(string strWhere)
        {
            // Same unpack-and-forward path; the reply is not packed.
            return _BLL.GetOperatorSY(NetTransport.NetTransport.Decompress(strWhere));
        }
        #endregion

        #region 获取会员统计
        /// <summary>
        /// 获取会员统计
        /// </summary>
        [WebMethod]
        [SoapHeader("CredentialSoapHeaderValue")]
        public string GetMemberTJ(string strWhere)
        {
            return _BLL.GetMemberTJ(NetTransport.NetTransport.Decompress(strWhere));
        }
        #endregion

        #region 消费流水
        /// <summary>
        /// 消费流水
        /// </summary>
        [WebMethod]
        [SoapHeader("CredentialSoapHeaderValue")]
        public string GetOutBankData(string strWhere)
        {
            // The web method name and the business method name match one-to-one here, as they do
            // everywhere in this class.
            return _BLL.GetOutBankData(NetTransport.NetTransport.Decompress(strWhere));
        }
        #endregion

        #region 获取转出本行转帐格式
        /// <summary>
        /// 获取转出本行转帐格式
        /// </summary>
        [WebMethod]
        [SoapHeader("CredentialSoapHeaderValue")]
        public string GetFZJSuanOutData(string strWhere)
        {
            // Last pass-through; a new report method should keep the Decompress-then-forward shape
            // so clients can pack every filter the same way.
            return _BLL.GetFZJSuanOutData(NetTransport.NetTransport.Decompress(strWhere));
        }
        #endregion
    }
}
