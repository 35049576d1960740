/*
 * Moves department records between callers and SQL Server. Add, update and delete send the
 * entity's five fields, or just its ID, to stored procedures and read a "1" or other text result
 * back. Lookups go through FY_pFindDepartMent and return either a filled FY_DepartMent or a
 * compressed, headed table string. Each public method catches its own exceptions, logs through
 * Unit.WriteLog and returns a fallback value instead of throwing. ObjectToString and
 * StringToObject join and split the five fields on Unit.cOftenUseFilter in one shared order.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.Sql;
using FYUnit;
using FYEntity;
using NetTransport;
namespace TORLEZO

{
    /// <summary>
    /// 部门的业务处理
    /// </summary>
    public class FY_DepartMentBLL : BLLBase
    {
        public FY_DepartMentBLL()
        {
        }

        private SqlParameter[] GetSqlParameter(FY_DepartMent fY_DepartMent)
        {
            SqlParameter[] parameters ={
                                           new SqlParameter("@ID",fY_DepartMent.ID),
                                           new SqlParameter("@No",fY_DepartMent.No),
                                           new SqlParameter("@Name",fY_DepartMent.Name),
                                           new SqlParameter("@CustomerID",fY_DepartMent.CustomerID),
                                           new SqlParameter("@AgentID",fY_DepartMent.AgentID)
                                       };

            return parameters;
        }

        #region BLLBase 成员

        /// <summary>
        /// Returns the add procedure's return value as text; an exception is logged and turned into
        /// Unit.ErrString, which callers have to test for.
        /// </summary>
        public string AddObject(FY_DepartMent obj)
        {
            try
            {
                SqlParameter[] sqlParameter = this.GetSqlParameter(obj);
                string Result = SQLHelper.RunProcedureAndReturn("FY_pAddDepartMent", sqlParameter, "", "return");
                return Result;
            }
            catch (Exception ex)
            {
                // The log entry records the module name, the method signature and the exception
                // message; only the fallback value reaches the caller.
                string sTemp = "";
                sTemp += "错误:\r\n";
                sTemp += "模块名称:　 FY_DepartMentBLL\r\n";
                sTemp += "函数名称:　 AddObject( FY_DepartMent obj)\r\n";
                sTemp = sTemp + "错误信息:   " + ex.Message + "\r\n";
                Unit.WriteLog(sTemp);
                return Unit.ErrString;
            }
        }

        public bool UpdateObject(FY_DepartMent obj)
        {
            try
            {
                SqlParameter[] sqlParameter = this.GetSqlParameter(obj);
                string Result = SQLHelper.RunProcedureAndReturn("FY_pUpdateDepartMent", sqlParameter, "", "return");
                // Success means the returned text is exactly "1"; any other value, or an
                // exception, gives false.
                if (Result == "1")
                {
                    return true;
                }
                else
                { return false; }

            }
            catch (Exception ex)
            {
                string sTemp = "";
                sTemp += "错误:\r\n";
                sTemp += "模块名称:　 FY_DepartMentBLL\r\n";
                sTemp += "函数名称:　 UpdateObject(FY_DepartMent obj)\r\n";
                sTemp = sTemp + "错误信息:   " + ex.Message + "\r\n";
                Unit.WriteLog(sTemp);
                return false;
            }
        }

        public bool DeleteObjectByID(string id)
        {
            try
            {
                SqlParameter[] parameters ={
                                              new SqlParameter("@ID",id)                                          
                                          };
                // Only @ID is sent, and as with UpdateObject, only a return value of "1" counts as
                // a completed delete.
                string Result = SQLHelper.RunProcedureAndReturn("FY_pDelDepartMent", parameters, "", "return");
                if (Result == "1")
                {
                    return true;
                }
                else
                { return false; }
            }
            catch (Exception ex)
            {
                string sTemp = "";
                sTemp += "错误:\r\n";
                sTemp += "模块名称:　 FY_DepartMentBLL\r\n";
                sTemp += "函数名称:　 DeleteObjectByID(string id)\r\n";
                sTemp = sTemp + "错误信息:   " + ex.Message + "\r\n";
                Unit.WriteLog(sTemp);
                return false;
            }
        }

        

        /// <summary>
        /// Hands back a blank FY_DepartMent typed as BaseEntity.
        /// </summary>
        public BaseEntity CreateObject()
        {
            return new FY_DepartMent();
        }

        /// <summary>
        /// 判断数据是否存在
        /// </summary>
        /// <param name="filter"></param>
        /// <returns></returns>
        public bool isExit(string filter)
        {
            try
            {
                SqlParameter[] parameters ={
                                              new SqlParameter("@strWhere",filter)                                          
                                          };
                // Any row returned for the @strWhere filter means true; an empty or null table, or
                // an exception, gives false, so a failed query reads the same as a missing record.
                DataTable dt = SQLHelper.RunProcReturnTable("FY_pFindDepartMent", parameters);
                if (dt == null || dt.Rows.Count <= 0)
                { return false; }
                else
                { return true; }
            }
            catch (Exception ex)
            {
                string sTemp = "";
                sTemp += "错误:\r\n";
                sTemp += "模块名称:　 FY_DepartMentBLL\r\n";
                sTemp += "函数名称:　 isExit(string filter)\r\n";
                sTemp = sTemp + "错误信息:   " + ex.Message + "\r\n";
                Unit.WriteLog(sTemp);
                return false;
            }
        }

        public string GetObjectsByFilter(string filter)
        {
            try
            {
                SqlParameter[] parameters ={
                                              new SqlParameter("@strWhere",filter)                                          
                                          };
                // Same procedure and filter as isExit, but every row is flattened with its column
                // headers and passed through Compress; errors return a compressed Unit.ErrString.
                DataTable dt = SQLHelper.RunProcReturnTable("FY_pFindDepartMent", parameters);
                if (dt == null || dt.Rows.Count < 0)
                {
                    return NetTransport.NetTransport.Compress(Unit.ErrString);
                }
                string result = Unit.DataTableToStringIncludeHead(dt);

                return NetTransport.NetTransport.Compress(result);
            }
            catch (Exception ex)
            {
                string sTemp = "";
                sTemp += "错误:\r\n";
                sTemp += "模块名称:　 FY_DepartMentBLL\r\n";
                sTemp += "函数名称:　 GetObjectsByFilter(string filter)\r\n";
                sTemp = sTemp + "错误信息:   " + ex.Message + "\r\n";
                Unit.WriteLog(sTemp);
                return NetTransport.NetTransport.Compress(Unit.ErrString);
            }
        }

        public BaseEntity GetObjectByID(string id)
        {
            try
            {
                // Unlike the customer lookup, the id is passed as an @ID parameter to
                // FY_pFindDepartMent rather than written into a @strWhere clause.
                SqlParameter[] parameters ={
                                              new SqlParameter("@ID",id)                                          
                                          };
                DataTable dt = SQLHelper.RunProcReturnTable("FY_pFindDepartMent", parameters);

                // A new FY_DepartMent is returned even when no row matches; null appears only
                // after an exception.
                FY_DepartMent result = new FY_DepartMent();
                if (dt != null && dt.Rows.Count > 0)
                {
                    // Only the first row is used, and each of the five columns is copied only when
                    // it is not DBNull, so NULLs leave the constructor's values in place; a column
                    // name missing from the result throws and ends in null.
                    if (dt.Rows[0]["ID"] != null && dt.Rows[0]["ID"] != DBNull.Value)
                    { result.ID = Unit.NullToString(dt.Rows[0]["ID"].ToString()); }
                    if (dt.Rows[0]["No"] != null && dt.Rows[0]["No"] != DBNull.Value)
                    { result.No = Unit.NullToString(dt.Rows[0]["No"].ToString()); }
                    if (dt.Rows[0]["Name"] != null && dt.Rows[0]["Name"] != DBNull.Value)
                    { result.Name = Unit.NullToString(dt.Rows[0]["Name"].ToString()); }
                    if (dt.Rows[0]["CustomerID"] != null && dt.Rows[0]["CustomerID"] != DBNull.Value)
                    { result.CustomerID = Unit.NullToString(dt.Rows[0]["CustomerID"].ToString()); }
                    if (dt.Rows[0]["AgentID"] != null && dt.Rows[0]["AgentID"] != DBNull.Value)
                    { result.AgentID = Unit.NullToString(dt.Rows[0]["AgentID"].ToString()); }
                }
                return result;
            }
            catch (Exception ex)
            {
                string sTemp = "";
                sTemp += "错误:\r\n";
                sTemp += "模块名称:　 FY_DepartMentBLL\r\n";
                sTemp += "函数名称:　 GetObjectByID(string id)\r\n";
                sTemp = sTemp + "错误信息:   " + ex.Message + "\r\n";
                Unit.WriteLog(sTemp);
                return null;
            }
        }

        //对象序列化成字符串
        public static string ObjectToString(BaseEntity obj)
        {
            try
            {
                // A null entity and a failed conversion both give an empty string.
                if (obj == null) { return ""; }
                string result = "";
                FY_DepartMent FY_DepartMent = obj as FY_DepartMent;
                // The as cast gives null for any other BaseEntity type, so this first ToString
                // throws and the catch returns an empty string. The five fields are joined with
                // four Unit.cOftenUseFilter separators, in the order StringToObject reads them
                // back.
                result += FY_DepartMent.ID.ToString();
                result += Unit.cOftenUseFilter;
                result += FY_DepartMent.No.ToString();
                result += Unit.cOftenUseFilter;
                result += FY_DepartMent.Name.ToString();
                result += Unit.cOftenUseFilter;
                result += FY_DepartMent.CustomerID.ToString();
                result += Unit.cOftenUseFilter;
                result += FY_DepartMent.AgentID.ToString();
                
                return result;
            }
            catch (Exception ex)
            {
                string sTemp = "";
                sTemp += "错误:\r\n";
                sTemp += "模块名称:　 DalneZaGradeBLL\r\n";
                sTemp += "函数名称:　 ObjectToString(BaseEntity filter)\r\n";
                sTemp = sTemp + "错误信息:   " + ex.Message + "\r\n";
                Unit.WriteLog(sTemp);
                return "";
            }
        }

        public static FY_DepartMent StringToObject(string strValue)
        {
            FY_DepartMent result;
            try
            {
                // Blank input yields null; a null strValue throws on Trim and also ends as null.
                if (strValue.Trim() == "")
                {
                    return null;
                }

                result = new FY_DepartMent();
                //解析网络传输字符串
                string[] sResult = strValue.Split(Unit.cOftenUseFilter);

                // Parts are read by position; fewer than five makes an index throw, which ends in
                // null, extras are ignored, and a field value containing the separator shifts
                // every field after it.
                result.ID = sResult[0];
                result.No = sResult[1];
                result.Name = sResult[2];
                result.CustomerID = sResult[3];
                result.AgentID = sResult[4];

                return result;
            }
            catch (Exception ex)
            {
                string sTemp = "";
                sTemp += "错误:\r\n";
                sTemp += "模块名称:　  FY_DepartMentBLL\r\n";
                sTemp += "函数名称:　 StringToObject(string strValue)\r\n";
                sTemp = sTemp + "错误信息:   " + ex.Message + "\r\n";
                Unit.WriteLog(sTemp);
                return null;
            }
        }

        #endregion

    }
}
