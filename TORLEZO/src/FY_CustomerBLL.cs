/*
 * Moves customer records between callers and SQL Server. Writes go through stored procedures that
 * all get the same parameter array built from the entity. Reads return either a filled FY_Customer
 * or a table flattened by Unit.DataTableToStringIncludeHead and passed through
 * NetTransport.NetTransport.Compress. Each public method catches its own exceptions, logs a
 * labelled message with Unit.WriteLog, and returns a fallback value (Unit.ErrString, false, null
 * or an empty string) instead of throwing. ObjectToString and StringToObject are a pair that join
 * and split the 21 fields on Unit.cOftenUseFilter, so their field order has to match.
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
    /// 客户的业务处理
    /// </summary>
    public class FY_CustomerBLL : BLLBase
    {
        public FY_CustomerBLL()
        {
        }

        private SqlParameter[] GetSqlParameter(FY_Customer fY_Customer)
        {
            SqlParameter[] parameters ={
                                           new SqlParameter("@ID",fY_Customer.ID),
                                           new SqlParameter("@No",fY_Customer.No),
                                           new SqlParameter("@Name",fY_Customer.Name),
                                           new SqlParameter("@Type",fY_Customer.Type),
                                           new SqlParameter("@QYZheKou",fY_Customer.QYZheKou),
                                           new SqlParameter("@TiChengRate",fY_Customer.TiChengRate),
                                           new SqlParameter("@GGTiCheng",fY_Customer.GGTiCheng),
                                           new SqlParameter("@Province",fY_Customer.Province),
                                           new SqlParameter("@City",fY_Customer.City),
                                           new SqlParameter("@Aare",fY_Customer.Aare),
                                           new SqlParameter("@ParentShop",fY_Customer.ParentShop),
                                           new SqlParameter("@KeyMan",fY_Customer.KeyMan),
                                           new SqlParameter("@Tel",fY_Customer.Tel),
                                           new SqlParameter("@Mobile",fY_Customer.Mobile),
                                           new SqlParameter("@Address",fY_Customer.Address),
                                           new SqlParameter("@Email",fY_Customer.Email),
                                           new SqlParameter("@BankName",fY_Customer.BankName),
                                           new SqlParameter("@BankID",fY_Customer.BankID),
                                           new SqlParameter("@BankNo",fY_Customer.BankNo),
                                           new SqlParameter("@CustAdmin",fY_Customer.CustAdmin),
                                           new SqlParameter("@CustPwd",fY_Customer.CustPwd)
                                       };

            return parameters;
        }

        
        #region BLLBase 成员

        /// <summary>
        /// Returns the procedure's return value as text, read back through the "return" name given
        /// to SQLHelper.RunProcedureAndReturn; on an exception the caller gets Unit.ErrString, so
        /// callers must compare against that value rather than wait for an exception.
        /// </summary>
        public string AddObject(FY_Customer obj)
        {
            try
            {
                SqlParameter[] sqlParameter = this.GetSqlParameter(obj);
                string Result = SQLHelper.RunProcedureAndReturn("FY_pAddCustomer", sqlParameter, "", "return");
                return Result;
            }
            catch (Exception ex)
            {
                // The log entry records the module name, the method signature and the exception
                // message; the caller only ever sees the fallback return value.
                string sTemp = "";
                sTemp += "错误:\r\n";
                sTemp += "模块名称:　 FY_CustomerBLL\r\n";
                sTemp += "函数名称:　 AddObject( FY_Customer obj)\r\n";
                sTemp = sTemp + "错误信息:   " + ex.Message + "\r\n";
                Unit.WriteLog(sTemp);
                return Unit.ErrString;
            }
        }

        /// <summary>
        /// Sends the same full parameter set as AddObject, but to FY_pUpdateCustomer.
        /// </summary>
        public bool UpdateObject(FY_Customer obj)
        {
            try
            {
                SqlParameter[] sqlParameter = this.GetSqlParameter(obj);
                string Result = SQLHelper.RunProcedureAndReturn("FY_pUpdateCustomer", sqlParameter, "", "return");
                // Only the exact text "1" counts as success; any other return value, such as "0"
                // or an empty string, gives false, and so does an exception.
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
                sTemp += "模块名称:　 FY_CustomerBLL\r\n";
                sTemp += "函数名称:　 UpdateObject(FY_Customer obj)\r\n";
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
                string Result = SQLHelper.RunProcedureAndReturn("FY_pDelCustomer", parameters, "", "return");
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
                sTemp += "模块名称:　 FY_CustomerBLL\r\n";
                sTemp += "函数名称:　 DeleteObjectByID(string id)\r\n";
                sTemp = sTemp + "错误信息:   " + ex.Message + "\r\n";
                Unit.WriteLog(sTemp);
                return false;
            }
        }

        public string GetFindData(string sWhere)
        {
            try
            {
                // _Sql lives on the instance, so it is emptied first; without this a second call
                // would append its query after the previous one's text.
                _Sql.Length = 0;
                _Sql.AppendLine(" Select Cast(0 As Bit) Selected, B.ID, B.No, B.Name, ISNULL(A.Tel,'') AS Tel ");
                _Sql.AppendLine("        ,ISNULL(A.Keyman,'') AS Keyman,ISNULL(A.Address,'') AS Address,B.AgentName ");
                // The RIGHT JOIN keeps every row of FY_vCustomer even when FY_Customer has no
                // matching ID; ISNULL then turns the missing Tel, Keyman and Address into empty
                // strings, and Selected starts as a false bit on every row.
                _Sql.AppendLine(" From FY_Customer A RIGHT JOIN  FY_vCustomer B ON A.ID = B.ID ");
                // With WHERE 1=1 in place, sWhere is appended verbatim on its own line, so it must
                // be empty or begin with a connector such as AND; an empty sWhere returns every
                // row of the view.
                _Sql.AppendLine(" WHERE 1=1 ");
                _Sql.AppendLine(sWhere);

                DataTable dtTemp = SQLHelper.GetDataTable(_Sql.ToString());
                if (dtTemp == null || dtTemp.Rows.Count < 0)
                {
                    return NetTransport.NetTransport.Compress(Unit.ErrString);
                }
                // The table is flattened together with its column headers and then compressed; the
                // error paths also return a compressed Unit.ErrString, so every result of this
                // method is compressed.
                string ret = Unit.DataTableToStringIncludeHead(dtTemp);
                return NetTransport.NetTransport.Compress(ret);
            }
            catch (Exception ex)
            {
                string sTemp = "";
                sTemp += "错误:\r\n";
                sTemp += "模块名称:　 FY_CustomerBLL\r\n";
                sTemp += "函数名称:　 GetFindStufData(string filter)\r\n";
                sTemp = sTemp + "错误信息:   " + ex.Message + "\r\n";
                Unit.WriteLog(sTemp);
                return NetTransport.NetTransport.Compress(Unit.ErrString);
            }
        }

        /// <summary>
        /// Hands back a blank FY_Customer typed as BaseEntity, so code holding only the base type
        /// can get a customer instance.
        /// </summary>
        public BaseEntity CreateObject()
        {
            return new FY_Customer();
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
                // The filter text goes in as @strWhere to FY_pFindCustomer, and any returned row
                // means true; no rows, a null table and an exception all give false, so a database
                // failure reads the same as "not found".
                DataTable dt = SQLHelper.RunProcReturnTable("FY_pFindCustomer", parameters);
                if (dt == null || dt.Rows.Count <= 0)
                { return false; }
                else
                { return true; }
            }
            catch (Exception ex)
            {
                string sTemp = "";
                sTemp += "错误:\r\n";
                sTemp += "模块名称:　 FY_CustomerBLL\r\n";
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
                // Uses the same procedure and @strWhere filter as isExit, but returns all the
                // rows, flattened with their header and compressed, instead of a yes/no answer.
                DataTable dt = SQLHelper.RunProcReturnTable("FY_pFindCustomer", parameters);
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
                sTemp += "模块名称:　 FY_CustomerBLL\r\n";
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
                // The id is wrapped into a filter clause with each single quote doubled, so it
                // stays inside the string literal; for example, id O'1 becomes " AND ID ='O''1'".
                SqlParameter[] parameters ={
                                              new SqlParameter("@strWhere"," AND ID ='" + id.Replace("'", "''") + "'")                                          
                                          };
                DataTable dt = SQLHelper.RunProcReturnTable("FY_pFindCustomer", parameters);

                // A new FY_Customer is returned even when no row matches, so an unknown id gives
                // an entity with its fields as the constructor left them; null comes back only
                // after an exception.
                FY_Customer result = new FY_Customer();
                if (dt != null && dt.Rows.Count > 0)
                {
                    // Only the first row is read. Each column is copied only when it is not
                    // DBNull, so a NULL in the database leaves that property untouched. Columns
                    // are looked up by name, so a result missing any of the 21 names makes the
                    // indexer throw and the method return null.
                    if (dt.Rows[0]["ID"] != null && dt.Rows[0]["ID"] != DBNull.Value)
                    { result.ID = Unit.NullToString(dt.Rows[0]["ID"].ToString()); }
                    if (dt.Rows[0]["No"] != null && dt.Rows[0]["No"] != DBNull.Value)
                    { result.No = Unit.NullToString(dt.Rows[0]["No"].ToString()); }
                    if (dt.Rows[0]["Name"] != null && dt.Rows[0]["Name"] != DBNull.Value)
                    { result.Name = Unit.NullToString(dt.Rows[0]["Name"].ToString()); }
                    if (dt.Rows[0]["Type"] != null && dt.Rows[0]["Type"] != DBNull.Value)
                    { result.Type = Unit.NullToString(dt.Rows[0]["Type"].ToString()); }
                    if (dt.Rows[0]["QYZheKou"] != null && dt.Rows[0]["QYZheKou"] != DBNull.Value)
                    { result.QYZheKou = Unit.NullToString(dt.Rows[0]["QYZheKou"].ToString()); }
                    if (dt.Rows[0]["TiChengRate"] != null && dt.Rows[0]["TiChengRate"] != DBNull.Value)
                    { result.TiChengRate = Unit.NullToString(dt.Rows[0]["TiChengRate"].ToString()); }
                    if (dt.Rows[0]["GGTiCheng"] != null && dt.Rows[0]["GGTiCheng"] != DBNull.Value)
                    { result.GGTiCheng = Unit.NullToString(dt.Rows[0]["GGTiCheng"].ToString()); }
                    if (dt.Rows[0]["Province"] != null && dt.Rows[0]["Province"] != DBNull.Value)
                    { result.Province = Unit.NullToString(dt.Rows[0]["Province"].ToString()); }
                    if (dt.Rows[0]["City"] != null && dt.Rows[0]["City"] != DBNull.Value)
                    { result.City = Unit.NullToString(dt.Rows[0]["City"].ToString()); }
                    if (dt.Rows[0]["Aare"] != null && dt.Rows[0]["Aare"] != DBNull.Value)
                    { result.Aare = Unit.NullToString(dt.Rows[0]["Aare"].ToString()); }
                    if (dt.Rows[0]["ParentShop"] != null && dt.Rows[0]["ParentShop"] != DBNull.Value)
                    { result.ParentShop = Unit.NullToString(dt.Rows[0]["ParentShop"].ToString()); }
                    if (dt.Rows[0]["KeyMan"] != null && dt.Rows[0]["KeyMan"] != DBNull.Value)
                    { result.KeyMan = Unit.NullToString(dt.Rows[0]["KeyMan"].ToString()); }
                    if (dt.Rows[0]["Tel"] != null && dt.Rows[0]["Tel"] != DBNull.Value)
                    { result.Tel = Unit.NullToString(dt.Rows[0]["Tel"].ToString()); }
                    if (dt.Rows[0]["Mobile"] != null && dt.Rows[0]["Mobile"] != DBNull.Value)
                    { result.Mobile = Unit.NullToString(dt.Rows[0]["Mobile"].ToString()); }
                    if (dt.Rows[0]["Address"] != null && dt.Rows[0]["Address"] != DBNull.Value)
                    { result.Address = Unit.NullToString(dt.Rows[0]["Address"].ToString()); }
                    if (dt.Rows[0]["Email"] != null && dt.Rows[0]["Email"] != DBNull.Value)
                    { result.Email = Unit.NullToString(dt.Rows[0]["Email"].ToString()); }
                    if (dt.Rows[0]["BankName"] != null && dt.Rows[0]["BankName"] != DBNull.Value)
                    { result.BankName = Unit.NullToString(dt.Rows[0]["BankName"].ToString()); }
                    if (dt.Rows[0]["BankID"] != null && dt.Rows[0]["BankID"] != DBNull.Value)
                    { result.BankID = Unit.NullToString(dt.Rows[0]["BankID"].ToString()); }
                    if (dt.Rows[0]["BankNo"] != null && dt.Rows[0]["BankNo"] != DBNull.Value)
                    { result.BankNo = Unit.NullToString(dt.Rows[0]["BankNo"].ToString()); }
                    if (dt.Rows[0]["CustAdmin"] != null && dt.Rows[0]["CustAdmin"] != DBNull.Value)
                    { result.CustAdmin = Unit.NullToString(dt.Rows[0]["CustAdmin"].ToString()); }
                    if (dt.Rows[0]["CustPwd"] != null && dt.Rows[0]["CustPwd"] != DBNull.Value)
                    { result.CustPwd = Unit.NullToString(dt.Rows[0]["CustPwd"].ToString()); }                 
                }
                return result;
            }
            catch (Exception ex)
            {
                string sTemp = "";
                sTemp += "错误:\r\n";
                sTemp += "模块名称:　 FY_CustomerBLL\r\n";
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
                // A null entity gives an empty string, the same value the catch returns.
                if (obj == null) { return ""; }
                string result = "";
                // The as cast yields null for a BaseEntity of another type; the first ToString
                // call then throws and the catch returns an empty string. A null property on a
                // real customer ends the same way.
                FY_Customer FY_Customer = obj as FY_Customer;
                // Fields are joined in a fixed order, with Unit.cOftenUseFilter between each pair
                // and none after the last, so 21 fields give 20 separators; StringToObject reads
                // the parts back by these same positions.
                result += FY_Customer.ID.ToString();
                result += Unit.cOftenUseFilter;
                result += FY_Customer.No.ToString();
                result += Unit.cOftenUseFilter;
                result += FY_Customer.Name.ToString();
                result += Unit.cOftenUseFilter;
                result += FY_Customer.Type.ToString();
                result += Unit.cOftenUseFilter;
                result += FY_Customer.QYZheKou.ToString();
                result += Unit.cOftenUseFilter;
                result += FY_Customer.TiChengRate.ToString();
                result += Unit.cOftenUseFilter;
                result += FY_Customer.GGTiCheng.ToString();
                result += Unit.cOftenUseFilter;
                result += FY_Customer.Province.ToString();
                result += Unit.cOftenUseFilter;
                result += FY_Customer.City.ToString();
                result += Unit.cOftenUseFilter;
                result += FY_Customer.Aare.ToString();
                result += Unit.cOftenUseFilter;
                result += FY_Customer.ParentShop.ToString();
                result += Unit.cOftenUseFilter;
                result += FY_Customer.KeyMan.ToString();
                result += Unit.cOftenUseFilter;
                result += FY_Customer.Tel.ToString();
                result += Unit.cOftenUseFilter;
                result += FY_Customer.Mobile.ToString();
                result += Unit.cOftenUseFilter;
                result += FY_Customer.Address.ToString();
                result += Unit.cOftenUseFilter;
                result += FY_Customer.Email.ToString();
                result += Unit.cOftenUseFilter;
                result += FY_Customer.BankName.ToString();
                result += Unit.cOftenUseFilter;
                result += FY_Customer.BankID.ToString();
                result += Unit.cOftenUseFilter;
                result += FY_Customer.BankNo.ToString();
                result += Unit.cOftenUseFilter;
                result += FY_Customer.CustAdmin.ToString();
                result += Unit.cOftenUseFilter;
                result += FY_Customer.CustPwd.ToString();
                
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

        public static FY_Customer StringToObject(string strValue)
        {
            FY_Customer result;
            try
            {
                // A blank or whitespace-only string yields null; a null strValue throws on Trim,
                // and the catch returns null too.
                if (strValue.Trim() == "")
                {
                    return null;
                }

                result = new FY_Customer();
                //解析网络传输字符串
                string[] sResult = strValue.Split(Unit.cOftenUseFilter);

                // Parts are assigned by position in ObjectToString's order. Fewer than 21 parts
                // makes an index throw, which ends in null, while extra parts are ignored. A value
                // that itself contains the separator shifts every field after it by one.
                result.ID = sResult[0];
                result.No = sResult[1];
                result.Name = sResult[2];
                result.Type = sResult[3];
                result.QYZheKou = sResult[4];
                result.TiChengRate = sResult[5];
                result.GGTiCheng = sResult[6];
                result.Province = sResult[7];
                result.City = sResult[8];
                result.Aare = sResult[9];
                result.ParentShop = sResult[10];
                result.KeyMan = sResult[11];
                result.Tel = sResult[12];
                result.Mobile = sResult[13];
                result.Address = sResult[14];
                result.Email = sResult[15];
                result.BankName = sResult[16];
                result.BankID = sResult[17];
                result.BankNo = sResult[18];
                result.CustAdmin = sResult[19];
                result.CustPwd = sResult[20];
                
                return result;
            }
            catch (Exception ex)
            {
                string sTemp = "";
                sTemp += "错误:\r\n";
                sTemp += "模块名称:　  FY_CustomerBLL\r\n";
                sTemp += "函数名称:　 StringToObject(string strValue)\r\n";
                sTemp = sTemp + "错误信息:   " + ex.Message + "\r\n";
                Unit.WriteLog(sTemp);
                return null;
            }
        }

        #endregion

    }
}
