/*
 * Moves grade records between callers and SQL Server stored procedures, and between entity objects
 * and a delimited text form. Writes go through GetSqlParameter, which maps every entity field to a
 * named parameter, and then to an add, update or delete procedure whose return value is read as a
 * string. Reads all go through one find procedure, called with either a @strWhere filter or an
 * @ID. ObjectToString and StringToObject use the same field order, so they must change together.
 * Every public method except CreateObject catches all exceptions, logs them through Unit.WriteLog
 * and returns a fallback value instead of throwing.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using FYUnit;
using FYEntity;
using NetTransport;

namespace TORLEZO
{
    public class DalneZaGradeBLL : BLLBase
    {
        public DalneZaGradeBLL()
        {
        }


        /// 方法私有函数,用于生成param参数
        /// dalneZaGrade
        /// SqlParameter[]
        private SqlParameter[] GetSqlParameter(DalneZaGrade dalneZaGrade)
        {
            // Parameter names must match the stored procedures' parameter names. The same
            // nine-parameter array feeds both FY_pAddMemberGrade and FY_pUpdateMemberGrade, with
            // @ID sent on add as well. A new entity field therefore has to be added here and in
            // both procedures.
            SqlParameter[] param ={
				new SqlParameter("@ID" , dalneZaGrade.ID),
  				new SqlParameter("@Name" , dalneZaGrade.Name),
  				new SqlParameter("@NeedScore" , dalneZaGrade.NeedScore),
  				new SqlParameter("@JFRate" , dalneZaGrade.JFRate),
  				new SqlParameter("@ZKRate" , dalneZaGrade.ZKRate),
  				new SqlParameter("@FHRate" , dalneZaGrade.FHRate),
  				new SqlParameter("@EffectDays" , dalneZaGrade.EffectDays),
  				new SqlParameter("@isNeedYJ" , dalneZaGrade.isNeedYJ),
  				new SqlParameter("@YJMoney" , dalneZaGrade.YJMoney)
                  };
            return param;
        }



        /// 方法:增加新的对象,函数名:AddObject
        ///DalneZaGrade obj
        ///返回:新创建的主键值
        public string AddObject(DalneZaGrade obj)
        {
            try
            {
                SqlParameter[] param = GetSqlParameter(obj);
                // The procedure's return value is passed back unchanged as the new key, with no
                // check here.
                string ret = SQLHelper.RunProcedureAndReturn("FY_pAddMemberGrade", param, "", "return");
                return ret;
            }
            catch (System.Exception exp)
            {
                // On any exception a multi-line message naming the module, the method and the
                // exception text goes to Unit.WriteLog. The caller then gets Unit.ErrString, which
                // is the value to compare against to detect failure.
                string str = "";
                str = str + "错误:\r\n";
                str = str + "模块名称:　 DalneZaGradeBLL\r\n";
                str = str + "函数名称:　 AddObject( DalneZaGrade obj)\r\n";
                str = str + "错误信息:   " + exp.Message + "\r\n";
                Unit.WriteLog(str);
                return Unit.ErrString;
            }
        }


        /// 方法:更新对象,函数名UpdateObject
        ///参数:DalneZaGrade obj
        ///返回:成功或失败
        public bool UpdateObject(DalneZaGrade obj)
        {
            try
            {
                SqlParameter[] param = GetSqlParameter(obj);
                string ret = SQLHelper.RunProcedureAndReturn("FY_pUpdateMemberGrade", param, "", "return");
                // Success is only an exact string "1" from the procedure. Any other value, such as
                // "0", counts as failure, just like an exception.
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
                str = str + "模块名称:　 DalneZaGradeBLL\r\n";
                str = str + "函数名称:　 UpdateObject(DalneZaGrade obj)\r\n";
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
                // Only @ID is sent. The result is read as in UpdateObject: true only for "1".
                string ret = SQLHelper.RunProcedureAndReturn("FY_pDelMemberGrade", param, "", "return");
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
                str = str + "模块名称:　 DalneZaGradeBLL\r\n";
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
            // Returns a fresh, unfilled entity typed as BaseEntity, so code holding only the base
            // type can get an instance.
            return new DalneZaGrade();
        }


        /// 方法:检查记录是否存在函数名isExit
        ///参数:string filter
        public bool isExit(string filter)
        {
            try
            {
                // filter goes to the find procedure as @strWhere. The result is true when at least
                // one row comes back, and false for no rows, a null table or any exception, so an
                // error looks the same as no match.
                SqlParameter[] param = { new SqlParameter("@strWhere", filter) };
                DataTable dt = SQLHelper.RunProcReturnTable("FY_pFindMemberGrade", param);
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
                str = str + "模块名称:　 DalneZaGradeBLL\r\n";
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
                // Uses the same procedure and @strWhere as isExit, but returns the whole table as
                // text with its header row, compressed by NetTransport.Compress. A failure returns
                // compressed Unit.ErrString, so callers must decompress before checking for it.
                SqlParameter[] param = { new SqlParameter("@strWhere", filter) };
                DataTable dt = SQLHelper.RunProcReturnTable("FY_pFindMemberGrade", param);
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
                str = str + "模块名称:　 DalneZaGradeBLL\r\n";
                str = str + "函数名称:　 GetObjectsByFilter(string filter)\r\n";
                str = str + "错误信息:   " + exp.Message + "\r\n";
                Unit.WriteLog(str);
                return NetTransport.NetTransport.Compress(Unit.ErrString); ;
            }
        }

        /// 方法:根据主键查找对象,函数名GetObjectByID
        ///参数:string id
        ///返回:DalneZaGrade
        public BaseEntity GetObjectByID(string id)
        {
            try
            {
                // Calls the find procedure with @ID instead of @strWhere. When no row comes back
                // the method still returns a new, empty DalneZaGrade. Null comes only from an
                // exception, for example when a column read below is absent from the result.
                SqlParameter[] param = { new SqlParameter("@ID", id) };
                DataTable dt = SQLHelper.RunProcReturnTable("FY_pFindMemberGrade", param);
                DalneZaGrade goodsTypeSet = new DalneZaGrade();
                if (dt != null && dt.Rows.Count > 0)
                {
 
 
                     // Only the first row is read. Each column is copied only when it is neither
                     // null nor DBNull, so a SQL NULL leaves that property at the value a new
                     // DalneZaGrade holds.
                     if (dt.Rows[0]["ID"] != null && dt.Rows[0]["ID"] != System.DBNull.Value)
                    {
                        goodsTypeSet.ID = Unit.NullToString(dt.Rows[0]["ID"].ToString());
                    }

                    if (dt.Rows[0]["Name"] != null && dt.Rows[0]["Name"] != System.DBNull.Value)
                    {
                        goodsTypeSet.Name = Unit.NullToString(dt.Rows[0]["Name"].ToString());
                    }

                    if (dt.Rows[0]["NeedScore"] != null && dt.Rows[0]["NeedScore"] != System.DBNull.Value)
                    {
                        goodsTypeSet.NeedScore = Unit.NullToString(dt.Rows[0]["NeedScore"].ToString());
                    }

                    if (dt.Rows[0]["JFRate"] != null && dt.Rows[0]["JFRate"] != System.DBNull.Value)
                    {
                        goodsTypeSet.JFRate = Unit.NullToString(dt.Rows[0]["JFRate"].ToString());
                    }

                    if (dt.Rows[0]["ZKRate"] != null && dt.Rows[0]["ZKRate"] != System.DBNull.Value)
                    {
                        goodsTypeSet.ZKRate = Unit.NullToString(dt.Rows[0]["ZKRate"].ToString());
                    }

                    if (dt.Rows[0]["FHRate"] != null && dt.Rows[0]["FHRate"] != System.DBNull.Value)
                    {
                        goodsTypeSet.FHRate = Unit.NullToString(dt.Rows[0]["FHRate"].ToString());
                    }

                    if (dt.Rows[0]["EffectDays"] != null && dt.Rows[0]["EffectDays"] != System.DBNull.Value)
                    {
                        goodsTypeSet.EffectDays = Unit.NullToString(dt.Rows[0]["EffectDays"].ToString());
                    }

                    if (dt.Rows[0]["isNeedYJ"] != null && dt.Rows[0]["isNeedYJ"] != System.DBNull.Value)
                    {
                        goodsTypeSet.isNeedYJ = Unit.NullToString(dt.Rows[0]["isNeedYJ"].ToString());
                    }

                    if (dt.Rows[0]["YJMoney"] != null && dt.Rows[0]["YJMoney"] != System.DBNull.Value)
                    {
                        goodsTypeSet.YJMoney = Unit.NullToString(dt.Rows[0]["YJMoney"].ToString());
                    }
 
                }
                return goodsTypeSet;
            }
            catch (System.Exception exp)
            {
                string str = "";
                str = str + "错误:\r\n";
                str = str + "模块名称:　 DalneZaGradeBLL\r\n";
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
                // A null argument gives an empty string. Fields are written in the order ID, Name,
                // NeedScore, JFRate, ZKRate, FHRate, EffectDays, isNeedYJ, YJMoney, with
                // Unit.cOftenUseFilter between them and none after the last. Nine values thus give
                // eight separators, and StringToObject reads the same positions back.
                if (obj == null)
                {
                    return "";
                }
                string str = "";
                // If obj is another BaseEntity type, the as-cast yields null and the first member
                // access throws. The catch then returns an empty string, the same result as for
                // null.
                DalneZaGrade dalneZaGRADE = obj as DalneZaGrade;
                 str += dalneZaGRADE.ID.ToString();
                 str += Unit.cOftenUseFilter;
                 
 			    str += dalneZaGRADE.Name.ToString();
                 str += Unit.cOftenUseFilter;
                 
 			    str += dalneZaGRADE.NeedScore.ToString();
                 str += Unit.cOftenUseFilter;
                 
 			    str += dalneZaGRADE.JFRate.ToString();
                 str += Unit.cOftenUseFilter;
                 
 			    str += dalneZaGRADE.ZKRate.ToString();
                 str += Unit.cOftenUseFilter;
                 
 			    str += dalneZaGRADE.FHRate.ToString();
                 str += Unit.cOftenUseFilter;
                 
 			    str += dalneZaGRADE.EffectDays.ToString();
                 str += Unit.cOftenUseFilter;
                 
 			    str += dalneZaGRADE.isNeedYJ.ToString();
                 str += Unit.cOftenUseFilter;
                 
 			    str += dalneZaGRADE.YJMoney.ToString();

 			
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
        ///返回:DalneZaGrade
        public static DalneZaGrade StringToObject(string strValue)
        {
            try
            {
                // Blank or whitespace-only input gives null. A null strValue throws on Trim and
                // also ends as null through the catch.
                if (strValue.Trim() == "")
                {
                    return null;
                }
                DalneZaGrade dalneZaGRADE = new DalneZaGrade();
                // Indexes 0 to 8 follow the order ObjectToString writes. Fewer than nine pieces
                // throws on the missing index and returns null; extra pieces are ignored.
                string[] strFilter = strValue.Split(Unit.cOftenUseFilter);
                dalneZaGRADE.ID = strFilter[0];
                dalneZaGRADE.Name = strFilter[1];
                dalneZaGRADE.NeedScore = strFilter[2];
                dalneZaGRADE.JFRate = strFilter[3];
                dalneZaGRADE.ZKRate = strFilter[4];
                dalneZaGRADE.FHRate = strFilter[5];
                dalneZaGRADE.EffectDays = strFilter[6];
                // The text is lowercased before replacement, so "True" becomes "true" and then
                // "1", and "False" becomes "0". A value that is already "0" or "1" passes through
                // unchanged.
                dalneZaGRADE.isNeedYJ = strFilter[7].ToString().ToLower().Replace("false","0").Replace("true","1");
                dalneZaGRADE.YJMoney = strFilter[8];
                return dalneZaGRADE;
            }
            catch (System.Exception exp)
            {
                string str = "";
                str = str + "错误:\r\n";
                str = str + "模块名称:　  DalneZaGradeBLL\r\n";
                str = str + "函数名称:　 StringToObject(string strValue)\r\n";
                str = str + "错误信息:   " + exp.Message + "\r\n";
                Unit.WriteLog(str);
                return null;
            }

        }
    }
}
