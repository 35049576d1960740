/*
 * Keeps named values for each customer and agent in the FY_SystemSetting table and converts those
 * rows to and from a delimited string. Add, update-by-entity and delete-by-ID call stored
 * procedures, and the first two share the parameters built by GetSqlParameter. Name-keyed update
 * and delete build SQL text, stripping quotes and parsing the owner IDs as numbers. Existence
 * checks, filtered lists and single-row reads all go through FY_pFindSystemSetting. Each database
 * and conversion method logs any exception through Unit.WriteLog and returns a fallback value
 * instead of throwing.
 */
using System;
using System.Linq;
using FYEntity;
using System.Data;
using System.Data.SqlClient;
using FYUnit;

namespace TORLEZO
{
    /// <summary>
    /// 类名：FY_SystemSettingBLL
    /// </summary>
    public class FY_SystemSettingBLL : BLLBase
    {
        public FY_SystemSettingBLL()
        {
        }

        #region 增、删、改、查
        /// <summary>
        /// Creates the five procedure parameters used by AddObject and UpdateObject. A new array is
        /// built per call because a SqlParameter can sit in only one command's parameter collection
        /// at a time.
        /// </summary>
        private SqlParameter[] GetSqlParameter(FY_SystemSetting fY_SystemSetting)
        {
            SqlParameter[] sqlParameter = new SqlParameter[]{
			 	 new SqlParameter("@ID", fY_SystemSetting.ID),
					   new SqlParameter("@Name", fY_SystemSetting.Name),
					   new SqlParameter("@Value", fY_SystemSetting.Value),
					   new SqlParameter("@CustID", fY_SystemSetting.CustID),
					   new SqlParameter("@AgentID", fY_SystemSetting.AgentID)			         
			};
            return sqlParameter;
        }

        /// <summary>
        /// 添加{类名}
        /// </summary>
        /// <param name="obj">{类名}</param> 
        /// <returns>成功时返回{类名}编号，不成功返回错误字符串</returns>
        public string AddObject(FY_SystemSetting obj)
        {
            try
            {
                SqlParameter[] prams = GetSqlParameter(obj);
                // Returns the procedure's returned text as the new record's number. On an
                // exception the logged catch returns Unit.ErrString, which callers compare against
                // to detect failure.
                string strid = SQLHelper.RunProcedureAndReturn("FY_pAddSystemSetting", prams, "", "return");
                return strid;
            }
            catch (Exception ex)
            {
                string erroe = "";
                erroe += "错误:\r\n";
                erroe += "模块名称:　 FY_SystemSettingBLL\r\n";
                erroe += "函数名称:　 AddObject( FY_SystemSetting obj)\r\n";
                erroe += "错误信息:   " + ex.Message + "\r\n";
                Unit.WriteLog(erroe);
                return Unit.ErrString;
            }
        }
        /// <summary>
        /// 修改{类名}
        /// </summary>
        /// <param name="obj">{类名}</param> 
        /// <returns>成功时返回True，不成功返回Fale</returns>
        public bool UpdateObject(FY_SystemSetting obj)
        {
            try
            {
                SqlParameter[] prams = GetSqlParameter(obj);
                string reValue = SQLHelper.RunProcedureAndReturn("FY_pUpdateSystemSetting", prams, "", "return");
                // Only the exact text "1" from the procedure counts as success; anything else, an
                // empty string included, gives false.
                if (reValue == "1")
                    return true;
                return false;
            }
            catch (Exception ex)
            {
                string erroe = "";
                erroe += "错误:\r\n";
                erroe += "模块名称:　 FY_SystemSettingBLL\r\n";
                erroe += "函数名称:　 UpdateObject(FY_SystemSetting obj)\r\n";
                erroe += "错误信息:   " + ex.Message + "\r\n";
                Unit.WriteLog(erroe);
                return false;
            }
        }

