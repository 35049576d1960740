/*
 * Data access for group-to-module right records: an ID, a GroupID, a ModuleID and five flag fields
 * (AddNew, Modify, DeleteRec, ReadRec, Posted). Writes and most reads call stored procedures
 * through SQLHelper, while DeleteByGroupID runs a plain DELETE statement. List results are turned
 * into text with a header by Unit.DataTableToStringIncludeHead and compressed with NetTransport
 * before being returned. Each public method except CreateObject catches its own exceptions, logs
 * them through Unit.WriteLog and returns a failure value (Unit.ErrString, false, null, "" or a
 * compressed Unit.ErrString) instead of throwing. ObjectToString and StringToObject are a static
 * pair that flatten one record into separator-joined text and rebuild it in the same field order.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using FYUnit;
using FYEntity;
using NetTransport;

namespace TORLEZO
{
    public class FY_GroupModuleRightBLL : BLLBase
    {
        public FY_GroupModuleRightBLL()
        { }

        private SqlParameter[] GetSqlParameter(FY_GroupModuleRight fY_GroupModuleRight)
        {
            SqlParameter[] parameters = new SqlParameter[]{
					new SqlParameter("@ID",fY_GroupModuleRight.ID),
					new SqlParameter("@GroupID",fY_GroupModuleRight.GroupID),
					new SqlParameter("@ModuleID",fY_GroupModuleRight.ModuleID),
					new SqlParameter("@AddNew",fY_GroupModuleRight.AddNew),
					new SqlParameter("@Modify",fY_GroupModuleRight.Modify),
					new SqlParameter("@DeleteRec",fY_GroupModuleRight.DeleteRec),
					new SqlParameter("@ReadRec",fY_GroupModuleRight.ReadRec),
					new SqlParameter("@Posted",fY_GroupModuleRight.Posted)};
            return parameters;
        }

        /// <summary>
        /// 新增数据
        /// </summary>
        /// <param name="obj">数据对象</param>
        /// <returns>新增数据记录的ID</returns>
        public string AddObject(FY_GroupModuleRight obj)
        {
            try
            {
                SqlParameter[] parameters = GetSqlParameter(obj);

                // The procedure's return value comes back as a string and is passed through
                // unchanged as the new record's ID; callers tell failure apart by comparing with
                // Unit.ErrString.
                string id = SQLHelper.RunProcedureAndReturn("FY_pAddGroupModuleRight", parameters, "", "return");
                return id;
            }
            catch (Exception ex)
            {
                string message = "";
                message = message + "错误:\r\n";
                message = message + "模块名称:　 " + "FY_GroupModuleRightBLL" + "\r\n";
                message = message + "函数名称:　 " + "AddObject( FY_GroupModuleRight obj)" + "\r\n";
                message = message + "错误信息:   " + ex.Message + "\r\n";
                Unit.WriteLog(message);
                // On any exception the caller gets Unit.ErrString, not an ID, so the result must
                // be checked before it is used as a key.
                return Unit.ErrString;
            }
        }

        /// <summary>
        /// 更新数据
        /// </summary>
        /// <param name="obj">数据对象</param>
        /// <returns>true-表示成功,false-表示失败</returns>
        public bool UpdateObject(FY_GroupModuleRight obj)
        {
            try
            {
                SqlParameter[] parameters = GetSqlParameter(obj);

                string intRes = SQLHelper.RunProcedureAndReturn("FY_pUpdateGroupModuleRight", parameters, "", "return");

                // Success is only the exact text "1"; a return of "0", "2" or anything else, such
                // as an empty string, counts as failure.
                if (intRes == "1")
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception ex)
            {
                string message = "";
                message = message + "错误:\r\n";
                message = message + "模块名称:　 " + "FY_GroupModuleRightBLL" + "\r\n";
                message = message + "函数名称:　 " + "UpdateObject(FY_GroupModuleRight obj)" + "\r\n";
                message = message + "错误信息:   " + ex.Message + "\r\n";
                Unit.WriteLog(message);
                return false;
            }
        }

        /// <summary>
        /// 删除数据
        /// </summary>
        /// <param name="id">数据对象的ID</param>
        /// <returns>true-表示成功,false-表示失败</returns>
        public bool DeleteObjectByID(string id)
        {
            try
            {
                // Only @ID is sent, so the row to delete is picked solely by its ID.
                SqlParameter[] parameters = new SqlParameter[]
                {
                    new SqlParameter("@ID",id)
                };

                string intRes = SQLHelper.RunProcedureAndReturn("FY_pDelGroupModuleRight", parameters, "", "return");

                // As in UpdateObject, only a procedure return of exactly "1" means the delete
                // succeeded.
                if (intRes == "1")
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception ex)
            {
                string message = "";
                message = message + "错误:\r\n";
                message = message + "模块名称:　 " + "FY_GroupModuleRightBLL" + "\r\n";
                message = message + "函数名称:　 " + "DeleteObjectByID(string id)" + "\r\n";
                message = message + "错误信息:   " + ex.Message + "\r\n";
                Unit.WriteLog(message);
                return false;
            }
        }

        public bool DeleteByGroupID(string id)
        {
            try
            {
                long groupID;
                // A value that does not parse as a long, for example "12a" or "", returns false
                // before any SQL runs, so only a parsed number is placed into the statement text.
                if (!long.TryParse(id, out groupID))
                    return false;
                string sql = " DELETE FROM FY_GroupModuleRight WHERE GroupID =" + groupID;
                // Success means at least one row was removed; a group with no rights rows gives 0
                // and so returns false even though nothing failed.
                return SQLHelper.ExecuteSql(sql) > 0;
            }
            catch (Exception ex)
            {
                string message = "";
                message = message + "错误:\r\n";
                message = message + "模块名称:　 " + "FY_GroupModuleRightBLL" + "\r\n";
                message = message + "函数名称:　 " + "DeleteGroupByID(string id)" + "\r\n";
                message = message + "错误信息:   " + ex.Message + "\r\n";
                Unit.WriteLog(message);
                return false;
            }
        }

        /// <summary>
        /// 创建新的数据对象的实例
        /// </summary>
        /// <returns>新的数据对象</returns>
        public BaseEntity CreateObject()
        {
            // Returns an empty entity typed as BaseEntity, so callers need a cast to reach the
            // right fields.
            return new FY_GroupModuleRight();
        }

        /// <summary>
        /// 判断某数据对象是否已经存个
        /// </summary>
        /// <param name="filter">数据过滤条件</param>
        /// <returns>true-存在,false-不存在</returns>
        public bool isExit(string filter)
        {
            try
            {
                SqlParameter[] parameters = new SqlParameter[]
                {
                new SqlParameter("@strWhere",filter)
                };

                // The filter text goes to the procedure as @strWhere, and the result is used only
                // to test whether any row came back.
                DataTable dt = SQLHelper.RunProcReturnTable("FY_pFindGroupModuleRight", parameters);

                // A null table and an empty table both read as "does not exist", the same answer
                // an exception gives, so false cannot tell a missing row from an error.
                if (dt != null && dt.Rows.Count > 0)
                    return true;
                else
                    return false;
            }
            catch (Exception ex)
            {
                string message = "";
                message = message + "错误:\r\n";
                message = message + "模块名称:　 " + "FY_GroupModuleRightBLL" + "\r\n";
                message = message + "函数名称:　 " + "isExit(string filter)" + "\r\n";
                message = message + "错误信息:   " + ex.Message + "\r\n";
                Unit.WriteLog(message);
                return false;
            }
        }

        /// <summary>
        /// 根据过滤条件获取数据对象的列表
        /// </summary>
        /// <param name="filter">数据过滤条件</param>
        /// <returns>压缩后的数据对象列表(如果操作失败则返回压缩后的Unit.ErrString)</returns>
        public string GetObjectsByFilter(string filter)
        {
            try
            {
                SqlParameter[] parameters = new SqlParameter[]
                {
                    new SqlParameter("@strWhere",filter)
                };

                DataTable dt = SQLHelper.RunProcReturnTable("FY_pFindGroupModuleRight", parameters);

                // A null table is reported as a compressed Unit.ErrString. An empty table is not
                // treated as an error and is still serialized, header included.
                if (dt == null)
                    return NetTransport.NetTransport.Compress(Unit.ErrString);

                string result = Unit.DataTableToStringIncludeHead(dt);

                // The text is compressed before return, so the receiver must decompress it with
                // NetTransport before comparing it with Unit.ErrString or splitting it.
                return NetTransport.NetTransport.Compress(result);
            }
            catch (Exception ex)
            {
                string message = "";
                message = message + "错误:\r\n";
                message = message + "模块名称:　 " + "FY_GroupModuleRightBLL" + "\r\n";
                message = message + "函数名称:　 " + "GetObjectsByFilter(string filter)" + "\r\n";
                message = message + "错误信息:   " + ex.Message + "\r\n";
                Unit.WriteLog(message);
                return NetTransport.NetTransport.Compress(Unit.ErrString);
            }
        }  

        /// <summary>
        /// 根据数据对象的ID获取数据对象
        /// </summary>
        /// <param name="id">数据对象的ID</param>
        /// <returns>数据对象</returns>
        public BaseEntity GetObjectByID(string id)
        {
            try
            {
                SqlParameter[] parameters = new SqlParameter[]
                 {
                    new SqlParameter("@ID",id)
                };

                // The same find procedure as the filter queries is called here with @ID instead of
                // @strWhere.
                DataTable dt = SQLHelper.RunProcReturnTable("FY_pFindGroupModuleRight", parameters);

                // The entity is created before the rows are checked, so an unknown ID gives back
                // an empty object rather than null; null comes back only after an exception.
                FY_GroupModuleRight obj = new FY_GroupModuleRight();
                if (dt != null && dt.Rows.Count > 0)
                {
                    // Only the first row is read, and each column is copied only when it is
                    // neither null nor DBNull, so a NULL column leaves that property at its
                    // default.
                    if (dt.Rows[0]["ID"] != null && dt.Rows[0]["ID"] != DBNull.Value)
                        obj.ID = Unit.NullToString(dt.Rows[0]["ID"].ToString());

                    if (dt.Rows[0]["GroupID"] != null && dt.Rows[0]["GroupID"] != DBNull.Value)
                        obj.GroupID = Unit.NullToString(dt.Rows[0]["GroupID"].ToString());

                    if (dt.Rows[0]["ModuleID"] != null && dt.Rows[0]["ModuleID"] != DBNull.Value)
                        obj.ModuleID = Unit.NullToString(dt.Rows[0]["ModuleID"].ToString());

                    if (dt.Rows[0]["AddNew"] != null && dt.Rows[0]["AddNew"] != DBNull.Value)
                        obj.AddNew = Unit.NullToString(dt.Rows[0]["AddNew"].ToString());

                    if (dt.Rows[0]["Modify"] != null && dt.Rows[0]["Modify"] != DBNull.Value)
                        obj.Modify = Unit.NullToString(dt.Rows[0]["Modify"].ToString());

                    if (dt.Rows[0]["DeleteRec"] != null && dt.Rows[0]["DeleteRec"] != DBNull.Value)
                        obj.DeleteRec = Unit.NullToString(dt.Rows[0]["DeleteRec"].ToString());

                    if (dt.Rows[0]["ReadRec"] != null && dt.Rows[0]["ReadRec"] != DBNull.Value)
                        obj.ReadRec = Unit.NullToString(dt.Rows[0]["ReadRec"].ToString());

                    if (dt.Rows[0]["Posted"] != null && dt.Rows[0]["Posted"] != DBNull.Value)
                        obj.Posted = Unit.NullToString(dt.Rows[0]["Posted"].ToString());

                }
                return obj;
            }
            catch (Exception ex)
            {
                string message = "";
                message = message + "错误:\r\n";
                message = message + "模块名称:　 " + "FY_GroupModuleRightBLL" + "\r\n";
                message = message + "函数名称:　 " + "GetObjectByID(string id)" + "\r\n";
                message = message + "错误信息:   " + ex.Message + "\r\n";
                Unit.WriteLog(message);
                return null;
            }
        }

        /// <summary>
        /// 把对象类转化成数据库存储用的字符串
        /// </summary>
        /// <param name="obj">要进行转化的对象类</param>
        /// <returns>转化后的字符串</returns>
        public static string ObjectToString(BaseEntity obj)
        {
            try
            {
                // A null entity gives an empty string, the same value returned after an exception.
                if (obj == null)
                    return "";

                string strRes = "";
                // If obj is not an FY_GroupModuleRight, the cast yields null and the first
                // property access throws, so the method falls through to the catch and returns "".
                FY_GroupModuleRight tmpObj = obj as FY_GroupModuleRight;


                // Fields are joined in a fixed order (ID, GroupID, ModuleID, AddNew, Modify,
                // DeleteRec, ReadRec, Posted) with Unit.cOftenUseFilter between them.
                // StringToObject reads them back by position, so both methods must keep this
                // order.
                strRes += tmpObj.ID.ToString();
                strRes += Unit.cOftenUseFilter;
                strRes += tmpObj.GroupID.ToString();
                strRes += Unit.cOftenUseFilter;
                strRes += tmpObj.ModuleID.ToString();
                strRes += Unit.cOftenUseFilter;
                strRes += tmpObj.AddNew.ToString();
                strRes += Unit.cOftenUseFilter;
                strRes += tmpObj.Modify.ToString();
                strRes += Unit.cOftenUseFilter;
                strRes += tmpObj.DeleteRec.ToString();
                strRes += Unit.cOftenUseFilter;
                strRes += tmpObj.ReadRec.ToString();
                strRes += Unit.cOftenUseFilter;
                // No separator follows the last field, so eight fields give seven separators.
                strRes += tmpObj.Posted.ToString();


                return strRes;
            }
            catch (Exception ex)
            {
                string message = "";
                message = message + "错误:\r\n";
                message = message + "模块名称:　 " + "DalneZaGradeBLL" + "\r\n";
                message = message + "函数名称:　 " + "ObjectToString(BaseEntity filter)" + "\r\n";
                message = message + "错误信息:   " + ex.Message + "\r\n";
                Unit.WriteLog(message);
                return "";
            }
        }

        /// <summary>
        /// 把数据库存储用的字符串转化成对象类
        /// </summary>
        /// <param name="strValue">存放对象的数据的字符串</param>
        /// <returns>对象类</returns>
        public static FY_GroupModuleRight StringToObject(string strValue)
        {
            try
            {
                // Blank or whitespace-only text returns null. A null strValue throws here and also
                // ends as null through the catch.
                if (strValue.Trim() == "")
                    return null;

                FY_GroupModuleRight tmpObj = new FY_GroupModuleRight();


                // Fields are taken by position 0 to 7, so text with fewer than eight parts throws
                // an index error and the method returns null; any extra parts are ignored.
                string[] vals = strValue.Split(Unit.cOftenUseFilter);

                tmpObj.ID = vals[0];
                tmpObj.GroupID = vals[1];
                tmpObj.ModuleID = vals[2];
                // Flag text is lowercased and then true/false are swapped for 1/0, so "True"
                // becomes "1" and "FALSE" becomes "0", while a value already "1" or "0" passes
                // through unchanged.
                tmpObj.AddNew = vals[3].ToString().ToLower().Replace("false", "0").Replace("true", "1");
                tmpObj.Modify = vals[4].ToString().ToLower().Replace("false", "0").Replace("true", "1");
                tmpObj.DeleteRec = vals[5].ToString().ToLower().Replace("false", "0").Replace("true", "1");
                tmpObj.ReadRec = vals[6].ToString().ToLower().Replace("false", "0").Replace("true", "1");
                tmpObj.Posted = vals[7].ToString().ToLower().Replace("false", "0").Replace("true", "1");

                return tmpObj;
            }
            catch (Exception ex)
            {
                string message = "";
                message = message + "错误:\r\n";
                message = message + "模块名称:　  " + "FY_GroupModuleRightBLL" + "\r\n";
                message = message + "函数名称:　 " + "StringToObject(string strValue)" + "\r\n";
                message = message + "错误信息:   " + ex.Message + "\r\n";
                Unit.WriteLog(message);
                return null;
            }
        }


        /// <summary>
        /// 得到权限
        /// </summary>
        public string GetRight(int id, string sWhere, string sParentID)
        {
            try
            {
                SqlParameter[] parameters = new SqlParameter[]
                {
                    new SqlParameter("@ID",id),
                    new SqlParameter("@strWhere",sWhere),
                    new SqlParameter("@ParentID",sParentID)
                };

                // Unlike the other lookups, this procedure takes an integer @ID together with the
                // @strWhere and @ParentID texts.
                DataTable dt = SQLHelper.RunProcReturnTable("FY_pGetGroupRight", parameters);

                // As in GetObjectsByFilter, only a null table is an error; an empty result is
                // still serialized and compressed.
                if (dt == null)
                    return NetTransport.NetTransport.Compress(Unit.ErrString);

                string result = Unit.DataTableToStringIncludeHead(dt);

                return NetTransport.NetTransport.Compress(result);
            }
            catch (Exception ex)
            {
                string message = "";
                message = message + "错误:\r\n";
                message = message + "模块名称:  " + "FY_GroupModuleRightBLL" + "\r\n";
                message = message + "函数名称:　 GetRight " + "\r\n";
                message = message + "错误信息:   " + ex.Message + "\r\n";
                Unit.WriteLog(message);
                return NetTransport.NetTransport.Compress(Unit.ErrString);
            }
        }
    }
}
