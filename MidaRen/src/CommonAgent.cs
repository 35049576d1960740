/*
 * Wraps the remote CommonService.asmx operations for logging, system settings, temporary tables,
 * direct SQL, counts and registration checks. Every method puts its arguments into an object array
 * in the order the remote operation expects, then calls InvokeMethod on the private _AgentBase
 * built by the constructor, then casts or converts the returned object. Replies take several
 * forms: values cast directly, text from ToString, byte arrays unpacked by Unit.DecompressDS, and
 * registration replies that are decompressed, decrypted with DESEncrypt and a fixed key, and
 * stripped of a marker string. The class also derives from AgentBase, but every call goes through
 * the _AgentBase field, so a constructor must have set that field first.
 */
using System;
using System.Data;
using FYUnit;

namespace MidaRen
{
    public class CommonAgent : AgentBase
    {
        /// <summary>
        /// Carries every remote call in this class. Each constructor binds it to
        /// CommonService.asmx, and nothing reassigns it afterwards.
        /// </summary>
        private AgentBase _AgentBase;

        #region 默认构造函数
        public CommonAgent():base()
        {
            // Reads the inherited strURL after base() has run, so this constructor uses whatever
            // address the parameterless base constructor left there.
            string strURL = base.strURL;
            string strWebServiceName = "CommonService.asmx";

            _AgentBase = new AgentBase(strURL, strWebServiceName, true);            
        }
        #endregion

        #region 带参数构造函数
        /// <summary>
        /// Uses the given address instead of the inherited strURL. The base part is still built by
        /// its parameterless constructor.
        /// </summary>
        public CommonAgent(string strURL):base()
        {            
            string strWebServiceName = "CommonService.asmx";

            _AgentBase = new AgentBase(strURL, strWebServiceName, true);
        }
        #endregion

        #region 获取系统服务器的时间
        /// <summary>
        /// 获取系统服务器的时间
        /// </summary>
        /// <returns>时间</returns>
        public DateTime GetServerDate()
        {
            // The reply is unboxed straight to DateTime, so a null or non-DateTime reply throws
            // instead of returning a default date.
            return (DateTime)_AgentBase.InvokeMethod("GetServerDate", null);
        }
        #endregion

        #region 写系统访问日志
        /// <summary>
        /// 写系统访问日志
        /// </summary>
        /// <param name="ClientHost">客户端名称</param>
        /// <param name="UserNo">用户名</param>
        /// <param name="ModuleName">模块名称</param>
        /// <param name="Action">操作</param>
        /// <param name="Remark">备注</param>
        /// <returns>UNKNOW</returns>
        public bool WriteLog(string ClientHost, string UserNo, string ModuleName, string Action, string Remark)
        {
            // The slot order must match the remote WriteLog signature: host, user, module, action,
            // remark.
            object[] args = new object[5];
            args[0] = ClientHost;
            args[1] = UserNo;
            args[2] = ModuleName;
            args[3] = Action;
            args[4] = Remark;
            // A null reply makes the bool unbox throw NullReferenceException rather than return
            // false.
            return (bool)_AgentBase.InvokeMethod("WriteLog", args);
        }

        /// <summary>
        /// Fills ClientHost from Environment.MachineName. For example, on a machine named POS01
        /// this sends "POS01" as the first argument.
        /// </summary>
        public bool WriteLog(string UserNo, string ModuleName, string Action, string Remark)
        {
            return WriteLog(System.Environment.MachineName, UserNo, ModuleName, Action, Remark);
        }

        #endregion

        #region 获取系统访问记录
        /// <summary>
        /// 获取系统访问记录
        /// </summary>
        /// <param name="strWhere">条件</param>
        /// <returns>数据集字符串</returns>
        public string GetSysLogData(string strWhere)
        {
            object[] args = new object[1];
            args[0] = strWhere;
            // ToString returns the reply as text, which the summary calls a data set string. A
            // null reply throws here instead of producing null.
            return _AgentBase.InvokeMethod("GetSysLogData", args).ToString();
        }
        #endregion

