/*
 * Reads and writes customer application records. Add, update, single delete and lookups call
 * stored procedures through SQLHelper with SqlParameters. Confirm, unconfirm and bulk delete
 * instead build UPDATE or DELETE text on the FY_CustomerApply table, and IsSafeIdList checks their
 * ID list before it is spliced in. Add and update share one parameter builder, so both procedures
 * receive the same seven named values. ObjectToString and StringToObject turn an entity into a
 * delimiter-joined string and back, using the same field order. Most methods log failures through
 * Unit.WriteLog and return a fallback value, while the three SQL-text methods rethrow.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using FYUnit;
using FYEntity;
using NetTransport;
using System.Text.RegularExpressions;
namespace TORLEZO
{
    public class FY_CustomerApplyBLL : BLLBase
    {
        public FY_CustomerApplyBLL()
        { }

        /// <summary>
        ///  -查询过滤
        /// </summary>
        private SqlParameter[] GetSqlParameter(FY_CustomerApply fY_CustomerApply)
        {
            // Builds a fresh array on each call with one parameter per entity field, named to
            // match the procedure parameters. All seven are sent even when a field is empty,
            // including @ID on an add.
            SqlParameter[] arrayParameter = 
            {
				new SqlParameter("@ID", fY_CustomerApply.ID),
				new SqlParameter("@Name", fY_CustomerApply.Name),
				new SqlParameter("@Tel", fY_CustomerApply.Tel),
				new SqlParameter("@KeyMan", fY_CustomerApply.KeyMan),
				new SqlParameter("@IsOK", fY_CustomerApply.IsOK),
				new SqlParameter("@InputDate", fY_CustomerApply.InputDate),
				new SqlParameter("@OKDate", fY_CustomerApply.OKDate),
			};
            return arrayParameter;
        }

        /// <summary>
        /// ID列表是否只含逗号分隔的简单值
        /// </summary>
        private static bool IsSafeIdList(string ids)
        {
            // Accepts one or more comma-separated items, each either single-quoted text with no
            // quote inside or a run of letters, digits, underscores, dots or hyphens, with
            // optional spaces around. So "1, 2,3" and "'a1','b-2'" pass, while "1;2", "" and "a b"
            // fail, and null returns false before the regex runs.
            return ids != null && Regex.IsMatch(ids, @"^\s*('[^']*'|[\w.-]+)(\s*,\s*('[^']*'|[\w.-]+))*\s*$");
        }

        /// <summary>
        /// 添加客户申请
        /// </summary>
        /// <param name="obj">客户申请对象</param>
        /// <returns>客户申请ID</returns>
        public string AddObject(FY_CustomerApply obj)
        {
            try
            {
                // The same parameter set as UpdateObject, passed to the add procedure.
                SqlParameter[] arrayParameter = GetSqlParameter(obj);
                // Whatever the procedure returns comes back as a string, which the summary says is
                // the new ID; a failure returns Unit.ErrString instead, so callers must compare
                // against it.
                string retVal = SQLHelper.RunProcedureAndReturn("FY_pAddCustomerApply", arrayParameter, "", "return");
                return retVal;
            }
            catch (Exception err)
            {
                string s = "";
                s += "错误:\r\n";
                s += "模块名称:　 FY_CustomerApplyBLL\r\n";
                s += "函数名称:　 AddObject( FY_CustomerApply obj)\r\n";
                s += "错误信息:   " + err.Message + "\r\n";
                Unit.WriteLog(s);
                return Unit.ErrString;
            }
        }
        /// <summary>
        /// 修改客户申请
        /// </summary>
        /// <param name="obj">客户申请对象</param>
        /// <returns>操作是否成功</returns>
        public bool UpdateObject(FY_CustomerApply obj)
        {
            try
            {
                SqlParameter[] arrayParameter = GetSqlParameter(obj);
                string retVal = SQLHelper.RunProcedureAndReturn("FY_pUpdateCustomerApply", arrayParameter, "", "return");
                // Only an exact "1" from the procedure counts as success; "0", any other value, or
                // an exception gives false.
                if (retVal == "1")
                {
                    return true;
                }
                return false;
            }
            catch (Exception err)
            {
                string s = "";
                s += "错误:\r\n";
                s += "模块名称:　 FY_CustomerApplyBLL\r\n";
                s += "函数名称:　 UpdateObject(FY_CustomerApply obj)\r\n";
                s += "错误信息:   " + err.Message + "\r\n";
                Unit.WriteLog(s);
                return false;
            }
        }
        public bool DeleteObjectByID(string id)
        {
            try
            {
                // The id is bound as a parameter rather than spliced into SQL text, so no
                // IsSafeIdList check is applied here, unlike DeleteOK.
                SqlParameter[] arrayParameter = 
                { 
                    new SqlParameter("@ID", id) 
                };
                string retVal = SQLHelper.RunProcedureAndReturn("FY_pDelCustomerApply", arrayParameter, "", "return");
                if (retVal == "1")
                {
                    return true;
                }
                return false;
            }
            catch (Exception err)
            {
                string s = "";
                s += "错误:\r\n";
                s += "模块名称:　 FY_CustomerApplyBLL\r\n";
                s += "函数名称:　 DeleteObjectByID(string id)\r\n";
                s += "错误信息:   " + err.Message + "\r\n";
                Unit.WriteLog(s);
                return false;
            }
        }

        public BaseEntity CreateObject()
        {
            // Returns an empty entity with no fields filled and nothing read from the database.
            return new FY_CustomerApply();
        }
        /// <summary>
        /// 确认客户申请
        /// </summary>
        public bool CheckOK(string ID)
        {
            try
            {
                // A list that fails the pattern, including null or blank, returns false without
                // running any SQL.
                if (!IsSafeIdList(ID))
                {
                    return false;
                }
                // The _Sql builder is shared by CheckOK, unCheckOK and DeleteOK, so it is cleared
                // first to keep text from an earlier call out of this statement.
                _Sql.Length = 0;

                // For ID "3,5" the text becomes "Update [FY_CustomerApply] Set
                // IsOK=1,OKDate=getdate()", a line break, then "Where ID In (3,5)". AppendLine
                // supplies the break that separates SET from WHERE.
                _Sql.AppendLine("Update [FY_CustomerApply] Set IsOK=1,OKDate=getdate()");
                _Sql.Append("Where ID In (");
                _Sql.Append(ID);
                _Sql.AppendLine(")");
                // Any positive count, such as 2 when both listed IDs matched, gives true; no
                // matching rows gives false.
                return SQLHelper.ExecuteSql(_Sql.ToString()) > 0;
            }
            catch (Exception ex)
            {
                // Errors go to the caller rather than being logged, unlike the procedure-based
                // methods.
                throw ex;
            }

        }
        /// <summary>
        /// 取消确认客户申请
        /// </summary>
        public bool unCheckOK(string ID)
        {
            try
            {
                // Same list check as CheckOK: a rejected or null list returns false with no
                // database call.
                if (!IsSafeIdList(ID))
                {
                    return false;
                }
                _Sql.Length = 0;

                // Reverses CheckOK, setting the flag back to 0 and clearing the confirmation time
                // to NULL for every listed ID.
                _Sql.AppendLine("Update [FY_CustomerApply] Set IsOK=0,OKDate=null");
                _Sql.Append("Where ID In (");
                _Sql.Append(ID);
                _Sql.AppendLine(")");
                return SQLHelper.ExecuteSql(_Sql.ToString()) > 0;
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }
        /// <summary>
        /// 删除客户申请
        /// </summary>
        public bool DeleteOK(string ID)
        {
            try
            {
                if (!IsSafeIdList(ID))
                {
                    return false;
                }
                _Sql.Length = 0;

                // Removes every listed row outright with DELETE text, whereas DeleteObjectByID
                // removes one row through the delete procedure.
                _Sql.AppendLine("DELETE FROM [FY_CustomerApply] ");
                _Sql.Append("Where ID In (");
                _Sql.Append(ID);
                _Sql.AppendLine(")");
                return SQLHelper.ExecuteSql(_Sql.ToString()) > 0;
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }
        /// <summary>
        ///  -父表是否有记录
        /// </summary>
        public bool isExit(string filter)
        {
            try
            {
                SqlParameter[] arrayParameter = 
                    {
                        new SqlParameter("@strWhere",filter)
                    };
                // The filter is handed to the find procedure as @strWhere, in the same way
                // GetObjectsByFilter passes it.
                DataTable dtResult = SQLHelper.RunProcReturnTable("FY_pFindCustomerApply", arrayParameter);
                // True only when at least one row comes back; a null table, no rows, or an
                // exception all give false.
                if (dtResult == null || dtResult.Rows.Count <= 0)
                {
                    return false;
                }
                return true;
            }
            catch (Exception err)
            {
                string s = "";
                s += "错误:\r\n";
                s += "模块名称:　 FY_CustomerApplyBLL\r\n";
                s += "函数名称:　 isExit(string filter)\r\n";
                s += "错误信息:   " + err.Message + "\r\n";
                Unit.WriteLog(s);
                return false;
            }
        }

        public string GetObjectsByFilter(string filter)
        {
            try
            {
                SqlParameter[] arrayParameter = 
                    {
                        new SqlParameter("@strWhere",filter)
                    };
                // Uses the same find procedure and @strWhere parameter as isExit, but returns the
                // rows instead of a yes/no.
                DataTable dtResult = SQLHelper.RunProcReturnTable("FY_pFindCustomerApply", arrayParameter);
                // Only a null table takes this branch, so an empty result is still converted,
                // header included.
                if (dtResult == null || dtResult.Rows.Count < 0)
                {
                    return NetTransport.NetTransport.Compress(Unit.ErrString);
                }
                // The table is turned into text with its column header, then compressed by
                // NetTransport. Callers must decompress the result and check it against
                // Unit.ErrString.
                string temp = Unit.DataTableToStringIncludeHead(dtResult);
                return NetTransport.NetTransport.Compress(temp);
            }
            catch (Exception err)
            {
                string s = "";
                s += "错误:\r\n";
                s += "模块名称:　 FY_CustomerApplyBLL\r\n";
                s += "函数名称:　 GetObjectsByFilter(string filter)\r\n";
                s += "错误信息:   " + err.Message + "\r\n";
                Unit.WriteLog(s);
                return NetTransport.NetTransport.Compress(Unit.ErrString);
            }
        }

        /// <summary>
        /// 根据ID获取客户申请对象
        /// </summary>
        /// <param name="id">客户申请ID</param>
        /// <returns>客户申请对象</returns>
        public BaseEntity GetObjectByID(string id)
        {
            try
            {
                SqlParameter[] arrayParameter = 
                    {
						new SqlParameter("@ID",id),
					};
                // Sends only @ID to the find procedure, so the filter parameter used by isExit is
                // not supplied here.
                DataTable dtResult = SQLHelper.RunProcReturnTable("FY_pFindCustomerApply", arrayParameter);

                FY_CustomerApply obj_FY_CustomerApply = new FY_CustomerApply();
                // With no rows the caller still gets a blank entity, not null; null is returned
                // only when an exception is caught.
                if (dtResult != null && dtResult.Rows.Count > 0)
                {

                    // Only the first row is read. A column that is DBNull keeps the entity's
                    // default, and a missing column throws, which ends in the catch and a null
                    // result.
                    if (dtResult.Rows[0]["ID"] != null && dtResult.Rows[0]["ID"] != DBNull.Value)
                    {
                        obj_FY_CustomerApply.ID = Unit.NullToString(dtResult.Rows[0]["ID"].ToString());
                    }
                    if (dtResult.Rows[0]["Name"] != null && dtResult.Rows[0]["Name"] != DBNull.Value)
                    {
                        obj_FY_CustomerApply.Name = Unit.NullToString(dtResult.Rows[0]["Name"].ToString());
                    }
                    if (dtResult.Rows[0]["Tel"] != null && dtResult.Rows[0]["Tel"] != DBNull.Value)
                    {
                        obj_FY_CustomerApply.Tel = Unit.NullToString(dtResult.Rows[0]["Tel"].ToString());
                    }
                    if (dtResult.Rows[0]["KeyMan"] != null && dtResult.Rows[0]["KeyMan"] != DBNull.Value)
                    {
                        obj_FY_CustomerApply.KeyMan = Unit.NullToString(dtResult.Rows[0]["KeyMan"].ToString());
                    }
                    if (dtResult.Rows[0]["IsOK"] != null && dtResult.Rows[0]["IsOK"] != DBNull.Value)
                    {
                        obj_FY_CustomerApply.IsOK = Unit.NullToString(dtResult.Rows[0]["IsOK"].ToString());
                    }
                    if (dtResult.Rows[0]["InputDate"] != null && dtResult.Rows[0]["InputDate"] != DBNull.Value)
                    {
                        obj_FY_CustomerApply.InputDate = Unit.NullToString(dtResult.Rows[0]["InputDate"].ToString());
                    }
                    if (dtResult.Rows[0]["OKDate"] != null && dtResult.Rows[0]["OKDate"] != DBNull.Value)
                    {
                        obj_FY_CustomerApply.OKDate = Unit.NullToString(dtResult.Rows[0]["OKDate"].ToString());
                    }
                }
                return obj_FY_CustomerApply;
            }
            catch (Exception err)
            {
                string s = "";
                s += "错误:\r\n";
                s += "模块名称:　 FY_CustomerApplyBLL\r\n";
                s += "函数名称:　 GetObjectByID(string id)\r\n";
                s += "错误信息:   " + err.Message + "\r\n";
                Unit.WriteLog(s);
                return null;
            }
        }

        /// <summary>
        /// 客户申请对象－>用&隔开的字符串
        /// </summary>
        /// <param name="obj">客户申请对象</param>
        /// <returns>用&隔开的字符串</returns>
        public static string ObjectToString(BaseEntity obj)
        {
            try
            {
                // A null entity serializes to an empty string.
                if (obj == null)
                {
                    return "";
                }
                string str = "";
                // If obj is not this entity type, the cast yields null and the next line throws.
                // The catch then logs and returns "", as it also does when any field is null.
                FY_CustomerApply temp = obj as FY_CustomerApply;
                // The fields are joined in the order ID, Name, Tel, KeyMan, IsOK, InputDate,
                // OKDate with Unit.cOftenUseFilter between them, matching the indexes
                // StringToObject reads.
                str += temp.ID.ToString();
                str += Unit.cOftenUseFilter;
                str += temp.Name.ToString();
                str += Unit.cOftenUseFilter;
                str += temp.Tel.ToString();
                str += Unit.cOftenUseFilter;
                str += temp.KeyMan.ToString();
                str += Unit.cOftenUseFilter;
                str += temp.IsOK.ToString();
                str += Unit.cOftenUseFilter;
                str += temp.InputDate.ToString();
                str += Unit.cOftenUseFilter;
                str += temp.OKDate.ToString();

                return str;
            }
            catch (Exception err)
            {
                string s = "";
                s += "错误:\r\n";
                s += "模块名称:　 DalneZaGradeBLL\r\n";
                s += "函数名称:　 ObjectToString(BaseEntity filter)\r\n";
                s += "错误信息:   " + err.Message + "\r\n";
                Unit.WriteLog(s);
                return "";
            }
        }


        /// <summary>
        /// 用&隔开的字符串->客户申请对象
        /// </summary>
        /// <param name="str">用&隔开的字符串</param>
        /// <returns>客户申请对象</returns>
        public static FY_CustomerApply StringToObject(string strValue)
        {
            try
            {
                // A blank or all-space string returns null. A null string throws here and reaches
                // the catch, which also returns null.
                if (strValue.Trim() == "")
                {
                    return null;
                }
                FY_CustomerApply obj = new FY_CustomerApply();
                // At least seven parts are needed for indexes 0 to 6. Fewer parts raise an index
                // error that the catch turns into null, and extra parts are ignored.
                string[] splitTmp = strValue.Split(Unit.cOftenUseFilter);
                obj.ID = splitTmp[0];
                obj.Name = splitTmp[1];
                obj.Tel = splitTmp[2];
                obj.KeyMan = splitTmp[3];
                // Normalizes the flag text, so "True" becomes "1" and "FALSE" becomes "0", while
                // "1" or "0" pass through unchanged.
                obj.IsOK = splitTmp[4].ToString().ToLower().Replace("false", "0").Replace("true", "1");
                obj.InputDate = splitTmp[5];
                obj.OKDate = splitTmp[6];
                return obj;
            }
            catch (Exception err)
            {
                string s = "";
                s += "错误:\r\n";
                s += "模块名称:　  FY_CustomerApplyBLL\r\n";
                s += "函数名称:　 StringToObject(string strValue)\r\n";
                s += "错误信息:   " + err.Message + "\r\n";
                Unit.WriteLog(s);
                return null;
            }
        }
    }
}
