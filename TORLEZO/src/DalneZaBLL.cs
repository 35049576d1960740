/*
 * Business layer for member records in a SQL Server database. It maps a DalneZa entity to
 * stored-procedure parameters for insert, update, delete and lookup, and it reads single member
 * values with SELECT statements built as text. Balance, points and card operations run through
 * stored procedures whose message text comes back to the caller. Every query method builds its SQL
 * in the inherited _Sql builder, clearing it first, runs it through SQLHelper, and returns the
 * table serialized with its header and compressed. ObjectToString, StringToObject, GetSqlParameter
 * and GetObjectByID all handle the same 40 member fields, so the field lists must change together.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using FYUnit;
using FYEntity;
using NetTransport;

namespace TORLEZO
{
    //会员综合类：包括积分换礼，会员余额及存取款
    public class DalneZaBLL : BLLBase
    {
        /// <summary>
        /// Nothing is set up here; the _Sql builder used by the query methods is inherited from
        /// BLLBase, since this class does not declare it.
        /// </summary>
        public DalneZaBLL()
        {
        }

        /// <summary>
        /// Builds one parameter per entity property, 40 in all, each named after its column. The
        /// same array feeds both FY_pAddMember and FY_pUpdateMember, so both procedures receive
        /// every field, ID included. A property added to DalneZa has to be added here, in
        /// ObjectToString, in StringToObject and in GetObjectByID.
        /// </summary>
        private SqlParameter[] GetSqlParameter(DalneZa dalneZa)
        {
            // Values are passed exactly as the entity holds them. No conversion, trimming or
            // null-to-DBNull mapping happens here, so whatever DalneZa stores for each field is
            // what the procedures get.
            SqlParameter[] parameters ={
		    	new SqlParameter("@ID",				dalneZa.ID), 	
                new SqlParameter("@CardID",			dalneZa.CardID), 	
                new SqlParameter("@CardNo",			dalneZa.CardNo), 	
                new SqlParameter("@Name",			dalneZa.Name), 	
                new SqlParameter("@Password",		dalneZa.Password), 	
                new SqlParameter("@WebPwd",         dalneZa.WebPwd), 	
                new SqlParameter("@Grade",			dalneZa.Grade), 	
                new SqlParameter("@InitAmount",		dalneZa.InitAmount), 	
                new SqlParameter("@InitIntegral",	dalneZa.InitIntegral), 	
                new SqlParameter("@CurrAmount",		dalneZa.CurrAmount), 	
                new SqlParameter("@CurrIntegral",	dalneZa.CurrIntegral), 	
                new SqlParameter("@AllAmount",		dalneZa.AllAmount), 	
                new SqlParameter("@AllIntegral",	dalneZa.AllIntegral), 	
                new SqlParameter("@IDType",			dalneZa.IDType), 	
                new SqlParameter("@IDNo",			dalneZa.IDNo), 	
                new SqlParameter("@BirthDay",		dalneZa.BirthDay), 	
                new SqlParameter("@Sex",			dalneZa.Sex), 	
                new SqlParameter("@Address",		dalneZa.Address), 	
                new SqlParameter("@Mobile",			dalneZa.Mobile), 	
                new SqlParameter("@Tel",			dalneZa.Tel), 	
                new SqlParameter("@Fax",			dalneZa.Fax), 	
                new SqlParameter("@Email",			dalneZa.Email), 	
                new SqlParameter("@Postcode",		dalneZa.Postcode), 	
                new SqlParameter("@Company",		dalneZa.Company), 	
                new SqlParameter("@Remark",			dalneZa.Remark), 	
                new SqlParameter("@EffectDate",		dalneZa.EffectDate), 	
                new SqlParameter("@InputDate",      dalneZa.InputDate),
                new SqlParameter("@InputUserID",	dalneZa.InputUserID), 	
                new SqlParameter("@EditDate",		dalneZa.EditDate), 	
                new SqlParameter("@EditUserID",		dalneZa.EditUserID), 	
                new SqlParameter("@IsUsed",			dalneZa.IsUsed), 	
                new SqlParameter("@Status",			dalneZa.Status), 	
                new SqlParameter("@CustomerID",		dalneZa.CustomerID), 
                new SqlParameter("@OldCardID",		dalneZa.OldCardID), 
                new SqlParameter("@TuiJianRenNo",   dalneZa.TuiJianRenNo),
                new SqlParameter("@TuiJianRenName",	dalneZa.TuiJianRenName),
                new SqlParameter("@Province",		dalneZa.Province), 
                new SqlParameter("@City",           dalneZa.City),
                new SqlParameter("@Area",           dalneZa.Area),
                new SqlParameter("@AgentID",		dalneZa.AgentID)
                };

            return parameters;
        }

        /// <summary>
        /// 新增词条
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public string AddObject(DalneZa obj)
        {
            try
            {
                // The parameter list is the full 40-field set, so the caller must fill the entity
                // completely before adding.
                SqlParameter[] parameters = GetSqlParameter(obj);
                // The procedure's result text is returned unchanged, whatever it contains. Only an
                // exception replaces it with the error marker below.
                string strValue = SQLHelper.RunProcedureAndReturn("FY_pAddMember",parameters);
                return strValue;
            }
            catch (Exception e)
            {
                // Each logging catch in this class builds the same block: a header line, the
                // module name, the function name, then the exception message, each ending in CRLF.
                // Unit.WriteLog then records it, so the failing function can be found in the log.
                string strErr = "";
                strErr += "错误:\r\n";
                strErr += "模块名称:　 DalneZaBLL\r\n";
                strErr += "函数名称:　 AddObject( DalneZa obj)\r\n";
                strErr = strErr + "错误信息:   " + e.Message + "\r\n";
                Unit.WriteLog(strErr);

                // The plain Unit.ErrString is returned here, not the compressed form the query
                // methods use, so callers of AddObject must compare against the uncompressed
                // value.
                return Unit.ErrString;
            }             
        }

        /// <summary>
        /// 修改词条
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public bool UpdateObject(DalneZa obj)
        {
            try
            {
                SqlParameter[] parameters = GetSqlParameter(obj);
                // Same full parameter set as AddObject; which row is changed is decided by
                // FY_pUpdateMember, presumably from @ID.
                string strValue = SQLHelper.RunProcedureAndReturn("FY_pUpdateMember", parameters);

                // Success is an exact match on "1". Any other text, including an empty string or a
                // count such as "2", is reported as false.
                if (strValue == "1")
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception e)
            {
                string strErr = "";
                strErr += "错误:\r\n";
                strErr += "模块名称:　 DalneZaBLL\r\n";
                strErr += "函数名称:　 UpdateObject(DalneZa obj)\r\n";
                strErr = strErr + "错误信息:   " + e.Message + "\r\n";
                Unit.WriteLog(strErr);

                // A caller cannot tell an exception from a "not 1" result; both come back as
                // false, and only the exception is logged.
                return false;
            } 
            
        }

        /// <summary>
        /// 删除对象
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public bool DeleteObjectByID(string id)
        {
            try
            {
                // Only the ID is sent. What removal means is decided by FY_pDelMember, and the
                // same exact "1" test as UpdateObject decides the result.
                SqlParameter[] parameters ={
                                new SqlParameter("@ID",id)
                                };

                string strValue = SQLHelper.RunProcedureAndReturn("FY_pDelMember", parameters);

                if (strValue == "1")
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception e)
            {
                string strErr = "";
                strErr += "错误:\r\n";
                strErr += "模块名称:　 DalneZaBLL\r\n";
                strErr += "函数名称:　 DeleteObjectByID(string id)\r\n";
                strErr = strErr + "错误信息:   " + e.Message + "\r\n";
                Unit.WriteLog(strErr);

                return false;
            }
        }

        /// <summary>
        /// 产生对象
        /// </summary>
        /// <returns></returns>
        public BaseEntity CreateObject()
        {
            // Returns a fresh DalneZa typed as BaseEntity, with whatever defaults its constructor
            // gives; nothing is read from or written to the database.
            return new DalneZa();
        }

        //检测密码是否正确
        public bool CheckPwd(string sID, string Pwd)
        {
            try
            {
                // Single quotes are removed from sID rather than doubled as in the other lookups,
                // before it is placed inside the quoted literal.
                sID = sID.Replace("'", "");

                // _Sql is shared by every query method of this instance, so it is emptied first.
                // Without this, the text of the previous query would remain in front of the new
                // one.
                _Sql.Length = 0;
                _Sql.AppendLine(" SELECT CardNo FROM DalneZa Where  ID='" + sID + "' ");
                _Sql.Append(" AND Password ='");
                // The password goes through Unit.ToSqlString with false, then MD5.Encrypt with 16,
                // and the result is compared with the stored Password column. ChangePwd stores the
                // same transform, so the two calls must keep identical arguments or stored
                // passwords stop matching.
                _Sql.Append(MD5.Encrypt(Unit.ToSqlString(Pwd, false), 16));
                _Sql.Append("'");

                // The statement selects CardNo only to have something to return; the value itself
                // is never read.
                DataTable dt = SQLHelper.GetDataTable(_Sql.ToString());

                if (dt != null)
                {
                    // Any matching row counts as a correct password, and more than one match is
                    // treated the same as one.
                    if (dt.Rows.Count > 0)
                    {
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    return false;
                }
            }
            catch
            {
                // Exceptions are swallowed without logging, so a database error looks exactly like
                // a wrong password.
                return false;
            }
        }

        //利用会员编号获取会员现金余额
        public double GetMemberMoney(string sID)
        {
            try
            {
                _Sql.Length = 0;
                // The ID is embedded with its single quotes doubled, the standard escape inside a
                // SQL string literal.
                _Sql.AppendLine(" SELECT CurrAmount FROM DalneZa Where ID='" + sID.Replace("'", "''") + "'");


                DataTable dt = SQLHelper.GetDataTable(_Sql.ToString());

                if (dt != null)
                {
                    if (dt.Rows.Count > 0)
                    {
                        return Convert.ToDouble(dt.Rows[0]["CurrAmount"]);
                    }
                    else
                    {
                        // -1 is the one result for no such member, a null table and any error
                        // alike.
                        return -1;
                    }
                }
                else
                {
                    return -1;
                }
            }
            catch
            {
                return -1;
            }
        }

        //利用会员编号获取会员积分余额
        public double GetMemberScore(string sID)
        {
            try
            {
                _Sql.Length = 0;
                // Same pattern as GetMemberMoney but for CurrIntegral, so points come back as a
                // double even when the column holds whole numbers.
                _Sql.AppendLine(" SELECT CurrIntegral FROM DalneZa Where ID='" + sID.Replace("'", "''") + "'");


                DataTable dt = SQLHelper.GetDataTable(_Sql.ToString());

                if (dt != null)
                {
                    if (dt.Rows.Count > 0)
                    {
                        return Convert.ToDouble(dt.Rows[0]["CurrIntegral"]);
                    }
                    else
                    {
                        return -1;
                    }
                }
                else
                {
                    return -1;
                }
            }
            catch
            {
                return -1;
            }
        }

        //检测会员状态
        public int GetMemberStatus(string sID)
        {
            try
            {
                _Sql.Length = 0;
                // Reads only the Status column; with GuaShi writing 1, and JieGuaShi and YanQi
                // writing 0, those are among the values this method can report.
                _Sql.AppendLine(" SELECT Status FROM DalneZa Where ID='" + sID.Replace("'", "''") + "'");


                DataTable dt = SQLHelper.GetDataTable(_Sql.ToString());

                if (dt != null)
                {
                    if (dt.Rows.Count > 0)
                    {
                        // Status is read as text and parsed as an int. A NULL Status becomes ""
                        // and int.Parse throws, so it returns -1 just like a missing member.
                        return int.Parse(dt.Rows[0]["Status"].ToString());
                    }
                    else
                    {
                        return -1;
                    }
                }
                else
                {
                    return -1;
                }
            }
            catch
            {
                return -1;
            }
        }

        //获取会员指定字段的值
        public string GetMemberValue(string sID, string strField)
        {
            try
            {
                _Sql.Length = 0;
                // The row combines every member column with grade fields and the customer name.
                // strField may therefore name any DalneZa column or one of GradeName, CustName,
                // NeedIntegral, IntegralRate, IntegralChgRate and EffectDays.
                _Sql.AppendLine(" SELECT A.*,B.Name AS GradeName, C.NAME AS CustName ,B.NeedIntegral,B.IntegralRate,B.IntegralChgRate,B.EffectDays");
                // The grade join is INNER. A member whose Grade matches no DalneZaGrade row yields
                // no row, and the method returns "" even though the member exists.
                _Sql.AppendLine(" FROM DalneZa A INNER JOIN DalneZaGrade B ON A.Grade = B.ID ");
                // The customer join is LEFT, so a member with no matching customer still returns a
                // row, with CustName NULL.
                _Sql.AppendLine("       			 LEFT JOIN FY_vCustomer C ON A.CustomerID = C.ID ");
                _Sql.AppendLine(" Where A.ID ='" + sID.Replace("'", "''") + "'");

                DataTable dt = SQLHelper.GetDataTable(_Sql.ToString());

                if (dt != null)
                {
                    if (dt.Rows.Count > 0)
                    {
                        // A NULL value becomes "" through DBNull.ToString. An unknown field name
                        // throws from the row indexer and is caught. So "" can mean missing
                        // member, empty value or wrong field name.
                        return dt.Rows[0][strField].ToString();
                    }
                    else
                    {
                        return "";
                    }
                }
                else
                {
                    return "";
                }
            }
            catch
            {
                return "";
            }
        }

        /// <summary>
        /// 检查词条是否存在
        /// </summary>
        /// <param name="filter"></param>
        /// <returns></returns>
        public bool isExit(string filter)
        {
            try
            {
                // filter is sent to FY_pFindMember as @strWhere; GetObjectByID calls the same
                // procedure with @ID instead.
                SqlParameter[] parameters ={
                                new SqlParameter("@strWhere",filter)
                                };
                DataTable dt = SQLHelper.RunProcReturnTable("FY_pFindMember", parameters);


                // Existence means one or more returned rows; a null table counts as not found.
                if (dt != null && dt.Rows.Count > 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception e)
            {
                string strErr = "";
                strErr += "错误:\r\n";
                strErr += "模块名称:　 DalneZaBLL\r\n";
                strErr += "函数名称:　 isExit(string filter)\r\n";
                strErr = strErr + "错误信息:   " + e.Message + "\r\n";
                Unit.WriteLog(strErr);

                // A failing procedure call is logged but reported as "not found", so the caller
                // cannot tell an error from absence.
                return false;
            }
        }

        /// <summary>
        /// 获得对象字符串
        /// </summary>
        /// <param name="filter"></param>
        /// <returns></returns>
        public string GetObjectsByFilter(string filter)
        {
            try
            {
                SqlParameter[] parameters ={
                                new SqlParameter("@strWhere",filter)
                                };
                // Same procedure and parameter as isExit, but here the rows themselves are
                // returned.
                DataTable dt = SQLHelper.RunProcReturnTable("FY_pFindMember", parameters);

                // A null table is what reaches this branch. A filter matching no rows falls
                // through and returns the serialized header with no data rows.
                if (dt == null || dt.Rows.Count < 0)
                {
                    return Unit.ErrString.Compress();
                }
                // The table is turned into text with its column header by
                // Unit.DataTableToStringIncludeHead and then compressed, so the caller must
                // decompress before reading it.
                string strTMP = Unit.DataTableToStringIncludeHead(dt);
                return strTMP.Compress();
            }
            catch (Exception e)
            {
                string strErr = "";
                strErr += "错误:\r\n";
                strErr += "模块名称:　 DalneZaBLL\r\n";
                strErr += "函数名称:　 GetObjectsByFilter(string filter)\r\n";
                strErr = strErr + "错误信息:   " + e.Message + "\r\n";
                Unit.WriteLog(strErr);

                // The failure marker is compressed like a normal result, so both outcomes decode
                // the same way on the caller's side.
                return Unit.ErrString.Compress();
            }
        }

        /// <summary>
        /// 获得对象字符串
        /// </summary>
        /// <param name="strWhere"></param>
        /// <returns></returns>
        public string GetFindData(string strWhere)
        {
            try
            {
                _Sql.Length = 0;
                // Selected is a constant false bit at the front of every row. The grade and status
                // names are returned under the column names Grade and Status, in place of their
                // numeric IDs.
                _Sql.AppendLine(" Select Cast(0 As Bit) Selected,A.[ID],A.[Name],A.CardID,CardNo,B.Name Grade,C.Name Status,IDType,IDNo,");
                _Sql.AppendLine("   Mobile,Address,Company,CurrAmount  ");
                _Sql.AppendLine(" From [DalneZa] A ");
                // Both lookups are LEFT joins, so a member with an unmatched grade or status still
                // appears, with that name NULL.
                _Sql.AppendLine("   Left Join DalneZaGrade B On A.Grade=B.ID");
                _Sql.AppendLine("   Left Join DalneZaStatus C On A.Status=C.ID");
                // Members with Status 3 or 4 are always left out, whatever strWhere holds.
                _Sql.AppendLine(" Where 1=1 And A.Status<>3  And A.Status<>4");
                // strWhere is appended raw on its own line after the fixed conditions. It must be
                // empty or begin with a connective such as AND, and it may add an ORDER BY since
                // nothing follows it.
                _Sql.AppendLine(strWhere);

                DataTable dt = SQLHelper.GetDataTable(_Sql.ToString());

                // As in GetObjectsByFilter, a result with zero rows still goes on to
                // serialization; only a null table yields the error marker.
                if (dt == null || dt.Rows.Count < 0)
                {
                    return Unit.ErrString.Compress();
                }
                string strTMP = Unit.DataTableToStringIncludeHead(dt);
                return strTMP.Compress();
            }
            catch (Exception e)
            {
                string strErr = "";
                strErr += "错误:\r\n";
                strErr += "模块名称:　 DalneZaBLL\r\n";
                strErr += "函数名称:　 GetFindData(string filter)\r\n";
                strErr = strErr + "错误信息:   " + e.Message + "\r\n";
                Unit.WriteLog(strErr);

                return Unit.ErrString.Compress();
            }
        }
        /// <summary>
        /// 获得对象
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public BaseEntity GetObjectByID(string id)
        {
            try
            {
                SqlParameter[] parameters ={
                                new SqlParameter("@ID",id)
                                };

                // Only the first returned row is read; if the procedure returns several, the rest
                // are ignored.
                DataTable dt = SQLHelper.RunProcReturnTable("FY_pFindMember", parameters);

                // The entity is created before the row check, so an ID with no match returns an
                // empty DalneZa rather than null. Null is returned only when an exception is
                // caught.
                DalneZa obj = new DalneZa();

                if (dt != null && dt.Rows.Count > 0)
                {
                    // Each column is copied only when it holds a value, and DBNull leaves the
                    // property at whatever DalneZa starts with. A column missing from the
                    // procedure's result makes the indexer throw, which sends the whole call to
                    // the catch and returns null.
                    if (dt.Rows[0]["ID"] != null && dt.Rows[0]["ID"] != System.DBNull.Value)
                    {
                        obj.ID = Unit.NullToString(dt.Rows[0]["ID"].ToString());
                    }

                    if (dt.Rows[0]["CardID"] != null && dt.Rows[0]["CardID"] != System.DBNull.Value)
                    {
                        obj.CardID = Unit.NullToString(dt.Rows[0]["CardID"].ToString());
                    }

                    if (dt.Rows[0]["CardNo"] != null && dt.Rows[0]["CardNo"] != System.DBNull.Value)
                    {
                        obj.CardNo = Unit.NullToString(dt.Rows[0]["CardNo"].ToString());
                    }

                    if (dt.Rows[0]["Name"] != null && dt.Rows[0]["Name"] != System.DBNull.Value)
                    {
                        obj.Name = Unit.NullToString(dt.Rows[0]["Name"].ToString());
                    }

                    if (dt.Rows[0]["Password"] != null && dt.Rows[0]["Password"] != System.DBNull.Value)
                    {
                        obj.Password = Unit.NullToString(dt.Rows[0]["Password"].ToString());
                    }

                    if (dt.Rows[0]["WebPwd"] != null && dt.Rows[0]["WebPwd"] != System.DBNull.Value)
                    {
                        obj.WebPwd = Unit.NullToString(dt.Rows[0]["WebPwd"].ToString());
                    }

                    if (dt.Rows[0]["Grade"] != null && dt.Rows[0]["Grade"] != System.DBNull.Value)
                    {
                        obj.Grade = Unit.NullToString(dt.Rows[0]["Grade"].ToString());
                    }

                    if (dt.Rows[0]["InitAmount"] != null && dt.Rows[0]["InitAmount"] != System.DBNull.Value)
                    {
                        // Non-string columns such as amounts are stored as their ToString text, so
                        // the number format follows the current culture of the process.
                        obj.InitAmount = Unit.NullToString(dt.Rows[0]["InitAmount"].ToString());
                    }

                    if (dt.Rows[0]["InitIntegral"] != null && dt.Rows[0]["InitIntegral"] != System.DBNull.Value)
                    {
                        obj.InitIntegral = Unit.NullToString(dt.Rows[0]["InitIntegral"].ToString());
                    }

                    if (dt.Rows[0]["CurrAmount"] != null && dt.Rows[0]["CurrAmount"] != System.DBNull.Value)
                    {
                        obj.CurrAmount = Unit.NullToString(dt.Rows[0]["CurrAmount"].ToString());
                    }

                    if (dt.Rows[0]["CurrIntegral"] != null && dt.Rows[0]["CurrIntegral"] != System.DBNull.Value)
                    {
                        obj.CurrIntegral = Unit.NullToString(dt.Rows[0]["CurrIntegral"].ToString());
                    }

                    if (dt.Rows[0]["AllAmount"] != null && dt.Rows[0]["AllAmount"] != System.DBNull.Value)
                    {
                        obj.AllAmount = Unit.NullToString(dt.Rows[0]["AllAmount"].ToString());
                    }

                    if (dt.Rows[0]["AllIntegral"] != null && dt.Rows[0]["AllIntegral"] != System.DBNull.Value)
                    {
                        obj.AllIntegral = Unit.NullToString(dt.Rows[0]["AllIntegral"].ToString());
                    }

                    if (dt.Rows[0]["IDType"] != null && dt.Rows[0]["IDType"] != System.DBNull.Value)
                    {
                        obj.IDType = Unit.NullToString(dt.Rows[0]["IDType"].ToString());
                    }

                    if (dt.Rows[0]["IDNo"] != null && dt.Rows[0]["IDNo"] != System.DBNull.Value)
                    {
                        obj.IDNo = Unit.NullToString(dt.Rows[0]["IDNo"].ToString());
                    }

                    if (dt.Rows[0]["BirthDay"] != null && dt.Rows[0]["BirthDay"] != System.DBNull.Value)
                    {
                        obj.BirthDay = Unit.NullToString(dt.Rows[0]["BirthDay"].ToString());
                    }

                    if (dt.Rows[0]["Sex"] != null && dt.Rows[0]["Sex"] != System.DBNull.Value)
                    {
                        obj.Sex = Unit.NullToString(dt.Rows[0]["Sex"].ToString());
                    }

                    if (dt.Rows[0]["Address"] != null && dt.Rows[0]["Address"] != System.DBNull.Value)
                    {
                        obj.Address = Unit.NullToString(dt.Rows[0]["Address"].ToString());
                    }

                    if (dt.Rows[0]["Mobile"] != null && dt.Rows[0]["Mobile"] != System.DBNull.Value)
                    {
                        obj.Mobile = Unit.NullToString(dt.Rows[0]["Mobile"].ToString());
                    }

                    if (dt.Rows[0]["Tel"] != null && dt.Rows[0]["Tel"] != System.DBNull.Value)
                    {
                        obj.Tel = Unit.NullToString(dt.Rows[0]["Tel"].ToString());
                    }

                    if (dt.Rows[0]["Fax"] != null && dt.Rows[0]["Fax"] != System.DBNull.Value)
                    {
                        obj.Fax = Unit.NullToString(dt.Rows[0]["Fax"].ToString());
                    }

                    if (dt.Rows[0]["Email"] != null && dt.Rows[0]["Email"] != System.DBNull.Value)
                    {
                        obj.Email = Unit.NullToString(dt.Rows[0]["Email"].ToString());
                    }

                    if (dt.Rows[0]["Postcode"] != null && dt.Rows[0]["Postcode"] != System.DBNull.Value)
                    {
                        obj.Postcode = Unit.NullToString(dt.Rows[0]["Postcode"].ToString());
                    }

                    if (dt.Rows[0]["Company"] != null && dt.Rows[0]["Company"] != System.DBNull.Value)
                    {
                        obj.Company = Unit.NullToString(dt.Rows[0]["Company"].ToString());
                    }

                    if (dt.Rows[0]["Remark"] != null && dt.Rows[0]["Remark"] != System.DBNull.Value)
                    {
                        obj.Remark = Unit.NullToString(dt.Rows[0]["Remark"].ToString());
                    }

                    if (dt.Rows[0]["EffectDate"] != null && dt.Rows[0]["EffectDate"] != System.DBNull.Value)
                    {
                        obj.EffectDate = Unit.NullToString(dt.Rows[0]["EffectDate"].ToString());
                    }

                    if (dt.Rows[0]["InputDate"] != null && dt.Rows[0]["InputDate"] != System.DBNull.Value)
                    {
                        obj.InputDate = Unit.NullToString(dt.Rows[0]["InputDate"].ToString());
                    }

                    if (dt.Rows[0]["InputUserID"] != null && dt.Rows[0]["InputUserID"] != System.DBNull.Value)
                    {
                        obj.InputUserID = Unit.NullToString(dt.Rows[0]["InputUserID"].ToString());
                    }

                    if (dt.Rows[0]["EditDate"] != null && dt.Rows[0]["EditDate"] != System.DBNull.Value)
                    {
                        obj.EditDate = Unit.NullToString(dt.Rows[0]["EditDate"].ToString());
                    }

                    if (dt.Rows[0]["EditUserID"] != null && dt.Rows[0]["EditUserID"] != System.DBNull.Value)
                    {
                        obj.EditUserID = Unit.NullToString(dt.Rows[0]["EditUserID"].ToString());
                    }

                    if (dt.Rows[0]["IsUsed"] != null && dt.Rows[0]["IsUsed"] != System.DBNull.Value)
                    {
                        // IsUsed is copied as plain text here. StringToObject, not this method, is
                        // where "true" and "false" text is mapped to "1" and "0".
                        obj.IsUsed = Unit.NullToString(dt.Rows[0]["IsUsed"].ToString());
                    }

                    if (dt.Rows[0]["Status"] != null && dt.Rows[0]["Status"] != System.DBNull.Value)
                    {
                        obj.Status = Unit.NullToString(dt.Rows[0]["Status"].ToString());
                    }

                    if (dt.Rows[0]["CustomerID"] != null && dt.Rows[0]["CustomerID"] != System.DBNull.Value)
                    {
                        obj.CustomerID = Unit.NullToString(dt.Rows[0]["CustomerID"].ToString());
                    }

                    if (dt.Rows[0]["OldCardID"] != null && dt.Rows[0]["OldCardID"] != System.DBNull.Value)
                    {
                        obj.OldCardID = Unit.NullToString(dt.Rows[0]["OldCardID"].ToString());
                    }

                    if (dt.Rows[0]["TuiJianRenNo"] != null && dt.Rows[0]["TuiJianRenNo"] != System.DBNull.Value)
                    {
                        obj.TuiJianRenNo = Unit.NullToString(dt.Rows[0]["TuiJianRenNo"].ToString());
                    }

                    if (dt.Rows[0]["TuiJianRenName"] != null && dt.Rows[0]["TuiJianRenName"] != System.DBNull.Value)
                    {
                        obj.TuiJianRenName = Unit.NullToString(dt.Rows[0]["TuiJianRenName"].ToString());
                    }

                    if (dt.Rows[0]["Province"] != null && dt.Rows[0]["Province"] != System.DBNull.Value)
                    {
                        obj.Province = Unit.NullToString(dt.Rows[0]["Province"].ToString());
                    }

                    if (dt.Rows[0]["City"] != null && dt.Rows[0]["City"] != System.DBNull.Value)
                    {
                        obj.City = Unit.NullToString(dt.Rows[0]["City"].ToString());
                    }

                    if (dt.Rows[0]["Area"] != null && dt.Rows[0]["Area"] != System.DBNull.Value)
                    {
                        obj.Area = Unit.NullToString(dt.Rows[0]["Area"].ToString());
                    }
                    if (dt.Rows[0]["AgentID"] != null && dt.Rows[0]["AgentID"] != System.DBNull.Value)
                    {
                        obj.AgentID = Unit.NullToString(dt.Rows[0]["AgentID"].ToString());
                    }
                }

                // On success the caller always gets a DalneZa; it is empty when no member matched,
                // so a non-null result does not by itself mean the ID exists.
                return obj;
            }
            catch (Exception e)
            {
                string strErr = "";
                strErr += "错误:\r\n";
                strErr += "模块名称:　 DalneZaBLL\r\n";
                strErr += "函数名称:　 GetObjectByID(string id)\r\n";
                strErr = strErr + "错误信息:   " + e.Message + "\r\n";
                Unit.WriteLog(strErr);

                return null;
            }
        }

        //字符串连接
        public static string ObjectToString(BaseEntity obj)
        {
            try
            {
                // A null entity gives "" without logging. If obj is some other BaseEntity, the as
                // cast yields null and the first property access throws, which is caught, logged
                // and also gives "".
                if (obj == null) { return ""; }
                string strTMP = "";
                DalneZa o = obj as DalneZa;

                // Fields are written in a fixed order with Unit.cOftenUseFilter after each one
                // except the last: 40 values and 39 separators. StringToObject reads them back by
                // index 0 to 39, so any reordering must be made in both methods.
                strTMP += o.ID.ToString();
                strTMP = strTMP + Unit.cOftenUseFilter;


                // Each property is dereferenced, so a single property left null makes its ToString
                // call throw and turns the whole result into "".
                strTMP += o.CardID.ToString();
                strTMP = strTMP + Unit.cOftenUseFilter;

                strTMP += o.CardNo.ToString();
                strTMP = strTMP + Unit.cOftenUseFilter;

                strTMP += o.Name.ToString();
                strTMP = strTMP + Unit.cOftenUseFilter;

                // Password and WebPwd travel in the text exactly as held on the entity; nothing is
                // hashed or removed here.
                strTMP += o.Password.ToString();
                strTMP = strTMP + Unit.cOftenUseFilter;


                strTMP += o.WebPwd.ToString();
                strTMP = strTMP + Unit.cOftenUseFilter;

                strTMP += o.Grade.ToString();
                strTMP = strTMP + Unit.cOftenUseFilter;

                strTMP += o.InitAmount.ToString();
                strTMP = strTMP + Unit.cOftenUseFilter;

                strTMP += o.InitIntegral.ToString();
                strTMP = strTMP + Unit.cOftenUseFilter;

                strTMP += o.CurrAmount.ToString();
                strTMP = strTMP + Unit.cOftenUseFilter;

                strTMP += o.CurrIntegral.ToString();
                strTMP = strTMP + Unit.cOftenUseFilter;

                strTMP += o.AllAmount.ToString();
                strTMP = strTMP + Unit.cOftenUseFilter;

                strTMP += o.AllIntegral.ToString();
                strTMP = strTMP + Unit.cOftenUseFilter;

                strTMP += o.IDType.ToString();
                strTMP = strTMP + Unit.cOftenUseFilter;

                strTMP += o.IDNo.ToString();
                strTMP = strTMP + Unit.cOftenUseFilter;

                strTMP += o.BirthDay.ToString();
                strTMP = strTMP + Unit.cOftenUseFilter;

                strTMP += o.Sex.ToString();
                strTMP = strTMP + Unit.cOftenUseFilter;

                strTMP += o.Address.ToString();
                strTMP = strTMP + Unit.cOftenUseFilter;

                strTMP += o.Mobile.ToString();
                strTMP = strTMP + Unit.cOftenUseFilter;

                strTMP += o.Tel.ToString();
                strTMP = strTMP + Unit.cOftenUseFilter;

                strTMP += o.Fax.ToString();
                strTMP = strTMP + Unit.cOftenUseFilter;

                strTMP += o.Email.ToString();
                strTMP = strTMP + Unit.cOftenUseFilter;

                strTMP += o.Postcode.ToString();
                strTMP = strTMP + Unit.cOftenUseFilter;

                strTMP += o.Company.ToString();
                strTMP = strTMP + Unit.cOftenUseFilter;

                strTMP += o.Remark.ToString();
                strTMP = strTMP + Unit.cOftenUseFilter;

                strTMP += o.EffectDate.ToString();
                strTMP = strTMP + Unit.cOftenUseFilter;

                strTMP += o.InputDate.ToString();
                strTMP = strTMP + Unit.cOftenUseFilter;

                strTMP += o.InputUserID.ToString();
                strTMP = strTMP + Unit.cOftenUseFilter;

                strTMP += o.EditDate.ToString();
                strTMP = strTMP + Unit.cOftenUseFilter;

                strTMP += o.EditUserID.ToString();
                strTMP = strTMP + Unit.cOftenUseFilter;

                strTMP += o.IsUsed.ToString();
                strTMP = strTMP + Unit.cOftenUseFilter;

                strTMP += o.Status.ToString();
                strTMP = strTMP + Unit.cOftenUseFilter;

                strTMP += o.CustomerID.ToString();
                strTMP = strTMP + Unit.cOftenUseFilter;

                strTMP += o.OldCardID.ToString();
                strTMP = strTMP + Unit.cOftenUseFilter;

                strTMP += o.TuiJianRenNo.ToString();
                strTMP = strTMP + Unit.cOftenUseFilter;

                strTMP += o.TuiJianRenName.ToString();
                strTMP = strTMP + Unit.cOftenUseFilter;

                strTMP += o.Province.ToString();
                strTMP = strTMP + Unit.cOftenUseFilter;
                strTMP += o.City.ToString();
                strTMP = strTMP + Unit.cOftenUseFilter;
                strTMP += o.Area.ToString();
                strTMP = strTMP + Unit.cOftenUseFilter;
                // AgentID is the last field and gets no trailing separator. Appending a field
                // means adding a separator before it here and a new index in StringToObject.
                strTMP += o.AgentID.ToString();
                return strTMP;
            }
            catch (Exception e)
            {
                string strErr = "";
                strErr += "错误:\r\n";
                strErr += "模块名称:　 DalneZaGradeBLL\r\n";
                strErr += "函数名称:　 ObjectToString(BaseEntity filter)\r\n";

                strErr = strErr + "错误信息:   " + e.Message + "\r\n";
                Unit.WriteLog(strErr);
                return "";
            }
        }

        //字符串转换
        public static DalneZa StringToObject(string strValue)
        {
            try
            {
                // Blank or whitespace-only text gives null without logging. Null text throws on
                // Trim, and the catch logs it and also returns null.
                if (strValue.Trim() == "")
                {
                    return null;
                }
                DalneZa obj = new DalneZa();
                // Values are assigned by position, so the text must hold at least 40 pieces in
                // ObjectToString's order. Fewer pieces throw IndexOutOfRangeException and end in
                // the catch; extra pieces are ignored. A value that itself contains the separator
                // shifts every later field by one.
                string[] sValue = strValue.Split(Unit.cOftenUseFilter);

                // Every field is assigned as raw text, with no trimming or conversion, except
                // IsUsed below.
                obj.ID = sValue[0];
                obj.CardID = sValue[1];
                obj.CardNo = sValue[2];
                obj.Name = sValue[3];
                obj.Password = sValue[4];

                obj.WebPwd = sValue[5];
                obj.Grade = sValue[6];
                obj.InitAmount = sValue[7];
                obj.InitIntegral = sValue[8];
                obj.CurrAmount = sValue[9];

                obj.CurrIntegral = sValue[10];
                obj.AllAmount = sValue[11];
                obj.AllIntegral = sValue[12];
                obj.IDType = sValue[13];
                obj.IDNo = sValue[14];

                obj.BirthDay = sValue[15];
                obj.Sex = sValue[16];
                obj.Address = sValue[17];
                obj.Mobile = sValue[18];
                obj.Tel = sValue[19];

                obj.Fax = sValue[20];
                obj.Email = sValue[21];
                obj.Postcode = sValue[22];
                obj.Company = sValue[23];
                obj.Remark = sValue[24];

                obj.EffectDate = sValue[25];
                obj.InputDate = sValue[26];
                obj.InputUserID = sValue[27];
                obj.EditDate = sValue[28];
                obj.EditUserID = sValue[29];

                // IsUsed is lowercased and the words true and false are replaced. "True" becomes
                // "1" and "False" becomes "0", while "1" or "0" pass through unchanged.
                obj.IsUsed = sValue[30].ToString().ToLower().Replace("false", "0").Replace("true", "1");
                obj.Status = sValue[31];
                obj.CustomerID = sValue[32];
                obj.OldCardID = sValue[33];

                obj.TuiJianRenNo = sValue[34];
                obj.TuiJianRenName = sValue[35];
                obj.Province = sValue[36];
                obj.City = sValue[37];

                obj.Area = sValue[38];
                obj.AgentID = sValue[39];
                return obj;
            }
            catch (Exception e)
            {
                string strErr = "";
                strErr += "错误:\r\n";
                strErr += "模块名称:　  DalneZaBLL\r\n";
                strErr += "函数名称:　 StringToObject(string strValue)\r\n";
                strErr = strErr + "错误信息:   " + e.Message + "\r\n";
                Unit.WriteLog(strErr);
                // Callers receive null both for blank input and for malformed text; only the
                // malformed case leaves a log entry.
                return null;
            }
        }



        //会员挂失
        public bool GuaShi(string sID)
        {
            try
            {
                _Sql.Length = 0;
                // Sets Status to 1 for the member with this ID, whatever its current status.
                _Sql.AppendLine("UPDATE  [DalneZa] Set Status = 1  Where ID ='" + sID.Replace("'", "''") + "'");
                _Sql.Append("; SELECT @@ROWCOUNT  ");

                // The count from ExecuteSql is compared with zero; an ID that matches no row
                // leaves it at 0, and the method returns false.
                return (SQLHelper.ExecuteSql(_Sql.ToString())) > 0;
            }
            catch (Exception e)
            {
                string strErr = "";
                strErr += "错误:\r\n";
                strErr += "模块名称:　 DalneZaBLL\r\n";
                strErr += "函数名称:　 GuaShi(string sID)\r\n";
                strErr = strErr + "错误信息:   " + e.Message + "\r\n";
                Unit.WriteLog(strErr);
                return false;
            }
        }



        //会员解挂失
        public bool JieGuaShi(string sID)
        {
            try
            {
                _Sql.Length = 0;
                // Writes Status 0 regardless of the current value, so it also replaces statuses
                // other than the 1 that GuaShi sets.
                _Sql.AppendLine("UPDATE  [DalneZa] Set Status = 0 Where ID ='" + sID.Replace("'", "''") + "'");

                _Sql.Append("; SELECT @@ROWCOUNT  ");


                // As in GuaShi, success means at least one row was changed.
                return (SQLHelper.ExecuteSql(_Sql.ToString())) > 0;
            }
            catch (Exception e)
            {
                string strErr = "";
                strErr += "错误:\r\n";
                strErr += "模块名称:　 DalneZaBLL\r\n";
                strErr += "函数名称:　 JieGuaShi(string sID)\r\n";
                strErr = strErr + "错误信息:   " + e.Message + "\r\n";
                Unit.WriteLog(strErr);
                return false;
            }
        }


        //会员补卡
        public bool BuCard(string strCardID, string strNewCardNo)
        {
            try
            {
                _Sql.Length = 0;
                // The row is found by its CardID, not by ID. CardID takes the value of
                // strNewCardNo, and OldCardID receives the previous strCardID.
                _Sql.AppendLine("UPDATE  [DalneZa] Set CardID= " + Unit.ToSqlString(strNewCardNo, true));
                _Sql.AppendLine(",OldCardID =" + Unit.ToSqlString(strCardID, true));
                // Every row whose CardID equals strCardID is changed, and the result is true when
                // the reported count is positive.
                _Sql.AppendLine(" Where CardID= " + Unit.ToSqlString(strCardID, true) + " ");
                _Sql.Append("; SELECT @@ROWCOUNT  ");

                return (SQLHelper.ExecuteSql(_Sql.ToString())) > 0;
            }
            catch (Exception e)
            {
                string strErr = "";
                strErr += "错误:\r\n";
                strErr += "模块名称:　 DalneZaBLL\r\n";
                strErr += "函数名称:　 BuCard(string strCardID, string strNewCardNo)\r\n";
                strErr = strErr + "错误信息:   " + e.Message + "\r\n";
                Unit.WriteLog(strErr);
                return false;
            }
        }


        //修改密码
        public bool ChangePwd(string sID, string Pwd)
        {
            try
            {
                _Sql.Length = 0;
                // The new password gets the same ToSqlString and MD5.Encrypt(…, 16) treatment as
                // in CheckPwd, then is placed in quotes. Keeping the two identical is what lets
                // CheckPwd accept the new password.
                _Sql.Append(" UPDATE  [DalneZa] Set Password= '" + MD5.Encrypt(Unit.ToSqlString(Pwd, false), 16) + "'");
                _Sql.Append("  Where ID ='" + sID.Replace("'", "''") + "'");
                _Sql.Append("; SELECT @@ROWCOUNT  ");

                // An ID matching no member changes nothing and returns false; the password is not
                // checked or kept anywhere else by this method.
                return (SQLHelper.ExecuteSql(_Sql.ToString())) > 0;
            }
            catch (Exception e)
            {
                string strErr = "";
                strErr += "错误:\r\n";
                strErr += "模块名称:　 DalneZaBLL\r\n";
                strErr += "函数名称:　 ChangePwd(string sID, string Pwd)\r\n";
                strErr = strErr + "错误信息:   " + e.Message + "\r\n";
                Unit.WriteLog(strErr);
                return false;
            }
        }

        //会员卡延期
        public bool YanQi(string sID, string days)
        {
            try
            {
                _Sql.Length = 0;
                // days is parsed as an integer before it goes into the text. "30" moves EffectDate
                // 30 days later, "-5" moves it 5 days earlier, and non-numeric text throws
                // FormatException and returns false. A NULL EffectDate stays NULL, since DATEADD
                // on NULL yields NULL. Status is also set to 0 in the same statement.
                _Sql.AppendLine("UPDATE [DalneZa] Set Status = 0, EffectDate = DATEADD(day, " + int.Parse(days) + ", EffectDate)  Where ID='" + sID.Replace("'", "''") + "'");
                _Sql.Append("; SELECT @@ROWCOUNT  ");

                return (SQLHelper.ExecuteSql(_Sql.ToString())) > 0;
            }
            catch (Exception e)
            {
                string strErr = "";
                strErr += "错误:\r\n";
                strErr += "模块名称:　 DalneZaBLL\r\n";
                strErr += "函数名称:　 YanQi(string sID, string days)\r\n";
                strErr = strErr + "错误信息:   " + e.Message + "\r\n";
                Unit.WriteLog(strErr);
                return false;
            }
        }

        //会员加金额
        public string AddMoney(string strCardID, double fMoney, string InputType, string CustID, string AgentID, string OperatorNo, string sRemark)
        {
            try
            {
                // fMoney goes over as a double parameter with no range or sign check here; any
                // such rule is left to MemberAddMoney.
                SqlParameter[] parameters ={
                    new SqlParameter("@CardID", strCardID),
                    new SqlParameter("@Money",  fMoney),
                    new SqlParameter("@InputType",  InputType),
                    new SqlParameter("@CustID", CustID),
                    new SqlParameter("@AgentID", AgentID),
                    new SqlParameter("@OperatorNo",  OperatorNo),
                    new SqlParameter("@Remark",  sRemark)
                };
                // RunProcedureAndReturn is given "@pMessage" as its third argument, and the result
                // is treated as a message from the procedure.
                string strObj = SQLHelper.RunProcedureAndReturn("MemberAddMoney", parameters, "@pMessage");

                // Empty text is mapped to "OK"; any other text is returned unchanged for the
                // caller to show or test.
                if (strObj == "") { return "OK"; }
                else
                {
                    return strObj;
                }
            }
            catch (Exception e)
            {
                string strErr = "";
                strErr += "错误:\r\n";
                strErr += "模块名称:　 DalneZaBLL\r\n";
                strErr += "函数名称:　 AddMoney(string filter)\r\n";
                strErr = strErr + "错误信息:   " + e.Message + "\r\n";
                Unit.WriteLog(strErr);

                // The exception result is compressed, while "OK" and procedure messages are
                // returned plain. A caller must therefore recognize Unit.ErrString.Compress() as
                // its own distinct value.
                return Unit.ErrString.Compress();
            }
        }

        //会员减金额
        public string BackMoney(string strCardID, double fMoney, string OutType, string CustID, string AgentID, string OperatorNo)
        {
            try
            {
                // OutType is sent as @Remark; MemberBackMoney receives no separate type parameter
                // and no remark of its own.
                SqlParameter[] parameters ={
                    new SqlParameter("@CardID", strCardID),
                    new SqlParameter("@Money", fMoney),
                    new SqlParameter("@Remark",  OutType),
                    new SqlParameter("@CustID", CustID),
                    new SqlParameter("@AgentID", AgentID),
                    new SqlParameter("@OperatorNo", OperatorNo)
                };
                string strObj = SQLHelper.RunProcedureAndReturn("MemberBackMoney", parameters, "@pMessage");

                // Same result mapping as AddMoney: empty means "OK", and anything else is the
                // procedure's message.
                if (strObj == "") { return "OK"; }
                else
                {
                    return strObj;
                }
            }
            catch (Exception e)
            {
                string strErr = "";
                strErr += "错误:\r\n";
                strErr += "模块名称:　 DalneZaBLL\r\n";
                strErr += "函数名称:　 BackMoney(string filter)\r\n";
                strErr = strErr + "错误信息:   " + e.Message + "\r\n";
                Unit.WriteLog(strErr);

                return Unit.ErrString.Compress();
            }
        }

        //会员退卡
        public string ReturnCard(string strCardID, string Remark, string CustID, string AgentID, string OperatorNo)
        {
            try
            {
                // Only the card, the remark and the customer, agent and operator fields are sent;
                // what the return does to the member is decided inside MemberReturn.
                SqlParameter[] parameters ={
                    new SqlParameter("@CardID", strCardID),
                    new SqlParameter("@Remark", Remark),
                    new SqlParameter("@CustID", CustID),
                    new SqlParameter("@AgentID", AgentID),
                    new SqlParameter("@OperatorNo", OperatorNo)
                };
                string strObj = SQLHelper.RunProcedureAndReturn("MemberReturn", parameters, "@pMessage");

                // Same result mapping as AddMoney, including the compressed marker on exception.
                if (strObj == "") { return "OK"; }
                else
                {
                    return strObj;
                }
            }
            catch (Exception e)
            {
                string strErr = "";
                strErr += "错误:\r\n";
                strErr += "模块名称:　 DalneZaBLL\r\n";
                strErr += "函数名称:　 ReturnCard(string filter)\r\n";
                strErr = strErr + "错误信息:   " + e.Message + "\r\n";
                Unit.WriteLog(strErr);

                return Unit.ErrString.Compress();
            }
        }

        //会员换卡
        public string MemberChangeCard(string strCardID, string strNewCardID, string strNewCardNo, string Remark, string CustID, string AgentID, string OperatorNo)
        {
            try
            {
                // The old card is identified by strCardID, and both the new ID and the new number
                // are passed. GetCardChange later reports these changes by joining the member on
                // NewCardID.
                SqlParameter[] parameters ={
                    new SqlParameter("@CardID",strCardID),
                    new SqlParameter("@NewCardID", strNewCardID),
                    new SqlParameter("@NewCardNo", strNewCardNo),
                    new SqlParameter("@Remark", Remark),
                    new SqlParameter("@CustID", CustID),
                    new SqlParameter("@AgentID", AgentID),
                    new SqlParameter("@OperatorNo", OperatorNo)
                };
                string strObj = SQLHelper.RunProcedureAndReturn("MemberChangeCard", parameters, "@pMessage");

                // An empty message means the change went through; any other text is returned
                // as-is.
                if (strObj == "") { return "OK"; }
                else
                {
                    return strObj;
                }
            }
            catch (Exception e)
            {
                string strErr = "";
                strErr += "错误:\r\n";
                strErr += "模块名称:　 DalneZaBLL\r\n";
                strErr += "函数名称:　 MemberChangeCard \r\n";
                strErr = strErr + "错误信息:   " + e.Message + "\r\n";
                Unit.WriteLog(strErr);

                return Unit.ErrString.Compress();
            }
        }

        //会员金额积分转换
        public string MoneyScoreChange(string strCardID, double Money, int Score,
            int Type, string Remark, string CustID, string AgentID, string OperatorNo)
        {
            try
            {
                // Money is a double while Score and Type are ints. GetMoneyScoreChange labels
                // history rows by a Flag of 1 or 2; how Type becomes that Flag is decided by the
                // procedure.
                SqlParameter[] parameters ={
                    new SqlParameter("@CardID",strCardID),
                    new SqlParameter("@Money", Money),
                    new SqlParameter("@Score", Score),
                    new SqlParameter("@Type", Type),
                    new SqlParameter("@Remark", Remark),
                    new SqlParameter("@CustID", CustID),
                    new SqlParameter("@AgentID", AgentID),
                    new SqlParameter("@OperatorNo", OperatorNo)
                };
                string strObj = SQLHelper.RunProcedureAndReturn("MoneyScoreChange", parameters, "@pMessage");

                // The same "OK" or message contract as the other procedure-backed operations.
                if (strObj == "") { return "OK"; }
                else
                {
                    return strObj;
                }
            }
            catch (Exception e)
            {
                string strErr = "";
                strErr += "错误:\r\n";
                strErr += "模块名称:　 DalneZaBLL\r\n";
                strErr += "函数名称:　 MoneyScoreChange(string filter)\r\n";
                strErr = strErr + "错误信息:   " + e.Message + "\r\n";
                Unit.WriteLog(strErr);

                return Unit.ErrString.Compress();
            }
        }

        //会员积分兑换礼品
        public string ScoreGiftChange(string strCardID, string Quantity, string OneScore, string GiftID,
            string Remark, string CustID, string AgentID, string OperatorNo)
        {
            try
            {
                // Quantity and OneScore are passed as strings, so any conversion to numbers
                // happens in the procedure. GetGiftChange later multiplies the stored Quantity by
                // Integral to show the total points.
                SqlParameter[] parameters ={
                    new SqlParameter("@CardID", strCardID),
                    new SqlParameter("@Quantity", Quantity),
                    new SqlParameter("@OneScore", OneScore),
                    new SqlParameter("@GiftID", GiftID),
                    new SqlParameter("@Remark", Remark),
                    new SqlParameter("@CustID", CustID),
                    new SqlParameter("@AgentID", AgentID),
                    new SqlParameter("@OperatorNo", OperatorNo)
                };
                string strObj = SQLHelper.RunProcedureAndReturn("ScoreGiftChange", parameters, "@pMessage");

                // An empty message from ScoreGiftChange becomes "OK"; any other text, such as a
                // refusal message, is handed back unchanged.
                if (strObj == "") { return "OK"; }
                else
                {
                    return strObj;
                }
            }
            catch (Exception e)
            {
                string strErr = "";
                strErr += "错误:\r\n";
                strErr += "模块名称:　 DalneZaBLL\r\n";
                strErr += "函数名称:　 ScoreGiftChange(string filter)\r\n";
                strErr = strErr + "错误信息:   " + e.Message + "\r\n";
                Unit.WriteLog(strErr);

                return Unit.ErrString.Compress();
            }
        }

        //会员冲积分
        public string MemberZSDetail(string strCardID, string dJiFen, string Remark, string CustID, string AgentID, string OperatorNo)
        {
            try
            {
                // dJiFen is sent as text in @JiFen. Any sign or range rule for the amount lies in
                // the procedure, not here.
                SqlParameter[] parameters ={
                    new SqlParameter("@CardID",strCardID),
                    new SqlParameter("@JiFen",dJiFen),
                    new SqlParameter("@Remark", Remark),
                    new SqlParameter("@CustID", CustID),
                    new SqlParameter("@AgentID", AgentID),
                    new SqlParameter("@OperatorNo", OperatorNo)
                };
                string strObj = SQLHelper.RunProcedureAndReturn("MemberZSDetail", parameters, "@pMessage");

                if (strObj == "") { return "OK"; }
                else
                {
                    return strObj;
                }
            }
            catch (Exception e)
            {
                string strErr = "";
                strErr += "错误:\r\n";
                strErr += "模块名称:　 DalneZaBLL\r\n";
                strErr += "函数名称:　 MemberZSDetail(string filter)\r\n";
                strErr = strErr + "错误信息:   " + e.Message + "\r\n";
                Unit.WriteLog(strErr);

                return Unit.ErrString.Compress();
            }
        }

        //会员积分转赠
        public string MemberJFZZDetail(string strCardID, string strToCardID, string dJiFen, string Remark, string CustID, string AgentID, string OperatorNo)
        {
            try
            {
                // strCardID fills CardID and strToCardID fills ToCardID, the two columns
                // GetMemberJFZZDetail joins to DalneZa as D and E.
                SqlParameter[] parameters ={
                    new SqlParameter("@CardID",strCardID),
                    new SqlParameter("@ToCardID", strToCardID),
                    new SqlParameter("@JiFen",dJiFen),
                    new SqlParameter("@Remark", Remark),
                    new SqlParameter("@CustID", CustID),
                    new SqlParameter("@AgentID", AgentID),
                    new SqlParameter("@OperatorNo", OperatorNo)
                };
                string strObj = SQLHelper.RunProcedureAndReturn("MemberJFZZDetail", parameters, "@pMessage");

                // The same "OK" or message contract as the other operations above.
                if (strObj == "") { return "OK"; }
                else
                {
                    return strObj;
                }
            }
            catch (Exception e)
            {
                string strErr = "";
                strErr += "错误:\r\n";
                strErr += "模块名称:　 DalneZaBLL\r\n";
                strErr += "函数名称:　 MemberJFZZDetail(string filter)\r\n";
                strErr = strErr + "错误信息:   " + e.Message + "\r\n";
                Unit.WriteLog(strErr);

                return Unit.ErrString.Compress();
            }
        }


        //存款查询
        public string GetMoneyInDetail(string filter)
        {
            try
            {
                _Sql.Length = 0;
                // Each deposit row is joined to its operator, its customer (matched on both ID and
                // AgentID) and its member. These INNER joins drop any deposit whose operator,
                // customer or member row is missing.
                _Sql.AppendLine(" SELECT A.InputMoney,A.InputRateMoney,A.InputType,A.InputDate,B.No,B.Name,C.ID,C.Name AS CustName,A.CardID,D.CardNo,D.Name AS MemberName ,A.Remark ");
                _Sql.AppendLine(" FROM FY_MoneyInDetail A INNER JOIN FY_Stuf B ON A.Operator = B.ID ");
                _Sql.AppendLine(" 		INNER JOIN FY_vCustomer C ON A.ShopNo = C.ID  AND A.AgentID = C.AgentID ");
                _Sql.AppendLine("       INNER JOIN DalneZa D ON A.CardID = D.ID ");
                // Here filter follows "1=1 " on the same line, so it must be empty or begin with a
                // connective such as AND.
                _Sql.AppendLine(" Where 1=1 " + filter);
                // Newest deposits come first; because this ORDER BY follows the filter, the filter
                // cannot add one of its own.
                _Sql.AppendLine(" ORDER BY A.InputDate DESC ");

                // A deposit search matching nothing still returns a header-only table, compressed
                // like any other result.
                DataTable dt = SQLHelper.GetDataTable(_Sql.ToString());

                if (dt == null || dt.Rows.Count < 0)
                {
                    return Unit.ErrString.Compress();
                }
                string strTMP = Unit.DataTableToStringIncludeHead(dt);
                return strTMP.Compress();
            }
            catch (Exception e)
            {
                string strErr = "";
                strErr += "错误:\r\n";
                strErr += "模块名称:　 DalneZaBLL\r\n";
                strErr += "函数名称:　 GetMoneyInDetail(string filter)\r\n";
                strErr = strErr + "错误信息:   " + e.Message + "\r\n";
                Unit.WriteLog(strErr);

                return Unit.ErrString.Compress();
            }
        }

        //取款查询
        public string GetMoneyOutDetail(string filter)
        {
            try
            {
                _Sql.Length = 0;
                // Mirrors GetMoneyInDetail for FY_MoneyOutDetail, with OutMoney, OutRateMoney and
                // OutType in place of the deposit columns, and Remark earlier in the column list.
                _Sql.AppendLine(" SELECT A.OutMoney,A.OutRateMoney,A.OutType,A.InputDate,A.Remark,B.No,B.Name,C.ID,C.Name AS CustName,A.CardID,D.CardNo,D.Name AS MemberName  ");
                _Sql.AppendLine(" FROM FY_MoneyOutDetail A INNER JOIN FY_Stuf B ON A.Operator = B.ID ");
                _Sql.AppendLine(" 		INNER JOIN FY_vCustomer C ON A.ShopNo = C.ID  AND A.AgentID = C.AgentID ");
                _Sql.AppendLine("       INNER JOIN DalneZa D ON A.CardID = D.ID ");
                _Sql.AppendLine(" Where 1=1");
                // Unlike GetMoneyInDetail, filter goes on its own line, with the same rule that it
                // starts with a connective.
                _Sql.AppendLine(filter);
                _Sql.AppendLine(" ORDER BY A.InputDate DESC ");

                DataTable dt = SQLHelper.GetDataTable(_Sql.ToString());

                if (dt == null || dt.Rows.Count < 0)
                {
                    return Unit.ErrString.Compress();
                }
                string strTMP = Unit.DataTableToStringIncludeHead(dt);
                return strTMP.Compress();
            }
            catch (Exception e)
            {
                string strErr = "";
                strErr += "错误:\r\n";
                strErr += "模块名称:　 DalneZaBLL\r\n";
                strErr += "函数名称:　 GetMoneyOutDetail(string filter)\r\n";
                strErr = strErr + "错误信息:   " + e.Message + "\r\n";
                Unit.WriteLog(strErr);

                return Unit.ErrString.Compress();
            }
        }

        //积分金额转换查询
        public string GetMoneyScoreChange(string filter)
        {
            try
            {
                _Sql.Length = 0;
                // Flag is turned into a label: 1 and 2 get the two fixed texts, and any other Flag
                // gives a NULL ChangeType because the CASE has no ELSE.
                _Sql.AppendLine("  SELECT A.Money,A.Score,Case WHEN A.Flag=1 THEN '积分换金额'  WHEN  A.Flag=2 THEN '金额换积分' END AS ChangeType,");
                _Sql.AppendLine("         A.InputDate,B.No,B.Name,C.ID,C.Name AS CustName,A.CardID,D.CardNo,D.Name AS MemberName  ");
                // Unlike the deposit and withdrawal queries, the operator join uses A.OperatorNo
                // and the customer join uses A.CustID.
                _Sql.AppendLine("  FROM FY_MoneyScoreChange A INNER JOIN FY_Stuf B ON A.OperatorNo = B.ID  ");
                _Sql.AppendLine("		                      INNER JOIN FY_vCustomer C ON A.CustID = C.ID  AND A.AgentID = C.AgentID ");
                _Sql.AppendLine("		                      INNER JOIN DalneZa D ON A.CardID = D.ID  ");
                _Sql.AppendLine(" Where 1=1");
                _Sql.AppendLine(filter);
                // Newest conversions first, the same ordering as the deposit and withdrawal lists.
                _Sql.AppendLine(" ORDER BY A.InputDate DESC ");

                DataTable dt = SQLHelper.GetDataTable(_Sql.ToString());

                if (dt == null || dt.Rows.Count < 0)
                {
                    return Unit.ErrString.Compress();
                }
                string strTMP = Unit.DataTableToStringIncludeHead(dt);
                return strTMP.Compress();
            }
            catch (Exception e)
            {
                string strErr = "";
                strErr += "错误:\r\n";
                strErr += "模块名称:　 DalneZaBLL\r\n";
                strErr += "函数名称:　 GetMoneyScoreChange(string filter)\r\n";
                strErr = strErr + "错误信息:   " + e.Message + "\r\n";
                Unit.WriteLog(strErr);

                return Unit.ErrString.Compress();
            }
        }

        //会员退卡查询
        public string GetMemberReturn(string filter)
        {
            try
            {
                _Sql.Length = 0;
                // Unlike the three queries above, no ORDER BY is added. Row order is whatever the
                // server returns unless filter ends with its own ORDER BY.
                _Sql.AppendLine(" SELECT A.InputDate,A.Remark,B.No,B.Name,C.ID,C.Name AS CustName,A.CardID,D.CardNo,D.Name AS MemberName ");
                _Sql.AppendLine(" FROM DalneZaReturn A INNER JOIN FY_Stuf B ON A.Operator = B.ID ");
                // The customer match needs both ID and AgentID to agree, so a return recorded
                // under a different agent than the customer's does not appear.
                _Sql.AppendLine(" 		INNER JOIN  FY_vCustomer C ON A.CustID = C.ID  AND A.AgentID = C.AgentID ");
                _Sql.AppendLine("       INNER JOIN DalneZa D ON A.CardID = D.ID ");
                _Sql.AppendLine(" Where 1=1");
                _Sql.AppendLine(filter);

                DataTable dt = SQLHelper.GetDataTable(_Sql.ToString());

                if (dt == null || dt.Rows.Count < 0)
                {
                    return Unit.ErrString.Compress();
                }
                string strTMP = Unit.DataTableToStringIncludeHead(dt);
                return strTMP.Compress();
            }
            catch (Exception e)
            {
                string strErr = "";
                strErr += "错误:\r\n";
                strErr += "模块名称:　 DalneZaBLL\r\n";
                strErr += "函数名称:　 GetMemberReturn(string filter)\r\n";
                strErr = strErr + "错误信息:   " + e.Message + "\r\n";
                Unit.WriteLog(strErr);

                return Unit.ErrString.Compress();
            }
        }

        //会员换卡查询
        public string GetCardChange(string filter)
        {
            try
            {
                _Sql.Length = 0;
                // Member details come from the DalneZa row whose ID equals NewCardID. The old
                // card's number and ID are taken from the change record itself, as OldCardNo and
                // OldCardID.
                _Sql.AppendLine(" SELECT A.InputDate,A.Remark,B.No,B.Name,C.ID,C.Name AS CustName,A.CardNo AS OldCardNo,A.CardID AS OldCardID,D.CardNo,D.Name AS MemberName, A.NewCardID ");
                _Sql.AppendLine(" FROM FY_CardChangeDetail A INNER JOIN FY_Stuf B ON A.Operator = B.ID ");
                // The customer here is matched through A.ShopNo, as in the deposit and withdrawal
                // queries, together with AgentID.
                _Sql.AppendLine(" 		INNER JOIN FY_vCustomer C ON A.ShopNo = C.ID  AND A.AgentID = C.AgentID");
                _Sql.AppendLine("       INNER JOIN DalneZa D ON A.NewCardID = D.ID ");
                _Sql.AppendLine(" Where 1=1 ");
                _Sql.AppendLine(filter);

                DataTable dt = SQLHelper.GetDataTable(_Sql.ToString());

                if (dt == null || dt.Rows.Count < 0)
                {
                    return Unit.ErrString.Compress();
                }
                string strTMP = Unit.DataTableToStringIncludeHead(dt);
                return strTMP.Compress();
            }
            catch (Exception e)
            {
                string strErr = "";
                strErr += "错误:\r\n";
                strErr += "模块名称:　 DalneZaBLL\r\n";
                strErr += "函数名称:　 GetCardChange(string filter)\r\n";
                strErr = strErr + "错误信息:   " + e.Message + "\r\n";
                Unit.WriteLog(strErr);

                return Unit.ErrString.Compress();
            }
        }

        //积分兑礼品查询
        public string GetGiftChange(string filter)
        {
            try
            {
                _Sql.Length = 0;
                // AllScore is computed per row as Quantity times Integral; for example, 3 gifts at
                // 200 points each show 600.
                _Sql.AppendLine(" SELECT A.ExchangeDate,E.No AS GiftNo ,E.Name AS GiftName, A.Quantity,A.Integral,A.Quantity * A.Integral AS AllScore,A.Remark,B.No,B.Name,C.ID,C.Name AS CustName,D.CardNo,D.Name AS MemberName ");
                _Sql.AppendLine(" FROM FY_GiftExchange A INNER JOIN FY_Stuf B ON A.InputUserID = B.ID ");
                _Sql.AppendLine(" 		INNER JOIN FY_vCustomer C ON A.CustID = C.ID  AND A.AgentID = C.AgentID ");
                _Sql.AppendLine("       INNER JOIN DalneZa D ON A.CardID = D.ID ");
                // The gift join is INNER too, so an exchange whose GiftID has no FY_Gift row does
                // not appear.
                _Sql.AppendLine("       INNER JOIN FY_Gift E ON A.GiftID =E.ID ");
                _Sql.AppendLine(" Where 1=1 ");
                _Sql.AppendLine(filter);

                DataTable dt = SQLHelper.GetDataTable(_Sql.ToString());

                if (dt == null || dt.Rows.Count < 0)
                {
                    return Unit.ErrString.Compress();
                }
                string strTMP = Unit.DataTableToStringIncludeHead(dt);
                return strTMP.Compress();
            }
            catch (Exception e)
            {
                string strErr = "";
                strErr += "错误:\r\n";
                strErr += "模块名称:　 DalneZaBLL\r\n";
                strErr += "函数名称:　 GetGiftChange(string filter)\r\n";
                strErr = strErr + "错误信息:   " + e.Message + "\r\n";
                Unit.WriteLog(strErr);

                return Unit.ErrString.Compress();
            }
        }

        //会员冲减积分查询
        public string GetMemberZSDetail(string filter)
        {
            try
            {
                _Sql.Length = 0;
                // CurrIntegral comes from the member row at query time, so it shows the current
                // balance, not the balance right after that entry.
                _Sql.AppendLine(" SELECT A.inputdate ,A.Remark, A.dJF, A.Remark,B.No,B.Name,C.ID,C.Name AS CustName,D.CardNo,D.Name AS MemberName,D.CurrIntegral ");
                // The operator is matched through A.OperatorID here, the column name used by both
                // points-history tables.
                _Sql.AppendLine(" FROM DalneZaZSDetail A INNER JOIN FY_Stuf B ON A.OperatorID = B.ID ");
                _Sql.AppendLine(" 		INNER JOIN FY_vCustomer C ON A.CustID = C.ID  AND A.AgentID = C.AgentID");
                _Sql.AppendLine("       INNER JOIN DalneZa D ON A.CardID = D.ID ");
                _Sql.AppendLine(" Where 1=1 ");
                _Sql.AppendLine(filter);

                DataTable dt = SQLHelper.GetDataTable(_Sql.ToString());

                if (dt == null || dt.Rows.Count < 0)
                {
                    return Unit.ErrString.Compress();
                }
                string strTMP = Unit.DataTableToStringIncludeHead(dt);
                return strTMP.Compress();
            }
            catch (Exception e)
            {
                string strErr = "";
                strErr += "错误:\r\n";
                strErr += "模块名称:　 DalneZaBLL\r\n";
                strErr += "函数名称:　 GetMemberZSDetail(string filter)\r\n";
                strErr = strErr + "错误信息:   " + e.Message + "\r\n";
                Unit.WriteLog(strErr);

                return Unit.ErrString.Compress();
            }
        }

        //会员积分转赠查询
        public string GetMemberJFZZDetail(string filter)
        {
            try
            {
                _Sql.Length = 0;
                // DalneZa is joined twice, as D through CardID and as E through ToCardID, so each
                // row carries both members' card number, name and current points. As in the query
                // above, these balances are read now, not at the time of the transfer.
                _Sql.AppendLine(" SELECT A.inputdate ,A.Remark, A.dJF, A.Remark,B.No,B.Name,C.ID,C.Name AS CustName,D.CardNo,D.Name AS MemberName,D.CurrIntegral");
                _Sql.AppendLine("        ,E.CardNo AS ToCardNo,E.Name AS  ToMemberName ,E.CurrIntegral AS ToCurrIntegral ");
                _Sql.AppendLine(" FROM DalneZaJFZhuanZenDetail A INNER JOIN FY_Stuf B ON A.OperatorID = B.ID ");
                _Sql.AppendLine(" 		INNER JOIN FY_vCustomer C ON A.CustID = C.ID  AND A.AgentID = C.AgentID ");
                _Sql.AppendLine("       INNER JOIN DalneZa D ON A.CardID = D.ID ");
                // A transfer where either card has no DalneZa row drops out, because both member
                // joins are INNER.
                _Sql.AppendLine("       INNER JOIN DalneZa E ON A.ToCardID = E.ID ");
                _Sql.AppendLine(" Where 1=1 ");
                _Sql.AppendLine(filter);

                DataTable dt = SQLHelper.GetDataTable(_Sql.ToString());

                // A search with no matching transfers still returns the compressed header row, and
                // only a null table gives the compressed error marker.
                if (dt == null || dt.Rows.Count < 0)
                {
                    return Unit.ErrString.Compress();
                }
                string strTMP = Unit.DataTableToStringIncludeHead(dt);
                return strTMP.Compress();
            }
            catch (Exception e)
            {
                string strErr = "";
                strErr += "错误:\r\n";
                strErr += "模块名称:　 DalneZaBLL\r\n";
                strErr += "函数名称:　 GetMemberJFZZDetail(string filter)\r\n";
                strErr = strErr + "错误信息:   " + e.Message + "\r\n";
                Unit.WriteLog(strErr);

                return Unit.ErrString.Compress();
            }
        }
    }
}
