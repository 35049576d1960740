/*
 * Exposes the records of TORLEZO.FY_UserModuleRightBLL as ASMX web methods. Entity strings and
 * filters are Compress output and are unpacked before being forwarded, with entities rebuilt by
 * FY_UserModuleRightBLL.StringToObject. Record ids and user ids go through as plain text. GetRight
 * and GetUserRight pair an int id with an unpacked filter, and only GetObjectByID packs its reply.
 */
using System.Web.Services;
using System.Web.Services.Protocols;
using TORLEZO;

namespace FYService
{
    /// <summary>
    /// 用户模块权限服务: 转调 TORLEZO.FY_UserModuleRightBLL
    /// </summary>
    [WebService(Namespace = "http://tempuri.org/")]
    public class FY_UserModuleRight : WebService
    {
        /// <summary>
        /// New per request along with the service instance.
        /// </summary>
        private FY_UserModuleRightBLL _BLL = new FY_UserModuleRightBLL();

        /// <summary>
        /// Filled by the ASMX runtime from the SOAP header before each marked method runs.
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
            // Unpack, rebuild the entity, then insert; failures in the first two steps happen
            // before AddObject is reached.
            return _BLL.AddObject(FY_UserModuleRightBLL.StringToObject(NetTransport.NetTransport.Decompress(strObject)));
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
            // Same path as AddObject, ending in UpdateObject.
            return _BLL.UpdateObject(FY_UserModuleRightBLL.StringToObject(NetTransport.NetTransport.Decompress(strObject)));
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
            // Deletes by record id, passed as plain text.
            return _BLL.DeleteObjectByID(id);
        }
        #endregion

        #region 按用户删除权限
        /// <summary>
        /// 按用户删除权限
        /// </summary>
        [WebMethod]
        [SoapHeader("CredentialSoapHeaderValue")]
        public bool DeleteByUserID(string id)
        {
            // Deletes by user id instead of record id; the id is plain text, not Compress output.
            return _BLL.DeleteByUserID(id);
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
            // Only the filter is unpacked; the result string is returned unchanged.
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
            // Entity to string to packed text, the reverse of what AddObject does with its input.
            return NetTransport.NetTransport.Compress(FY_UserModuleRightBLL.ObjectToString(_BLL.GetObjectByID(id)));
        }
        #endregion

        #region 取得权限
        /// <summary>
        /// 取得权限
        /// </summary>
        [WebMethod]
        [SoapHeader("CredentialSoapHeaderValue")]
        public string GetRight(int id, string sWhere)
        {
            // id stays an int; sWhere is unpacked before the query.
            return _BLL.GetRight(id, NetTransport.NetTransport.Decompress(sWhere));
        }
        #endregion

        #region 取得用户权限
        /// <summary>
        /// 取得用户权限
        /// </summary>
        [WebMethod]
        [SoapHeader("CredentialSoapHeaderValue")]
        public string GetUserRight(int ID, string strWhere)
        {
            // Same shape as GetRight: a plain int ID plus an unpacked filter.
            return _BLL.GetUserRight(ID, NetTransport.NetTransport.Decompress(strWhere));
        }
        #endregion
    }
}
