/*
 * Maps sales settlement detail entities (FY_CheckDetail) to stored procedure calls and back, and
 * wraps the settlement procedures that create, query and cancel a settlement. GetSqlParameter
 * builds the one parameter set that both insert and update send, while the lookup methods all run
 * FY_pFindCheckDetail with either a where-clause string or an ID. Table results go through
 * Unit.DataTableToStringIncludeHead and are then compressed with NetTransport. ObjectToString and
 * StringToObject turn an entity into a single string joined by Unit.cOftenUseFilter and back, so
 * their field order must match. The entity methods log failures with Unit.WriteLog and return a
 * fallback value, while the settlement methods let exceptions reach the caller.
 */
using System;
using System.Data.SqlClient;
using NetTransport;
using FYEntity;
using FYUnit;

namespace TORLEZO
{
    /// <summary>
    /// 销售结算明细表 (FY_CheckDetail)
    /// </summary>
	public class FY_CheckDetailBLL : BLLBase
	{
		public FY_CheckDetailBLL()
		{
		}

		#region ADO.NET GetSqlParameters
		/// <summary>
		/// 设置储存过程参数
		/// </summary>
		/// <param name="fY_CheckDetail">Entity</param>
		private  SqlParameter[] GetSqlParameter(FY_CheckDetail fY_CheckDetail)
		{
			// Thirteen parameters, one per entity field, ID included, so insert and update share
			// the same set. The procedures receive values by parameter name, so each name here
			// must match the procedure's own parameter, and a field added to FY_CheckDetail needs
			// its own entry here and a larger array.
			SqlParameter[] parms = new SqlParameter[13];
			parms[0]=new SqlParameter("@ID",fY_CheckDetail.ID);
            parms[1] = new SqlParameter("@CheckID", fY_CheckDetail.CheckID);
            parms[2] = new SqlParameter("@GoodsNo", fY_CheckDetail.GoodsNo);
            parms[3] = new SqlParameter("@Quantity", fY_CheckDetail.Quantity);
            parms[4] = new SqlParameter("@Price", fY_CheckDetail.Price);
            parms[5] = new SqlParameter("@OriPrice", fY_CheckDetail.OriPrice);
            parms[6] = new SqlParameter("@ZheKou", fY_CheckDetail.ZheKou);
            parms[7] = new SqlParameter("@Score", fY_CheckDetail.Score);
            parms[8] = new SqlParameter("@State", fY_CheckDetail.State);
            parms[9] = new SqlParameter("@Operator", fY_CheckDetail.Operator);
            parms[10] = new SqlParameter("@CustID", fY_CheckDetail.CustID);
            parms[11] = new SqlParameter("@AgentID", fY_CheckDetail.AgentID);
            parms[12] = new SqlParameter("@JFRate", fY_CheckDetail.JFRate);
            return parms;
		}

		#endregion
		#region "Add Delete Modify GetObject"

        /// <summary>
        /// 插入
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
		public new string AddObject(FY_CheckDetail obj)
		{//插入
			try
			{
				SqlParameter[] parms = GetSqlParameter(obj);
                // The procedure's result comes back as a string and is passed on unchanged. If
                // anything throws, the catch block below returns Unit.ErrString, so callers must
                // compare against that value to tell a failure from a real result.
                string returnValue = SQLHelper.RunProcedureAndReturn("FY_pAddCheckDetail", parms,"", "return");
				return returnValue;

			}
			catch(Exception ex)
			{
                // Builds a multi-line message with module, method and exception text for the log,
                // then returns Unit.ErrString rather than rethrowing.
                string sErr = "";
                sErr += "错误:\r\n";
                sErr += "模块名称:　 FY_CheckDetailBLL\r\n";
				sErr += "函数名称:　 AddObject( FY_CheckDetail obj)\r\n";
				sErr += "错误信息:   " + ex.Message + "\r\n";
				Unit.WriteLog(sErr);
				return Unit.ErrString;
			}
		}

