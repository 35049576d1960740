/*
 * Maps check records between FY_Check objects, SQL Server stored procedures and a
 * separator-delimited text form. Add and update share one parameter builder, so both procedures
 * receive the same nine named values. Delete, the existence test, the filter query and the lookup
 * by key each pass a single parameter, and the last three all call FY_pFindCheck. Query results
 * leave either as an FY_Check filled from the first row or as a compressed text table, and
 * ObjectToString and StringToObject must agree on field order because text is split back by
 * position. Apart from CreateObject and the parameter builder, each method catches its own
 * exceptions, writes a log entry through Unit.WriteLog and returns a fallback value instead of
 * throwing.
 */
using System;
using System.Data;
using FYEntity;
using FYUnit;
using System.Data.SqlClient;
using NetTransport;

namespace TORLEZO 
{
    public class FY_CheckBLL: BLLBase
	{ 
		#region 构造函数 

		public FY_CheckBLL(){}
	
		#endregion


		/// <summary>
		/// Builds the parameter set used by both AddObject and UpdateObject: one entry per FY_Check
		/// property, named after the property with an @ prefix, holding the value exactly as the
		/// entity carries it.
		/// </summary>
		private SqlParameter[] GetSqlParameter(FY_Check fY_Check)
		{
		  SqlParameter[] prams ={
				new SqlParameter("@CheckID", fY_Check.CheckID), 
				new SqlParameter("@Card", fY_Check.Card), 
				new SqlParameter("@AllMoney", fY_Check.AllMoney), 
				new SqlParameter("@AllScore", fY_Check.AllScore), 
				new SqlParameter("@Indate", fY_Check.Indate), 
				new SqlParameter("@CustID", fY_Check.CustID), 
				new SqlParameter("@Operator", fY_Check.Operator), 
				new SqlParameter("@CheckType", fY_Check.CheckType), 
				new SqlParameter("@Remark", fY_Check.Remark) 
								                  
                   };
             return prams;
		}


		#region 添加对象
		/// <summary>
		/// 添加对象
		/// </summary>
		/// <param name="obj">FY_Check</param>
		/// <returns>string</returns>
		public string AddObject(FY_Check obj)
		{
			try
			{
                SqlParameter[] prams = GetSqlParameter(obj);
                // The string SQLHelper produces for the procedure's return value is handed back
                // unchecked, so interpreting it is left to the caller; when an exception is caught
                // the caller gets Unit.ErrString instead and can compare against it.
                string str = SQLHelper.RunProcedureAndReturn("FY_pAddCheck", prams, "", "return");
                return str;
            }
			catch (Exception ex)
			{
                // The error report is built as labelled lines for the error marker, the class, the
                // method and the exception message, each ending in CR LF, and is written as one
                // log entry.
                string strErrow = "";
			    strErrow += "错误:\r\n";
				strErrow += "模块名称:　 FY_CheckBLL\r\n";	
			    strErrow += "函数名称:　 AddObject( FY_Check obj)\r\n";
                strErrow += "错误信息:   " + ex.Message + "\r\n";
				Unit.WriteLog(strErrow);
				return Unit.ErrString;
			}
              
		}
		#endregion

		#region 修改对象
		/// <summary>
		/// 修改对象
		/// </summary>
		/// <param name="obj">FY_Check</param>
		/// <returns>bool</returns>
		public bool UpdateObject( FY_Check obj)
		{
            try
			{     
                SqlParameter[] prams = GetSqlParameter(obj);
                string retid = SQLHelper.RunProcedureAndReturn("FY_pUpdateCheck", prams, "", "return");
                // Success means the returned value reads exactly "1"; any other text, such as "0"
                // or "2", gives false, as does an exception, so a caller cannot tell a rejected
                // update from a failed call.
                if (retid == "1")
                    return true;
                else
                return false; 
			}
			catch(Exception ex)
			{
                string strErrow = "";
                strErrow += "错误:\r\n";
                strErrow += "模块名称:　 FY_CheckBLL\r\n";
                strErrow += "函数名称:　 UpdateObject(FY_Check obj)\r\n";
                strErrow += "错误信息:   " + ex.Message + "\r\n";
				Unit.WriteLog(strErrow);
		        return false;
			}
		}
		#endregion