        /// <summary>
        /// 修改根据名称修改系统配置表
        /// </summary>
        /// <param name="strName">配置名</param> 
        /// <returns>成功时返回True，不成功返回Fale</returns>
        public bool UpdateByName(string strName, string sValue, string CustID, string AgentID)
        {
            try
            {
                string sSql = "";
                sSql += " UPDATE FY_SystemSetting ";
                sSql += " SET Value ='" + sValue.Replace("'", "") + "'";
                sSql += " WHERE Name = '" + strName.Replace("'", "") + "'";
                // long.Parse turns "007" into 7. An empty or non-numeric ID throws
                // FormatException, which the catch turns into a logged false.
                sSql += "       AND CustID = " + long.Parse(CustID).ToString() + "";
                sSql += "       AND AgentID = " + long.Parse(AgentID).ToString() + "";
                // True only when ExecuteSql reports at least one affected row; a missing setting
                // is not created here.
                return SQLHelper.ExecuteSql(sSql) > 0;
            }
            catch (Exception ex)
            {
                string erroe = "";
                erroe += "错误:\r\n";
                erroe += "模块名称:　 FY_SystemSettingBLL\r\n";
                erroe += "函数名称:　 UpdateByName(string id)\r\n";
                erroe += "错误信息:   " + ex.Message + "\r\n";
                Unit.WriteLog(erroe);
                return false;
            }
        }