        /// <summary>
        /// 修改
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public new bool UpdateObject(FY_CheckDetail obj)
		{//修改
			try
			{
				SqlParameter[] parms = GetSqlParameter(obj);
                string returnValue = SQLHelper.RunProcedureAndReturn("FY_pUpdateCheckDetail", parms, "", "return");
				// Only the exact string "1" counts as success. "0", an empty string or any other
				// value gives false, and so does an exception, through the catch block.
				if(returnValue=="1")
					return true;
				else
					return false;
			}
			catch(Exception ex)
			{
                string sErr = "";
                sErr += "错误:\r\n";
                sErr += "模块名称:　 FY_CheckDetailBLL\r\n";
				sErr += "函数名称:　 UpdateObject(FY_CheckDetail obj)\r\n";
				sErr += "错误信息:   " + ex.Message + "\r\n";
				Unit.WriteLog(sErr);
				return false;
			}
		}


        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public new bool DeleteObjectByID(string id)
		{//删除
			try
			{
				// Deletion sends only the row ID. No other field of the entity is checked.
				SqlParameter[] parms ={new SqlParameter("@ID", id)};
                string returnValue = SQLHelper.RunProcedureAndReturn("FY_pDelCheckDetail", parms, "", "return");
                // Same rule as UpdateObject: only "1" from the procedure means the row was
                // deleted.
                if (returnValue == "1")
					return true;
				else
					return false;
			}
			catch(Exception ex)
			{
                string sErr = "";
                sErr += "错误:\r\n";
                sErr += "模块名称:　 FY_CheckDetailBLL\r\n";
				sErr += "函数名称:　 DeleteObjectByID(string id)\r\n";
				sErr += "错误信息:   " + ex.Message + "\r\n";
				Unit.WriteLog(sErr);
				return false;
			}
		}


        /// <summary>
        /// 创建实体
        /// </summary>
        /// <returns></returns>
        public new BaseEntity CreateObject()
		{
            // Returns a new entity with default field values. Nothing is read from the database.
            return new FY_CheckDetail();
		}

		public bool isExit(string filter)
		{
			try
			{
				SqlParameter[] parms ={new SqlParameter("@strWhere",filter)};
                System.Data.DataTable dt = SQLHelper.RunProcReturnTable("FY_pFindCheckDetail", parms);
				// One or more rows gives true. For example, a table with 3 rows returns true.
				if(dt==null || dt.Rows.Count <= 0)
					return false;
				else
					return true;
			}
			catch(Exception ex)
			{
                string sErr = "";
                sErr += "错误:\r\n";
                sErr += "模块名称:　 FY_CheckDetailBLL\r\n";
				sErr += "函数名称:　 isExit(string filter)\r\n";
				sErr += "错误信息:   " + ex.Message + "\r\n";
				Unit.WriteLog(sErr);
				return false;
			}
		}

        /// <summary>
        /// 根据条件返回过滤过的记录集 
        /// </summary>
        /// <param name="filter">条件表达式</param>
        /// <returns></returns>
        public new string GetObjectsByFilter(string filter)
		{
			try
			{
				// Same lookup procedure and parameter as isExit, but the rows themselves are
				// returned rather than a yes/no.
				SqlParameter[] parms ={new SqlParameter("@strWhere",filter)};
                System.Data.DataTable dt = SQLHelper.RunProcReturnTable("FY_pFindCheckDetail", parms);
				// Only a null table takes the error branch. A table with zero rows goes on to the
				// else branch and is serialized like any other result.
				if(dt==null || dt.Rows.Count<0)
					return NetTransport.NetTransport.Compress(Unit.ErrString);
				else
				{
					// The table, with its header, becomes one string and is then compressed, so
					// the receiver must decompress it before parsing. Errors are also returned
					// compressed, as Compress(Unit.ErrString).
					string str=Unit.DataTableToStringIncludeHead(dt);
					return NetTransport.NetTransport.Compress(str);
				}
			}
			catch(Exception ex)
			{
                string sErr = "";
                sErr += "错误:\r\n";
				sErr += "模块名称:　 FY_CheckDetailBLL\r\n";
				sErr += "函数名称:　 GetObjectsByFilter(string filter)\r\n";
				sErr += "错误信息:   " + ex.Message + "\r\n";
				Unit.WriteLog(sErr);
				return NetTransport.NetTransport.Compress(Unit.ErrString);
			}
		}