		#region 删除对象
		/// <summary>
		/// 删除对象
		/// </summary>
		/// <param name="id">对象唯一标识</param>
		/// <returns>bool</returns>
		public bool DeleteObjectByID(string id)
		{
            try
			{
			    // Only the key is sent, as @ID, and the same exact "1" test decides the result.
			    SqlParameter[] prams ={
				    new SqlParameter("@ID", id)
                                  };
                string retid = SQLHelper.RunProcedureAndReturn("FY_pDelCheck", prams, "", "return");
                if (retid == "1")
                    return true;
                else
                    return false; 
			}
			catch(Exception ex)
			{
                string strErrow = "";
                strErrow += "错误:\r\n";
                strErrow += "模块名称:　 FY_CheckBLL\r\n";
                strErrow += "函数名称:　 DeleteObjectByID(string id)\r\n";
                strErrow += "错误信息:   " + ex.Message + "\r\n";
				Unit.WriteLog(strErrow);
		        return false;
			}
               
		}
		#endregion

        #region 创建一实体
        /// <summary>
        /// 创建一实体
        /// </summary>
        /// <returns>BaseEntity</returns>
        public BaseEntity CreateObject()
        {
            // Hands back a new, unfilled FY_Check typed as BaseEntity.
            return new FY_Check();
        }
        #endregion

        #region 判断对象是否存在
        /// <summary>
        /// 判断对象是否存在
		///<param name="filter">查询条件</param>
		///<returns>布尔值</returns>
		/// </summary>
      	public bool isExit(string filter)
      	{
            try
            {
                // The filter text goes to FY_pFindCheck as @strWhere, and one or more returned
                // rows means true. A null table, no rows and any exception all return false, so
                // "absent" and "query failed" look the same to the caller.
                SqlParameter[] prams ={
				    new SqlParameter("@strWhere", filter)
                                  };
                DataTable dt = SQLHelper.RunProcReturnTable("FY_pFindCheck", prams);
                if (dt == null || dt.Rows.Count <= 0)
                    return false;
                else
                    return true;
            }
             catch (Exception ex)
            {
                string strErrow = "";
                strErrow += "错误:\r\n";
                strErrow += "模块名称:　 FY_CheckBLL\r\n";
                strErrow += "函数名称:　 isExit(string filter)\r\n";
                strErrow += "错误信息:   " + ex.Message + "\r\n";
                Unit.WriteLog(strErrow);
                return false;
            }             
      	}
      	#endregion
         