        #region 清除系统访问记录
        /// <summary>
        /// 清除系统访问记录
        /// </summary>
        /// <param name="strWhere"></param>
        /// <returns></returns>
        public bool ClearSysLog(string strWhere)
        {
            object[] args = new object[1];
            args[0] = strWhere;
            // strWhere is sent as given. What an empty condition clears is decided by the remote
            // operation.
            return (bool)_AgentBase.InvokeMethod("ClearSysLog", args);
        }
        #endregion

        #region 取得内容
        /// <summary>
        /// 取得内容
        /// </summary>
        /// <param name="sID">内容ID</param>
        /// <returns>成功返回内容&#xD;&#xA;失败返回NULL</returns>
        public string GetMsgContent(string sID)
        {
            object[] args = new object[1];
            args[0] = sID;
            // A string comes back only for a non-null reply. A null reply raises
            // NullReferenceException at ToString instead of returning null.
            return _AgentBase.InvokeMethod("GetMsgContent", args).ToString();
        }
        #endregion

        #region 添加短信发送记录
        /// <summary>
        /// 添加短信发送记录
        /// </summary>
        /// <param name="sCardID">会员卡号</param>
        /// <param name="sMobile">发送手机</param>
        /// <param name="sCustID">客户ID</param>
        /// <param name="sSendCounts">发送字数计数</param>
        /// <param name="sOperatorID">操作员</param>
        /// <param name="sContents">内容</param>
        /// <param name="sAgentID">专柜编码</param>
        /// <param name="sMsgType">短信类型&#xD;&#xA;(1.发送优惠券&#xD;&#xA;2.开卡短信&#xD;&#xA;3.发送给推荐人短信&#xD;&#xA;4:自定义短信&#xD;&#xA;5.问卷调查&#xD;&#xA;6.生日短信)</param>
        /// <returns></returns>
        public string AddMsgDetail(string sCardID, string sMobile, string sCustID, string sSendCounts,
            string sOperatorID, string sContents, string sAgentID, string sMsgType)
        {
            // All eight values are strings in fixed slots. sMsgType carries the numeric type code
            // as text, and sSendCounts carries the count as text too.
            object[] args = new object[8];
            args[0] = sCardID;
            args[1] = sMobile;
            args[2] = sCustID;
            args[3] = sSendCounts;
            args[4] = sOperatorID;
            args[5] = sContents;
            args[6] = sAgentID;
            args[7] = sMsgType;
            return _AgentBase.InvokeMethod("AddMsgDetail", args).ToString();
        }
        #endregion

        #region 取得当前服务器的系统设置中的某项值
        /// <summary>
        /// 取得当前服务器的系统设置中的某项值
        /// </summary>
        /// <param name="Name">项目名称</param>
        /// <returns>成功返回设置的值&#xD;&#xA;失败返回NULL</returns>
        public string GetSystemSetting(string Name)
        {
            object[] args = new object[1];
            args[0] = Name;
            // Uses a cast, not ToString, so a null reply returns null without throwing. A reply
            // that is not a string throws InvalidCastException.
            return (string)_AgentBase.InvokeMethod("GetSystemSetting", args);
        }
        #endregion

        #region 设置当前服务器的系统设置中的某项值
        /// <summary>
        /// 设置当前服务器的系统设置中的某项值
        /// </summary>
        /// <param name="Name">项目名称</param>
        /// <param name="Value">New Value</param>
        /// <returns>返回True:设置成功&#xD;&#xA;False:设置失败</returns>
        public bool SetSystemSetting(string Name, string Value)
        {
            object[] args = new object[2];
            args[0] = Name;
            args[1] = Value;
            // The remote operation called is SetSystemOptions. The string passed here, not this
            // method's name, decides which server operation runs.
            return (bool)_AgentBase.InvokeMethod("SetSystemOptions", args);
        }
        #endregion

