/*
 * Wraps the stored procedures for goods-type records and converts those records to and from a
 * single delimited string. Insert, update and delete build SqlParameter arrays and read the
 * procedure's return value through SQLHelper. Lookups call one find procedure, passing either a
 * where-clause filter or an ID. Each public method catches exceptions, writes a formatted message
 * through FYUnit.Unit.WriteLog and returns a fallback value instead of throwing. ObjectToString
 * and StringToObject must keep the same field order: ID, No, Name, CustID, AgentID.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using FYEntity;
using FYUnit;
using NetTransport;

namespace TORLEZO
{
    /// <summary>
    /// 数据库操作类
    /// </summary>
    public class FY_GoodsTypeBLL : BLLBase
    {

        /// <summary>
        /// 构造函数
        /// </summary>
        public FY_GoodsTypeBLL()
        {
        }

        private SqlParameter[] GetSqlParameter(FY_GoodsType fY_GoodsType)
        {
            SqlParameter[] parameters ={
					new SqlParameter("@ID", fY_GoodsType.ID),
					new SqlParameter("@No", fY_GoodsType.No),
					new SqlParameter("@Name", fY_GoodsType.Name),
                    new SqlParameter("@CustID", fY_GoodsType.CustID),
                    new SqlParameter("@AgentID", fY_GoodsType.AgentID)
                                       };
            return parameters;
        }

        #region 基本方法

        /// <summary>
        /// 插入记录
        /// </summary>
        /// <param name="obj">实体类</param>
        public string AddObject(FY_GoodsType obj)
        {
            try
            {
                SqlParameter[] parameters = GetSqlParameter(obj);
                // The procedure's return value comes back as a string and is passed to the caller
                // unchanged as the new ID; on an exception the caller gets FYUnit.Unit.ErrString
                // instead, so compare against that to detect failure.
                string ID = SQLHelper.RunProcedureAndReturn("FY_pAddGoodsType", parameters, "", "return");
                return ID;
            }
            catch (System.Exception ex)
            {
                string str = "";
                str += "错误:\r\n";
                str += "模块名称:　 FY_GoodsTypeBLL\r\n";
                str += "函数名称:　 AddObject( FY_GoodsType obj)\r\n";
                str += "错误信息:   " + ex.Message + "\r\n";
                FYUnit.Unit.WriteLog(str);
                return FYUnit.Unit.ErrString;
            }
        }

        /// <summary>
        /// 更改记录
        /// </summary>
        /// <param name="obj">实体类</param>
        public bool UpdateObject(FY_GoodsType obj)
        {
            try
            {
                SqlParameter[] parameters = GetSqlParameter(obj);
                string ReturnStr = SQLHelper.RunProcedureAndReturn("FY_pUpdateGoodsType", parameters, "", "return");
                // Only the exact string "1" counts as success; any other return value gives false,
                // the same result an exception gives.
                if (ReturnStr == "1")
                {
                    return true;
                }
                return false;
            }
            catch (System.Exception ex)
            {
                string str = "";
                str += "错误:\r\n";
                str += "模块名称:　 FY_GoodsTypeBLL\r\n";
                str += "函数名称:　 UpdateObject(FY_GoodsType obj)\r\n";
                str += "错误信息:   " + ex.Message + "\r\n";
                FYUnit.Unit.WriteLog(str);
                return false;
            }
        }

        /// <summary>
        /// 删除记录
        /// </summary>
        /// <param name="id">记录ID</param>
        /// <returns>true执行成功；false执行失败。</returns>
        public bool DeleteObjectByID(string id)
        {
            try
            {
                // Delete sends only @ID, unlike insert and update, which send the full parameter
                // set.
                SqlParameter[] parameters ={
					                           new SqlParameter("@ID", id)
					                       };
                string ReturnStr = SQLHelper.RunProcedureAndReturn("FY_pDelGoodsType", parameters, "", "return");
                if (ReturnStr == "1")
                {
                    return true;
                }
                return false;
            }
            catch (System.Exception ex)
            {
                string str = "";
                str += "错误:\r\n";
                str += "模块名称:　 FY_GoodsTypeBLL\r\n";
                str += "函数名称:　 DeleteObjectByID(string id)\r\n";
                str += "错误信息:   " + ex.Message + "\r\n";
                FYUnit.Unit.WriteLog(str);
                return false;
            }
        }

        /// <summary>
        /// 创建空对象
        /// </summary>
        public BaseEntity CreateObject()
        {
            return new FY_GoodsType();
        }

        /// <summary>
        /// 根据过滤条件，检查记录是否存在
        /// </summary>
        /// <param name="filter">过滤器</param>
        public bool isExit(string filter)
        {
            try
            {
                SqlParameter[] parameters ={
					                           new SqlParameter("@strWhere", filter)
					                       };
                // The filter travels as @strWhere; the record counts as existing when at least one
                // row comes back, so a null table and a caught exception both read as "not found".
                DataTable dt = SQLHelper.RunProcReturnTable("FY_pFindGoodsType", parameters);
                if (dt == null || dt.Rows.Count <= 0) return false;
                else return true;
            }
            catch (System.Exception ex)
            {
                string str = "";
                str += "错误:\r\n";
                str += "模块名称:　 FY_GoodsTypeBLL\r\n";
                str += "函数名称:　 isExit(string filter)\r\n";
                str += "错误信息:   " + ex.Message + "\r\n";
                FYUnit.Unit.WriteLog(str);
                return false;
            }
        }

        /// <summary>
        /// 根据过滤条件，得到列表
        /// </summary>
        /// <param name="filter">过滤器</param>
        public string GetObjectsByFilter(string filter)
        {
            try
            {
                SqlParameter[] parameters ={
					                           new SqlParameter("@strWhere", filter)
					                       };
                DataTable dt = SQLHelper.RunProcReturnTable("FY_pFindGoodsType", parameters);

                if (dt == null || dt.Rows.Count < 0) return NetTransport.NetTransport.Compress(FYUnit.Unit.ErrString);
                // The table is serialized with its header and then compressed; the error branches
                // compress ErrString too, so callers must decompress before they can tell the two
                // apart.
                string strReturn = FYUnit.Unit.DataTableToStringIncludeHead(dt);
                return NetTransport.NetTransport.Compress(strReturn);
            }
            catch (System.Exception ex)
            {
                string str = "";
                str += "错误:\r\n";
                str += "模块名称:　 FY_GoodsTypeBLL\r\n";
                str += "函数名称:　 GetObjectsByFilter(string filter)\r\n";
                str += "错误信息:   " + ex.Message + "\r\n";
                FYUnit.Unit.WriteLog(str);
                return NetTransport.NetTransport.Compress(FYUnit.Unit.ErrString);
            }
        }

        /// <summary>
        /// 根据记录ID，获得实体类
        /// </summary>
        /// <param name="id">为记录不允许重复的字段</param>
        public BaseEntity GetObjectByID(string id)
        {
            try
            {
                SqlParameter[] parameters ={
					                           new SqlParameter("@ID", id)
					                       };

                // The same find procedure as the filter lookups, here called with @ID instead of
                // @strWhere.
                DataTable dt = SQLHelper.RunProcReturnTable("FY_pFindGoodsType", parameters);
                // When no row matches, this empty entity is returned rather than null; null comes
                // only from the exception path.
                FY_GoodsType dtReturn = new FY_GoodsType();
                if (dt != null && dt.Rows.Count > 0)
                {
                    // Only the first row is read; a column holding DBNull leaves that property at
                    // the entity's default value.
                    if (dt.Rows[0]["ID"] != null && dt.Rows[0]["ID"] != DBNull.Value)
                        dtReturn.ID = FYUnit.Unit.NullToString(dt.Rows[0]["ID"].ToString());
                    if (dt.Rows[0]["No"] != null && dt.Rows[0]["No"] != DBNull.Value)
                        dtReturn.No = FYUnit.Unit.NullToString(dt.Rows[0]["No"].ToString());
                    if (dt.Rows[0]["Name"] != null && dt.Rows[0]["Name"] != DBNull.Value)
                        dtReturn.Name = FYUnit.Unit.NullToString(dt.Rows[0]["Name"].ToString());
                    if (dt.Rows[0]["CustID"] != null && dt.Rows[0]["CustID"] != DBNull.Value)
                        dtReturn.CustID = FYUnit.Unit.NullToString(dt.Rows[0]["CustID"].ToString());
                    if (dt.Rows[0]["AgentID"] != null && dt.Rows[0]["AgentID"] != DBNull.Value)
                        dtReturn.AgentID = FYUnit.Unit.NullToString(dt.Rows[0]["AgentID"].ToString());
                }
                return dtReturn;
            }
            catch (System.Exception ex)
            {
                string str = "";
                str += "错误:\r\n";
                str += "模块名称:　 FY_GoodsTypeBLL\r\n";
                str += "函数名称:　 GetObjectByID(string id)\r\n";
                str += "错误信息:   " + ex.Message + "\r\n";
                FYUnit.Unit.WriteLog(str);
                return null;

            }
        }

        #endregion

        #region 自定义方法

        public static string ObjectToString(FYEntity.BaseEntity obj)
        {
            try
            {

                // A null entity yields an empty string, the same result the catch block returns.
                if (obj == null) return "";
                // A different entity type makes the as-cast produce null, so the first property
                // access throws and the method returns an empty string; a null property does the
                // same.
                FY_GoodsType eBillType = obj as FYEntity.FY_GoodsType;

                string m_Result = "";
                // Fields are joined in StringToObject's index order with no trailing separator;
                // writing cOftenUseFilter as S, ID 3, No A01, Name Box, CustID 7 and AgentID 2
                // give 3SA01SBoxS7S2.
                m_Result = m_Result + eBillType.ID.ToString() + FYUnit.Unit.cOftenUseFilter;
                m_Result = m_Result + eBillType.No.ToString() + FYUnit.Unit.cOftenUseFilter;
                m_Result = m_Result + eBillType.Name.ToString() + FYUnit.Unit.cOftenUseFilter;
                m_Result = m_Result + eBillType.CustID.ToString() + FYUnit.Unit.cOftenUseFilter;
                m_Result = m_Result + eBillType.AgentID.ToString();
                return m_Result;
            }
            catch (System.Exception ex)
            {
                string str = "";
                str += "错误:\r\n";
                str += "模块名称:　 DalneZaGradeBLL\r\n";
                str += "函数名称:　 ObjectToString(BaseEntity filter)\r\n";
                str += "错误信息:   " + ex.Message + "\r\n";
                FYUnit.Unit.WriteLog(str);
                return "";
            }


        }

        public static FY_GoodsType StringToObject(string strValue)
        {
            try
            {
                // A blank string gives null; a null string throws on Trim, is caught and also
                // gives null.
                if (strValue.Trim() == "") return null;
                FY_GoodsType eGroupRe = new FY_GoodsType();


                // Fewer than five parts throws IndexOutOfRangeException and the catch returns
                // null; extra parts are ignored; a field that contains the separator shifts every
                // later field.
                string[] result = strValue.Split(FYUnit.Unit.cOftenUseFilter);
                eGroupRe.ID = result[0];
                eGroupRe.No = result[1];
                eGroupRe.Name = result[2];
                eGroupRe.CustID = result[3];
                eGroupRe.AgentID = result[4];
                return eGroupRe;
            }
            catch (System.Exception ex)
            {

                string str = "";
                str += "错误:\r\n";
                str += "模块名称:　  "+"FY_GoodsTypeBLL" + "\r\n";
                str += "函数名称:　 StringToObject(string strValue)\r\n";
                str += "错误信息:   " + ex.Message + "\r\n";
                FYUnit.Unit.WriteLog(str);
                return null;
            }
        }
        #endregion

    }
}
