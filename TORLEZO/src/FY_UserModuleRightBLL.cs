/*
 * Wraps the stored procedures for user–module permission rows, each holding ID, UserID, ModuleID
 * and five flags: AddNew, Modify, DeleteRec, ReadRec and Posted. It mirrors the goods-type
 * handler's insert, update, delete, lookup and string-conversion methods. It adds a bulk delete by
 * user through plain SQL and two permission queries. GetRight goes through a stored procedure.
 * GetUserRight builds its SQL in the inherited _Sql builder and lists visible modules with the
 * user's flags, defaulting missing flags to 0. Query results are compressed with NetTransport, and
 * exceptions are logged and replaced by a fallback return value.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using FYEntity;
using FYUnit;
using NetTransport;

namespace TORLEZO
{
    /// <summary>
    /// 数据库操作类
    /// </summary>
    public class FY_UserModuleRightBLL : BLLBase
    {

        /// <summary>
        /// 构造函数
        /// </summary>
        public FY_UserModuleRightBLL()
        {
        }

        /// <summary>
        /// Sends all eight fields, the five flags included, as the entity holds them; insert and
        /// update share this set, so both procedures must accept every parameter.
        /// </summary>
        private SqlParameter[] GetSqlParameter(FY_UserModuleRight fY_UserModuleRight)
        {
            SqlParameter[] parameters ={
					new SqlParameter("@ID", fY_UserModuleRight.ID),
					new SqlParameter("@UserID", fY_UserModuleRight.UserID),
					new SqlParameter("@ModuleID", fY_UserModuleRight.ModuleID),
                    new SqlParameter("@AddNew", fY_UserModuleRight.AddNew),
                    new SqlParameter("@Modify", fY_UserModuleRight.Modify),
                    new SqlParameter("@DeleteRec", fY_UserModuleRight.DeleteRec),
                    new SqlParameter("@ReadRec", fY_UserModuleRight.ReadRec),
                     new SqlParameter("@Posted", fY_UserModuleRight.Posted)
                                       };
            return parameters;
        }

        #region 基本方法

        /// <summary>
        /// 插入记录
        /// </summary>
        /// <param name="obj">实体类</param>
        public string AddObject(FY_UserModuleRight obj)
        {
            try
            {
                SqlParameter[] parameters = GetSqlParameter(obj);
                // The return value is handed back unchanged as the new ID; on an exception the
                // caller receives FYUnit.Unit.ErrString instead.
                string ID = SQLHelper.RunProcedureAndReturn("FY_pAddUserModuleRight", parameters, "", "return");
                return ID;
            }
            catch (System.Exception ex)
            {
                string str = "";
                str += "错误:\r\n";
                str += "模块名称:　 FY_UserModuleRightBLL\r\n";
                str += "函数名称:　 AddObject( FY_UserModuleRight obj)\r\n";
                str += "错误信息:   " + ex.Message + "\r\n";
                FYUnit.Unit.WriteLog(str);
                return FYUnit.Unit.ErrString;
            }
        }

        /// <summary>
        /// 更改记录
        /// </summary>
        /// <param name="obj">实体类</param>
        public bool UpdateObject(FY_UserModuleRight obj)
        {
            try
            {
                SqlParameter[] parameters = GetSqlParameter(obj);
                string ReturnStr = SQLHelper.RunProcedureAndReturn("FY_pUpdateUserModuleRight", parameters, "", "return");
                // Success means the procedure returned exactly "1"; any other value yields false.
                if (ReturnStr == "1")
                {
                    return true;
                }
                return false;
            }
            catch (System.Exception ex)
            {
                string str = "";
                str += "错误:\r\n";
                str += "模块名称:　 FY_UserModuleRightBLL\r\n";
                str += "函数名称:　 UpdateObject(FY_UserModuleRight obj)\r\n";
                str += "错误信息:   " + ex.Message + "\r\n";
                FYUnit.Unit.WriteLog(str);
                return false;
            }
        }

        /// <summary>
        /// 删除记录
        /// </summary>
        /// <param name="id">记录ID</param>
        /// <returns>true执行成功；false执行失败。</returns>
        public bool DeleteObjectByID(string id)
        {
            try
            {
                SqlParameter[] parameters ={
					                           new SqlParameter("@ID", id)
					                       };
                string ReturnStr = SQLHelper.RunProcedureAndReturn("FY_pDelUserModuleRight", parameters, "", "return");
                if (ReturnStr == "1")
                {
                    return true;
                }
                return false;
            }
            catch (System.Exception ex)
            {
                string str = "";
                str += "错误:\r\n";
                str += "模块名称:　 FY_UserModuleRightBLL\r\n";
                str += "函数名称:　 DeleteObjectByID(string id)\r\n";
                str += "错误信息:   " + ex.Message + "\r\n";
                FYUnit.Unit.WriteLog(str);
                return false;
            }
        }

        /// <summary>
        /// Removes every permission row for one user in a single statement.
        /// </summary>
        public bool DeleteByUserID(string id)
        {
            try
            {
                int userId;
                // Non-numeric input returns false before any database call, and only the parsed
                // integer's text goes into the SQL; for example "42" gives WHERE UserID =42.
                if (!int.TryParse(id, out userId)) return false;
                string strSQL = " DELETE FROM FY_UserModuleRight WHERE UserID =" + userId.ToString();
                // True only when at least one row was deleted, so a user with no rows returns
                // false, the same as an error.
                return (SQLHelper.ExecuteSql(strSQL) > 0);
            }
            catch (System.Exception ex)
            {
                string str = "";
                str += "错误:\r\n";
                str += "模块名称:　 FY_GroupModuleRightBLL\r\n";
                str += "函数名称:　 DeleteByUserID(string id)\r\n";
                str += "错误信息:   " + ex.Message + "\r\n";
                FYUnit.Unit.WriteLog(str);
                return false;
            }
        }

        /// <summary>
        /// 创建空对象
        /// </summary>
        public BaseEntity CreateObject()
        {
            return new FY_UserModuleRight();
        }

        /// <summary>
        /// 根据过滤条件，检查记录是否存在
        /// </summary>
        /// <param name="filter">过滤器</param>
        public bool isExit(string filter)
        {
            try
            {
                SqlParameter[] parameters ={
					                           new SqlParameter("@strWhere", filter)
					                       };
                // Existence means the filter passed as @strWhere returned at least one row; a null
                // table or a caught exception also gives false.
                DataTable dt = SQLHelper.RunProcReturnTable("FY_pFindUserModuleRight", parameters);
                if (dt == null || dt.Rows.Count <= 0) return false;
                else return true;
            }
            catch (System.Exception ex)
            {
                string str = "";
                str += "错误:\r\n";
                str += "模块名称:　 FY_UserModuleRightBLL\r\n";
                str += "函数名称:　 isExit(string filter)\r\n";
                str += "错误信息:   " + ex.Message + "\r\n";
                FYUnit.Unit.WriteLog(str);
                return false;
            }
        }

        /// <summary>
        /// 根据过滤条件，得到列表
        /// </summary>
        /// <param name="filter">过滤器</param>
        public string GetObjectsByFilter(string filter)
        {
            try
            {
                SqlParameter[] parameters ={
					                           new SqlParameter("@strWhere", filter)
					                       };
                DataTable dt = SQLHelper.RunProcReturnTable("FY_pFindUserModuleRight", parameters);

                if (dt == null || dt.Rows.Count < 0) return NetTransport.NetTransport.Compress(FYUnit.Unit.ErrString);
                // Header plus rows are serialized and then compressed; callers must decompress and
                // then compare with ErrString to detect failure.
                string strReturn = FYUnit.Unit.DataTableToStringIncludeHead(dt);
                return NetTransport.NetTransport.Compress(strReturn);
            }
            catch (System.Exception ex)
            {
                string str = "";
                str += "错误:\r\n";
                str += "模块名称:　 FY_UserModuleRightBLL\r\n";
                str += "函数名称:　 GetObjectsByFilter(string filter)\r\n";
                str += "错误信息:   " + ex.Message + "\r\n";
                FYUnit.Unit.WriteLog(str);
                return NetTransport.NetTransport.Compress(FYUnit.Unit.ErrString);
            }
        }

        /// <summary>
        /// 根据记录ID，获得实体类
        /// </summary>
        /// <param name="id">为记录不允许重复的字段</param>
        public BaseEntity GetObjectByID(string id)
        {
            try
            {
                SqlParameter[] parameters ={
					                           new SqlParameter("@ID", id)
					                       };

                // The find procedure is called with @ID; its result feeds the entity below.
                DataTable dt = SQLHelper.RunProcReturnTable("FY_pFindUserModuleRight", parameters);


                // An empty entity is returned when nothing matches; null means an exception was
                // caught.
                FY_UserModuleRight dtReturn = new FY_UserModuleRight();
                if (dt != null && dt.Rows.Count > 0)
                {
                    // Reads only the first row; a DBNull column leaves that property at its
                    // default, and each value is stored through its ToString text.
                    if (dt.Rows[0]["ID"] != null && dt.Rows[0]["ID"] != DBNull.Value)
                        dtReturn.ID = FYUnit.Unit.NullToString(dt.Rows[0]["ID"].ToString());
                    if (dt.Rows[0]["UserID"] != null && dt.Rows[0]["UserID"] != DBNull.Value)
                        dtReturn.UserID = FYUnit.Unit.NullToString(dt.Rows[0]["UserID"].ToString());
                    if (dt.Rows[0]["ModuleID"] != null && dt.Rows[0]["ModuleID"] != DBNull.Value)
                        dtReturn.ModuleID = FYUnit.Unit.NullToString(dt.Rows[0]["ModuleID"].ToString());
                    if (dt.Rows[0]["AddNew"] != null && dt.Rows[0]["AddNew"] != DBNull.Value)
                        dtReturn.AddNew = FYUnit.Unit.NullToString(dt.Rows[0]["AddNew"].ToString());
                    if (dt.Rows[0]["Modify"] != null && dt.Rows[0]["Modify"] != DBNull.Value)
                        dtReturn.Modify = FYUnit.Unit.NullToString(dt.Rows[0]["Modify"].ToString());
                    if (dt.Rows[0]["DeleteRec"] != null && dt.Rows[0]["DeleteRec"] != DBNull.Value)
                        dtReturn.DeleteRec = FYUnit.Unit.NullToString(dt.Rows[0]["DeleteRec"].ToString());
                    if (dt.Rows[0]["ReadRec"] != null && dt.Rows[0]["ReadRec"] != DBNull.Value)
                        dtReturn.ReadRec = FYUnit.Unit.NullToString(dt.Rows[0]["ReadRec"].ToString());
                    if (dt.Rows[0]["Posted"] != null && dt.Rows[0]["Posted"] != DBNull.Value)
                        dtReturn.Posted = FYUnit.Unit.NullToString(dt.Rows[0]["Posted"].ToString());

                }
                return dtReturn;
            }
            catch (System.Exception ex)
            {
                string str = "";
                str += "错误:\r\n";
                str += "模块名称:　 FY_UserModuleRightBLL\r\n";
                str += "函数名称:　 GetObjectByID(string id)\r\n";
                str += "错误信息:   " + ex.Message + "\r\n";
                FYUnit.Unit.WriteLog(str);
                return null;

            }
        }

        #endregion

        #region 自定义方法

        public static string ObjectToString(FYEntity.BaseEntity obj)
        {
            try
            {

                // A null entity gives an empty string.
                if (obj == null) return "";
                // Any other entity type makes this null, so the first property access throws and
                // the catch returns an empty string.
                FY_UserModuleRight eBillType = obj as FYEntity.FY_UserModuleRight;

                string m_Result = "";
                // Order ID, UserID, ModuleID, AddNew, Modify, DeleteRec, ReadRec, Posted, with no
                // trailing separator; it must match the indices 0 to 7 used in StringToObject.
                m_Result = m_Result + eBillType.ID.ToString() + FYUnit.Unit.cOftenUseFilter;
                m_Result = m_Result + eBillType.UserID.ToString() + FYUnit.Unit.cOftenUseFilter;
                m_Result = m_Result + eBillType.ModuleID.ToString() + FYUnit.Unit.cOftenUseFilter;
                m_Result = m_Result + eBillType.AddNew.ToString() + FYUnit.Unit.cOftenUseFilter;
                m_Result = m_Result + eBillType.Modify.ToString() + FYUnit.Unit.cOftenUseFilter;
                m_Result = m_Result + eBillType.DeleteRec.ToString() + FYUnit.Unit.cOftenUseFilter;
                m_Result = m_Result + eBillType.ReadRec.ToString() + FYUnit.Unit.cOftenUseFilter;
                m_Result = m_Result + eBillType.Posted.ToString();
                return m_Result;
            }
            catch (System.Exception ex)
            {
                string str = "";
                str += "错误:\r\n";
                str += "模块名称:　 DalneZaGradeBLL\r\n";
                str += "函数名称:　 ObjectToString(BaseEntity filter)\r\n";
                str += "错误信息:   " + ex.Message + "\r\n";
                FYUnit.Unit.WriteLog(str);
                return "";
            }


        }

        public static FY_UserModuleRight StringToObject(string strValue)
        {
            try
            {
                // A blank string gives null; a null string throws on Trim and also ends in null
                // through the catch.
                if (strValue.Trim() == "") return null;
                FY_UserModuleRight eGroupRe = new FY_UserModuleRight();


                // Fewer than eight parts throws IndexOutOfRangeException and the catch returns
                // null; parts beyond the eighth are ignored.
                string[] result = strValue.Split(FYUnit.Unit.cOftenUseFilter);
                eGroupRe.ID = result[0];
                eGroupRe.UserID = result[1];
                eGroupRe.ModuleID = result[2];
                // Each flag is lowercased and then true/false text is replaced by 1/0, so "True"
                // becomes "1" and "False" becomes "0"; values already "0" or "1" pass through
                // unchanged.
                eGroupRe.AddNew = result[3].ToString().ToLower().Replace("false", "0").Replace("true", "1");
                eGroupRe.Modify = result[4].ToString().ToLower().Replace("false", "0").Replace("true", "1");
                eGroupRe.DeleteRec = result[5].ToString().ToLower().Replace("false", "0").Replace("true", "1");
                eGroupRe.ReadRec = result[6].ToString().ToLower().Replace("false", "0").Replace("true", "1");
                eGroupRe.Posted = result[7].ToString().ToLower().Replace("false", "0").Replace("true", "1");
                return eGroupRe;
            }
            catch (System.Exception ex)
            {

                string str = "";
                str += "错误:\r\n";
                str += "模块名称:　  "+"FY_UserModuleRightBLL" + "\r\n";
                str += "函数名称:　 StringToObject(string strValue)\r\n";
                str += "错误信息:   " + ex.Message + "\r\n";
                FYUnit.Unit.WriteLog(str);
                return null;
            }
        }

        public string GetRight(int id, string sWhere)
        {
            try
            {
                SqlParameter[] parameters ={
					                           new SqlParameter("@ID", id),
                                               new SqlParameter("@strWhere", sWhere)
					                       };
                DataTable dt = SQLHelper.RunProcReturnTable("FY_pGetUserRight", parameters);
                if (dt == null || dt.Rows.Count < 0) return NetTransport.NetTransport.Compress(FYUnit.Unit.ErrString);
                string strReturn = FYUnit.Unit.DataTableToStringIncludeHead(dt);
                return NetTransport.NetTransport.Compress(strReturn);
            }
            catch (System.Exception ex)
            {
                string str = "";
                str += "错误:\r\n";
                str += "模块名称:  " + "FY_UserModuleRightBLL" + "\r\n";
                str += "函数名称:　" + " GetRight "+"\r\n" ;
                str += "错误信息:   " + ex.Message + "\r\n";
                FYUnit.Unit.WriteLog(str);
                return NetTransport.NetTransport.Compress(FYUnit.Unit.ErrString);
            }
        }

        public string GetUserRight(int ID, string strWhere)
        {
            try
            {
                // _Sql is builder state held by the instance, so it is cleared first; without this
                // reset, text left by an earlier call would be prepended to this query.
                _Sql.Length = 0;
                // ISNULL turns a missing permission row into 0 for each flag, so a module with no
                // row for this user still appears with every right off.
                _Sql.AppendLine(" Select A.*,ISNULL(B.AddNew,0) AS AddNew,ISNULL(B.Modify,0) AS Modify, ");
                _Sql.AppendLine("        ISNULL(B.DeleteRec,0) AS DeleteRec, ISNULL(B.ReadRec,0) AS ReadRec,ISNULL(B.Posted,0) AS Posted ");
                _Sql.AppendLine(" From [FY_Module] A ");
                // The user condition sits in the join's ON clause rather than in WHERE, so modules
                // with no matching right row are kept with NULL right columns instead of being
                // dropped.
                _Sql.AppendLine("       Left Join FY_UserModuleRight B On A.ID=B.ModuleID And B.UserID="+ID.ToString());
                _Sql.AppendLine(" Where [Visible]=1 ");
                // strWhere is appended verbatim after Where [Visible]=1, so it must be empty or
                // begin with a connector such as AND.
                _Sql.AppendLine(strWhere);
                // Rows are sorted by module ID and then by Level.
                _Sql.AppendLine(" Order By A.[ID],[Level] ASC");
                // The assembled text is run directly as a query; no stored procedure is involved.
                DataTable dt = SQLHelper.GetDataTable(_Sql.ToString());
                if (dt == null || dt.Rows.Count < 0) return NetTransport.NetTransport.Compress(FYUnit.Unit.ErrString);
                string strReturn = FYUnit.Unit.DataTableToStringIncludeHead(dt);
                return NetTransport.NetTransport.Compress(strReturn);
            }
            catch (System.Exception ex)
            {
                string str = "";
                str += "错误:\r\n";
                str += "模块名称:  " + "FY_UserModuleRightBLL" + "\r\n";
                str += "函数名称:　" + " GetRight " + "\r\n";
                str += "错误信息:   " + ex.Message + "\r\n";
                FYUnit.Unit.WriteLog(str);
                return NetTransport.NetTransport.Compress(FYUnit.Unit.ErrString);
            }
        }
        #endregion

    }
}