        #region 取得模块授权情况
        /// <summary>
        /// 取得模块授权情况
        /// </summary>
        /// <param name="UserID">用户ID</param>
        /// <param name="ModuleID">模块ID</param>
        /// <returns>成功返回含有授权数据记录的记录集&#xD;&#xA;失败返回Null</returns>
        public DataTable GetModuleRight(int ID, string ModuleNo)
        {
            // ID is boxed as an int, so slot 0 carries an integer and slot 1 carries the module
            // number as text.
            object[] args = new object[2];
            args[0] = ID;
            args[1] = ModuleNo;
            // The reply must be a byte array. Unit.DecompressDS rebuilds the DataSet from it, and
            // any other reply type throws InvalidCastException at the cast.
            DataSet ds = Unit.DecompressDS((byte[])_AgentBase.InvokeMethod("GetModuleRight", args));
            // A null result or a result with no tables becomes null. Otherwise only the first
            // table is returned, and any further tables are dropped.
            if (ds == null || ds.Tables.Count <= 0)
                return null;
            return ds.Tables[0];
        }
        #endregion

        #region 保存一个表
        /// <summary>
        /// 保存一个表
        /// </summary>
        /// <param name="Data">要保存的表（RowError 含有原始数据，RowState 含有更新后的数据）</param>
        /// <param name="TempTableName">此次打印所在的临时表名称</param>
        /// <returns>布尔值</returns>
        public bool SaveTempTable(DataSet Data, string TempTableName)
        {
            // With nothing to send, the method returns true: a null DataSet or one with no tables
            // never reaches the server.
            if (Data == null || Data.Tables.Count <= 0)
                return true;
            // SetAdded works only on rows in the Unchanged state, so AcceptChanges must run first.
            // AcceptChanges also removes rows marked Deleted and makes the current values the row
            // values, so the caller's pending changes are gone.
            Data.Tables[0].AcceptChanges();
            // Marks every row of the first table as Added, so the whole table is sent as new rows.
            // Other tables keep their row states. The caller's DataSet object itself is changed.
            foreach (DataRow dr in Data.Tables[0].Rows)
                dr.SetAdded();//全部都作为新行添加
            object[] args = new object[2];
            // The DataSet is sent compressed by Unit.CompressDS, and the temporary table name goes
            // in slot 1.
            args[0] = Unit.CompressDS(Data);
            args[1] = TempTableName;
            return (bool)_AgentBase.InvokeMethod("SaveTempTable", args);
        }
        #endregion

        #region 取得是否锁定
        /// <summary>
        /// 取得是否锁定
        /// </summary>
        /// <param name="CardNo">卡号，如果卡号为空，直接返回false</param>
        /// <param name="CustomerID">客户ID</param>
        /// <returns>布尔值</returns>
        public bool IsRestrict(string CardNo, int CustomerID)
        {
            object[] args = new object[2];
            args[0] = CardNo;
            args[1] = CustomerID;
            // CustomerID is boxed as an int. The reply is unboxed to bool, so a null reply throws.
            return (bool)_AgentBase.InvokeMethod("IsRestrict", args);
        }
        #endregion

        #region 删除表
        /// <summary>
        /// 删除表
        /// </summary>
        /// <param name="TableName"></param>
        /// <returns>布尔值</returns>
        public bool DropTable(string TableName)
        {
            object[] args = new object[1];
            args[0] = TableName;
            // TableName is sent as plain text with no checks in this method, and the bool reply is
            // unboxed directly.
            return (bool)_AgentBase.InvokeMethod("DropTable", args);
        }
        #endregion

        #region 获取Combox可用的数据
        /// <summary>
        /// 获取Combox可用的数据
        /// </summary>
        /// <param name="TypeName">类型：专柜、操作员和员工</param>
        /// <param name="strWhere">查询条件</param>
        /// <returns>数据集字符串</returns>
        public string GetComboxData(string TypeName, string strWhere)
        {
            object[] args = new object[2];
            args[0] = TypeName;
            args[1] = strWhere;
            // A null reply is returned as null, so callers must expect null. A reply that is not a
            // string throws InvalidCastException at the cast below.
            object obj = _AgentBase.InvokeMethod("GetComboxData", args);
            if (obj == null)
                return null;
            return (string)obj;
        }
        #endregion