        #region 根据条件查询符合条件的信息
		/// <summary>
        /// 根据条件查询符合条件的信息
		///<param name="filter">查询条件</param>
		///<returns>系列化后的对象字符串</returns>
		/// </summary>
		public string GetObjectsByFilter(string filter)
		{
            try
            {
                SqlParameter[] prams ={
				    new SqlParameter("@strWhere", filter)
                    
                                  };
                // Same procedure and parameter as isExit. Only a null table takes the error
                // branch; an empty table still goes through DataTableToStringIncludeHead and is
                // returned compressed, the same way a full one is.
                DataTable dt = SQLHelper.RunProcReturnTable("FY_pFindCheck", prams);
                if (dt == null || dt.Rows.Count < 0)
                    return NetTransport.NetTransport.Compress(Unit.ErrString);
                string str = Unit.DataTableToStringIncludeHead(dt);
                return NetTransport.NetTransport.Compress(str);
            }      
        	catch (Exception ex)
        	{
                string strErrow = "";
                strErrow += "错误:\r\n";
                strErrow += "模块名称:　 FY_CheckBLL\r\n";
                strErrow += "函数名称:　 GetObjectsByFilter(string filter)\r\n";
                strErrow += "错误信息:   " + ex.Message + "\r\n";
                Unit.WriteLog(strErrow);
                return NetTransport.NetTransport.Compress(Unit.ErrString);
         	}
			
		}
		#endregion

		 
		#region 根据ID号获取对象
		/// <summary>
		/// 根据ID号获取结构类型的对象
		///<param name="id">对象唯一标识</param>
		///<returns>对象BaseEntity</returns>
		/// </summary>
		public BaseEntity GetObjectByID(string id)
		{
            try
        	{
                // Here FY_pFindCheck receives the key as @ID instead of the @strWhere used by the
                // filter methods.
                SqlParameter[] prams ={
				    new SqlParameter("@ID", id)
                                  };
                DataTable dt = SQLHelper.RunProcReturnTable("FY_pFindCheck", prams);        
                // The entity is created before the row count is checked, so an unknown key returns
                // an empty FY_Check rather than null; null comes back only after an exception has
                // been logged.
                FY_Check fY_Check = new FY_Check();
                if (dt != null && dt.Rows.Count > 0)
        		{
                    // Only row 0 is read. A column is copied as its string form only when it holds
                    // something other than DBNull, otherwise the property keeps the value a fresh
                    // FY_Check has; a column missing from the result throws and ends in the catch
                    // with null.
                    if (dt.Rows[0]["CheckID"] != null && dt.Rows[0]["CheckID"] != System.DBNull.Value)
                        fY_Check.CheckID = Unit.NullToString(dt.Rows[0]["CheckID"].ToString());
                    if (dt.Rows[0]["Card"] != null && dt.Rows[0]["Card"] != System.DBNull.Value)
                        fY_Check.Card = Unit.NullToString(dt.Rows[0]["Card"].ToString());
                    if (dt.Rows[0]["AllMoney"] != null && dt.Rows[0]["AllMoney"] != System.DBNull.Value)
                        fY_Check.AllMoney = Unit.NullToString(dt.Rows[0]["AllMoney"].ToString());
                    if (dt.Rows[0]["AllScore"] != null && dt.Rows[0]["AllScore"] != System.DBNull.Value)
                        fY_Check.AllScore = Unit.NullToString(dt.Rows[0]["AllScore"].ToString());
                    if (dt.Rows[0]["Indate"] != null && dt.Rows[0]["Indate"] != System.DBNull.Value)
                        fY_Check.Indate = Unit.NullToString(dt.Rows[0]["Indate"].ToString());
                    if (dt.Rows[0]["CustID"] != null && dt.Rows[0]["CustID"] != System.DBNull.Value)
                        fY_Check.CustID = Unit.NullToString(dt.Rows[0]["CustID"].ToString());
                    if (dt.Rows[0]["Operator"] != null && dt.Rows[0]["Operator"] != System.DBNull.Value)
                        fY_Check.Operator = Unit.NullToString(dt.Rows[0]["Operator"].ToString());
                    if (dt.Rows[0]["CheckType"] != null && dt.Rows[0]["CheckType"] != System.DBNull.Value)
                        fY_Check.CheckType = Unit.NullToString(dt.Rows[0]["CheckType"].ToString());
                    if (dt.Rows[0]["Remark"] != null && dt.Rows[0]["Remark"] != System.DBNull.Value)
                        fY_Check.Remark = Unit.NullToString(dt.Rows[0]["Remark"].ToString());
        		}
                return fY_Check;   
        	}
        	catch(Exception ex)
        	{
                string strErrow = "";
                strErrow += "错误:\r\n";
                strErrow += "模块名称:　 FY_CheckBLL\r\n";
                strErrow += "函数名称:　 GetObjectByID(string id)\r\n";
                strErrow += "错误信息:   " + ex.Message + "\r\n";
                Unit.WriteLog(strErrow);
         		return null; 
        	}
		}
		#endregion

