/*
 * Stores and reads per-goods rate records keyed by goods, member grade, customer and agent.
 * GetSqlParameter feeds the add and update procedures, and one find procedure serves both filter
 * and ID lookups. ObjectToString and StringToObject convert to and from a delimited string in one
 * fixed field order. GetGoodsZKRate and GetGoodsJFRate instead build a plain SELECT from four
 * integer keys and return one rate as a double. Every public method except CreateObject catches
 * all exceptions, logs them and returns a fallback value, so callers see failures only as those
 * values.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using FYUnit;
using FYEntity;
using NetTransport;

namespace TORLEZO
{
    public class FY_GoodsMemberGradeRateBLL : BLLBase
    {
        public FY_GoodsMemberGradeRateBLL()
        {
        }


        /// 方法私有函数,用于生成param参数
        /// fY_GoodsMemberGradeRate
        /// SqlParameter[]
        private SqlParameter[] GetSqlParameter(FY_GoodsMemberGradeRate fY_GoodsMemberGradeRate)
        {
            // Seven parameters cover all fields of the entity. The array is shared by
            // FY_pAddGoodsMemberGradeRate and FY_pUpdateGoodsMemberGradeRate, so a change to this
            // list must be matched in both procedures.
            SqlParameter[] param ={
				new SqlParameter("@ID" , fY_GoodsMemberGradeRate.ID),
  				new SqlParameter("@GoodsID" , fY_GoodsMemberGradeRate.GoodsID),
  				new SqlParameter("@MemberGradeID" , fY_GoodsMemberGradeRate.MemberGradeID),
  				new SqlParameter("@JFRate" , fY_GoodsMemberGradeRate.JFRate),
  				new SqlParameter("@ZKRate" , fY_GoodsMemberGradeRate.ZKRate),
  				new SqlParameter("@CustID" , fY_GoodsMemberGradeRate.CustID),
  				new SqlParameter("@AgentID" , fY_GoodsMemberGradeRate.AgentID)
                  };
            return param;
        }



        /// 方法:增加新的对象,函数名:AddObject
        ///FY_GoodsMemberGradeRate obj
        ///返回:新创建的主键值
        public string AddObject(FY_GoodsMemberGradeRate obj)
        {
            try
            {
                SqlParameter[] param = GetSqlParameter(obj);
                // Whatever the procedure returns is handed back as the new key. On an exception
                // the caller gets Unit.ErrString instead, so that is the value to test for.
                string ret = SQLHelper.RunProcedureAndReturn("FY_pAddGoodsMemberGradeRate", param, "", "return");
                return ret;
            }
            catch (System.Exception exp)
            {
                // The error text puts module, method and exception message on separate lines and
                // goes to Unit.WriteLog before the fallback is returned. The same block ends every
                // catch in this class.
                string str = "";
                str = str + "错误:\r\n";
                str = str + "模块名称:　 FY_GoodsMemberGradeRateBLL\r\n";
                str = str + "函数名称:　 AddObject( FY_GoodsMemberGradeRate obj)\r\n";
                str = str + "错误信息:   " + exp.Message + "\r\n";
                Unit.WriteLog(str);
                return Unit.ErrString;
            }
        }


        /// 方法:更新对象,函数名UpdateObject
        ///参数:FY_GoodsMemberGradeRate obj
        ///返回:成功或失败
        public bool UpdateObject(FY_GoodsMemberGradeRate obj)
        {
            try
            {
                SqlParameter[] param = GetSqlParameter(obj);
                string ret = SQLHelper.RunProcedureAndReturn("FY_pUpdateGoodsMemberGradeRate", param, "", "return");
                // True only when the procedure returns exactly "1". Any other value gives false,
                // as an exception does.
                if (ret == "1")
                {
                    return true;
                }
                return false;
            }
            catch (System.Exception exp)
            {
                string str = "";
                str = str + "错误:\r\n";
                str = str + "模块名称:　 FY_GoodsMemberGradeRateBLL\r\n";
                str = str + "函数名称:　 UpdateObject(FY_GoodsMemberGradeRate obj)\r\n";
                str = str + "错误信息:   " + exp.Message + "\r\n";
                Unit.WriteLog(str);
                return false;
            }
        }
        /// 函数名:DeleteObjectByID
        /// 参数:string id
        ///返回:成功或失败
        public bool DeleteObjectByID(string id)
        {
            try
            {
                SqlParameter[] param = { new SqlParameter("@ID", id) };
                // Only @ID is sent. The outcome is judged exactly as in UpdateObject.
                string ret = SQLHelper.RunProcedureAndReturn("FY_pDelGoodsMemberGradeRate", param, "", "return");
                if (ret == "1")
                {
                    return true;
                }
                return false;
            }
            catch (System.Exception exp)
            {
                string str = "";
                str = str + "错误:\r\n";
                str = str + "模块名称:　 FY_GoodsMemberGradeRateBLL\r\n";
                str = str + "函数名称:　 DeleteObjectByID(string id)\r\n";
                str = str + "错误信息:   " + exp.Message + "\r\n";
                Unit.WriteLog(str);
                return false;
            }
        }


        /// 方法:增加新的父对象,函数名:CreateObject
        ///返回:新创建的父对象
        public BaseEntity CreateObject()
        {
            // Gives callers that work with BaseEntity a fresh, empty rate record without naming
            // its type.
            return new FY_GoodsMemberGradeRate();
        }


        /// 方法:检查记录是否存在函数名isExit
        ///参数:string filter
        public bool isExit(string filter)
        {
            try
            {
                // True when the find procedure returns at least one row for the @strWhere filter.
                // No rows, a null table or an exception all give false.
                SqlParameter[] param = { new SqlParameter("@strWhere", filter) };
                DataTable dt = SQLHelper.RunProcReturnTable("FY_pFindGoodsMemberGradeRate", param);
                if (dt == null || dt.Rows.Count <= 0)
                {
                    return false;
                }
                return true;
            }
            catch (System.Exception exp)
            {
                string str = "";
                str = str + "错误:\r\n";
                str = str + "模块名称:　 FY_GoodsMemberGradeRateBLL\r\n";
                str = str + "函数名称:　 isExit(string filter)\r\n";
                str = str + "错误信息:   " + exp.Message + "\r\n";
                Unit.WriteLog(str);
                return false;
            }
        }

        /// 方法:根据条件查找记录,函数名GetObjectsByFilter
        ///参数:string filter
        public string GetObjectsByFilter(string filter)
        {
            try
            {
                // Returns every matching row as text with its header, compressed by
                // NetTransport.Compress. Failures return compressed Unit.ErrString, which callers
                // must decompress before comparing.
                SqlParameter[] param = { new SqlParameter("@strWhere", filter) };
                DataTable dt = SQLHelper.RunProcReturnTable("FY_pFindGoodsMemberGradeRate", param);
                if (dt == null || dt.Rows.Count < 0)
                {
                    return NetTransport.NetTransport.Compress(Unit.ErrString);
                }
                string str = Unit.DataTableToStringIncludeHead(dt);

                return NetTransport.NetTransport.Compress(str);
            }
            catch (System.Exception exp)
            {
                string str = "";
                str = str + "错误:\r\n";
                str = str + "模块名称:　 FY_GoodsMemberGradeRateBLL\r\n";
                str = str + "函数名称:　 GetObjectsByFilter(string filter)\r\n";
                str = str + "错误信息:   " + exp.Message + "\r\n";
                Unit.WriteLog(str);
                return NetTransport.NetTransport.Compress(Unit.ErrString); ;
            }
        }

        /// 方法:根据主键查找对象,函数名GetObjectByID
        ///参数:string id
        ///返回:FY_GoodsMemberGradeRate
        public BaseEntity GetObjectByID(string id)
        {
            try
            {
                // Looks up by @ID. When nothing matches, an empty entity comes back, not null;
                // null is returned only after an exception, such as a column missing from the
                // result.
                SqlParameter[] param = { new SqlParameter("@ID", id) };
                DataTable dt = SQLHelper.RunProcReturnTable("FY_pFindGoodsMemberGradeRate", param);
                FY_GoodsMemberGradeRate goodsTypeSet = new FY_GoodsMemberGradeRate();
                if (dt != null && dt.Rows.Count > 0)
                {
 
 
                     // Reads only the first row, and copies each column only when it is neither
                     // null nor DBNull, so SQL NULLs leave the entity's default values.
                     if (dt.Rows[0]["ID"] != null && dt.Rows[0]["ID"] != System.DBNull.Value)
                    {
                        goodsTypeSet.ID = Unit.NullToString(dt.Rows[0]["ID"].ToString());
                    }

                    if (dt.Rows[0]["GoodsID"] != null && dt.Rows[0]["GoodsID"] != System.DBNull.Value)
                    {
                        goodsTypeSet.GoodsID = Unit.NullToString(dt.Rows[0]["GoodsID"].ToString());
                    }

                    if (dt.Rows[0]["MemberGradeID"] != null && dt.Rows[0]["MemberGradeID"] != System.DBNull.Value)
                    {
                        goodsTypeSet.MemberGradeID = Unit.NullToString(dt.Rows[0]["MemberGradeID"].ToString());
                    }

                    if (dt.Rows[0]["JFRate"] != null && dt.Rows[0]["JFRate"] != System.DBNull.Value)
                    {
                        goodsTypeSet.JFRate = Unit.NullToString(dt.Rows[0]["JFRate"].ToString());
                    }

                    if (dt.Rows[0]["ZKRate"] != null && dt.Rows[0]["ZKRate"] != System.DBNull.Value)
                    {
                        goodsTypeSet.ZKRate = Unit.NullToString(dt.Rows[0]["ZKRate"].ToString());
                    }

                    if (dt.Rows[0]["CustID"] != null && dt.Rows[0]["CustID"] != System.DBNull.Value)
                    {
                        goodsTypeSet.CustID = Unit.NullToString(dt.Rows[0]["CustID"].ToString());
                    }

                    if (dt.Rows[0]["AgentID"] != null && dt.Rows[0]["AgentID"] != System.DBNull.Value)
                    {
                        goodsTypeSet.AgentID = Unit.NullToString(dt.Rows[0]["AgentID"].ToString());
                    }
 
                }
                return goodsTypeSet;
            }
            catch (System.Exception exp)
            {
                string str = "";
                str = str + "错误:\r\n";
                str = str + "模块名称:　 FY_GoodsMemberGradeRateBLL\r\n";
                str = str + "函数名称:　 GetObjectByID(string id)\r\n";
                str = str + "错误信息:   " + exp.Message + "\r\n";
                Unit.WriteLog(str);
                return null;
            }
        }


        /// 方法:将对象转化为字符串,函数名:ObjectToString
        ///参数:BaseEntity obj
        ///返回:字符串
        public static string ObjectToString(BaseEntity obj)
        {
            try
            {
                // A null argument yields an empty string.
                if (obj == null)
                {
                    return "";
                }
                string str = "";
                // A BaseEntity of another type makes the as-cast yield null. The next member
                // access then throws, and the catch returns an empty string.
                FY_GoodsMemberGradeRate dalneZaGRADE = obj as FY_GoodsMemberGradeRate;
                 // Field order is ID, GoodsID, MemberGradeID, JFRate, ZKRate, CustID, AgentID:
                 // seven values and six separators, read back by StringToObject at indexes 0 to 6.
                 str += dalneZaGRADE.ID.ToString();
                 str += Unit.cOftenUseFilter;
                 
 			    str += dalneZaGRADE.GoodsID.ToString();
                 str += Unit.cOftenUseFilter;
                 
 			    str += dalneZaGRADE.MemberGradeID.ToString();
                 str += Unit.cOftenUseFilter;
                 
 			    str += dalneZaGRADE.JFRate.ToString();
                 str += Unit.cOftenUseFilter;
                 
 			    str += dalneZaGRADE.ZKRate.ToString();
                 str += Unit.cOftenUseFilter;
                 
 			    str += dalneZaGRADE.CustID.ToString();
                 str += Unit.cOftenUseFilter;
                 
 			    str += dalneZaGRADE.AgentID.ToString();


 			
                return str;
            }
            catch (System.Exception exp)
            {
                string str = "";
                str = str + "错误:\r\n";
                str = str + "模块名称:　 DalneZaGradeBLL\r\n";
                str = str + "函数名称:　 ObjectToString(BaseEntity filter)\r\n";
                str = str + "错误信息:   " + exp.Message + "\r\n";
                Unit.WriteLog(str);
                return "";
            }
        }

        /// 方法:将分割字符串转化为对象,函数名:StringToObject
        ///参数:string strValue
        ///返回:FY_GoodsMemberGradeRate
        public static FY_GoodsMemberGradeRate StringToObject(string strValue)
        {
            try
            {
                // Blank or whitespace-only input returns null, and a null string throws on Trim
                // and reaches null through the catch.
                if (strValue.Trim() == "")
                {
                    return null;
                }
                FY_GoodsMemberGradeRate dalneZaGRADE = new FY_GoodsMemberGradeRate();
                // Each piece is stored exactly as received, with no rewriting of any field. A
                // string with fewer than seven pieces throws on the missing index and returns
                // null.
                string[] strFilter = strValue.Split(Unit.cOftenUseFilter);
                dalneZaGRADE.ID = strFilter[0];
                dalneZaGRADE.GoodsID = strFilter[1];
                dalneZaGRADE.MemberGradeID = strFilter[2];
                dalneZaGRADE.JFRate = strFilter[3];
                dalneZaGRADE.ZKRate = strFilter[4];
                dalneZaGRADE.CustID = strFilter[5];
                dalneZaGRADE.AgentID = strFilter[6];
                return dalneZaGRADE;
            }
            catch (System.Exception exp)
            {
                string str = "";
                str = str + "错误:\r\n";
                str = str + "模块名称:　  FY_GoodsMemberGradeRateBLL\r\n";
                str = str + "函数名称:　 StringToObject(string strValue)\r\n";
                str = str + "错误信息:   " + exp.Message + "\r\n";
                Unit.WriteLog(str);
                return null;
            }

        }
        /// <summary>
        /// 获取货品折扣系数
        /// </summary>
        public double GetGoodsZKRate(int MemberGradeID, int GoodsID, int CustID, int AgentID)
        {
            try
            {
                // The four integers are concatenated into the WHERE clause, and each fragment
                // starts with a space so keywords stay apart once joined. For MemberGradeID 2,
                // GoodsID 15, CustID 1 and AgentID 3 the condition reads GoodsID= 15 AND
                // MemberGradeID = 2 AND CustID = 1 AND AgentID= 3.
                string strSQL = "";
                strSQL += " SELECT ZKRate ";
                strSQL += " FROM FY_GoodsMemberGradeRate ";
                strSQL += " WHERE GoodsID= " + GoodsID.ToString() + " AND MemberGradeID = " + MemberGradeID.ToString();
                strSQL += "       AND CustID = " + CustID.ToString() + " AND AgentID= " + AgentID.ToString();
                DataTable dt = SQLHelper.GetDataTable(strSQL);
                // No matching row, a null table and an exception all return 0.000, the same as a
                // stored rate of zero. When several rows match, only the first row's ZKRate is
                // used.
                if (dt == null || dt.Rows.Count <= 0)
                {
                    return 0.000;
                }
                else
                {
                    // The cell is read through its string form and converted by Unit.NullToDouble.
                    return Unit.NullToDouble(dt.Rows[0]["ZKRate"].ToString());
                }
            }
            catch (System.Exception exp)
            {
                string str = "";
                str = str + "错误:\r\n";
                str = str + "模块名称:　 FY_GoodsMemberGradeRateBLL\r\n";
                str = str + "函数名称:　 GetGoodsZKRate \r\n";
                str = str + "错误信息:   " + exp.Message + "\r\n";
                Unit.WriteLog(str);
                return 0.000;
            }
        }
        /// <summary>
        /// 获取货品积分系数
        /// </summary>
        public double GetGoodsJFRate(int MemberGradeID, int GoodsTypeID, int CustID, int AgentID)
        {
            try
            {
                // Same query shape as GetGoodsZKRate but selecting JFRate. The GoodsTypeID
                // argument is compared with the GoodsID column, so a row matches only when its
                // GoodsID equals that value.
                string strSQL = "";
                strSQL += " SELECT JFRate ";
                strSQL += " FROM FY_GoodsMemberGradeRate ";
                strSQL += " WHERE GoodsID= " + GoodsTypeID.ToString() + " AND MemberGradeID = " + MemberGradeID.ToString();
                strSQL += "       AND CustID = " + CustID.ToString() + " AND AgentID= " + AgentID.ToString();
                DataTable dt = SQLHelper.GetDataTable(strSQL);
                // Returns 0.000 for no row, a null table or an exception. Otherwise it returns the
                // first matching row's JFRate.
                if (dt == null || dt.Rows.Count <= 0)
                {
                    return 0.000;
                }
                else
                {
                    return Unit.NullToDouble(dt.Rows[0]["JFRate"].ToString());
                }
            }
            catch (System.Exception exp)
            {
                string str = "";
                str = str + "错误:\r\n";
                str = str + "模块名称:　 FY_GoodsMemberGradeRateBLL\r\n";
                str = str + "函数名称:　 GetGoodsJFRate \r\n";
                str = str + "错误信息:   " + exp.Message + "\r\n";
                Unit.WriteLog(str);
                return 0.000;
            }
        }
    }
}
