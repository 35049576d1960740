/*
 * Provides data access for gift-exchange records in FY_GiftExchange, which link a CardID and a
 * GiftID with a date, Quantity and Integral. It runs FY_pAddGiftExchange, FY_pUpdateGiftExchange,
 * FY_pDelGiftExchange and FY_pFindGiftExchange through SQLHelper. Add and update share one
 * eleven-parameter builder, and the find procedure serves existence checks, compressed filtered
 * lists and single-record lookups by ID. ObjectToString and StringToObject turn an exchange into
 * one separator-joined line and back, using matching field positions. Exceptions are caught and
 * logged, and the caller gets a fallback value instead of an exception.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using FYUnit;
using FYEntity;
using NetTransport;

namespace TORLEZO
{
    /// <summary>
    /// Keeps no fields, so each method call is independent and depends only on its arguments and
    /// the database.
    /// </summary>
    public class FY_GiftExchangeBLL : BLLBase
    {
        public FY_GiftExchangeBLL()
        {

        }
        /// <summary>
        ///从FY_GiftExchange实体对象编程SqlParameter[]参数
        /// </summary>
        /// <param name="fY_GiftExchange">Entity ：FY_GiftExchange实体对象</param>
        /// <returns></returns>
        private SqlParameter[] GetSqlParameter(FY_GiftExchange fY_GiftExchange)
        {
            // Every entity field becomes a parameter named after its column; binding is by name,
            // so the add and update procedures must each accept all eleven names, including CustID
            // and AgentID, even if one of them uses only some.
            SqlParameter[] parameter = new SqlParameter[]{
						new SqlParameter("@ID",fY_GiftExchange.ID),
						new SqlParameter("@CardID",fY_GiftExchange.CardID),
						new SqlParameter("@GiftID",fY_GiftExchange.GiftID),
						new SqlParameter("@ExchangeDate",fY_GiftExchange.ExchangeDate),
						new SqlParameter("@Quantity",fY_GiftExchange.Quantity),
						new SqlParameter("@Integral",fY_GiftExchange.Integral),
						new SqlParameter("@Remark",fY_GiftExchange.Remark),
						new SqlParameter("@InputDate",fY_GiftExchange.InputDate),
						new SqlParameter("@InputUserID",fY_GiftExchange.InputUserID),
						new SqlParameter("@CustID",fY_GiftExchange.CustID),
						new SqlParameter("@AgentID",fY_GiftExchange.AgentID)};

            return parameter;
        }
        /// <summary>
        /// 增加FY_GiftExchange业务数据表FY_GiftExchange
        /// </summary>
        /// <param name="obj">数据表：FY_GiftExchange</param>
        public  string AddObject(FY_GiftExchange obj)
        {
            try
            {
                SqlParameter[] parameter = GetSqlParameter(obj);
                // The raw procedure return value is passed back unchanged, so the caller must
                // interpret it.
                string strErr=  SQLHelper.RunProcedureAndReturn("FY_pAddGiftExchange", parameter, "", "return");
                return strErr;
            }
            catch (Exception e)
            {
                string strMsg = "";
                strMsg += "错误:\r\n";
                strMsg += "模块名称:　 FY_GiftExchangeBLL\r\n";
                strMsg += "函数名称:　 AddObject( FY_GiftExchange obj)\r\n";
                strMsg = strMsg + "错误信息:   " + e.Message + "\r\n";				  FYUnit.Unit.WriteLog(strMsg);
                // On an exception the result is FYUnit.Unit.ErrString, which is how a caller can
                // tell a failed call from a procedure result.
                return FYUnit.Unit.ErrString;
            }
        }
        /// <summary>
        /// 更新FY_GiftExchange业务数据表FY_GiftExchange
        /// </summary>
        /// <param name="obj">数据表：FY_GiftExchange</param>
        public bool UpdateObject(FY_GiftExchange obj)
        {
            try
            {
                SqlParameter[] parameter = GetSqlParameter(obj);
                string strErr = SQLHelper.RunProcedureAndReturn("FY_pUpdateGiftExchange", parameter, "", "return");

                // Success requires the return string to equal "1"; any other value or an exception
                // gives false, so the caller cannot tell them apart.
                if (strErr == "1")
                {
                    return true;
                }
                return false;
            }
            catch (Exception e)
            {
                string strMsg = "";
				strMsg += "错误:\r\n";
				strMsg += "模块名称:　 FY_GiftExchangeBLL\r\n";
				strMsg += "函数名称:　 UpdateObject(FY_GiftExchange obj)\r\n";
				strMsg = strMsg + "错误信息:   " + e.Message + "\r\n";				FYUnit.Unit.WriteLog(strMsg);
                return false;
            }
        }

        /// <summary>
        /// 根据id　删除一笔数据
        /// </summary>
        /// <param name="id">主键id</param>
        public bool DeleteObjectByID(string id)
        {
            try
            {
                // Only the key is sent, so deletion does not depend on the other fields.
                SqlParameter parameter = new SqlParameter("@ID",id);
                SqlParameter[] parameters = new SqlParameter[]{parameter};
                string strErr = SQLHelper.RunProcedureAndReturn("FY_pDelGiftExchange", parameters, "", "return");

                // Uses the same "1" success rule as UpdateObject.
                if (strErr == "1")
                {
                    return true;
                }
                return false;
            }
            catch (Exception e)
            {
                string strMsg = "";
				strMsg += "错误:\r\n";
				strMsg += "模块名称:　 FY_GiftExchangeBLL\r\n";
				strMsg += "函数名称:　 DeleteObjectByID(string id)\r\n";
				strMsg = strMsg + "错误信息:   " + e.Message + "\r\n";				FYUnit.Unit.WriteLog(strMsg);
                return false;
            }
        }
        /// <summary>
        /// 创建一个空对象
        /// </summary>
        public BaseEntity CreateObject()
        {
            // Gives an FY_GiftExchange with default field values, returned as BaseEntity.
            return new FY_GiftExchange();
        }
        /// <summary>
        /// 是否存在
        /// </summary>
        public bool isExit(string filter)
        {
            try
            {
                // The filter is passed unchanged as @strWhere to FY_pFindGiftExchange;
                // GetObjectsByFilter uses the same call.
                SqlParameter[] parameter = new SqlParameter[] { new SqlParameter("@strWhere", filter) };
                DataTable dt = SQLHelper.RunProcReturnTable("FY_pFindGiftExchange", parameter);
                // True only when at least one row comes back; a null table, no rows or an
                // exception all give false.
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
                string strMsg = "";
				strMsg += "错误:\r\n";
				strMsg += "模块名称:　 FY_GiftExchangeBLL\r\n";
				strMsg += "函数名称:　 isExit(string filter)\r\n";
				strMsg = strMsg + "错误信息:   " + e.Message + "\r\n";				FYUnit.Unit.WriteLog(strMsg);
                return false;
            }
        }
        /// <summary>
        /// 获得对象记录集
        /// </summary>
        public  string GetObjectsByFilter(string filter)
        {
            try
            {
                SqlParameter[] parameter = new SqlParameter[] { new SqlParameter("@strWhere", filter) };
                DataTable dt = SQLHelper.RunProcReturnTable("FY_pFindGiftExchange", parameter);
                if (dt == null || dt.Rows.Count < 0)
                {
                    // A null table yields the compressed error string, so callers must decompress
                    // before they can check for ErrString.
                    return NetTransport.NetTransport.Compress(FYUnit.Unit.ErrString);
                }
                // Column headers are included, so the receiver can map values by name; with zero
                // rows only the header part is produced.
                string strValue = FYUnit.Unit.DataTableToStringIncludeHead(dt);
                // Both this result and the error results are compressed, so every return value
                // needs the matching decompression on the receiving side.
                return NetTransport.NetTransport.Compress(strValue);
            }
            catch (Exception e)
            {
                string strMsg = "";
				strMsg += "错误:\r\n";
				strMsg += "模块名称:　 FY_GiftExchangeBLL\r\n";
				strMsg += "函数名称:　 GetObjectsByFilter(string filter)\r\n";
				strMsg = strMsg + "错误信息:   " + e.Message + "\r\n";				FYUnit.Unit.WriteLog(strMsg);
                return NetTransport.NetTransport.Compress(FYUnit.Unit.ErrString);
            }
        }
        /// <summary>
        /// 根据id获得一个业务实体对象
        /// </summary>
        /// <param name="id">主键</param>
        /// <returns></returns>
        public  BaseEntity GetObjectByID(string id)
        {
            try
            {
                // Only @ID is supplied to the find procedure; which row comes back for an ID is
                // decided inside FY_pFindGiftExchange.
                SqlParameter[] parameter = new SqlParameter[] { new SqlParameter("@ID", id) };
                DataTable dt = SQLHelper.RunProcReturnTable("FY_pFindGiftExchange", parameter);
                // Created before the row check, so an unknown ID returns an empty FY_GiftExchange,
                // not null; null is returned only after an exception.
                FY_GiftExchange obj = new FY_GiftExchange();

                if (dt != null && dt.Rows.Count > 0)
                {
					 // Reads only the first row. A DBNull column leaves the entity default in
					 // place; any other value is stored as its string form, so a Quantity of 3
					 // becomes "3".
					 if (dt.Rows[0]["ID"] != null && dt.Rows[0]["ID"] != DBNull.Value)
                {
                    obj.ID = FYUnit.Unit.NullToString(dt.Rows[0]["ID"].ToString());
                }
                if (dt.Rows[0]["CardID"] != null && dt.Rows[0]["CardID"] != DBNull.Value)
                {
                    obj.CardID = FYUnit.Unit.NullToString(dt.Rows[0]["CardID"].ToString());
                }
                if (dt.Rows[0]["GiftID"] != null && dt.Rows[0]["GiftID"] != DBNull.Value)
                {
                    obj.GiftID = FYUnit.Unit.NullToString(dt.Rows[0]["GiftID"].ToString());
                }
                if (dt.Rows[0]["ExchangeDate"] != null && dt.Rows[0]["ExchangeDate"] != DBNull.Value)
                {
                    obj.ExchangeDate = FYUnit.Unit.NullToString(dt.Rows[0]["ExchangeDate"].ToString());
                }
                if (dt.Rows[0]["Quantity"] != null && dt.Rows[0]["Quantity"] != DBNull.Value)
                {
                    obj.Quantity = FYUnit.Unit.NullToString(dt.Rows[0]["Quantity"].ToString());
                }
                if (dt.Rows[0]["Integral"] != null && dt.Rows[0]["Integral"] != DBNull.Value)
                {
                    obj.Integral = FYUnit.Unit.NullToString(dt.Rows[0]["Integral"].ToString());
                }
                if (dt.Rows[0]["Remark"] != null && dt.Rows[0]["Remark"] != DBNull.Value)
                {
                    obj.Remark = FYUnit.Unit.NullToString(dt.Rows[0]["Remark"].ToString());
                }
                if (dt.Rows[0]["InputDate"] != null && dt.Rows[0]["InputDate"] != DBNull.Value)
                {
                    obj.InputDate = FYUnit.Unit.NullToString(dt.Rows[0]["InputDate"].ToString());
                }
                if (dt.Rows[0]["InputUserID"] != null && dt.Rows[0]["InputUserID"] != DBNull.Value)
                {
                    obj.InputUserID = FYUnit.Unit.NullToString(dt.Rows[0]["InputUserID"].ToString());
                }
                if (dt.Rows[0]["CustID"] != null && dt.Rows[0]["CustID"] != DBNull.Value)
                {
                    obj.CustID = FYUnit.Unit.NullToString(dt.Rows[0]["CustID"].ToString());
                }
                if (dt.Rows[0]["AgentID"] != null && dt.Rows[0]["AgentID"] != DBNull.Value)
                {
                    obj.AgentID = FYUnit.Unit.NullToString(dt.Rows[0]["AgentID"].ToString());
                }
   
                }

                return obj;
            }
            catch (Exception e)
            {
                string strMsg = "";
				strMsg += "错误:\r\n";
				strMsg += "模块名称:　 FY_GiftExchangeBLL\r\n";
				strMsg += "函数名称:　 GetObjectByID(string id)\r\n";
				strMsg = strMsg + "错误信息:   " + e.Message + "\r\n";				FYUnit.Unit.WriteLog(strMsg);
                // Null here signals a failed query or read, as distinct from the empty entity
                // returned when nothing matched.
                return null;
            }
        }
        /// <summary>
        /// 对象转换成字符串
        /// </summary>
        /// <param name="obj">实体对象</param>
        public static string ObjectToString(BaseEntity obj)
        {
            try
            {
                // A null entity gives an empty string, and StringToObject maps an empty string
                // back to null, so null survives the round trip.
                if (obj == null)
                {
                    return "";
                }
                string strValue = "";
                // An object of any other entity type becomes null after this cast, the following
                // ToString throws, and the catch turns that into an empty string.
                FY_GiftExchange fY_GiftExchange = obj as FY_GiftExchange;
                // Writes ID, CardID, GiftID, ExchangeDate, Quantity, Integral, Remark, InputDate,
                // InputUserID, CustID, AgentID in that order, with ten separators between them. A
                // null field throws and makes the result empty.
                strValue = strValue+fY_GiftExchange.ID.ToString();
                strValue = strValue + FYUnit.Unit.cOftenUseFilter;
                strValue = strValue+fY_GiftExchange.CardID.ToString();
                strValue = strValue + FYUnit.Unit.cOftenUseFilter;
                strValue = strValue+fY_GiftExchange.GiftID.ToString();
                strValue = strValue + FYUnit.Unit.cOftenUseFilter;
                strValue = strValue+fY_GiftExchange.ExchangeDate.ToString();
                strValue = strValue + FYUnit.Unit.cOftenUseFilter;
                strValue = strValue+fY_GiftExchange.Quantity.ToString();
                strValue = strValue + FYUnit.Unit.cOftenUseFilter;
                strValue = strValue+fY_GiftExchange.Integral.ToString();
                strValue = strValue + FYUnit.Unit.cOftenUseFilter;
                strValue = strValue+fY_GiftExchange.Remark.ToString();
                strValue = strValue + FYUnit.Unit.cOftenUseFilter;
                strValue = strValue+fY_GiftExchange.InputDate.ToString();
                strValue = strValue + FYUnit.Unit.cOftenUseFilter;
                strValue = strValue+fY_GiftExchange.InputUserID.ToString();
                strValue = strValue + FYUnit.Unit.cOftenUseFilter;
                strValue = strValue+fY_GiftExchange.CustID.ToString();
                strValue = strValue + FYUnit.Unit.cOftenUseFilter;
                strValue = strValue+fY_GiftExchange.AgentID.ToString();
 
                return strValue;
            }
            catch (Exception e)
            {
                string strMsg = "";
                strMsg += "错误:\r\n";
                strMsg += "模块名称:　 DalneZaGradeBLL\r\n";
                strMsg += "函数名称:　 ObjectToString(BaseEntity filter)\r\n";
                strMsg = strMsg + "错误信息:   " + e.Message + "\r\n";                FYUnit.Unit.WriteLog(strMsg);
                return "";
            }

        }

        /// <summary>
        /// 字符串转换成实体对象
        /// </summary>
        /// <param name="strValue">字符串</param>
        public static FY_GiftExchange StringToObject(string strValue)
        {
            try
            {
                // Whitespace-only input gives null; null input throws on Trim and also gives null
                // through the catch.
                if (strValue.Trim() == "")
                {
                   return null;
                }
                FY_GiftExchange fY_GiftExchange = new FY_GiftExchange();
                // Positions must stay in step with ObjectToString. If a value such as Remark
                // contains the separator, every later field moves one index along and the wrong
                // values land in CustID and AgentID.
                string[] arrayvalue = strValue.Split(FYUnit.Unit.cOftenUseFilter);
                // At least eleven parts are required, because AgentID reads index 10. Shorter
                // input throws, is logged and gives null; any parts after index 10 are dropped.
                fY_GiftExchange.ID = arrayvalue[0];
                fY_GiftExchange.CardID = arrayvalue[1];
                fY_GiftExchange.GiftID = arrayvalue[2];
                fY_GiftExchange.ExchangeDate = arrayvalue[3];
                fY_GiftExchange.Quantity = arrayvalue[4];
                fY_GiftExchange.Integral = arrayvalue[5];
                fY_GiftExchange.Remark = arrayvalue[6];
                fY_GiftExchange.InputDate = arrayvalue[7];
                fY_GiftExchange.InputUserID = arrayvalue[8];
                fY_GiftExchange.CustID = arrayvalue[9];
                fY_GiftExchange.AgentID = arrayvalue[10];
 
                // Every field is assigned straight from the split text, so each property ends up
                // as a string, even an empty one when two separators are adjacent.
                return fY_GiftExchange;
            }
            catch (Exception e)
            {
                string strMsg = "";
                strMsg += "错误:\r\n";
                strMsg += "模块名称:　  FY_GiftExchangeBLL\r\n";
                strMsg += "函数名称:　 StringToObject(string strValue)\r\n";
                strMsg = strMsg + "错误信息:   " + e.Message + "\r\n";                FYUnit.Unit.WriteLog(strMsg);
                return null;
            }

        }

    }
}