		#region 系列化对象
		/// <summary>
		/// 系列化对象
		/// </summary>
		/// <param name="obj">FY_Check对象</param>
		/// <returns>string对象</returns> 
		public static string ObjectToString(BaseEntity obj)
		{
            try
        	{
                // A null entity becomes an empty string, which StringToObject maps back to null.
                if (obj == null)
                    return "";
                string strValue = "";
                // The nine properties are joined by Unit.cOftenUseFilter in a fixed order with no
                // trailing separator: CheckID "7", Card "C01" and so on give "7", separator,
                // "C01", up to Remark, with eight separators in all. This order is the index map
                // StringToObject reads. An argument of another type makes the cast yield null, and
                // a null property throws on ToString; both cases are caught and return an empty
                // string.
                FY_Check fY_Check = obj as FY_Check; 				
				strValue += fY_Check.CheckID.ToString();
                strValue += Unit.cOftenUseFilter;
                strValue += fY_Check.Card.ToString();
                strValue += Unit.cOftenUseFilter;
                strValue += fY_Check.AllMoney.ToString();
                strValue += Unit.cOftenUseFilter;
                strValue += fY_Check.AllScore.ToString();
                strValue += Unit.cOftenUseFilter;
                strValue += fY_Check.Indate.ToString();
                strValue += Unit.cOftenUseFilter;
                strValue += fY_Check.CustID.ToString();
                strValue += Unit.cOftenUseFilter;
                strValue += fY_Check.Operator.ToString();
                strValue += Unit.cOftenUseFilter;
                strValue += fY_Check.CheckType.ToString();
                strValue += Unit.cOftenUseFilter;
                strValue += fY_Check.Remark.ToString();          
                return strValue;
        	}
        	catch(Exception ex)
        	{
                string strErrow = "";
                strErrow += "错误:\r\n";
                strErrow += "模块名称:　 DalneZaGradeBLL\r\n";
                strErrow += "函数名称:　 ObjectToString(BaseEntity filter)\r\n";
                strErrow += "错误信息:   " + ex.Message + "\r\n";
                Unit.WriteLog(strErrow);
         		return "";
        	}
        }
        #endregion

		#region 反系列化对象
		/// <summary>
		/// 反系列化对象
		/// </summary>
		/// <param name="strValue">字符串</param>
		/// <returns>对应的实体对象FY_Check</returns>
		public static FY_Check StringToObject(string strValue)
		{
		    FY_Check fY_Check;
       		try
       		{
				// Blank or whitespace-only input returns null; a null string throws on Trim and
				// also ends in the catch with null.
				if (strValue.Trim() == "")
                    return null;
            	fY_Check = new FY_Check();
                // Positions 0 to 8 are read in ObjectToString's order. Fewer than nine parts
                // throws an index error and returns null, parts past the ninth are ignored, and a
                // separator inside a field value shifts every later field by one.
                String[] str = strValue.Split(Unit.cOftenUseFilter); 
				fY_Check.CheckID = str[0];
				fY_Check.Card = str[1];
				fY_Check.AllMoney = str[2];
				fY_Check.AllScore = str[3];
				fY_Check.Indate = str[4];
				fY_Check.CustID = str[5];
				fY_Check.Operator = str[6];
				fY_Check.CheckType = str[7];
				fY_Check.Remark = str[8];
				return fY_Check;
           	}
           	catch(Exception ex)
           	{
                string strErrow = "";
                strErrow += "错误:\r\n";
                strErrow += "模块名称:　  FY_CheckBLL\r\n";
                strErrow += "函数名称:　 StringToObject(string strValue)\r\n";
                strErrow += "错误信息:   " + ex.Message + "\r\n";
                Unit.WriteLog(strErrow);
              	return null;
           	}
		}
		#endregion

    }
}
