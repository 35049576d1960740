/*
 * Exposes general ASMX web methods for server time, access logs, message records, system settings,
 * module rights, registration data, record counts and direct SQL text. All but two of them forward
 * their arguments unchanged to one TORLEZO.Common instance and return its result as is.
 * GetServerDate answers from the server clock alone. GetModuleRight goes to FY_UserModuleRightBLL
 * instead and is the only method that reshapes data: it decompresses the string it gets, rebuilds
 * a DataTable and returns compressed bytes. Every method binds the shared CredentialSoapHeader
 * field from the request.
 */
using System;
using System.Data;
using System.Web.Services;
using System.Web.Services.Protocols;
using FYUnit;
using TORLEZO;

namespace FYService
{
    /// <summary>
    /// 公共服务: 转调 TORLEZO.Common
    /// </summary>
    [WebService(Namespace = "http://tempuri.org/")]
    public class CommonService : WebService
    {
        /// <summary>
        /// ASMX creates a new service object for each request, so each call gets its own Common
        /// instance and this field carries nothing from one request to the next.
        /// </summary>
        private Common _BLL = new Common();

        /// <summary>
        /// ASP.NET fills this from the incoming SOAP header. The field name must match the string
        /// in every SoapHeader attribute below, or the header cannot be bound.
        /// </summary>
        public CredentialSoapHeader CredentialSoapHeaderValue;

        #region 获取系统服务器的时间
        /// <summary>
        /// 获取系统服务器的时间
        /// </summary>
        [WebMethod]
        [SoapHeader("CredentialSoapHeaderValue")]
        public DateTime GetServerDate()
        {
            // This is server local time, not UTC, so a client in another time zone sees the
            // server's offset.
            return DateTime.Now;
        }
        #endregion

        #region 写系统访问日志
        /// <summary>
        /// 写系统访问日志
        /// </summary>
        [WebMethod]
        [SoapHeader("CredentialSoapHeaderValue")]
        public bool WriteLog(string ClientHost, string UserNo, string ModuleName, string Action, string Remark)
        {
            return _BLL.WriteLog(ClientHost, UserNo, ModuleName, Action, Remark);
        }
        #endregion

        #region 获取系统访问记录
        /// <summary>
        /// 获取系统访问记录
        /// </summary>
        [WebMethod]
        [SoapHeader("CredentialSoapHeaderValue")]
        public string GetSysLogData(string strWhere)
        {
            // strWhere is passed as plain text. Unlike the filters in the DalneZa service, it is
            // not run through NetTransport.Decompress here.
            return _BLL.GetSysLogData(strWhere);
        }
        #endregion

        #region 清除系统访问记录
        /// <summary>
        /// 清除系统访问记录
        /// </summary>
        [WebMethod]
        [SoapHeader("CredentialSoapHeaderValue")]
        public bool ClearSysLog(string strWhere)
        {
            return _BLL.ClearSysLog(strWhere);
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
            return _BLL.GetMsgContent(sID);
        }
        #endregion

        #region 添加短信发送记录
        /// <summary>
        /// 添加短信发送记录
        /// </summary>
        [WebMethod]
        [SoapHeader("CredentialSoapHeaderValue")]
        public string AddMsgDetail(string sCardID, string sMobile, string sCustID, string sSendCounts, string sOperatorID, string sContents, string sAgentID, string sMsgType)
        {
            // All eight values, including the count and the IDs, are passed on as strings with no
            // conversion in this method.
            return _BLL.AddMsgDetail(sCardID, sMobile, sCustID, sSendCounts, sOperatorID, sContents, sAgentID, sMsgType);
        }
        #endregion

        #region 取得当前服务器的系统设置中的某项值
        /// <summary>
        /// 取得当前服务器的系统设置中的某项值
        /// </summary>
        [WebMethod]
        [SoapHeader("CredentialSoapHeaderValue")]
        public string GetSystemSetting(string Name)
        {
            // Reads one setting by Name. SetSystemOptions below writes a Name/Value pair through
            // the same Common type.
            return _BLL.GetSystemSetting(Name);
        }
        #endregion

        #region 设置当前服务器的系统设置中的某项值
        /// <summary>
        /// 设置当前服务器的系统设置中的某项值
        /// </summary>
        [WebMethod]
        [SoapHeader("CredentialSoapHeaderValue")]
        public bool SetSystemOptions(string Name, string Value)
        {
            return _BLL.SetSystemOptions(Name, Value);
        }
        #endregion

        #region 取得模块授权情况
        /// <summary>
        /// 取得模块授权情况
        /// </summary>
        [WebMethod]
        [SoapHeader("CredentialSoapHeaderValue")]
        public byte[] GetModuleRight(int ID, string ModuleNo)
        {
            // Builds the extra filter " AND No = " plus ModuleNo quoted by Unit.ToSqlString, then
            // asks FY_UserModuleRightBLL for the rights of user ID. That result comes back as a
            // compressed string, so it is decompressed before Unit.StringToDataTable parses it.
            DataTable dt = Unit.StringToDataTable(NetTransport.NetTransport.Decompress(
                new FY_UserModuleRightBLL().GetRight(ID, " AND No = " + Unit.ToSqlString(ModuleNo, true))));
            // The table is wrapped in a new DataSet because Unit.CompressDS takes a DataSet.
            // DataTableCollection.Add throws if dt already belongs to another DataSet. The reply
            // is a byte array, not the compressed string that the other services use.
            DataSet ds = new DataSet();
            ds.Tables.Add(dt);
            return Unit.CompressDS(ds);
        }
        #endregion