        /// <summary>
        /// 根据Id得到实体
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public new BaseEntity GetObjectByID(string id)
		{
            try
            {
                // Looks the row up by @ID through the same find procedure that the filter methods
                // call with @strWhere.
                SqlParameter[] parms = { new SqlParameter("@ID", id) };
                System.Data.DataTable dt = SQLHelper.RunProcReturnTable("FY_pFindCheckDetail", parms);
                // The entity is created before the row check, so an ID with no matching row
                // returns an empty entity, not null. Null is returned only when an exception is
                // caught.
                FY_CheckDetail fY_CheckDetail = new FY_CheckDetail();
                if (dt != null && dt.Rows.Count > 0)
                {
                    // Only the first row is read. Each column is copied only when it is present
                    // and not DBNull, so a NULL column leaves that field at its default value.
                    if (dt.Rows[0]["ID"] != null && dt.Rows[0]["ID"] != System.DBNull.Value)
                        fY_CheckDetail.ID = Unit.NullToString(dt.Rows[0]["ID"].ToString());
                    if (dt.Rows[0]["CheckID"] != null && dt.Rows[0]["CheckID"] != System.DBNull.Value)
                        fY_CheckDetail.CheckID = Unit.NullToString(dt.Rows[0]["CheckID"].ToString());
                    if (dt.Rows[0]["GoodsNo"] != null && dt.Rows[0]["GoodsNo"] != System.DBNull.Value)
                        fY_CheckDetail.GoodsNo = Unit.NullToString(dt.Rows[0]["GoodsNo"].ToString());
                    if (dt.Rows[0]["Quantity"] != null && dt.Rows[0]["Quantity"] != System.DBNull.Value)
                        fY_CheckDetail.Quantity = Unit.NullToString(dt.Rows[0]["Quantity"].ToString());
                    if (dt.Rows[0]["Price"] != null && dt.Rows[0]["Price"] != System.DBNull.Value)
                        fY_CheckDetail.Price = Unit.NullToString(dt.Rows[0]["Price"].ToString());
                    if (dt.Rows[0]["OriPrice"] != null && dt.Rows[0]["OriPrice"] != System.DBNull.Value)
                        fY_CheckDetail.OriPrice = Unit.NullToString(dt.Rows[0]["OriPrice"].ToString());
                    if (dt.Rows[0]["ZheKou"] != null && dt.Rows[0]["ZheKou"] != System.DBNull.Value)
                        fY_CheckDetail.ZheKou = Unit.NullToString(dt.Rows[0]["ZheKou"].ToString());
                    if (dt.Rows[0]["Score"] != null && dt.Rows[0]["Score"] != System.DBNull.Value)
                        fY_CheckDetail.Score = Unit.NullToString(dt.Rows[0]["Score"].ToString());
                    if (dt.Rows[0]["State"] != null && dt.Rows[0]["State"] != System.DBNull.Value)
                        fY_CheckDetail.State = Unit.NullToString(dt.Rows[0]["State"].ToString());
                    if (dt.Rows[0]["Operator"] != null && dt.Rows[0]["Operator"] != System.DBNull.Value)
                        fY_CheckDetail.Operator = Unit.NullToString(dt.Rows[0]["Operator"].ToString());
                    if (dt.Rows[0]["CustID"] != null && dt.Rows[0]["CustID"] != System.DBNull.Value)
                        fY_CheckDetail.CustID = Unit.NullToString(dt.Rows[0]["CustID"].ToString());
                    if (dt.Rows[0]["AgentID"] != null && dt.Rows[0]["AgentID"] != System.DBNull.Value)
                        fY_CheckDetail.AgentID = Unit.NullToString(dt.Rows[0]["AgentID"].ToString());
                    if (dt.Rows[0]["JFRate"] != null && dt.Rows[0]["JFRate"] != System.DBNull.Value)
                        fY_CheckDetail.JFRate = Unit.NullToString(dt.Rows[0]["JFRate"].ToString());
                }
                return fY_CheckDetail;
            }
            catch (Exception ex)
            {
                string sErr = "";
                sErr += "错误:\r\n";
				sErr += "模块名称:　 FY_CheckDetailBLL\r\n";
                sErr += "函数名称:　 GetObjectByID(string id)\r\n";
                sErr += "错误信息:   " + ex.Message + "\r\n";
                Unit.WriteLog(sErr);
                // Null here means the query or a column read threw, for example when a named
                // column is absent from the returned table.
                return null;
            }
		}

