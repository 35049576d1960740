/*
 * Reads and writes FY_MsgModule rows, each holding a named message body for a customer and agent,
 * and converts them to and from a delimited string. Entity-based writes go through stored
 * procedures fed by GetSqlParameter. The name-keyed update and delete build SQL text instead,
 * stripping quotes and parsing the two owner IDs as numbers. Lookups use FY_pFindMsgModule for
 * existence checks, filtered lists and single rows, while GetMsgContent reads one body by name
 * through the inherited _Sql builder. Each database and conversion method catches its own
 * exceptions, logs them through Unit.WriteLog and returns a fallback value instead of throwing.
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
    /// 类名：FY_MsgModuleBLL
    /// </summary>
    public class FY_MsgModuleBLL : BLLBase
    {
        public FY_MsgModuleBLL()
        {
        }

        #region 增、删、改、查
        /// <summary>
        /// Builds the five parameters shared by AddObject and UpdateObject, named as the add and
        /// update procedures read them. A new array is made on every call because a SqlParameter
        /// can belong to only one command's parameter collection at a time.
        /// </summary>
        private SqlParameter[] GetSqlParameter(FY_MsgModule fY_MsgModule)
        {
            SqlParameter[] sqlParameter = new SqlParameter[]{
			 	 new SqlParameter("@ID", fY_MsgModule.ID),
					   new SqlParameter("@MsgModuleName", fY_MsgModule.MsgModuleName),
					   new SqlParameter("@MsgContent", fY_MsgModule.MsgContent),
					   new SqlParameter("@CustID", fY_MsgModule.CustID),
					   new SqlParameter("@AgentID", fY_MsgModule.AgentID)			         
			};
            return sqlParameter;
        }

        /// <summary>
        /// 添加{类名}
        /// </summary>
        /// <param name="obj">{类名}</param> 
        /// <returns>成功时返回{类名}编号，不成功返回错误字符串</returns>
        public string AddObject(FY_MsgModule obj)
        {
            try
            {
                SqlParameter[] prams = GetSqlParameter(obj);
                // The procedure's returned text is passed back unchanged as the new record's
                // number. Callers tell failure apart by comparing the result with Unit.ErrString,
                // which the catch block returns after logging.
                string strid = SQLHelper.RunProcedureAndReturn("FY_pAddMsgModule", prams, "", "return");
                return strid;
            }
            catch (Exception ex)
            {
                string erroe = "";
                erroe += "错误:\r\n";
                erroe += "模块名称:　 FY_MsgModuleBLL\r\n";
                erroe += "函数名称:　 AddObject( FY_MsgModule obj)\r\n";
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
        public bool UpdateObject(FY_MsgModule obj)
        {
            try
            {
                SqlParameter[] prams = GetSqlParameter(obj);
                string reValue = SQLHelper.RunProcedureAndReturn("FY_pUpdateMsgModule", prams, "", "return");
                // Success is reported only when the procedure returns exactly the text "1"; any
                // other value, including an empty string, gives false.
                if (reValue == "1")
                    return true;
                return false;
            }
            catch (Exception ex)
            {
                string erroe = "";
                erroe += "错误:\r\n";
                erroe += "模块名称:　 FY_MsgModuleBLL\r\n";
                erroe += "函数名称:　 UpdateObject(FY_MsgModule obj)\r\n";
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
                // Only the ID is sent, and FY_pDelMsgModule decides which row goes. As in
                // UpdateObject, the call counts as success only when it returns "1".
                SqlParameter[] prams = { 
			   	   new SqlParameter("@ID", id)
			    };
                string reValue = SQLHelper.RunProcedureAndReturn("FY_pDelMsgModule", prams, "", "return");
                if (reValue == "1")
                    return true;
                return false;
            }
            catch (Exception ex)
            {
                string erroe = "";
                erroe += "错误:\r\n";
                erroe += "模块名称:　 FY_MsgModuleBLL\r\n";
                erroe += "函数名称:　 DeleteObjectByID(string id)\r\n";
                erroe += "错误信息:   " + ex.Message + "\r\n";
                Unit.WriteLog(erroe);
                return false;
            }
        }

        public bool DeleteObjectByName(string strName, string CustID, string AgentID)
        {
            try
            {
                string sSql = "";
                // Single quotes are removed from the name rather than doubled, so the name is
                // compared in its stripped form: "O'Neil" is looked up as "ONeil".
                sSql += " DELETE FROM FY_MsgModule WHERE MsgModuleName = '" + strName.Replace("'", "") + "'";
                // Both owner IDs go through long.Parse and back to text, so "0012" becomes 12. An
                // empty or non-numeric value such as "12a" throws FormatException, which the catch
                // turns into a logged false.
                sSql += "        AND CustID = " + long.Parse(CustID).ToString() + " AND AgentID = " + long.Parse(AgentID).ToString() + "";
                // True when ExecuteSql reports more than zero affected rows; every row sharing
                // this name, customer and agent is removed together.
                return SQLHelper.ExecuteSql(sSql) > 0;
            }
            catch (Exception ex)
            {
                string erroe = "";
                erroe += "错误:\r\n";
                erroe += "模块名称:　 FY_MsgModuleBLL\r\n";
                erroe += "函数名称:　 DeleteObjectByName(string id)\r\n";
                erroe += "错误信息:   " + ex.Message + "\r\n";
                Unit.WriteLog(erroe);
                return false;
            }
        }

        /// <summary>
        /// Replaces the body of the rows matching name, customer and agent, with the same quote
        /// stripping and numeric parsing as DeleteObjectByName. For example, sValue "Don't forget"
        /// is stored as "Dont forget". No row is created when none match, and the result is then
        /// false.
        /// </summary>
        public bool UpdateByName(string strName, string sValue, string CustID, string AgentID)
        {
            try
            {
                string sSql = "";
                sSql += " UPDATE FY_MsgModule ";
                sSql += " SET MsgContent ='" + sValue.Replace("'", "") + "'";
                sSql += " WHERE MsgModuleName = '" + strName.Replace("'", "") + "'";
                sSql += "       AND CustID = " + long.Parse(CustID).ToString() + "";
                sSql += "       AND AgentID = " + long.Parse(AgentID).ToString() + "";
                return SQLHelper.ExecuteSql(sSql) > 0;
            }
            catch (Exception ex)
            {
                string erroe = "";
                erroe += "错误:\r\n";
                erroe += "模块名称:　 FY_MsgModuleBLL\r\n";
                erroe += "函数名称:　 UpdateByName(string id)\r\n";
                erroe += "错误信息:   " + ex.Message + "\r\n";
                Unit.WriteLog(erroe);
                return false;
            }
        }

        /// <summary>
        /// Looks a body up by name alone, with no customer or agent condition. It returns the
        /// MsgContent of the first row the query yields, or an empty string when no row matches.
        /// </summary>
        public string GetMsgContent(string sID)
        {
            try
            {
               
                    //构造SQL
                    _Sql.Length = 0;
                    // The inherited _Sql builder was emptied just above because it lives on the
                    // instance and would otherwise still hold an earlier query's text ahead of
                    // this one.
                    _Sql.AppendLine(" Select ID,MsgModuleName,MsgContent ");
                    _Sql.AppendLine(" FROM FY_MsgModule ");
                    // Quotes here are doubled rather than stripped, so "O'Neil" is searched as
                    // 'O''Neil' and matches the stored text. A null name becomes an empty string
                    // and matches only rows with an empty name.
                    _Sql.AppendLine(" Where MsgModuleName = '" + (sID ?? "").Replace("'", "''") + "'");
                //查询结果
                DataTable dtResult = SQLHelper.GetDataTable(_Sql.ToString());
                if (dtResult.Rows.Count > 0)
                {
                    return dtResult.Rows[0]["MsgContent"].ToString();
                }
                return "";
            }
            catch (Exception ex)
            {
                string erroe = "";
                erroe += "错误:\r\n";
                erroe += "模块名称:　 FY_MsgModuleBLL\r\n";
                erroe += "函数名称:　 GetMsgContent(string filter)\r\n";
                erroe += "错误信息:   " + ex.Message + "\r\n";
                Unit.WriteLog(erroe, false);
                return NetTransport.NetTransport.Compress(Unit.ErrString);
            }
        }
        /// <summary>
        /// 创建{类名}
        /// </summary> 
        /// <returns>返回一个{类名}对象</returns>
        public BaseEntity CreateObject()
        {
            // Hands callers an empty FY_MsgModule typed as BaseEntity, to be filled and cast back
            // before AddObject or UpdateObject.
            return new FY_MsgModule();
        }
        /// <summary>
        /// 根据条件判断值是否存在
        /// </summary> 
        /// <returns>存在返回true，不存返回false</returns>
        public bool isExit(string filter)
        {
            try
            {
                // The filter text goes to FY_pFindMsgModule as @strWhere. The value exists only
                // when the procedure returns a table with at least one row; a null table, an empty
                // table or an exception all give false.
                SqlParameter[] prams = {  new SqlParameter("@strWhere",filter)
			    };
                DataTable dt = SQLHelper.RunProcReturnTable("FY_pFindMsgModule", prams);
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
                erroe += "模块名称:　 FY_MsgModuleBLL\r\n";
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
                // Uses the same find procedure as isExit. A table with zero rows is still
                // serialized with its header by DataTableToStringIncludeHead, and the text is then
                // compressed for transport.
                DataTable dt = SQLHelper.RunProcReturnTable("FY_pFindMsgModule", prams);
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
                erroe += "模块名称:　 FY_MsgModuleBLL\r\n";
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
                // Calls the same find procedure with @ID instead of @strWhere, and reads only the
                // first row returned.
                SqlParameter[] prams = {  
			   	   new SqlParameter("@ID", id)
			    };
                DataTable dt = SQLHelper.RunProcReturnTable("FY_pFindMsgModule", prams);
                // The entity is created before the result is checked, so an unknown ID returns an
                // empty FY_MsgModule with default properties. Null comes back only after an
                // exception.
                FY_MsgModule reObj = new FY_MsgModule();
                if (dt != null && dt.Rows.Count > 0)
                {
                    // Each column is copied only when it holds a value, so a DBNull column leaves
                    // its property at the default. A column absent from the result throws, and the
                    // catch then returns null.
                    if (dt.Rows[0]["ID"] != null && dt.Rows[0]["ID"] != DBNull.Value)
                        reObj.ID = Unit.NullToString(dt.Rows[0]["ID"].ToString());

                    if (dt.Rows[0]["MsgModuleName"] != null && dt.Rows[0]["MsgModuleName"] != DBNull.Value)
                        reObj.MsgModuleName = Unit.NullToString(dt.Rows[0]["MsgModuleName"].ToString());

                    if (dt.Rows[0]["MsgContent"] != null && dt.Rows[0]["MsgContent"] != DBNull.Value)
                        reObj.MsgContent = Unit.NullToString(dt.Rows[0]["MsgContent"].ToString());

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
                erroe += "模块名称:　 FY_MsgModuleBLL\r\n";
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
                // A null entity gives an empty string, the same input that StringToObject turns
                // back into null.
                if (obj == null)
                    return "";
                string sResult = "";
                // An entity of another type makes the as cast yield null, and a null property
                // throws on ToString. Both cases end in the catch, which returns an empty string.
                FY_MsgModule reObj = obj as FY_MsgModule;
                // Fields are written in the order ID, MsgModuleName, MsgContent, CustID, AgentID,
                // with Unit.cOftenUseFilter between each pair, which is the order StringToObject
                // reads back. For ID 7, name Welcome, body Hi, CustID 3 and AgentID 5, the result
                // is 7, Welcome, Hi, 3 and 5 joined by four separators.
                sResult += reObj.ID.ToString();
                sResult += Unit.cOftenUseFilter;
                sResult += reObj.MsgModuleName.ToString();
                sResult += Unit.cOftenUseFilter;
                sResult += reObj.MsgContent.ToString();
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
        public static FY_MsgModule StringToObject(string strValue)
        {
            try
            {
                // A blank or whitespace-only string yields null. A null string throws on Trim and
                // also returns null through the catch.
                if (strValue.Trim() == "")
                    return null;
                FY_MsgModule reObj = new FY_MsgModule();
                // Fields are taken by position and must match ObjectToString's order. Fewer than
                // five parts throws IndexOutOfRangeException and yields null, extra parts are
                // ignored, and a value containing the separator shifts every later field.
                string[] sValue = strValue.Split(Unit.cOftenUseFilter);
                reObj.ID = sValue[0];
                reObj.MsgModuleName = sValue[1];
                reObj.MsgContent = sValue[2];
                reObj.CustID = sValue[3];
                reObj.AgentID = sValue[4];
                return reObj;
            }
            catch (Exception ex)
            {
                string erroe = "";
                erroe += "错误:\r\n";
                erroe += "模块名称:　  FY_MsgModuleBLL\r\n";
                erroe += "函数名称:　 StringToObject(string strValue)\r\n";
                erroe += "错误信息:   " + ex.Message + "\r\n";
                Unit.WriteLog(erroe);
                return null;
            }
        }
        #endregion

    }
}
