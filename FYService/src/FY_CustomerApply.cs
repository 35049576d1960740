/*
 * Serves 店铺申请 records over ASMX by forwarding each web method to FY_CustomerApplyBLL. Besides the
 * usual add, update, delete, existence, list and single-record calls, it exposes DeleteOK, CheckOK
 * and unCheckOK. Those three pass a raw ID to the BLL and return its bool. Entity and filter
 * strings are decompressed on the way in, and only GetObjectByID compresses its reply.
 */
using System.Web.Services;
using System.Web.Services.Protocols;
using TORLEZO;

namespace FYService
{
    /// <summary>
    /// 店铺申请服务: 转调 TORLEZO.FY_CustomerApplyBLL
    /// </summary>
    [WebService(Namespace = "http://tempuri.org/")]
    public class FY_CustomerApply : WebService
    {
        /// <summary>
        /// A fresh instance per request, since ASMX creates the service object for each call.
        /// </summary>
        private FY_CustomerApplyBLL _BLL = new FY_CustomerApplyBLL();

        /// <summary>
        /// Bound by ASP.NET from the SOAP header named in each method's SoapHeader attribute.
        /// </summary>
        public CredentialSoapHeader CredentialSoapHeaderValue;

        #region 添加记录
        /// <summary>
        /// 添加记录
        /// </summary>
        [WebMethod]
        [SoapHeader("CredentialSoapHeaderValue")]
        public string AddObject(string strObject)
        {
            // The payload is decompressed, then turned into an FY_CustomerApplyBLL entity by
            // StringToObject before AddObject.
            return _BLL.AddObject(FY_CustomerApplyBLL.StringToObject(NetTransport.NetTransport.Decompress(strObject)));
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
            return _BLL.UpdateObject(FY_CustomerApplyBLL.StringToObject(NetTransport.NetTransport.Decompress(strObject)));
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
            // The filter is decompressed before the check; the bool comes straight from the BLL.
            return _BLL.isExit(NetTransport.NetTransport.Decompress(filter));
        }
        #endregion

        #region 删除客户申请
        /// <summary>
        /// 删除客户申请
        /// </summary>
        [WebMethod]
        [SoapHeader("CredentialSoapHeaderValue")]
        public bool DeleteOK(string ID)
        {
            // ID goes to the BLL unchanged; no Decompress is applied to it.
            return _BLL.DeleteOK(ID);
        }
        #endregion

        #region 确认客户申请
        /// <summary>
        /// 确认客户申请
        /// </summary>
        [WebMethod]
        [SoapHeader("CredentialSoapHeaderValue")]
        public bool CheckOK(string ID)
        {
            // Like DeleteOK, the ID is not decompressed and the BLL's bool is returned as is.
            return _BLL.CheckOK(ID);
        }
        #endregion

        #region 取消确认客户申请
        /// <summary>
        /// 取消确认客户申请
        /// </summary>
        [WebMethod]
        [SoapHeader("CredentialSoapHeaderValue")]
        public bool unCheckOK(string ID)
        {
            // Paired with CheckOK; the same raw-ID, bool-returning pass-through.
            return _BLL.unCheckOK(ID);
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
            // Serialises with ObjectToString and then compresses, the reverse order of AddObject's
            // input chain.
            return NetTransport.NetTransport.Compress(FY_CustomerApplyBLL.ObjectToString(_BLL.GetObjectByID(id)));
        }
        #endregion
    }
}