        /// <summary>
        /// 类型转字符串
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public new static string ObjectToString(BaseEntity obj)
		{
			try
            {
                string strResult = "";
                // A null entity serializes to an empty string, the same value the catch block
                // returns on failure.
                if (obj == null) return "";
                // An object of another type becomes null here, so the next line throws, the
                // exception is caught, and the method returns "". A null field on a valid entity
                // fails the same way.
                FY_CheckDetail fY_CheckDetail = obj as FY_CheckDetail;
                // Fields are written in the fixed order 0 to 12 that StringToObject reads back.
                // For example, ID "5", CheckID "C1" and GoodsNo "G9" start the string as "5",
                // separator, "C1", separator, "G9".
                strResult += fY_CheckDetail.ID.ToString();
                strResult += Unit.cOftenUseFilter;
                strResult += fY_CheckDetail.CheckID.ToString();
                strResult += Unit.cOftenUseFilter;
                strResult += fY_CheckDetail.GoodsNo.ToString();
                strResult += Unit.cOftenUseFilter;
                strResult += fY_CheckDetail.Quantity.ToString();
                strResult += Unit.cOftenUseFilter;
                strResult += fY_CheckDetail.Price.ToString();
                strResult += Unit.cOftenUseFilter;
                strResult += fY_CheckDetail.OriPrice.ToString();
                strResult += Unit.cOftenUseFilter;
                strResult += fY_CheckDetail.ZheKou.ToString();
                strResult += Unit.cOftenUseFilter;
                strResult += fY_CheckDetail.Score.ToString();
                strResult += Unit.cOftenUseFilter;
                strResult += fY_CheckDetail.State.ToString();
                strResult += Unit.cOftenUseFilter;
                strResult += fY_CheckDetail.Operator.ToString();
                strResult += Unit.cOftenUseFilter;
                strResult += fY_CheckDetail.CustID.ToString();
                strResult += Unit.cOftenUseFilter;
                strResult += fY_CheckDetail.AgentID.ToString();
                strResult += Unit.cOftenUseFilter;
                strResult += fY_CheckDetail.JFRate.ToString();
                // Thirteen values and twelve separators, with none at the end. A field value that
                // itself contains the separator would shift every later field when it is parsed
                // again.
                return strResult;
			}
			catch(Exception ex)
			{//处理异常
                string sErr = "";
                sErr += "错误:\r\n";
                sErr += "模块名称:　 DalneZaGradeBLL\r\n";
                sErr += "函数名称:　 ObjectToString(BaseEntity filter)\r\n";
				sErr += "错误信息:   " + ex.Message + "\r\n";
				Unit.WriteLog(sErr);
				return "";
			}
		}

        /// <summary>
        /// 字符串转实体
        /// </summary>
        /// <param name="strValue"></param>
        /// <returns></returns>
        public new static FY_CheckDetail StringToObject(string strValue)
		{
			try
			{
                // A string that is empty or only whitespace returns null. A null argument throws
                // on Trim, is caught, and also returns null.
                if (strValue.Trim() == "") return null;
                FY_CheckDetail fY_CheckDetail = new FY_CheckDetail();
                // Splits on the separator ObjectToString uses. With fewer than 13 pieces an index
                // below throws, and the catch returns null; pieces beyond the 13th are ignored.
                string[] values = strValue.Split(Unit.cOftenUseFilter);
                // Values are assigned as raw strings with no trimming or type checks, in the same
                // positions ObjectToString writes them.
                fY_CheckDetail.ID = values[0];
                fY_CheckDetail.CheckID = values[1];
                fY_CheckDetail.GoodsNo = values[2];
                fY_CheckDetail.Quantity = values[3];
                fY_CheckDetail.Price = values[4];
                fY_CheckDetail.OriPrice = values[5];
                fY_CheckDetail.ZheKou = values[6];
                fY_CheckDetail.Score = values[7];
                fY_CheckDetail.State = values[8];
                fY_CheckDetail.Operator = values[9];
                fY_CheckDetail.CustID = values[10];
                fY_CheckDetail.AgentID = values[11];
                fY_CheckDetail.JFRate = values[12];
                return fY_CheckDetail;
			}
			catch(Exception ex)
			{//处理异常
                string sErr = "";
                sErr += "错误:\r\n";
				sErr += "模块名称:　  FY_CheckDetailBLL\r\n";
				sErr += "函数名称:　 StringToObject(string strValue)\r\n";
				sErr += "错误信息:   " + ex.Message + "\r\n";
				Unit.WriteLog(sErr);
				return null;
			}
		}
		#endregion

