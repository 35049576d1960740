/*
 * Handles staff records in the same way the check class handles checks: FY_Stuf entities go to and
 * from stored procedures and a separator-delimited text form, and add and update share one
 * eighteen-value parameter builder. On top of that it offers a login lookup, a module list for a
 * user id, and a staff search built as a plain SQL text query. Results leave as a filled FY_Stuf,
 * a compressed text table, a compressed single row, or a bool. ObjectToString and StringToObject
 * must keep the same field order, and StringToObject also turns true/false text into 1/0 for
 * isUsed and isYWY. Apart from CreateObject and the parameter builder, each method logs exceptions
 * and returns a fallback value.
 */
using System;
using System.Data;
using FYEntity;
using FYUnit;
using System.Data.SqlClient;
using NetTransport;

namespace TORLEZO 
{
    public class FY_StufBLL: BLLBase
	{ 
		#region 构造函数 

		public FY_StufBLL(){}
	
		#endregion


		/// <summary>
		/// Eighteen parameters, one per FY_Stuf property, each named after its property with an @
		/// prefix. FY_pAddStuf and FY_pUpdateStuf both receive this full set, so a new property has
		/// to be added here, in GetObjectByID and at matching positions in both text methods.
		/// </summary>
		private SqlParameter[] GetSqlParameter(FY_Stuf fY_Stuf)
		{
		  SqlParameter[] prams ={
				new SqlParameter("@ID", fY_Stuf.ID), 
				new SqlParameter("@No", fY_Stuf.No), 
				new SqlParameter("@Name", fY_Stuf.Name), 
				new SqlParameter("@pwd", fY_Stuf.pwd), 
				new SqlParameter("@DepartID", fY_Stuf.DepartID), 
				new SqlParameter("@CustomerID", fY_Stuf.CustomerID), 
				new SqlParameter("@State", fY_Stuf.State), 
				new SqlParameter("@KeyMan", fY_Stuf.KeyMan), 
				new SqlParameter("@Tels", fY_Stuf.Tels), 
				new SqlParameter("@Mobile", fY_Stuf.Mobile), 
				new SqlParameter("@Email", fY_Stuf.Email), 
				new SqlParameter("@Address", fY_Stuf.Address), 
				new SqlParameter("@InputDate", fY_Stuf.InputDate), 
				new SqlParameter("@ModifyDate", fY_Stuf.ModifyDate), 
				new SqlParameter("@Remark", fY_Stuf.Remark), 
				new SqlParameter("@isUsed", fY_Stuf.isUsed),
                new SqlParameter("@isYWY", fY_Stuf.isYWY),
                new SqlParameter("@AgentID",fY_Stuf.AgentID)

								                  
                   };
             return prams;
		}


