/*
 * Exposes 短信模板 records as ASMX web methods forwarding to FY_MsgModuleBLL. Besides the CRUD and
 * lookup calls, it reads a template's content by id. It also updates or deletes records by name,
 * scoped by customer and agent ids. Only the entity and filter arguments of the standard calls are
 * decompressed. The name-based calls and GetMsgContent pass every argument and result through
 * unchanged, and GetObjectByID alone compresses its reply.
 */
using System.Web.Services;
using System.Web.Services.Protocols;
using TORLEZO;

namespace FYService
{
    /// <summary>
    /// 短信模板服务: 转调 TORLEZO.FY_MsgModuleBLL
    /// </summary>
    [WebService(Namespace = "http://tempuri.org/")]
    public class FY_MsgModule : WebService
    {
        /// <summary>
        /// Created per request along with the service instance.
        /// </summary>
        private FY_MsgModuleBLL _BLL = new FY_MsgModuleBLL();

        /// <summary>
        /// Set by ASP.NET from the SOAP header named in each method's SoapHeader attribute.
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
            // Decompress, then StringToObject, then AddObject.
            return _BLL.AddObject(FY_MsgModuleBLL.StringToObject(NetTransport.NetTransport.Decompress(strObject)));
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
            return _BLL.UpdateObject(FY_MsgModuleBLL.StringToObject(NetTransport.NetTransport.Decompress(strObject)));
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
            // The id is not decompressed.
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

        #region 获取数据列表
        /// <summary>
        /// 获取数据列表
        /// </summary>
        [WebMethod]
        [SoapHeader("CredentialSoapHeaderValue")]
        public string GetObjectsByFilter(string filter)
        {
            // The filter is decompressed; the list string is returned as the BLL gives it.
            return _BLL.GetObjectsByFilter(NetTransport.NetTransport.Decompress(filter));
        }
        #endregion

        #region 取得内容
        /// <summary>
        /// 取得内容
        /// </summary>
        [WebMethod]
        [SoapHeader("CredentialSoapHeaderValue")]
        public string GetMsgContent(string sID)
        {
            // sID goes in raw and the content string comes back uncompressed, unlike
            // GetObjectByID's compressed reply.
            return _BLL.GetMsgContent(sID);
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
            // Stringified with ObjectToString and then compressed.
            return NetTransport.NetTransport.Compress(FY_MsgModuleBLL.ObjectToString(_BLL.GetObjectByID(id)));
        }
        #endregion

        #region 按名称修改记录
        /// <summary>
        /// 按名称修改记录
        /// </summary>
        [WebMethod]
        [SoapHeader("CredentialSoapHeaderValue")]
        public bool UpdateByName(string strName, string sValue, string CustID, string AgentID)
        {
            // All four strings, sValue included, reach the BLL without Decompress, so a caller
            // sends them uncompressed.
            return _BLL.UpdateByName(strName, sValue, CustID, AgentID);
        }
        #endregion

        #region 按名称删除数据
        /// <summary>
        /// 按名称删除数据
        /// </summary>
        [WebMethod]
        [SoapHeader("CredentialSoapHeaderValue")]
        public bool DeleteObjectByName(string strName, string CustID, string AgentID)
        {
            // The name, CustID and AgentID are passed uncompressed to the BLL, and its bool is
            // returned.
            return _BLL.DeleteObjectByName(strName, CustID, AgentID);
        }
        #endregion
    }
}
