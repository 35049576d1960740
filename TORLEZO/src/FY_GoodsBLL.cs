/*
 * Wraps goods records in stored-procedure calls and converts them between database rows, FY_Goods
 * entities and separator-joined strings. AddObject and UpdateObject both build their parameters
 * through GetSqlParameter. isExit, GetObjectsByFilter and GetObjectByID all query the one
 * procedure FY_pFindGoods with a WHERE fragment. ObjectToString and StringToObject are a matched
 * pair that depend on the same eighteen field positions. GetZheKou and GetJFRate load the goods
 * record through GetObjectByID and fall back through rate levels. Apart from the constructor and
 * CreateObject, each public method catches its own exceptions, logs them through Unit.WriteLog and
 * returns a fixed fallback value instead of throwing.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using NetTransport;
using FYUnit;
using FYEntity; 

namespace TORLEZO
{
    /// <summary>
    /// The class declares no fields, so each method works only from its arguments and the database,
    /// and one instance can serve any number of calls.
    /// </summary>
    public class FY_GoodsBLL : BLLBase
    {
        public FY_GoodsBLL()
        { 
        }

        /// <summary>
        /// Maps each FY_Goods property to a procedure parameter of the same name. AddObject and
        /// UpdateObject both send this one array, so adding or renaming a property here changes
        /// what both procedures receive.
        /// </summary>
        private SqlParameter[] GetSqlParameter(FY_Goods fY_Goods)
        { 
            
            // @ID is included even on the add path, because the same array serves inserts and
            // updates.
            System.Data.SqlClient.SqlParameter[] prams ={
                new System.Data.SqlClient.SqlParameter("@ID", fY_Goods.ID),
                new System.Data.SqlClient.SqlParameter("@No", fY_Goods.No),
                new System.Data.SqlClient.SqlParameter("@Name", fY_Goods.Name),
                new System.Data.SqlClient.SqlParameter("@TypeID", fY_Goods.TypeID),
                new System.Data.SqlClient.SqlParameter("@Price", fY_Goods.Price),
                new System.Data.SqlClient.SqlParameter("@isDiscount", fY_Goods.isDiscount),
                new System.Data.SqlClient.SqlParameter("@isJF", fY_Goods.isJF),
                new System.Data.SqlClient.SqlParameter("@isBuyByTime", fY_Goods.isBuyByTime),
                new System.Data.SqlClient.SqlParameter("@Minutes", fY_Goods.Minutes),
                new System.Data.SqlClient.SqlParameter("@Moneys", fY_Goods.Moneys),
                new System.Data.SqlClient.SqlParameter("@isBuyByScore", fY_Goods.isBuyByScore),
                new System.Data.SqlClient.SqlParameter("@NeedScore", fY_Goods.NeedScore),
                new System.Data.SqlClient.SqlParameter("@isJETC", fY_Goods.isJETC),
                new System.Data.SqlClient.SqlParameter("@isCTC", fY_Goods.isCTC),
                new System.Data.SqlClient.SqlParameter("@Pic", fY_Goods.Pic),
                new System.Data.SqlClient.SqlParameter("@Remark", fY_Goods.Remark),
                new System.Data.SqlClient.SqlParameter("@CustID", fY_Goods.CustID),
                new System.Data.SqlClient.SqlParameter("@AgentID", fY_Goods.AgentID)
            }; 
            return prams;
        }



        /// <summary>
        /// Returns the string SQLHelper reports for the procedure's "return" value, unparsed, so
        /// the caller reads the outcome itself. On an exception the result is Unit.ErrString, which
        /// callers can compare against to tell a failure from a procedure result.
        /// </summary>
        public string AddObject(FY_Goods obj)
        {
            try
            {
                SqlParameter[] prams = GetSqlParameter(obj); 
                string strValue = SQLHelper.RunProcedureAndReturn("FY_pAddGoods", prams, "", "return");
                return strValue;
            }
            catch (Exception err)
            {
                // The log entry is built as labelled lines naming this class, the method signature
                // and the exception message, the same layout used by each catch block in the
                // class.
                string strError = ""; 
                strError += "错误:\r\n";
                strError += "模块名称:　 FY_GoodsBLL\r\n";
                strError += "函数名称:　 AddObject( FY_Goods obj)\r\n";
                strError += "错误信息:   " + err.Message + "\r\n";
                
                Unit.WriteLog(strError);
                return Unit.ErrString;
            }

        } 



        /// <summary>
        /// Reports success only when the procedure's return value is exactly the string "1". Any
        /// other value, such as "0" or an empty string, gives false.
        /// </summary>
        public bool UpdateObject(FY_Goods obj)
        {
            try
            {
                SqlParameter[] prams = GetSqlParameter(obj); 
                string strValue = SQLHelper.RunProcedureAndReturn("FY_pUpdateGoods", prams, "", "return");
                if (strValue == "1")
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception err)
            {
                string strError = ""; 
                strError += "错误:\r\n";
                strError += "模块名称:　 FY_GoodsBLL\r\n";
                strError += "函数名称:　 UpdateObject(FY_Goods obj)\r\n";
                strError += "错误信息:   " + err.Message + "\r\n";
                
                Unit.WriteLog(strError);
                // An exception gives the same false as a non-"1" return, so callers see one
                // failure value for both cases.
                return false;
            }

        }


        public bool DeleteObjectByID(string id)
        {
            try
            {

                System.Data.SqlClient.SqlParameter[] prams ={
                new System.Data.SqlClient.SqlParameter("@ID", id)};
                string strValue = SQLHelper.RunProcedureAndReturn("FY_pDelGoods", prams, "", "return");
                if (strValue == "1")
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception err)
            {
                string strError = ""; 
                strError += "错误:\r\n";
                strError += "模块名称:　 FY_GoodsBLL\r\n";
                strError += "函数名称:　 DeleteObjectByID(string id)\r\n";
                strError += "错误信息:   " + err.Message + "\r\n";
                
                Unit.WriteLog(strError);
                return false;
            }

        }

        /// <summary>
        /// Gives callers that work with BaseEntity a blank FY_Goods to fill, without their needing
        /// the concrete type.
        /// </summary>
        public BaseEntity CreateObject()
        {
            return new FY_Goods();
        } 
         
          
        /// <summary>
        /// Runs the same lookup procedure as GetObjectsByFilter with the caller's WHERE fragment
        /// and reports whether at least one row came back. A null table, zero rows or an exception
        /// all give false, so a failed query reads the same as no match.
        /// </summary>
        public bool isExit(string filter)
        {
            try
            {
                // The filter is passed as @strWhere text, so callers supply a fragment in the form
                // GetObjectByID builds, such as " AND A.ID=42".
                System.Data.SqlClient.SqlParameter[] prams ={
                new System.Data.SqlClient.SqlParameter("@strWhere", filter)};
                
                DataTable dt = SQLHelper.RunProcReturnTable("FY_pFindGoods", prams);
                if (dt == null || dt.Rows.Count <= 0)
                {
                    return false;
                }
                return true;
            }
            catch (Exception err)
            {
                string strError = ""; 
                strError += "错误:\r\n";
                strError += "模块名称:　 FY_GoodsBLL\r\n";
                strError += "函数名称:　 isExit(string filter)\r\n";
                strError += "错误信息:   " + err.Message + "\r\n";
                
                Unit.WriteLog(strError);
                return false;
            }
            
        }



        /// <summary>
        /// Turns every matching row, plus a header, into one string through
        /// Unit.DataTableToStringIncludeHead and passes it through NetTransport.Compress. Failures
        /// return Unit.ErrString put through the same Compress call, so the receiver gets a
        /// compressed value on every path.
        /// </summary>
        public string GetObjectsByFilter(string filter)
        {
            try
            {
                System.Data.SqlClient.SqlParameter[] prams ={
                new System.Data.SqlClient.SqlParameter("@strWhere", filter)};
                
                DataTable dt = SQLHelper.RunProcReturnTable("FY_pFindGoods", prams);
                if (dt == null || dt.Rows.Count < 0)
                {
                    return NetTransport.NetTransport.Compress(Unit.ErrString);
                }
                string strTemp = Unit.DataTableToStringIncludeHead(dt); 
                return NetTransport.NetTransport.Compress(strTemp);
            }
            catch (Exception err)
            {
                string strError = ""; 
                strError += "错误:\r\n";
                strError += "模块名称:　 FY_GoodsBLL\r\n";
                strError += "函数名称:　 GetObjectsByFilter(string filter)\r\n";
                strError += "错误信息:   " + err.Message + "\r\n";
                
                Unit.WriteLog(strError);
                return NetTransport.NetTransport.Compress(Unit.ErrString);
            }
        }


        /// <summary>
        /// Loads one goods record into a new FY_Goods, reading only the first row. It returns null
        /// when id is not a whole number or on an exception, but a blank FY_Goods, not null, when
        /// the query finds no row.
        /// </summary>
        public BaseEntity GetObjectByID(string id)
        {
            try
            {
                long lngID;
                // Parsing to long before building the filter means only a number reaches the WHERE
                // text. For example, "42" yields " AND A.ID=42", while "42x" or "" returns null at
                // once.
                if (!long.TryParse(id, out lngID))
                {
                    return null;
                }
                System.Data.SqlClient.SqlParameter[] prams ={
                new System.Data.SqlClient.SqlParameter("@strWhere", " AND A.ID=" + lngID)}; 
                DataTable dt = SQLHelper.RunProcReturnTable("FY_pFindGoods", prams);
                FY_Goods obj = new FY_Goods(); 
                // Each column is copied only when it is present and not DBNull, so a NULL column
                // leaves that property at FY_Goods' default. Every value is kept as text via
                // ToString, prices and flags included.
                if (dt != null && dt.Rows.Count > 0)
                { 
                    if (dt.Rows[0]["ID"] != null && dt.Rows[0]["ID"] != System.DBNull.Value)
                    {
                        obj.ID = Unit.NullToString(dt.Rows[0]["ID"].ToString());
                    }
                    if (dt.Rows[0]["No"] != null && dt.Rows[0]["No"] != System.DBNull.Value)
                    {
                        obj.No = Unit.NullToString(dt.Rows[0]["No"].ToString());
                    }
                    if (dt.Rows[0]["Name"] != null && dt.Rows[0]["Name"] != System.DBNull.Value)
                    {
                        obj.Name = Unit.NullToString(dt.Rows[0]["Name"].ToString());
                    }
                    if (dt.Rows[0]["TypeID"] != null && dt.Rows[0]["TypeID"] != System.DBNull.Value)
                    {
                        obj.TypeID = Unit.NullToString(dt.Rows[0]["TypeID"].ToString());
                    }
                    if (dt.Rows[0]["Price"] != null && dt.Rows[0]["Price"] != System.DBNull.Value)
                    {
                        obj.Price = Unit.NullToString(dt.Rows[0]["Price"].ToString());
                    }
                    if (dt.Rows[0]["isDiscount"] != null && dt.Rows[0]["isDiscount"] != System.DBNull.Value)
                    {
                        obj.isDiscount = Unit.NullToString(dt.Rows[0]["isDiscount"].ToString());
                    }
                    if (dt.Rows[0]["isJF"] != null && dt.Rows[0]["isJF"] != System.DBNull.Value)
                    {
                        obj.isJF = Unit.NullToString(dt.Rows[0]["isJF"].ToString());
                    }
                    if (dt.Rows[0]["isBuyByTime"] != null && dt.Rows[0]["isBuyByTime"] != System.DBNull.Value)
                    {
                        obj.isBuyByTime = Unit.NullToString(dt.Rows[0]["isBuyByTime"].ToString());
                    }
                    if (dt.Rows[0]["Minutes"] != null && dt.Rows[0]["Minutes"] != System.DBNull.Value)
                    {
                        obj.Minutes = Unit.NullToString(dt.Rows[0]["Minutes"].ToString());
                    }
                    if (dt.Rows[0]["Moneys"] != null && dt.Rows[0]["Moneys"] != System.DBNull.Value)
                    {
                        obj.Moneys = Unit.NullToString(dt.Rows[0]["Moneys"].ToString());
                    }
                    if (dt.Rows[0]["isBuyByScore"] != null && dt.Rows[0]["isBuyByScore"] != System.DBNull.Value)
                    {
                        obj.isBuyByScore = Unit.NullToString(dt.Rows[0]["isBuyByScore"].ToString());
                    }
                    if (dt.Rows[0]["NeedScore"] != null && dt.Rows[0]["NeedScore"] != System.DBNull.Value)
                    {
                        obj.NeedScore = Unit.NullToString(dt.Rows[0]["NeedScore"].ToString());
                    }
                    if (dt.Rows[0]["isJETC"] != null && dt.Rows[0]["isJETC"] != System.DBNull.Value)
                    {
                        obj.isJETC = Unit.NullToString(dt.Rows[0]["isJETC"].ToString());
                    }
                    if (dt.Rows[0]["isCTC"] != null && dt.Rows[0]["isCTC"] != System.DBNull.Value)
                    {
                        obj.isCTC = Unit.NullToString(dt.Rows[0]["isCTC"].ToString());
                    }
                    if (dt.Rows[0]["Pic"] != null && dt.Rows[0]["Pic"] != System.DBNull.Value)
                    {
                        obj.Pic = Unit.NullToString(dt.Rows[0]["Pic"].ToString());
                    }
                    if (dt.Rows[0]["Remark"] != null && dt.Rows[0]["Remark"] != System.DBNull.Value)
                    {
                        obj.Remark = Unit.NullToString(dt.Rows[0]["Remark"].ToString());
                    }
                    if (dt.Rows[0]["CustID"] != null && dt.Rows[0]["CustID"] != System.DBNull.Value)
                    {
                        obj.CustID = Unit.NullToString(dt.Rows[0]["CustID"].ToString());
                    }
                    if (dt.Rows[0]["AgentID"] != null && dt.Rows[0]["AgentID"] != System.DBNull.Value)
                    {
                        obj.AgentID = Unit.NullToString(dt.Rows[0]["AgentID"].ToString());
                    }

                }
                // Reached both when a row was found and when none was, so a caller checking for a
                // missing record has to look at the properties rather than test for null.
                return obj;
            }
            catch (Exception err)
            {
                string strError = "";
                strError += "错误:\r\n"; 
                strError += "模块名称:　 FY_GoodsBLL\r\n";
                strError += "函数名称:　 GetObjectByID(string id)\r\n";
                strError += "错误信息:   " + err.Message + "\r\n";
                
                Unit.WriteLog(strError);
                return null;
            }
        }


        /// <summary>
        /// Joins the eighteen properties with Unit.cOftenUseFilter in a fixed order: ID, No, Name,
        /// TypeID, Price, isDiscount, isJF, isBuyByTime, Minutes, Moneys, isBuyByScore, NeedScore,
        /// isJETC, isCTC, Pic, Remark, CustID, AgentID. StringToObject reads by these positions, so
        /// any change to the order must be made in both places together. A null object gives "",
        /// and any exception, for example from a null property, is logged and also gives "".
        /// </summary>
        public static string ObjectToString(FYEntity.BaseEntity obj)
        {
            try
            {
                if (obj == null)
                {
                    return "";
                }
                string strValue = "";
                // The as-cast yields null for any other BaseEntity type. The first property access
                // then falls into the catch, which returns "".
                FY_Goods fY_Goods = obj as FY_Goods;
                strValue += fY_Goods.ID.ToString();
                strValue +=  Unit.cOftenUseFilter; 
                strValue += fY_Goods.No.ToString();
                strValue +=  Unit.cOftenUseFilter; 
                strValue += fY_Goods.Name.ToString();
                strValue +=  Unit.cOftenUseFilter; 
                strValue += fY_Goods.TypeID.ToString();
                strValue +=  Unit.cOftenUseFilter; 
                strValue += fY_Goods.Price.ToString();
                strValue +=  Unit.cOftenUseFilter; 
                strValue += fY_Goods.isDiscount.ToString();
                strValue +=  Unit.cOftenUseFilter; 
                strValue += fY_Goods.isJF.ToString();
                strValue +=  Unit.cOftenUseFilter; 
                strValue += fY_Goods.isBuyByTime.ToString();
                strValue +=  Unit.cOftenUseFilter; 
                strValue += fY_Goods.Minutes.ToString();
                strValue +=  Unit.cOftenUseFilter; 
                strValue += fY_Goods.Moneys.ToString();
                strValue +=  Unit.cOftenUseFilter; 
                strValue += fY_Goods.isBuyByScore.ToString();
                strValue +=  Unit.cOftenUseFilter; 
                strValue += fY_Goods.NeedScore.ToString();
                strValue +=  Unit.cOftenUseFilter; 
                strValue += fY_Goods.isJETC.ToString();
                strValue +=  Unit.cOftenUseFilter; 
                strValue += fY_Goods.isCTC.ToString();
                strValue +=  Unit.cOftenUseFilter; 
                strValue += fY_Goods.Pic.ToString(); 
                strValue += Unit.cOftenUseFilter;
                strValue += fY_Goods.Remark.ToString();
                strValue += Unit.cOftenUseFilter;
                strValue += fY_Goods.CustID.ToString();
                strValue += Unit.cOftenUseFilter;
                strValue += fY_Goods.AgentID.ToString();

                return strValue;
            }
            catch (Exception err)
            {
                string strError = "";
                strError += "错误:\r\n";
                strError += "模块名称:　 DalneZaGradeBLL\r\n";
                strError += "函数名称:　 ObjectToString(BaseEntity filter)\r\n";
                strError += "错误信息:   " + err.Message + "\r\n";
                
                Unit.WriteLog(strError);
                return "";
            }

        }

        /// <summary>
        /// Rebuilds an FY_Goods from a string made by ObjectToString, reading fields by index 0 to
        /// 17. Blank or whitespace-only input gives null. A null string, or one with fewer than
        /// eighteen parts, throws inside the try and is logged before returning null. Parts past
        /// index 17 are ignored.
        /// </summary>
        public static FY_Goods StringToObject(string strValue)
        {
            try
            {
                if (strValue.Trim() == "")
                {
                    return null;
                }
                FY_Goods fY_Goods = new FY_Goods();
                string[] strArray = strValue.Split(Unit.cOftenUseFilter);

                fY_Goods.ID = strArray[0];
                fY_Goods.No = strArray[1];
                fY_Goods.Name = strArray[2];
                fY_Goods.TypeID = strArray[3];
                fY_Goods.Price = strArray[4];
                // Flag fields are lower-cased, then "false" and "true" are replaced by "0" and
                // "1". So "True" becomes "1" and "FALSE" becomes "0", while a value already "1" or
                // "0" passes through unchanged.
                fY_Goods.isDiscount = strArray[5].ToString().ToLower().Replace("false", "0").Replace("true", "1");
                fY_Goods.isJF = strArray[6].ToString().ToLower().Replace("false", "0").Replace("true", "1");
                fY_Goods.isBuyByTime = strArray[7].ToString().ToLower().Replace("false", "0").Replace("true", "1");
                fY_Goods.Minutes = strArray[8];
                fY_Goods.Moneys = strArray[9];
                fY_Goods.isBuyByScore = strArray[10].ToString().ToLower().Replace("false", "0").Replace("true", "1");
                fY_Goods.NeedScore = strArray[11];
                fY_Goods.isJETC = strArray[12].ToString().ToLower().Replace("false", "0").Replace("true", "1");
                fY_Goods.isCTC = strArray[13].ToString().ToLower().Replace("false", "0").Replace("true", "1");
                fY_Goods.Pic = strArray[14]; 
                fY_Goods.Remark = strArray[15];
                fY_Goods.CustID = strArray[16];
                fY_Goods.AgentID = strArray[17];
                return fY_Goods;
            }
            catch (Exception err)
            {
                string strError = "";
                strError += "错误:\r\n";
                strError += "模块名称:　  FY_GoodsBLL\r\n";
                strError += "函数名称:　 StringToObject(string strValue)\r\n";
                strError += "错误信息:   " + err.Message + "\r\n";
                
                Unit.WriteLog(strError);
                return null;
            }
        } 
        //得到商品优惠
        public double GetZheKou(int MemberGradeID, int GoodsID, int CustID, int AgentID)
        {
            // Starts at 1, so the result is 1 when no level yields a positive rate. A rate of zero
            // or less counts as missing and moves the search to the next level. Example: a
            // goods-grade rate of 0 and a goods-type rate of 0.85 give 0.85, and the customer
            // record is never read.
            double dblZhekou = 1;
            try
            { 
                double dblTemp = 0;
                //商品-会员等级
                FY_GoodsMemberGradeRateBLL temp1 = new FY_GoodsMemberGradeRateBLL();
                dblTemp = temp1.GetGoodsZKRate(MemberGradeID, GoodsID, CustID, AgentID);
                if (dblTemp > 0) 
                {
                    dblZhekou = dblTemp;
                }
                else
                {
                    // The goods record is loaded only on this path, where its TypeID is needed for
                    // the type-level lookup. Unit.NullToInt converts that text ID for the call.
                    FY_Goods fy_Goods = (FY_Goods)GetObjectByID(GoodsID.ToString());
                    //商品类别-会员等级
                    FY_GoodsTypeMemberGradeRateBLL temp2 = new FY_GoodsTypeMemberGradeRateBLL();
                    dblTemp = temp2.GetGoodsTypeZKRate(MemberGradeID, Unit.NullToInt(fy_Goods.TypeID), CustID, AgentID);
                    if (dblTemp > 0)
                    {
                        dblZhekou = dblTemp;
                    }
                    else
                    {
                        //企业统一折扣 
                        FY_CustomerBLL CustBLL = new FY_CustomerBLL();
                        // The customer is read by CustID, and its QYZheKou text goes through
                        // Unit.NullToDouble before the same greater-than-zero test.
                        FY_Customer obj=(FY_Customer)CustBLL .GetObjectByID (CustID.ToString());
                        dblTemp = Unit.NullToDouble(obj.QYZheKou);
                        if (dblTemp > 0)
                        {
                            dblZhekou = dblTemp;
                        }
                    }
                }
                return dblZhekou;
            }
            catch (Exception err)
            {
                string strError = ""; 
                strError += "错误:\r\n";
                strError += "模块名称:　  FY_GoodsBLL\r\n";
                strError += "函数名称:　  GetZheKou\r\n";
                strError += "错误信息:   " + err.Message + "\r\n"; 
                Unit.WriteLog(strError);
                // Any exception raised during the lookups is logged and gives 1, the same value as
                // when no level has a positive rate.
                return 1;
            }
        }

        /// <summary>
        /// Follows the same fallback order as GetZheKou without the customer level: the goods-grade
        /// rate from GetGoodsJFRate, then the goods-type-grade rate. The result is 0 when neither
        /// is positive or when an exception is caught.
        /// </summary>
        public double GetJFRate(int MemberGradeID, int GoodsID, int CustID, int AgentID)
        { 
            double dblZhekou =0; 
            try
            {
                // The goods record is loaded first because its isJF flag can end the method before
                // any rate lookup runs.
                FY_Goods fy_Goods = (FY_Goods)GetObjectByID(GoodsID.ToString ());
                // Only the text "false", in any letter case, stops here. So "False" returns 0 at
                // once, while any other text, including an empty string, goes on to the lookups.
                if (fy_Goods.isJF.ToLower() == "false")
                {
                    return 0;
                }

                double dblTemp = 0;  
                //商品-会员等级
                FY_GoodsMemberGradeRateBLL temp1 = new FY_GoodsMemberGradeRateBLL();
                // CustID and AgentID are passed to the rate lookups unchanged, as in GetZheKou. A
                // result of zero or less falls through to the type level.
                dblTemp = temp1.GetGoodsJFRate(MemberGradeID, GoodsID, CustID, AgentID);
                if (dblTemp > 0)  
                {
                    dblZhekou = dblTemp;
                }
                else
                {
                    //商品类别-会员等级
                    FY_GoodsTypeMemberGradeRateBLL temp2 = new FY_GoodsTypeMemberGradeRateBLL();
                    dblTemp = temp2.GetGoodsTypeJFRate(MemberGradeID, Unit.NullToInt(fy_Goods.TypeID), CustID, AgentID);
                    if (dblTemp > 0)
                    {
                        dblZhekou = dblTemp;
                    }
                    else
                    {  
                        dblZhekou = 0;
                    }
                }


                return dblZhekou;
            }
            catch (Exception err)
            {
                string strError = "";
                strError += "错误:\r\n";
                strError += "模块名称:　  FY_GoodsBLL\r\n";
                strError += "函数名称:　  GetJFRate\r\n";
                strError += "错误信息:   " + err.Message + "\r\n";
                Unit.WriteLog(strError);
                return 0;
            }
        }
    }
}