        /// <summary>
        /// 删除{类名}
        /// </summary>
        /// <param name="id">编号</param> 
        /// <returns>成功时返回True，不成功返回Fale</returns>
        public bool DeleteObjectByID(string id)
        {
            try
            {
                // Only @ID is passed, and the result counts as success solely when
                // FY_pDelSystemSetting returns "1".
                SqlParameter[] prams = { 
			   	   new SqlParameter("@ID", id)
			    };
                string reValue = SQLHelper.RunProcedureAndReturn("FY_pDelSystemSetting", prams, "", "return");
                if (reValue == "1")
                    return true;
                return false;
            }
            catch (Exception ex)
            {
                string erroe = "";
                erroe += "错误:\r\n";
                erroe += "模块名称:　 FY_SystemSettingBLL\r\n";
                erroe += "函数名称:　 DeleteObjectByID(string id)\r\n";
                erroe += "错误信息:   " + ex.Message + "\r\n";
                Unit.WriteLog(erroe);
                return false;
            }
        }
        /// <summary>
        /// 根据配置名删除系统配置表
        /// </summary>
        /// <param name="strName">配置名</param> 
        /// <returns>成功时返回True，不成功返回Fale</returns>
        public bool DeleteObjectByName(string strName, string CustID, string AgentID)
        {
            try
            {
                string sSql = "";
                // Matches the quote-stripped name, so a stored name containing an apostrophe is
                // compared without it. Every row sharing this name, customer and agent is deleted
                // together.
                sSql += " DELETE FROM FY_SystemSetting WHERE Name = '" + strName.Replace("'", "") + "'";
                // Both IDs are parsed as long before being placed in the text, so only numeric
                // values reach the statement. A parse failure ends in the catch with false.
                sSql += "        AND CustID = " + long.Parse(CustID).ToString() + " AND AgentID = " + long.Parse(AgentID).ToString() + "";
                return SQLHelper.ExecuteSql(sSql) > 0;
            }
            catch (Exception ex)
            {
                string erroe = "";
                erroe += "错误:\r\n";
                erroe += "模块名称:　 FY_SystemSettingBLL\r\n";
                erroe += "函数名称:　 DeleteObjectByName(string id)\r\n";
                erroe += "错误信息:   " + ex.Message + "\r\n";
                Unit.WriteLog(erroe);
                return false;
            }
        }
        /// <summary>
        /// 创建{类名}
        /// </summary> 
        /// <returns>返回一个{类名}对象</returns>
        public BaseEntity CreateObject()
        {
            // Supplies an empty FY_SystemSetting typed as BaseEntity, for callers to fill and cast
            // back before AddObject or UpdateObject.
            return new FY_SystemSetting();
        }
        /// <summary>
        /// 根据条件判断值是否存在
        /// </summary> 
        /// <returns>存在返回true，不存返回false</returns>
        public bool isExit(string filter)
        {
            try
            {
                // The filter is handed to FY_pFindSystemSetting as @strWhere. The method answers
                // true only for a non-null table holding at least one row, and false for a null or
                // empty table or an exception.
                SqlParameter[] prams = {  new SqlParameter("@strWhere",filter)
			    };
                DataTable dt = SQLHelper.RunProcReturnTable("FY_pFindSystemSetting", prams);
                if (dt == null || dt.Rows.Count <= 0)
                {
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                string erroe = "";
                erroe += "错误:\r\n";
                erroe += "模块名称:　 FY_SystemSettingBLL\r\n";
                erroe += "函数名称:　 isExit(string filter)\r\n";
                erroe += "错误信息:   " + ex.Message + "\r\n";
                Unit.WriteLog(erroe);
                return false;
            }
        }
        /// <summary>
        /// 根据条件获取对象集
        /// </summary> 
        /// <returns>一个字符串对象集</returns>
        public string GetObjectsByFilter(string filter)
        {
            try
            {
                SqlParameter[] prams = {  new SqlParameter("@strWhere",filter)
			    };
                // Shares the find procedure with isExit. Even a table with zero rows is serialized
                // with its header by DataTableToStringIncludeHead before being compressed.
                DataTable dt = SQLHelper.RunProcReturnTable("FY_pFindSystemSetting", prams);
                if (dt == null || dt.Rows.Count < 0)
                {
                    return NetTransport.NetTransport.Compress(Unit.ErrString);
                }
                string strResult = Unit.DataTableToStringIncludeHead(dt);
                return NetTransport.NetTransport.Compress(strResult);
            }
            catch (Exception ex)
            {
                string erroe = "";
                erroe += "错误:\r\n";
                erroe += "模块名称:　 FY_SystemSettingBLL\r\n";
                erroe += "函数名称:　 GetObjectsByFilter(string filter)\r\n";
                erroe += "错误信息:   " + ex.Message + "\r\n";
                Unit.WriteLog(erroe);
                return NetTransport.NetTransport.Compress(Unit.ErrString);
            }
        }
        /// <summary>
        /// 根据编号获取{类名}对象
        /// </summary> 
        /// <returns>返回一个{类名}对象</returns>
        public BaseEntity GetObjectByID(string id)
        {
            try
            {
                // The same find procedure receives @ID here instead of @strWhere, and only the
                // first row returned is used.
                SqlParameter[] prams = {  
			   	   new SqlParameter("@ID", id)
			    };
                DataTable dt = SQLHelper.RunProcReturnTable("FY_pFindSystemSetting", prams);
                // Because the entity is created first, an unknown ID yields an empty
                // FY_SystemSetting rather than null. Null is returned only from the catch.
                FY_SystemSetting reObj = new FY_SystemSetting();
                if (dt != null && dt.Rows.Count > 0)
                {
                    // A column is copied only when it holds a value, leaving the property at its
                    // default for DBNull. A result lacking one of these columns throws, and the
                    // method then returns null.
                    if (dt.Rows[0]["ID"] != null && dt.Rows[0]["ID"] != DBNull.Value)
                        reObj.ID = Unit.NullToString(dt.Rows[0]["ID"].ToString());

                    if (dt.Rows[0]["Name"] != null && dt.Rows[0]["Name"] != DBNull.Value)
                        reObj.Name = Unit.NullToString(dt.Rows[0]["Name"].ToString());

                    if (dt.Rows[0]["Value"] != null && dt.Rows[0]["Value"] != DBNull.Value)
                        reObj.Value = Unit.NullToString(dt.Rows[0]["Value"].ToString());

                    if (dt.Rows[0]["CustID"] != null && dt.Rows[0]["CustID"] != DBNull.Value)
                        reObj.CustID = Unit.NullToString(dt.Rows[0]["CustID"].ToString());

                    if (dt.Rows[0]["AgentID"] != null && dt.Rows[0]["AgentID"] != DBNull.Value)
                        reObj.AgentID = Unit.NullToString(dt.Rows[0]["AgentID"].ToString());
                    
                }
                return reObj;
            }
            catch (Exception ex)
            {
                string erroe = "";
                erroe += "错误:\r\n";
                erroe += "模块名称:　 FY_SystemSettingBLL\r\n";
                erroe += "函数名称:　 GetObjectByID(string id)\r\n";
                erroe += "错误信息:   " + ex.Message + "\r\n";
                Unit.WriteLog(erroe);
                return null;
            }
        }
        /// <summary>
        /// {类名}对象转换成字字符串
        /// </summary> 
        /// <returns>返回字符串</returns>
        public static string ObjectToString(BaseEntity obj)
        {
            try
            {
                // A null entity gives an empty string, which StringToObject maps back to null.
                if (obj == null)
                    return "";
                string sResult = "";
                // A non-FY_SystemSetting entity leaves reObj null, and a null property throws on
                // ToString. Either way the catch returns an empty string.
                FY_SystemSetting reObj = obj as FY_SystemSetting;
                // Writes ID, Name, Value, CustID and AgentID with Unit.cOftenUseFilter between
                // them, the order StringToObject depends on. Name Theme, Value Dark, ID 2, CustID
                // 3 and AgentID 5 become 2, Theme, Dark, 3 and 5 joined by four separators.
                sResult += reObj.ID.ToString();
                sResult += Unit.cOftenUseFilter;
                sResult += reObj.Name.ToString();
                sResult += Unit.cOftenUseFilter;
                sResult += reObj.Value.ToString();
                sResult += Unit.cOftenUseFilter;
                sResult += reObj.CustID.ToString();
                sResult += Unit.cOftenUseFilter;
                sResult += reObj.AgentID.ToString();
                return sResult;
            }
            catch (Exception ex)
            {
                string erroe = "";
                erroe += "错误:\r\n";
                erroe += "模块名称:　 DalneZaGradeBLL\r\n";
                erroe += "函数名称:　 ObjectToString(BaseEntity filter)\r\n";
                erroe += "错误信息:   " + ex.Message + "\r\n";
                Unit.WriteLog(erroe);
                return "";
            }
        }
        /// <summary>
        /// 字符串转换成{类名}对象
        /// </summary> 
        /// <returns>返回一个{类名}对象</returns>
        public static FY_SystemSetting StringToObject(string strValue)
        {
            try
            {
                // Whitespace-only input yields null. Null input throws on Trim and also ends as
                // null through the catch.
                if (strValue.Trim() == "")
                    return null;
                FY_SystemSetting reObj = new FY_SystemSetting();
                // Parts are read by position in ObjectToString's order. Fewer than five parts
                // throw and return null, surplus parts are ignored, and a separator inside a value
                // shifts every following field.
                string[] sValue = strValue.Split(Unit.cOftenUseFilter);
                reObj.ID = sValue[0];
                reObj.Name = sValue[1];
                reObj.Value = sValue[2];
                reObj.CustID = sValue[3];
                reObj.AgentID = sValue[4];
                return reObj;
            }
            catch (Exception ex)
            {
                string erroe = "";
                erroe += "错误:\r\n";
                erroe += "模块名称:　  FY_SystemSettingBLL\r\n";
                erroe += "函数名称:　 StringToObject(string strValue)\r\n";
                erroe += "错误信息:   " + ex.Message + "\r\n";
                Unit.WriteLog(erroe);
                return null;
            }
        }
        #endregion

    }
}