        #region 获取Combox可用的数据
        /// <summary>
        /// 获取Combox可用的数据
        /// </summary>
        [WebMethod]
        [SoapHeader("CredentialSoapHeaderValue")]
        public string GetComboxData(string TypeName, string strWhere)
        {
            return _BLL.GetComboxData(TypeName, strWhere);
        }
        #endregion

        #region 用来在系统目录中直接执行命令（不可逆）
        /// <summary>
        /// 用来在系统目录中直接执行命令（不可逆）
        /// </summary>
        [WebMethod]
        [SoapHeader("CredentialSoapHeaderValue")]
        public string ExecuteSQL(string strSQL)
        {
            // strSQL goes to Common unchanged. The three SQL methods differ only in their return
            // type: a string here, a byte array from DTExecuteSQL and an int from
            // ExecuteSQLNoReturn.
            return _BLL.ExecuteSQL(strSQL);
        }
        #endregion

        #region 用来在系统目录中直接执行命令（返回TABLE）
        /// <summary>
        /// 用来在系统目录中直接执行命令（返回TABLE）
        /// </summary>
        [WebMethod]
        [SoapHeader("CredentialSoapHeaderValue")]
        public byte[] DTExecuteSQL(string strSQL)
        {
            // The byte array comes straight from Common. No compression step runs in this class.
            return _BLL.DTExecuteSQL(strSQL);
        }
        #endregion

        #region 用来在系统目录中直接执行命令（不返回TABLE）
        /// <summary>
        /// 用来在系统目录中直接执行命令（不返回TABLE）
        /// </summary>
        [WebMethod]
        [SoapHeader("CredentialSoapHeaderValue")]
        public int ExecuteSQLNoReturn(string strSQL)
        {
            return _BLL.ExecuteSQLNoReturn(strSQL);
        }
        #endregion

        #region 取得客户的备注
        /// <summary>
        /// 取得客户的备注
        /// </summary>
        [WebMethod]
        [SoapHeader("CredentialSoapHeaderValue")]
        public string GetCustBS()
        {
            return _BLL.GetCustBS();
        }
        #endregion

        #region 获取授权码
        /// <summary>
        /// 获取授权码
        /// </summary>
        [WebMethod]
        [SoapHeader("CredentialSoapHeaderValue")]
        public string GetSQCode()
        {
            return _BLL.GetSQCode();
        }
        #endregion

        #region 是否已经注册过
        /// <summary>
        /// 是否已经注册过
        /// </summary>
        [WebMethod]
        [SoapHeader("CredentialSoapHeaderValue")]
        public string isReged()
        {
            // isReged and isRegedNow return a string rather than a bool, exactly as Common gives
            // it.
            return _BLL.isReged();
        }
        #endregion

        #region 添加注册信息
        /// <summary>
        /// 添加注册信息
        /// </summary>
        [WebMethod]
        [SoapHeader("CredentialSoapHeaderValue")]
        public bool AddRegInfo(string Company, string SQM, string ZCM)
        {
            // Company, SQM and ZCM are passed through unchanged, and the bool comes from
            // Common.AddRegInfo.
            return _BLL.AddRegInfo(Company, SQM, ZCM);
        }
        #endregion

        #region 检查其他机器上，是否已经登录过
        /// <summary>
        /// 检查其他机器上，是否已经登录过
        /// </summary>
        [WebMethod]
        [SoapHeader("CredentialSoapHeaderValue")]
        public string isRegedNow(string sRegInfo)
        {
            return _BLL.isRegedNow(sRegInfo);
        }
        #endregion

        #region 取得初始会员卡数量
        /// <summary>
        /// 取得初始会员卡数量
        /// </summary>
        [WebMethod]
        [SoapHeader("CredentialSoapHeaderValue")]
        public int GetCustCount()
        {
            // The count methods return Common's int as is. Of these, only GetPOSCount takes a
            // filter argument.
            return _BLL.GetCustCount();
        }
        #endregion

        #region 取得初始员工数量
        /// <summary>
        /// 取得初始员工数量
        /// </summary>
        [WebMethod]
        [SoapHeader("CredentialSoapHeaderValue")]
        public int GetStufCount()
        {
            return _BLL.GetStufCount();
        }
        #endregion

        #region 取得会员数量
        /// <summary>
        /// 取得会员数量
        /// </summary>
        [WebMethod]
        [SoapHeader("CredentialSoapHeaderValue")]
        public int GetMemberCount()
        {
            return _BLL.GetMemberCount();
        }
        #endregion

        #region 取得购物车数量
        /// <summary>
        /// 取得购物车数量
        /// </summary>
        [WebMethod]
        [SoapHeader("CredentialSoapHeaderValue")]
        public int GetPOSCount(string strWhere)
        {
            // strWhere is plain text here, the same form as in GetSysLogData.
            return _BLL.GetPOSCount(strWhere);
        }
        #endregion
    }
}
