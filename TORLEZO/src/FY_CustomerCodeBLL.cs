/*
 * Reads and writes customer code records through stored procedures called via SQLHelper. Add and
 * update share one parameter builder that sends five named values, and delete and lookup pass a
 * single @ID or @strWhere parameter. Lookups return a bool, an entity filled from the first row,
 * or a compressed header-plus-rows string. ObjectToString and StringToObject convert an entity to
 * and from a delimiter-joined string in the same field order. Each failure is logged through
 * Unit.WriteLog and turned into a fallback value instead of being thrown.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using FYUnit;
using FYEntity;
using NetTransport;
namespace TORLEZO
{
    public class FY_CustomerCodeBLL : BLLBase
    {
        public FY_CustomerCodeBLL()
        { }

        /// <summary>
        ///  -查询过滤
        /// </summary>
        private SqlParameter[] GetSqlParameter(FY_CustomerCode fY_CustomerCode)
        {
            // Builds a fresh array on each call with one parameter per entity field, named to
            // match the procedure parameters, and is shared by AddObject and UpdateObject.
            SqlParameter[] arrayParameter = 
            {
				new SqlParameter("@ID", fY_CustomerCode.ID),
				new SqlParameter("@Name", fY_CustomerCode.Name),
				new SqlParameter("@No", fY_CustomerCode.No),
				new SqlParameter("@CustomerID", fY_CustomerCode.CustomerID),
				new SqlParameter("@IsTerminal", fY_CustomerCode.IsTerminal),
			};
            return arrayParameter;
        }

        /// <summary>
        /// 添加客户编码
        /// </summary>
        /// <param name="obj">客户编码对象</param>
        /// <returns>客户编码ID</returns>
        public string AddObject(FY_CustomerCode obj)
        {
            try
            {
                SqlParameter[] arrayParameter = GetSqlParameter(obj);
                // The procedure's return value comes back as a string, which the summary says is
                // the new ID. Unit.ErrString marks a failure.
                string retVal = SQLHelper.RunProcedureAndReturn("FY_pAddCustomerCode", arrayParameter, "", "return");
                return retVal;
            }
            catch (Exception err)
            {
                string s = "";
                s += "错误:\r\n";
                s += "模块名称:　 FY_CustomerCodeBLL\r\n";
                s += "函数名称:　 AddObject( FY_CustomerCode obj)\r\n";
                s += "错误信息:   " + err.Message + "\r\n";
                Unit.WriteLog(s);
                return Unit.ErrString;
            }
        }
        /// <summary>
        /// 修改客户编码
        /// </summary>
        /// <param name="obj">客户编码对象</param>
        /// <returns>操作是否成功</returns>
        public bool UpdateObject(FY_CustomerCode obj)
        {
            try
            {
                SqlParameter[] arrayParameter = GetSqlParameter(obj);
                string retVal = SQLHelper.RunProcedureAndReturn("FY_pUpdateCustomerCode", arrayParameter, "", "return");
                // Success means the procedure returned exactly "1"; anything else, or an
                // exception, gives false.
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
                s += "模块名称:　 FY_CustomerCodeBLL\r\n";
                s += "函数名称:　 UpdateObject(FY_CustomerCode obj)\r\n";
                s += "错误信息:   " + err.Message + "\r\n";
                Unit.WriteLog(s);
                return false;
            }
        }
        public bool DeleteObjectByID(string id)
        {
            try
            {
                // The id is bound as a parameter and goes to the delete procedure as a single
                // value, not a list.
                SqlParameter[] arrayParameter = 
                { 
                    new SqlParameter("@ID", id) 
                };
                string retVal = SQLHelper.RunProcedureAndReturn("FY_pDelCustomerCode", arrayParameter, "", "return");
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
                s += "模块名称:　 FY_CustomerCodeBLL\r\n";
                s += "函数名称:　 DeleteObjectByID(string id)\r\n";
                s += "错误信息:   " + err.Message + "\r\n";
                Unit.WriteLog(s);
                return false;
            }
        }

        public BaseEntity CreateObject()
        {
            // Returns a blank entity without touching the database.
            return new FY_CustomerCode();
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
                // The filter goes to the find procedure as @strWhere.
                DataTable dtResult = SQLHelper.RunProcReturnTable("FY_pFindCustomerCode", arrayParameter);
                // True only when at least one row matches; a null table, zero rows, or a caught
                // exception give false.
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
                s += "模块名称:　 FY_CustomerCodeBLL\r\n";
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
                DataTable dtResult = SQLHelper.RunProcReturnTable("FY_pFindCustomerCode", arrayParameter);
                // Only a null table takes this branch, so zero rows still produce the header text.
                if (dtResult == null || dtResult.Rows.Count < 0)
                {
                    return NetTransport.NetTransport.Compress(Unit.ErrString);
                }
                // The table, with its column header, becomes text that NetTransport compresses;
                // callers must decompress it and compare it with Unit.ErrString.
                string temp = Unit.DataTableToStringIncludeHead(dtResult);
                return NetTransport.NetTransport.Compress(temp);
            }
            catch (Exception err)
            {
                string s = "";
                s += "错误:\r\n";
                s += "模块名称:　 FY_CustomerCodeBLL\r\n";
                s += "函数名称:　 GetObjectsByFilter(string filter)\r\n";
                s += "错误信息:   " + err.Message + "\r\n";
                Unit.WriteLog(s);
                return NetTransport.NetTransport.Compress(Unit.ErrString);
            }
        }

        /// <summary>
        /// 根据ID获取客户编码对象
        /// </summary>
        /// <param name="id">客户编码ID</param>
        /// <returns>客户编码对象</returns>
        public BaseEntity GetObjectByID(string id)
        {
            try
            {
                SqlParameter[] arrayParameter = 
                    {
						new SqlParameter("@ID",id),
					};
                // Sends only @ID to the same find procedure that isExit and GetObjectsByFilter
                // call with @strWhere.
                DataTable dtResult = SQLHelper.RunProcReturnTable("FY_pFindCustomerCode", arrayParameter);

                FY_CustomerCode obj_FY_CustomerCode = new FY_CustomerCode();
                // No rows yields a blank entity rather than null; null comes back only from the
                // catch.
                if (dtResult != null && dtResult.Rows.Count > 0)
                {

                    // Only the first row is copied. A DBNull column leaves the entity default, and
                    // a missing column throws into the catch, giving null.
                    if (dtResult.Rows[0]["ID"] != null && dtResult.Rows[0]["ID"] != DBNull.Value)
                    {
                        obj_FY_CustomerCode.ID = Unit.NullToString(dtResult.Rows[0]["ID"].ToString());
                    }
                    if (dtResult.Rows[0]["Name"] != null && dtResult.Rows[0]["Name"] != DBNull.Value)
                    {
                        obj_FY_CustomerCode.Name = Unit.NullToString(dtResult.Rows[0]["Name"].ToString());
                    }
                    if (dtResult.Rows[0]["No"] != null && dtResult.Rows[0]["No"] != DBNull.Value)
                    {
                        obj_FY_CustomerCode.No = Unit.NullToString(dtResult.Rows[0]["No"].ToString());
                    }
                    if (dtResult.Rows[0]["CustomerID"] != null && dtResult.Rows[0]["CustomerID"] != DBNull.Value)
                    {
                        obj_FY_CustomerCode.CustomerID = Unit.NullToString(dtResult.Rows[0]["CustomerID"].ToString());
                    }
                    if (dtResult.Rows[0]["IsTerminal"] != null && dtResult.Rows[0]["IsTerminal"] != DBNull.Value)
                    {
                        obj_FY_CustomerCode.IsTerminal = Unit.NullToString(dtResult.Rows[0]["IsTerminal"].ToString());
                    }
                }
                return obj_FY_CustomerCode;
            }
            catch (Exception err)
            {
                string s = "";
                s += "错误:\r\n";
                s += "模块名称:　 FY_CustomerCodeBLL\r\n";
                s += "函数名称:　 GetObjectByID(string id)\r\n";
                s += "错误信息:   " + err.Message + "\r\n";
                Unit.WriteLog(s);
                return null;
            }
        }

        /// <summary>
        /// 客户编码对象－>用&隔开的字符串
        /// </summary>
        /// <param name="obj">客户编码对象</param>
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
                // An entity of another type casts to null and throws on the next line, as does a
                // null field; the catch logs it and returns "".
                FY_CustomerCode temp = obj as FY_CustomerCode;
                // The fields are joined as ID, Name, No, CustomerID, IsTerminal with
                // Unit.cOftenUseFilter between them, the order StringToObject reads them back in.
                str += temp.ID.ToString();
                str += Unit.cOftenUseFilter;
                str += temp.Name.ToString();
                str += Unit.cOftenUseFilter;
                str += temp.No.ToString();
                str += Unit.cOftenUseFilter;
                str += temp.CustomerID.ToString();
                str += Unit.cOftenUseFilter;
                str += temp.IsTerminal.ToString();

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
        /// 用&隔开的字符串->客户编码对象
        /// </summary>
        /// <param name="str">用&隔开的字符串</param>
        /// <returns>客户编码对象</returns>
        public static FY_CustomerCode StringToObject(string strValue)
        {
            try
            {
                // A blank string returns null; a null string throws here and the catch also
                // returns null.
                if (strValue.Trim() == "")
                {
                    return null;
                }
                FY_CustomerCode obj = new FY_CustomerCode();
                // At least five parts are needed for indexes 0 to 4. Fewer parts throw an index
                // error that becomes a null result, and extra parts are ignored.
                string[] splitTmp = strValue.Split(Unit.cOftenUseFilter);
                obj.ID = splitTmp[0];
                obj.Name = splitTmp[1];
                obj.No = splitTmp[2];
                obj.CustomerID = splitTmp[3];
                // Maps "True" to "1" and "False" to "0" in any case; numeric text such as "1" is
                // left as it is.
                obj.IsTerminal = splitTmp[4].ToString().ToLower().Replace("false", "0").Replace("true", "1");
                return obj;
            }
            catch (Exception err)
            {
                string s = "";
                s += "错误:\r\n";
                s += "模块名称:　  FY_CustomerCodeBLL\r\n";
                s += "函数名称:　 StringToObject(string strValue)\r\n";
                s += "错误信息:   " + err.Message + "\r\n";
                Unit.WriteLog(s);
                return null;
            }
        }
    }
}