        #region 判断卡号是否可用
        /// <summary>
        /// 判断卡号是否可用
        /// </summary>
        /// <param name="Condition"></param>
        /// <returns>
        /// -1.数据不完整 &#xD;&#xA;
        /// 1.卡号在本客户中，已经存在&#xD;&#xA;
        /// 2.大于最大卡号&#xD;&#xA;
        /// 3.等级不是活动等级&#xD;&#xA;
        /// 4.发卡时间小于最小发卡时间&#xD;&#xA;
        /// 5.发卡时间超过发卡时间&#xD;&#xA;
        /// 6.发卡数量超过最大卡限制数
        /// </returns>
        public int IsExistsCard(DataSet Condition)
        {
            object[] args = new object[1];
            // The whole condition DataSet is compressed into slot 0. The int reply is one of the
            // codes in the summary, and a null reply throws at the unbox.
            args[0] = Unit.CompressDS(Condition);
            return (int)_AgentBase.InvokeMethod("IsExistsCard", args);
        }
        #endregion

        #region 执行SQL
        /// <summary>
        /// 用来在系统目录中直接执行命令（不可逆）
        /// </summary>
        /// <param name="strSQL">SQL字符串</param>
        /// <returns>字符串</returns>
        public string ExecuteSQL(string strSQL)
        {
            object[] args = new object[1];
            // Only this SQL method compresses the statement with NetTransport.Compress before
            // sending. DTExecuteSQL and ExecuteSQLNoReturn send plain text, so each remote
            // operation receives a different encoding.
            args[0] = NetTransport.NetTransport.Compress(strSQL);
            return (string)_AgentBase.InvokeMethod("ExecuteSQL", args);
        }
        #endregion

        #region 执行SQL
        /// <summary>
        /// 用来在系统目录中直接执行命令（返回TABLE）
        /// </summary>
        /// <param name="strSQL"></param>
        /// <returns>DataTable</returns>
        public DataTable DTExecuteSQL(string strSQL)
        {
            object[] args = new object[1];
            args[0] = strSQL;
            // Unpacks the reply the same way as GetModuleRight: a byte array is turned into a
            // DataSet, and the first table or null is returned.
            DataSet ds = Unit.DecompressDS((byte[])_AgentBase.InvokeMethod("DTExecuteSQL", args));
            if (ds == null || ds.Tables.Count <= 0)
                return null;
            return ds.Tables[0];
        }
        #endregion

        #region 执行SQL
        /// <summary>
        /// 用来在系统目录中直接执行命令（不返回TABLE）
        /// </summary>
        /// <param name="strSQL"></param>
        /// <returns>整型</returns>
        public int ExecuteSQLNoReturn(string strSQL)
        {
            object[] args = new object[1];
            args[0] = strSQL;
            // The int reply is passed through unchanged, and a null reply throws at the unbox.
            int Ret = (int)_AgentBase.InvokeMethod("ExecuteSQLNoReturn", args);
            return Ret;
        }
        #endregion

        #region 取得客户的备注
        /// <summary>
        /// 取得客户的备注
        /// </summary>
        /// <returns></returns>
        public string GetCustBS()
        {
            string strRet = _AgentBase.InvokeMethod("GetCustBS", null).ToString();
            // The reply text is decompressed first, and then every occurrence of a fixed marker
            // string is removed before returning.
            string strRetNew = NetTransport.NetTransport.Decompress(strRet);
            return strRetNew.Replace("ZHANGSANPAD", "");
        }
        #endregion

        #region 获取授权码
        /// <summary>
        /// 获取授权码
        /// </summary>
        /// <returns></returns>
        public string GetSQCode()
        {
            string Ret = _AgentBase.InvokeMethod("GetSQCode", null).ToString();
            // Decompresses first and then decrypts with the fixed key. This is the reverse of the
            // Compress(Encrypt(...)) order that isRegedNow uses for its outgoing data.
            string strRet = DESEncrypt.Decrypt(NetTransport.NetTransport.Decompress(Ret), "<REG_DES_KEY>");
            return strRet;
        }
        #endregion

