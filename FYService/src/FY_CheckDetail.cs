/*
 * Exposes detail-record web methods over one FY_CheckDetailBLL instance, with the same compressed
 * transport as the other services. Record strings and filters are decompressed before use, and
 * GetObjectByID returns a compressed ObjectToString text. The remaining methods (CancelCheck,
 * GetCheckInfo, DeleteTmp, AddCheck and AddQuickCheck) take plain arguments and forward them
 * unchanged. Their results are returned as the business layer gives them, with no compression.
 */
using System.Web.Services;
using System.Web.Services.Protocols;
using TORLEZO;

namespace FYService
{
    /// <summary>
    /// 消费明细服务: 转调 TORLEZO.FY_CheckDetailBLL
    /// </summary>
    [WebService(Namespace = "http://tempuri.org/")]
    public class FY_CheckDetail : WebService
    {
        /// <summary>
        /// Created with each request's service object, so it keeps nothing between calls.
        /// </summary>
        private FY_CheckDetailBLL _BLL = new FY_CheckDetailBLL();

        public CredentialSoapHeader CredentialSoapHeaderValue;

        #region 添加记录
        /// <summary>
        /// 添加记录
        /// </summary>
        [WebMethod]
        [SoapHeader("CredentialSoapHeaderValue")]
        public string AddObject(string strObject)
        {
            // Decompresses before StringToObject, the same order as the other services' AddObject.
            return _BLL.AddObject(FY_CheckDetailBLL.StringToObject(NetTransport.NetTransport.Decompress(strObject)));
        }
        #endregion

        #region 修改记录
        /// <summary>
        /// 修改记录
        /// </summary>
        [WebMethod]
        [SoapHeader("CredentialSoapHeaderValue")]
        public bool UpdateObject(string strObject)
        {
            return _BLL.UpdateObject(FY_CheckDetailBLL.StringToObject(NetTransport.NetTransport.Decompress(strObject)));
        }
        #endregion

        #region 删除记录
        /// <summary>
        /// 删除记录
        /// </summary>
        [WebMethod]
        [SoapHeader("CredentialSoapHeaderValue")]
        public bool DeleteObjectByID(string id)
        {
            return _BLL.DeleteObjectByID(id);
        }
        #endregion

        #region 是否存在
        /// <summary>
        /// 是否存在
        /// </summary>
        [WebMethod]
        [SoapHeader("CredentialSoapHeaderValue")]
        public bool isExit(string filter)
        {
            return _BLL.isExit(NetTransport.NetTransport.Decompress(filter));
        }
        #endregion

        #region 取消盘点
        /// <summary>
        /// 取消盘点
        /// </summary>
        [WebMethod]
        [SoapHeader("CredentialSoapHeaderValue")]
        public bool CancelCheck(string strCheckID, string CheckDetailIDs, string OperatorID, string sRemark)
        {
            // CheckDetailIDs is one string that carries the detail IDs. It is passed as is, with
            // no splitting or decompression here.
            return _BLL.CancelCheck(strCheckID, CheckDetailIDs, OperatorID, sRemark);
        }
        #endregion

        #region 获取指定盘点单的信息
        /// <summary>
        /// 获取指定盘点单的信息
        /// </summary>
        [WebMethod]
        [SoapHeader("CredentialSoapHeaderValue")]
        public string GetCheckInfo(string sCheckID)
        {
            // sCheckID is plain, and the returned string is not compressed in this method.
            return _BLL.GetCheckInfo(sCheckID);
        }
        #endregion

        #region 获取数据列表
        /// <summary>
        /// 获取数据列表
        /// </summary>
        [WebMethod]
        [SoapHeader("CredentialSoapHeaderValue")]
        public string GetObjectsByFilter(string filter)
        {
            return _BLL.GetObjectsByFilter(NetTransport.NetTransport.Decompress(filter));
        }
        #endregion

        #region 获取表实体
        /// <summary>
        /// 获取表实体
        /// </summary>
        [WebMethod]
        [SoapHeader("CredentialSoapHeaderValue")]
        public string GetObjectByID(string id)
        {
            // Serialises and then compresses, so the client must decompress before calling
            // StringToObject.
            return NetTransport.NetTransport.Compress(FY_CheckDetailBLL.ObjectToString(_BLL.GetObjectByID(id)));
        }
        #endregion

        #region 删除当前客户当前专柜的临时表中的数据
        /// <summary>
        /// 删除当前客户当前专柜的临时表中的数据
        /// </summary>
        [WebMethod]
        [SoapHeader("CredentialSoapHeaderValue")]
        public bool DeleteTmp(string CustID, string AgentID, string OperatorID)
        {
            // The three IDs are strings here, whereas AddCheck and AddQuickCheck take them as
            // ints.
            return _BLL.DeleteTmp(CustID, AgentID, OperatorID);
        }
        #endregion

        #region 添加盘点
        /// <summary>
        /// 添加盘点
        /// </summary>
        [WebMethod]
        [SoapHeader("CredentialSoapHeaderValue")]
        public string AddCheck(string strCardID, int iCustID, int iAgentID, int iOperatorID, int iCheckType, double iCardPay, double iMoneyPay, double iBankPay, double iZPPay, double dZhaoLin, string strRemark)
        {
            // The four payment amounts and dZhaoLin are doubles passed straight through. No sum or
            // balance of them is computed in this method.
            return _BLL.AddCheck(strCardID, iCustID, iAgentID, iOperatorID, iCheckType, iCardPay, iMoneyPay, iBankPay, iZPPay, dZhaoLin, strRemark);
        }
        #endregion

        #region 快速盘点
        /// <summary>
        /// 快速盘点
        /// </summary>
        [WebMethod]
        [SoapHeader("CredentialSoapHeaderValue")]
        public string AddQuickCheck(string strCardID, int iCustID, int iAgentID, int iOperatorID, int iPaymentID, double iMoneyPay, string strRemark, bool isJF)
        {
            // Takes one iMoneyPay plus an iPaymentID in place of AddCheck's four amounts, and adds
            // the isJF flag. All of these go to AddQuickCheck unchanged.
            return _BLL.AddQuickCheck(strCardID, iCustID, iAgentID, iOperatorID, iPaymentID, iMoneyPay, strRemark, isJF);
        }
        #endregion
    }
}