		#region 添加对象
		/// <summary>
		/// 添加对象
		/// </summary>
		/// <param name="obj">FY_Stuf</param>
		/// <returns>string</returns>
		public string AddObject(FY_Stuf obj)
		{
			try
			{
                SqlParameter[] prams = GetSqlParameter(obj);
                // Whatever SQLHelper returns for FY_pAddStuf is passed back unchanged; a caught
                // exception yields Unit.ErrString, which callers compare against to detect
                // failure.
                string str = SQLHelper.RunProcedureAndReturn("FY_pAddStuf", prams, "", "return");
                return str;
            }
			catch (Exception ex)
			{
                string strErrow = "";
			    strErrow += "错误:\r\n";
				strErrow += "模块名称:　 FY_StufBLL\r\n";	
			    strErrow += "函数名称:　 AddObject( FY_Stuf obj)\r\n";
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
		/// <param name="obj">FY_Stuf</param>
		/// <returns>bool</returns>
		public bool UpdateObject( FY_Stuf obj)
		{
            try
			{     
                SqlParameter[] prams = GetSqlParameter(obj);
                string retid = SQLHelper.RunProcedureAndReturn("FY_pUpdateStuf", prams, "", "return");
                // True only when the returned text is exactly "1"; any other value, or an
                // exception, gives false.
                if (retid == "1")
                    return true;
                else
                return false; 
			}
			catch(Exception ex)
			{
                string strErrow = "";
                strErrow += "错误:\r\n";
                strErrow += "模块名称:　 FY_StufBLL\r\n";
                strErrow += "函数名称:　 UpdateObject(FY_Stuf obj)\r\n";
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
			    // FY_pDelStuf gets only @ID, and the same "1" test decides success.
			    SqlParameter[] prams ={
				    new SqlParameter("@ID", id)
                                  };
                string retid = SQLHelper.RunProcedureAndReturn("FY_pDelStuf", prams, "", "return");
                if (retid == "1")
                    return true;
                else
                    return false; 
			}
			catch(Exception ex)
			{
                string strErrow = "";
                strErrow += "错误:\r\n";
                strErrow += "模块名称:　 FY_StufBLL\r\n";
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
            // Returns a new, unfilled FY_Stuf as a BaseEntity.
            return new FY_Stuf();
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
                // Existence test through FY_pFindStuf with @strWhere: at least one row means true,
                // while no rows, a null table or any exception all mean false.
                SqlParameter[] prams ={
				    new SqlParameter("@strWhere", filter)
                                  };
                DataTable dt = SQLHelper.RunProcReturnTable("FY_pFindStuf", prams);
                if (dt == null || dt.Rows.Count <= 0)
                    return false;
                else
                    return true;
            }
             catch (Exception ex)
            {
                string strErrow = "";
                strErrow += "错误:\r\n";
                strErrow += "模块名称:　 FY_StufBLL\r\n";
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
                // A null table returns the compressed error string. An empty table is still
                // converted with its header and compressed, so to the caller an empty search looks
                // different from a failed one.
                DataTable dt = SQLHelper.RunProcReturnTable("FY_pFindStuf", prams);
                if (dt == null || dt.Rows.Count < 0)
                    return NetTransport.NetTransport.Compress(Unit.ErrString);
                string str = Unit.DataTableToStringIncludeHead(dt);
                return NetTransport.NetTransport.Compress(str);
            }      
        	catch (Exception ex)
        	{
                string strErrow = "";
                strErrow += "错误:\r\n";
                strErrow += "模块名称:　 FY_StufBLL\r\n";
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
                // FY_pFindStuf receives the key as @ID here, not as @strWhere.
                SqlParameter[] prams ={
				    new SqlParameter("@ID", id)
                                  };
                DataTable dt = SQLHelper.RunProcReturnTable("FY_pFindStuf", prams);        
                // Created before any row is checked, so an unknown ID returns a blank FY_Stuf.
                // Null means an exception was logged, for example when the result lacks one of the
                // eighteen columns read below.
                FY_Stuf fY_Stuf = new FY_Stuf();
                if (dt != null && dt.Rows.Count > 0)
        		{
                    // Only row 0 is used. A column is copied only when it holds a value other than
                    // DBNull; a DBNull leaves the property at the value a fresh FY_Stuf has.
                    if (dt.Rows[0]["ID"] != null && dt.Rows[0]["ID"] != System.DBNull.Value)
                        fY_Stuf.ID = Unit.NullToString(dt.Rows[0]["ID"].ToString());
                    if (dt.Rows[0]["No"] != null && dt.Rows[0]["No"] != System.DBNull.Value)
                        fY_Stuf.No = Unit.NullToString(dt.Rows[0]["No"].ToString());
                    if (dt.Rows[0]["Name"] != null && dt.Rows[0]["Name"] != System.DBNull.Value)
                        fY_Stuf.Name = Unit.NullToString(dt.Rows[0]["Name"].ToString());
                    if (dt.Rows[0]["pwd"] != null && dt.Rows[0]["pwd"] != System.DBNull.Value)
                        fY_Stuf.pwd = Unit.NullToString(dt.Rows[0]["pwd"].ToString());
                    if (dt.Rows[0]["DepartID"] != null && dt.Rows[0]["DepartID"] != System.DBNull.Value)
                        fY_Stuf.DepartID = Unit.NullToString(dt.Rows[0]["DepartID"].ToString());
                    if (dt.Rows[0]["CustomerID"] != null && dt.Rows[0]["CustomerID"] != System.DBNull.Value)
                        fY_Stuf.CustomerID = Unit.NullToString(dt.Rows[0]["CustomerID"].ToString());
                    if (dt.Rows[0]["State"] != null && dt.Rows[0]["State"] != System.DBNull.Value)
                        fY_Stuf.State = Unit.NullToString(dt.Rows[0]["State"].ToString());
                    if (dt.Rows[0]["KeyMan"] != null && dt.Rows[0]["KeyMan"] != System.DBNull.Value)
                        fY_Stuf.KeyMan = Unit.NullToString(dt.Rows[0]["KeyMan"].ToString());
                    if (dt.Rows[0]["Tels"] != null && dt.Rows[0]["Tels"] != System.DBNull.Value)
                        fY_Stuf.Tels = Unit.NullToString(dt.Rows[0]["Tels"].ToString());
                    if (dt.Rows[0]["Mobile"] != null && dt.Rows[0]["Mobile"] != System.DBNull.Value)
                        fY_Stuf.Mobile = Unit.NullToString(dt.Rows[0]["Mobile"].ToString());
                    if (dt.Rows[0]["Email"] != null && dt.Rows[0]["Email"] != System.DBNull.Value)
                        fY_Stuf.Email = Unit.NullToString(dt.Rows[0]["Email"].ToString());
                    if (dt.Rows[0]["Address"] != null && dt.Rows[0]["Address"] != System.DBNull.Value)
                        fY_Stuf.Address = Unit.NullToString(dt.Rows[0]["Address"].ToString());
                    if (dt.Rows[0]["InputDate"] != null && dt.Rows[0]["InputDate"] != System.DBNull.Value)
                        fY_Stuf.InputDate = Unit.NullToString(dt.Rows[0]["InputDate"].ToString());
                    if (dt.Rows[0]["ModifyDate"] != null && dt.Rows[0]["ModifyDate"] != System.DBNull.Value)
                        fY_Stuf.ModifyDate = Unit.NullToString(dt.Rows[0]["ModifyDate"].ToString());
                    if (dt.Rows[0]["Remark"] != null && dt.Rows[0]["Remark"] != System.DBNull.Value)
                        fY_Stuf.Remark = Unit.NullToString(dt.Rows[0]["Remark"].ToString());
                    // isUsed and isYWY are copied as the text of the stored value, so if the
                    // column is bit, the bool's text "True" or "False" is stored; StringToObject
                    // is where such text becomes 1 or 0.
                    if (dt.Rows[0]["isUsed"] != null && dt.Rows[0]["isUsed"] != System.DBNull.Value)
                        fY_Stuf.isUsed = Unit.NullToString(dt.Rows[0]["isUsed"].ToString());
                    if (dt.Rows[0]["isYWY"] != null && dt.Rows[0]["isYWY"] != System.DBNull.Value)
                        fY_Stuf.isYWY = Unit.NullToString(dt.Rows[0]["isYWY"].ToString());
                    if (dt.Rows[0]["AgentID"] != null && dt.Rows[0]["AgentID"] != System.DBNull.Value)
                        fY_Stuf.AgentID = Unit.NullToString(dt.Rows[0]["AgentID"].ToString());
        		}
                return fY_Stuf;   
        	}
        	catch(Exception ex)
        	{
                string strErrow = "";
                strErrow += "错误:\r\n";
                strErrow += "模块名称:　 FY_StufBLL\r\n";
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
		/// <param name="obj">FY_Stuf对象</param>
		/// <returns>string对象</returns> 
        public static string ObjectToString(BaseEntity obj)
		{
            try
        	{
                // A null entity serializes to an empty string.
                if (obj == null)
                    return "";
                string strValue = "";
                // Eighteen fields are joined by Unit.cOftenUseFilter with seventeen separators, in
                // the order StringToObject reads them: index 0 is ID and index 17 is AgentID. A
                // non-FY_Stuf argument or any null property throws, is caught, and returns an
                // empty string.
                FY_Stuf fY_Stuf = obj as FY_Stuf; 				
				strValue += fY_Stuf.ID.ToString();
                strValue += Unit.cOftenUseFilter;
                strValue += fY_Stuf.No.ToString();
                strValue += Unit.cOftenUseFilter;
                strValue += fY_Stuf.Name.ToString();
                strValue += Unit.cOftenUseFilter;
                strValue += fY_Stuf.pwd.ToString();
                strValue += Unit.cOftenUseFilter;
                strValue += fY_Stuf.DepartID.ToString();
                strValue += Unit.cOftenUseFilter;
                strValue += fY_Stuf.CustomerID.ToString();
                strValue += Unit.cOftenUseFilter;
                strValue += fY_Stuf.State.ToString();
                strValue += Unit.cOftenUseFilter;
                strValue += fY_Stuf.KeyMan.ToString();
                strValue += Unit.cOftenUseFilter;
                strValue += fY_Stuf.Tels.ToString();
                strValue += Unit.cOftenUseFilter;
                strValue += fY_Stuf.Mobile.ToString();
                strValue += Unit.cOftenUseFilter;
                strValue += fY_Stuf.Email.ToString();
                strValue += Unit.cOftenUseFilter;
                strValue += fY_Stuf.Address.ToString();
                strValue += Unit.cOftenUseFilter;
                strValue += fY_Stuf.InputDate.ToString();
                strValue += Unit.cOftenUseFilter;
                strValue += fY_Stuf.ModifyDate.ToString();
                strValue += Unit.cOftenUseFilter;
                strValue += fY_Stuf.Remark.ToString();
                strValue += Unit.cOftenUseFilter;
                strValue += fY_Stuf.isUsed.ToString();
                strValue += Unit.cOftenUseFilter;
                strValue += fY_Stuf.isYWY.ToString();
               strValue += Unit.cOftenUseFilter;
                strValue += fY_Stuf.AgentID.ToString();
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
		/// <returns>对应的实体对象FY_Stuf</returns>
		public static FY_Stuf StringToObject(string strValue)
		{
		    FY_Stuf fY_Stuf;
       		try
       		{
				// Whitespace-only input gives null; a null input throws on Trim and is caught,
				// which also gives null.
				if (strValue.Trim() == "")
                    return null;
            	fY_Stuf = new FY_Stuf();
                // Needs at least eighteen parts. A shorter string throws an index error and
                // returns null, and extra parts are ignored.
                String[] str = strValue.Split(Unit.cOftenUseFilter); 
				fY_Stuf.ID = str[0];
				fY_Stuf.No = str[1];
				fY_Stuf.Name = str[2];
				fY_Stuf.pwd = str[3];
				fY_Stuf.DepartID = str[4];
				fY_Stuf.CustomerID = str[5];
				fY_Stuf.State = str[6];
				fY_Stuf.KeyMan = str[7];
				fY_Stuf.Tels = str[8];
				fY_Stuf.Mobile = str[9];
				fY_Stuf.Email = str[10];
				fY_Stuf.Address = str[11];
				fY_Stuf.InputDate = str[12];
				fY_Stuf.ModifyDate = str[13];
				fY_Stuf.Remark = str[14];
				// The flag is lower-cased, then "false" becomes "0" and "true" becomes "1": "True"
				// gives "1", "FALSE" gives "0", and "1" stays "1". Any other text passes through
				// lower-cased. Calling ToString on a string returns the same value.
				fY_Stuf.isUsed = str[15].ToString().ToLower().Replace("false","0").Replace("true","1");
                fY_Stuf.isYWY = str[16].ToString().ToLower().Replace("false", "0").Replace("true", "1");
                fY_Stuf.AgentID = str[17];
                return fY_Stuf;
           	}
           	catch(Exception ex)
           	{
                string strErrow = "";
                strErrow += "错误:\r\n";
                strErrow += "模块名称:　  FY_StufBLL\r\n";
                strErrow += "函数名称:　 StringToObject(string strValue)\r\n";
                strErrow += "错误信息:   " + ex.Message + "\r\n";
                Unit.WriteLog(strErrow);
              	return null;
           	}
		}
		#endregion

        #region 用户登录
        /// <summary>
        /// 根据职工号及用户密码查找用户信息
        /// </summary>
        /// <param name="strStufNo">职工号</param>
        /// <param name="strPassword">职工密码</param>
        /// <returns>压缩后的用户信息字符串</returns>
        public string VerifyUser(string strStufNo, string strPassword)
        {
            try
            {
                // FY_pVerifyUser receives the staff number as @UserNo and the password as
                // @Password, both passed as given; if no row matches, the compressed error string
                // is returned.
                SqlParameter[] prams ={
				    new SqlParameter("@UserNo", strStufNo),
                    new SqlParameter("@Password",strPassword)
                                  };
                DataTable dt = SQLHelper.RunProcReturnTable("FY_pVerifyUser", prams);
                if (dt == null || dt.Rows.Count <= 0)
                    return NetTransport.NetTransport.Compress(Unit.ErrString);
                // Only the first row is returned, as its column values joined by
                // Unit.cOftenUseFilter with no header, unlike the table methods. The separator is
                // added only once str is non-empty, so leading empty values add nothing: values
                // "", "12", "Li" give "12", separator, "Li", and the caller sees two fields, not
                // three.
                string str = "";
                for (int i = 0; i < dt.Columns.Count; i++)
                {
                    if ( str != "")
                        str += Unit.cOftenUseFilter;
                    str += dt.Rows[0][i].ToString();                
                }
                return NetTransport.NetTransport.Compress(str);

            }
            catch (Exception ex)
            {
                // This method and GetModule log a one-line message with a fixed prefix instead of
                // the multi-line report used elsewhere.
                Unit.WriteLog("TORLEZO_Stuf_VerifyUser:"+ex.Message);
                return NetTransport.NetTransport.Compress(Unit.ErrString);
            }
        }
        #endregion

        #region 获取所有功能头
        /// <summary>
        /// 根据用户ID及条件获取功能模块
        /// </summary>
        /// <param name="ID">用户ID</param>
        /// <param name="strWhere">查询条件</param>
        /// <returns>压缩后的功能模块字符串</returns>
        public string GetModule(int ID,string strWhere)
        {
            try
            {
                // The user ID travels as an int named @uID, together with the extra condition as
                // @strWhere, to FY_pGetModule.
                SqlParameter[] prams ={
				    new SqlParameter("@uID", ID),
                    new SqlParameter("@strWhere",strWhere)
                                  };
                DataTable dt = SQLHelper.RunProcReturnTable("FY_pGetModule", prams);
                // Unlike GetObjectsByFilter, an empty module list comes back as the compressed
                // error string instead of as an empty table.
                if (dt == null || dt.Rows.Count <= 0)
                    return NetTransport.NetTransport.Compress(Unit.ErrString);
                string str = Unit.DataTableToStringIncludeHead(dt);
                return NetTransport.NetTransport.Compress(str);

            }
            catch (Exception ex)
            {
                Unit.WriteLog("TORLEZO_Stuf_GetModule:" + ex.Message);
                return NetTransport.NetTransport.Compress(Unit.ErrString);
            }
        }
        #endregion

        #region 根据条件得到部门下的所有职员
        /// <summary>
        /// 根据条件得到部门下的所有职员
        /// </summary>
        /// <param name="strWhere">过滤条件</param>
        /// <returns>得到部门下的所有职员（Selected,No,Name,CustName）</returns>
        public string GetFindStufData(string strWhere)
        {
            try
            {
                // _Sql comes from BLLBase and lives on the instance, so it is cleared first;
                // without that, text from an earlier call would stay in front of this query.
                _Sql.Length = 0;
                // Each row carries Selected as a bit 0, then No, Name and CustName. The left join
                // keeps staff whose CustomerID matches no customer, and for them CustName is null.
                _Sql.AppendLine("Select Cast(0 As Bit) Selected,A.No,A.Name,C.Name CustName From [FY_Stuf] A ");
                _Sql.AppendLine("Left Join FY_Customer C On A.CustomerID=C.ID");
                // Only staff with isUsed = 1 and isYWY = 0 are listed. strWhere is appended as raw
                // SQL on its own line after this condition, so it must be empty or start with a
                // connector such as And, and it must not carry its own Order By.
                _Sql.AppendLine("Where isUsed = 1 AND isYWY=0 ");
                _Sql.AppendLine(strWhere);
                _Sql.AppendLine("Order By A.No");
                DataTable dt = SQLHelper.GetDataTable(_Sql.ToString());
                // A null table returns the compressed error string; an empty result still comes
                // back as a header-only table, compressed.
                if (dt == null || dt.Rows.Count < 0)
                    return NetTransport.NetTransport.Compress(Unit.ErrString);
                string str = Unit.DataTableToStringIncludeHead(dt);
                return NetTransport.NetTransport.Compress(str);
            }
            catch (Exception ex)
            {
                string strErrow = "";
                strErrow += "错误:\r\n";
                strErrow += "模块名称:　 FY_Stuf\r\n";
                strErrow += "函数名称:　 GetFindStufData(string filter)\r\n";
                strErrow += "错误信息:   " + ex.Message + "\r\n";
                Unit.WriteLog(strErrow);
                return NetTransport.NetTransport.Compress(Unit.ErrString);
            }
        }
        #endregion

    }
}