        #region 是否已经注册过
        /// <summary>
        /// 是否已经注册过
        /// </summary>
        /// <returns></returns>
        public bool isReged()
        {
            string Ret = _AgentBase.InvokeMethod("isReged", null).ToString();
            // Unpacks the reply like GetSQCode, also removes the marker string, and then
            // Unit.ToBool turns the remaining text into the result.
            string strRet = DESEncrypt.Decrypt(NetTransport.NetTransport.Decompress(Ret), "<REG_DES_KEY>").Replace("ZHANGSANPAD", "");
            return Unit.ToBool(strRet);
        }
        #endregion

        #region 添加注册信息
        /// <summary>
        /// 添加注册信息
        /// </summary>
        /// <param name="Company"></param>
        /// <param name="SQM"></param>
        /// <param name="ZCM"></param>
        /// <returns></returns>
        public bool AddRegInfo(string Company, string SQM, string ZCM)
        {
            // Company, SQM and ZCM are sent as plain strings, whereas isRegedNow encrypts and
            // compresses its values.
            object[] args = new object[3];
            args[0] = Company;
            args[1] = SQM;
            args[2] = ZCM;
            return (bool)_AgentBase.InvokeMethod("AddRegInfo", args);
        }
        #endregion

        #region 检查其他机器上，是否已经登录过
        /// <summary>
        /// 检查其他机器上，是否已经登录过
        /// </summary>
        /// <param name="Company"></param>
        /// <param name="ZCM"></param>
        /// <returns></returns>
        public bool isRegedNow(string Company, string ZCM)
        {
            // Joins the two values with '|' (for example "Acme" and "123" become "Acme|123"),
            // encrypts the result with DESEncrypt and the fixed key, then compresses it into one
            // string argument.
            string strTransData = NetTransport.NetTransport.Compress(DESEncrypt.Encrypt(Company + "|" + ZCM, "<REG_DES_KEY>"));
            object[] args = new object[1];
            args[0] = strTransData;
            string Ret = _AgentBase.InvokeMethod("isRegedNow", args).ToString();
            // The reply goes through the same decompress, decrypt and marker-removal steps as
            // isReged before Unit.ToBool.
            string strRet = DESEncrypt.Decrypt(NetTransport.NetTransport.Decompress(Ret), "<REG_DES_KEY>").Replace("ZHANGSANPAD", "");
            return Unit.ToBool(strRet);
        }
        #endregion

        #region 取得初始会员卡数量
        /// <summary>
        /// 取得初始会员卡数量
        /// </summary>
        /// <returns>成功返回>=0&#xD;&#xA;失败返回-1</returns>
        public int GetCustCount()
        {
            // The -1 failure value in the summary comes from the server. A null reply throws at
            // the int unbox, and GetStufCount and GetMemberCount behave the same way.
            return (int)_AgentBase.InvokeMethod("GetCustCount", null);
        }
        #endregion

        #region 取得初始员工数量
        /// <summary>
        /// 取得初始员工数量
        /// </summary>
        /// <returns>成功返回>=0&#xD;&#xA;失败返回-1</returns>
        public int GetStufCount()
        {
            return (int)_AgentBase.InvokeMethod("GetStufCount", null);
        }
        #endregion

        #region 取得会员数量
        /// <summary>
        /// 取得会员数量
        /// </summary>
        /// <returns>成功返回>=0&#xD;&#xA;失败返回-1</returns>
        public int GetMemberCount()
        {
            return (int)_AgentBase.InvokeMethod("GetMemberCount", null);
        }
        #endregion

        #region 取得购物车数量
        /// <summary>
        /// 取得购物车数量
        /// </summary>
        /// <param name="strWhere">条件</param>
        /// <returns>成功返回>=0&#xD;&#xA;失败返回-1</returns>
        public int GetPOSCount(string strWhere)
        {
            object[] args = new object[1];
            args[0] = strWhere;
            // strWhere is passed as the only argument, and the int reply is unboxed the same way
            // as in the other count methods.
            return (int)_AgentBase.InvokeMethod("GetPOSCount", args);
        }
        #endregion
    }
}