        /// <summary>
        /// 删除临时表中记录
        /// </summary>
        /// <param name="CustID"></param>
        /// <param name="AgentID"></param>
        /// <param name="OperatorID"></param>
        /// <returns></returns>
        public bool DeleteTmp(string CustID, string AgentID, string OperatorID)
        {
            try
            {
                // All three IDs must parse as long values, otherwise false is returned before any
                // SQL runs. Only the parsed numbers, not the raw input strings, are written into
                // the statement.
                long lCustID, lAgentID, lOperatorID;
                if (!long.TryParse(CustID, out lCustID)
                    || !long.TryParse(AgentID, out lAgentID)
                    || !long.TryParse(OperatorID, out lOperatorID))
                    return false;
                // Clears the shared _Sql builder so text from an earlier statement is not carried
                // into this one.
                _Sql.Length = 0;
                _Sql.AppendLine(" Delete From [FY_CheckDetail] ");
                // Removes only rows with State 0 whose CheckID is NULL or empty, limited to the
                // given operator, customer and agent. Rows that have a CheckID are kept.
                _Sql.AppendLine(" Where State = 0 AND ISNULL(CheckID,'') = '' ");
                _Sql.AppendLine("       AND Operator = " + lOperatorID.ToString());
                _Sql.AppendLine("       AND CustID = " + lCustID.ToString());
                _Sql.AppendLine("       AND AgentID = " + lAgentID.ToString());
                // True only when at least one row was deleted. If no rows match, the result is
                // false even though nothing failed.
                return (SQLHelper.ExecuteSql(_Sql.ToString()) > 0);
            }
            catch (Exception ex)
            {
                string sErr = "";
                sErr += "错误:\r\n";
                sErr += "模块名称:　 FY_CheckDetailBLL\r\n";
                sErr += "函数名称:　 DeleteTmp \r\n";
                sErr += "错误信息:   " + ex.Message + "\r\n";
                Unit.WriteLog(sErr);
                return false;
            }
        }

        /// <summary>
        /// 结算
        /// </summary>
        /// <param name="strCardID"></param>
        /// <param name="iCustID"></param>
        /// <param name="iAgentID"></param>
        /// <param name="iOperatorID"></param>
        /// <param name="iCheckType"></param>
        /// <param name="iCardPay"></param>
        /// <param name="iMoneyPay"></param>
        /// <param name="iBankPay"></param>
        /// <param name="iZPPay"></param>
        /// <param name="dZhaoLin"></param>
        /// <param name="strRemark"></param>
        /// <returns></returns>
        public String AddCheck(string strCardID, int iCustID, int iAgentID,
                                          int iOperatorID, int iCheckType, double iCardPay,
                                          double iMoneyPay, double iBankPay, double iZPPay,
                                          double dZhaoLin, string strRemark)
        {
            try
            {
                // Each amount goes to its own named parameter, so the argument order of this
                // method does not matter to the procedure, but each parameter name does.
                SqlParameter[] parms ={
                                        new SqlParameter("@CardID"      ,strCardID),
                                        new SqlParameter("@CustID"      ,iCustID),
                                        new SqlParameter("@AgentID"    ,iAgentID),
                                        new SqlParameter("@OperatorID"  ,iOperatorID),
                                        new SqlParameter("@CheckType"   ,iCheckType),
                                        new SqlParameter("@CardPay"     ,iCardPay),
                                        new SqlParameter("@MoneyPay"    ,iMoneyPay),
                                        new SqlParameter("@BankPay"     ,iBankPay),
                                        new SqlParameter("@ZPPay"       ,iZPPay),
                                        new SqlParameter("@ZhaoLin"     ,dZhaoLin),
                                        new SqlParameter("@Remark"      ,strRemark)
                                     };
                // The procedure's message comes back through @pMessage and is returned as-is, so
                // interpreting it is left to the caller.
                string returnValue = SQLHelper.RunProcedureAndReturn("AddCheck", parms, "@pMessage");
                return returnValue;
            }
            catch (Exception ex)
            {
                // Unlike the entity methods, nothing is logged here; the exception goes straight
                // to the caller.
                throw ex;
            }
        }

