/*
 * Provides data access for gift records in FY_Gift by running the stored procedures FY_pAddGift,
 * FY_pUpdateGift, FY_pDelGift and FY_pFindGift through SQLHelper. Add and update both build their
 * parameters with GetSqlParameter, so the two procedures receive the same eleven named values.
 * Reads go through FY_pFindGift either with a where-filter (existence checks and compressed table
 * text) or with an ID (a single FY_Gift). ObjectToString and StringToObject turn an entity into
 * one separator-joined line and back, and they depend on the same fixed field order. Every
 * database method catches its exceptions, writes a log entry and returns a fallback value instead
 * of throwing.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using FYUnit;
using FYEntity;
using NetTransport;

namespace TORLEZO
{
    /// <summary>
    /// Holds no state of its own, so each call opens its own stored-procedure call through
    /// SQLHelper and instances can be created freely.
    /// </summary>
    public class FY_GiftBLL : BLLBase
    {
        public FY_GiftBLL()
        {

        }
        /// <summary>
        ///从FY_Gift实体对象编程SqlParameter[]参数
        /// </summary>
        /// <param name="fY_Gift">Entity ：FY_Gift实体对象</param>
        /// <returns></returns>
        private SqlParameter[] GetSqlParameter(FY_Gift fY_Gift)
        {
            // Maps all eleven entity fields to parameters named after the columns;
            // stored-procedure parameters bind by name, so this array order does not matter, but
            // both the add and the update procedure must accept every one of these names.
            SqlParameter[] parameter = new SqlParameter[]{
						new SqlParameter("@ID",fY_Gift.ID),
						new SqlParameter("@No",fY_Gift.No),
						new SqlParameter("@Name",fY_Gift.Name),
						new SqlParameter("@NeedScore",fY_Gift.NeedScore),
						new SqlParameter("@Store",fY_Gift.Store),
						new SqlParameter("@EndDate",fY_Gift.EndDate),
						new SqlParameter("@Remark",fY_Gift.Remark),
						new SqlParameter("@CustomerID",fY_Gift.CustomerID),
						new SqlParameter("@AgentID",fY_Gift.AgentID),
						new SqlParameter("@InputDate",fY_Gift.InputDate),
						new SqlParameter("@InputUserID",fY_Gift.InputUserID)};
            return parameter;
        }
        /// <summary>
        /// 增加FY_Gift业务数据表FY_Gift
        /// </summary>
        /// <param name="obj">数据表：FY_Gift</param>
        public  string AddObject(FY_Gift obj)
        {
            try
            {
                SqlParameter[] parameter = GetSqlParameter(obj);
                // The procedure's return value comes back as a string; it is handed to the caller
                // unchanged, so the caller decides what counts as success.
                string strErr=  SQLHelper.RunProcedureAndReturn("FY_pAddGift", parameter, "", "return");
                return strErr;
            }
            catch (Exception e)
            {
                string strMsg = "";
                strMsg += "错误:\r\n";
                strMsg += "模块名称:　 FY_GiftBLL\r\n";
                strMsg += "函数名称:　 AddObject( FY_Gift obj)\r\n";
                strMsg = strMsg + "错误信息:   " + e.Message + "\r\n";				  FYUnit.Unit.WriteLog(strMsg);
                // On an exception the caller gets FYUnit.Unit.ErrString rather than a procedure
                // result, and can tell the two apart only by comparing against that value.
                return FYUnit.Unit.ErrString;
            }
        }
        /// <summary>
        /// 更新FY_Gift业务数据表FY_Gift
        /// </summary>
        /// <param name="obj">数据表：FY_Gift</param>
        public bool UpdateObject(FY_Gift obj)
        {
            try
            {
                SqlParameter[] parameter = GetSqlParameter(obj);
                string strErr = SQLHelper.RunProcedureAndReturn("FY_pUpdateGift", parameter, "", "return");

                // Only a procedure return value of exactly "1" counts as an update; any other
                // value, such as "0", gives false just as an exception does.
                if (strErr == "1")
                {
                    return true;
                }
                return false;
            }
            catch (Exception e)
            {
                string strMsg = "";
				strMsg += "错误:\r\n";
				strMsg += "模块名称:　 FY_GiftBLL\r\n";
				strMsg += "函数名称:　 UpdateObject(FY_Gift obj)\r\n";
				strMsg = strMsg + "错误信息:   " + e.Message + "\r\n";				FYUnit.Unit.WriteLog(strMsg);
                return false;
            }
        }

        /// <summary>
        /// 根据id　删除一笔数据
        /// </summary>
        /// <param name="id">主键id</param>
        public bool DeleteObjectByID(string id)
        {
            try
            {
                // Deletion needs only the key, so just @ID is sent and the other fields play no
                // part.
                SqlParameter parameter = new SqlParameter("@ID",id);
                SqlParameter[] parameters = new SqlParameter[]{parameter};
                string strErr = SQLHelper.RunProcedureAndReturn("FY_pDelGift", parameters, "", "return");

                // Same rule as UpdateObject: only the return string "1" counts as success.
                if (strErr == "1")
                {
                    return true;
                }
                return false;
            }
            catch (Exception e)
            {
                string strMsg = "";
				strMsg += "错误:\r\n";
				strMsg += "模块名称:　 FY_GiftBLL\r\n";
				strMsg += "函数名称:　 DeleteObjectByID(string id)\r\n";
				strMsg = strMsg + "错误信息:   " + e.Message + "\r\n";				FYUnit.Unit.WriteLog(strMsg);
                return false;
            }
        }
        /// <summary>
        /// 创建一个空对象
        /// </summary>
        public BaseEntity CreateObject()
        {
            // Returns an entity with every field at the FY_Gift defaults, typed as BaseEntity so
            // it can be used wherever a base entity is expected.
            return new FY_Gift();
        }
        /// <summary>
        /// 是否存在
        /// </summary>
        public bool isExit(string filter)
        {
            try
            {
                // The caller's filter text is passed whole as @strWhere to FY_pFindGift, which
                // GetObjectsByFilter also calls with the same parameter.
                SqlParameter[] parameter = new SqlParameter[] { new SqlParameter("@strWhere", filter) };
                DataTable dt = SQLHelper.RunProcReturnTable("FY_pFindGift", parameter);
                // Existence means at least one returned row; a null table, an empty table and an
                // exception all give false.
                if (dt != null && dt.Rows.Count > 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception e)
            {
                string strMsg = "";
				strMsg += "错误:\r\n";
				strMsg += "模块名称:　 FY_GiftBLL\r\n";
				strMsg += "函数名称:　 isExit(string filter)\r\n";
				strMsg = strMsg + "错误信息:   " + e.Message + "\r\n";				FYUnit.Unit.WriteLog(strMsg);
                return false;
            }
        }
        /// <summary>
        /// 获得对象记录集
        /// </summary>
        public  string GetObjectsByFilter(string filter)
        {
            try
            {
                SqlParameter[] parameter = new SqlParameter[] { new SqlParameter("@strWhere", filter) };
                DataTable dt = SQLHelper.RunProcReturnTable("FY_pFindGift", parameter);
                if (dt == null || dt.Rows.Count < 0)
                {
                    // A null table gives the compressed error string, so the caller must
                    // decompress before it can see the failure.
                    return NetTransport.NetTransport.Compress(FYUnit.Unit.ErrString);
                }
                // An empty table still takes this path and produces header text with no data rows.
                string strValue = FYUnit.Unit.DataTableToStringIncludeHead(dt);
                // The text is compressed with NetTransport before it is returned, so every return
                // value from this method, including the error case, is in compressed form.
                return NetTransport.NetTransport.Compress(strValue);
            }
            catch (Exception e)
            {
                string strMsg = "";
				strMsg += "错误:\r\n";
				strMsg += "模块名称:　 FY_GiftBLL\r\n";
				strMsg += "函数名称:　 GetObjectsByFilter(string filter)\r\n";
				strMsg = strMsg + "错误信息:   " + e.Message + "\r\n";				FYUnit.Unit.WriteLog(strMsg);
                return NetTransport.NetTransport.Compress(FYUnit.Unit.ErrString);
            }
        }
        /// <summary>
        /// 根据id获得一个业务实体对象
        /// </summary>
        /// <param name="id">主键</param>
        /// <returns></returns>
        public  BaseEntity GetObjectByID(string id)
        {
            try
            {
                // Sends only @ID and no @strWhere to the same procedure the filter methods use, so
                // which row comes back depends on how FY_pFindGift handles the ID.
                SqlParameter[] parameter = new SqlParameter[] { new SqlParameter("@ID", id) };
                DataTable dt = SQLHelper.RunProcReturnTable("FY_pFindGift", parameter);
                // The entity is created before the row check, so when no row matches, the caller
                // gets an empty FY_Gift, not null; null is returned only after an exception.
                FY_Gift obj = new FY_Gift();

                if (dt != null && dt.Rows.Count > 0)
                {
					 // Only the first row is read. Each column is copied only when it is not
					 // DBNull, so a NULL column leaves that field at its FY_Gift default, and
					 // every value is stored as its string form.
					 if (dt.Rows[0]["ID"] != null && dt.Rows[0]["ID"] != DBNull.Value)
                {
                    obj.ID = FYUnit.Unit.NullToString(dt.Rows[0]["ID"].ToString());
                }
                if (dt.Rows[0]["No"] != null && dt.Rows[0]["No"] != DBNull.Value)
                {
                    obj.No = FYUnit.Unit.NullToString(dt.Rows[0]["No"].ToString());
                }
                if (dt.Rows[0]["Name"] != null && dt.Rows[0]["Name"] != DBNull.Value)
                {
                    obj.Name = FYUnit.Unit.NullToString(dt.Rows[0]["Name"].ToString());
                }
                if (dt.Rows[0]["NeedScore"] != null && dt.Rows[0]["NeedScore"] != DBNull.Value)
                {
                    obj.NeedScore = FYUnit.Unit.NullToString(dt.Rows[0]["NeedScore"].ToString());
                }
                if (dt.Rows[0]["Store"] != null && dt.Rows[0]["Store"] != DBNull.Value)
                {
                    obj.Store = FYUnit.Unit.NullToString(dt.Rows[0]["Store"].ToString());
                }
                if (dt.Rows[0]["EndDate"] != null && dt.Rows[0]["EndDate"] != DBNull.Value)
                {
                    obj.EndDate = FYUnit.Unit.NullToString(dt.Rows[0]["EndDate"].ToString());
                }
                if (dt.Rows[0]["Remark"] != null && dt.Rows[0]["Remark"] != DBNull.Value)
                {
                    obj.Remark = FYUnit.Unit.NullToString(dt.Rows[0]["Remark"].ToString());
                }
                if (dt.Rows[0]["CustomerID"] != null && dt.Rows[0]["CustomerID"] != DBNull.Value)
                {
                    obj.CustomerID = FYUnit.Unit.NullToString(dt.Rows[0]["CustomerID"].ToString());
                }
                if (dt.Rows[0]["AgentID"] != null && dt.Rows[0]["AgentID"] != DBNull.Value)
                {
                    obj.AgentID = FYUnit.Unit.NullToString(dt.Rows[0]["AgentID"].ToString());
                }
                if (dt.Rows[0]["InputDate"] != null && dt.Rows[0]["InputDate"] != DBNull.Value)
                {
                    obj.InputDate = FYUnit.Unit.NullToString(dt.Rows[0]["InputDate"].ToString());
                }
                if (dt.Rows[0]["InputUserID"] != null && dt.Rows[0]["InputUserID"] != DBNull.Value)
                {
                    obj.InputUserID = FYUnit.Unit.NullToString(dt.Rows[0]["InputUserID"].ToString());
                }
   
                }

                return obj;
            }
            catch (Exception e)
            {
                string strMsg = "";
				strMsg += "错误:\r\n";
				strMsg += "模块名称:　 FY_GiftBLL\r\n";
				strMsg += "函数名称:　 GetObjectByID(string id)\r\n";
				strMsg = strMsg + "错误信息:   " + e.Message + "\r\n";				FYUnit.Unit.WriteLog(strMsg);
                // A null result means the query failed, not that the record was missing.
                return null;
            }
        }
        /// <summary>
        /// 对象转换成字符串
        /// </summary>
        /// <param name="obj">实体对象</param>
        public static string ObjectToString(BaseEntity obj)
        {
            try
            {
                // A null entity gives an empty string, which StringToObject turns back into null.
                if (obj == null)
                {
                    return "";
                }
                string strValue = "";
                // The `as` cast gives null for any BaseEntity that is not an FY_Gift, so the next
                // line then throws and the catch returns an empty string.
                FY_Gift fY_Gift = obj as FY_Gift;
                // Eleven fields joined by ten FYUnit.Unit.cOftenUseFilter separators in this fixed
                // order: ID, No, Name, NeedScore, Store, EndDate, Remark, CustomerID, AgentID,
                // InputDate, InputUserID. Any null field throws on ToString and makes the whole
                // result empty.
                strValue = strValue+fY_Gift.ID.ToString();
                strValue = strValue + FYUnit.Unit.cOftenUseFilter;
                strValue = strValue+fY_Gift.No.ToString();
                strValue = strValue + FYUnit.Unit.cOftenUseFilter;
                strValue = strValue+fY_Gift.Name.ToString();
                strValue = strValue + FYUnit.Unit.cOftenUseFilter;
                strValue = strValue+fY_Gift.NeedScore.ToString();
                strValue = strValue + FYUnit.Unit.cOftenUseFilter;
                strValue = strValue+fY_Gift.Store.ToString();
                strValue = strValue + FYUnit.Unit.cOftenUseFilter;
                strValue = strValue+fY_Gift.EndDate.ToString();
                strValue = strValue + FYUnit.Unit.cOftenUseFilter;
                strValue = strValue+fY_Gift.Remark.ToString();
                strValue = strValue + FYUnit.Unit.cOftenUseFilter;
                strValue = strValue+fY_Gift.CustomerID.ToString();
                strValue = strValue + FYUnit.Unit.cOftenUseFilter;
                strValue = strValue+fY_Gift.AgentID.ToString();
                strValue = strValue + FYUnit.Unit.cOftenUseFilter;
                strValue = strValue+fY_Gift.InputDate.ToString();
                strValue = strValue + FYUnit.Unit.cOftenUseFilter;
                strValue = strValue+fY_Gift.InputUserID.ToString();
 
                return strValue;
            }
            catch (Exception e)
            {
                string strMsg = "";
                strMsg += "错误:\r\n";
                strMsg += "模块名称:　 DalneZaGradeBLL\r\n";
                strMsg += "函数名称:　 ObjectToString(BaseEntity filter)\r\n";
                strMsg = strMsg + "错误信息:   " + e.Message + "\r\n";                FYUnit.Unit.WriteLog(strMsg);
                return "";
            }

        }

        /// <summary>
        /// 字符串转换成实体对象
        /// </summary>
        /// <param name="strValue">字符串</param>
        public static FY_Gift StringToObject(string strValue)
        {
            try
            {
                // An empty or whitespace-only string gives null; a null string throws on Trim and
                // also ends as null through the catch.
                if (strValue.Trim() == "")
                {
                   return null;
                }
                FY_Gift fY_Gift = new FY_Gift();
                // The positions below must match the order ObjectToString writes. A field whose
                // text itself contains the separator shifts every later value by one place.
                string[] arrayvalue = strValue.Split(FYUnit.Unit.cOftenUseFilter);
                // Index 10 is read last, so input with fewer than eleven parts throws
                // IndexOutOfRangeException and yields null. For example, "7" splits into one part
                // and fails at index 1; extra parts beyond the eleventh are ignored.
                fY_Gift.ID = arrayvalue[0];
                fY_Gift.No = arrayvalue[1];
                fY_Gift.Name = arrayvalue[2];
                fY_Gift.NeedScore = arrayvalue[3];
                fY_Gift.Store = arrayvalue[4];
                fY_Gift.EndDate = arrayvalue[5];
                fY_Gift.Remark = arrayvalue[6];
                fY_Gift.CustomerID = arrayvalue[7];
                fY_Gift.AgentID = arrayvalue[8];
                fY_Gift.InputDate = arrayvalue[9];
                fY_Gift.InputUserID = arrayvalue[10];
 
                return fY_Gift;
            }
            catch (Exception e)
            {
                string strMsg = "";
                strMsg += "错误:\r\n";
                strMsg += "模块名称:　  FY_GiftBLL\r\n";
                strMsg += "函数名称:　 StringToObject(string strValue)\r\n";
                strMsg = strMsg + "错误信息:   " + e.Message + "\r\n";                FYUnit.Unit.WriteLog(strMsg);
                return null;
            }

        }

    }
}