        /// <summary>
        /// 快速结算
        /// </summary>
        /// <param name="strCardID"></param>
        /// <param name="iCustID"></param>
        /// <param name="iAgentID"></param>
        /// <param name="iOperatorID"></param>
        /// <param name="iPaymentID"></param>
        /// <param name="iMoneyPay"></param>
        /// <param name="strRemark"></param>
        /// <returns></returns>
        public String AddQuickCheck(string strCardID, int iCustID, int iAgentID,
                                               int iOperatorID, int iPaymentID, double iMoneyPay,
                                               string strRemark,bool isJF)
        {
            try
            {
                // The flag is sent to the procedure as an integer: 1 for true, 0 for false.
                int iJF = 0;
                if (isJF)
                {
                    iJF = 1;
                }
                SqlParameter[] parms ={
                                        new SqlParameter("@CardID"      ,strCardID),
                                        new SqlParameter("@CustID"      ,iCustID),
                                        new SqlParameter("@AgentID"    ,iAgentID),
                                        new SqlParameter("@OperatorID"  ,iOperatorID),
                                        new SqlParameter("@PaymentID"   ,iPaymentID),
                                        new SqlParameter("@Money"       ,iMoneyPay),
                                        new SqlParameter("@Remark"      ,strRemark),
                                        new SqlParameter("@isJF",iJF)
                                     };
                // As in AddCheck, the text read from @pMessage is the whole result, and exceptions
                // are not caught here.
                string returnValue = SQLHelper.RunProcedureAndReturn("AddQuickCheck", parms, "@pMessage");

                return returnValue;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 根据结算号返回结算信息
        /// </summary>
        /// <param name="sCheckID">结算号</param>
        /// <returns></returns>
        public string GetCheckInfo(string sCheckID)
        {
            try
            {
                SqlParameter[] parms ={
                                        new SqlParameter("@CheckID",sCheckID)
                                     };
                System.Data.DataTable dt = SQLHelper.RunProcReturnTable("GetCheckInfo", parms);
                // A null table returns the compressed Unit.ErrString. Otherwise the rows are
                // serialized with their header and compressed, the same as GetObjectsByFilter.
                if (dt == null || dt.Rows.Count < 0)
                    return NetTransport.NetTransport.Compress(Unit.ErrString);
                else
                {
                    string str = Unit.DataTableToStringIncludeHead(dt);
                    return NetTransport.NetTransport.Compress(str);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 撤消结算
        /// </summary>
        /// <param name="strCheckID"></param>
        /// <param name="CheckDetailIDs"></param>
        /// <param name="OperatorID"></param>
        /// <returns></returns>
        public Boolean CancelCheck(string strCheckID, string CheckDetailIDs, string OperatorID,string sRemark)
        {
            try
            {
                // All IDs travel in one string parameter. These are bound by name, so renaming any
                // of them, @CheckDetialIDs included, changes which procedure parameter receives
                // the value.
                SqlParameter[] parms ={ new SqlParameter("@CheckID", strCheckID),
                                        new SqlParameter("@CheckDetialIDs", CheckDetailIDs),
                                        new SqlParameter("@OperatorID", OperatorID),
                                        new SqlParameter("@Remark",sRemark)};
                string returnValue = SQLHelper.RunProcedureAndReturn("CancelCheck", parms, "@pMessage");
                // An empty message from @pMessage means the cancel succeeded. Any text, such as an
                // error message from the procedure, gives false.
                if (returnValue == "")
                    return true;
                else
                    return false;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
