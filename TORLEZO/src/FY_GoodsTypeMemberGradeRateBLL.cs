/*
 * Stores and reads rate records that link a goods type, a member grade, a customer and an agent to
 * a JFRate and a ZKRate value, all going through SQLHelper. Inserts, updates and deletes call
 * stored procedures. Every read uses one find procedure, fed either a where-clause text or an ID,
 * except the two rate lookups, which build their own SELECT text. Two static methods turn an
 * entity into a separator-joined line and back, and both rely on the same fixed field order. The
 * class declares no fields, so its methods can be called in any order, and each method that
 * touches the database or parses text catches exceptions, writes a log entry and returns a
 * fallback value instead of throwing.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using FYEntity;
using FYUnit;
using NetTransport;


namespace TORLEZO
{
    /// <summary>
    /// FY_GoodsTypeMemberGradeRateBLL
    /// 珠宝类型会员等级对应提点赠点（Data Access BLL Layer)
    /// </summary>
    public class FY_GoodsTypeMemberGradeRateBLL : BLLBase
    {
        #region "FY_GoodsTypeMemberGradeRateBLL 基本方法(构造方法、获取参数、获取其他参数)"

        /// <summary>
        /// FY_GoodsTypeMemberGradeRateBLL 构造方法
        /// </summary>
        public FY_GoodsTypeMemberGradeRateBLL()
        {
        }

        /// <summary>
        /// 从实体类里获取至Parameter类, 
        /// 注释：FYEntity的类型后一定要跟上参数类型
        /// </summary>
        /// <param name="fY_GoodsTypeMemberGradeRate">实体</param>
        /// <returns>Parameter数组</returns>
        private SqlParameter[] GetSqlParameter(FY_GoodsTypeMemberGradeRate fY_GoodsTypeMemberGradeRate)
        {
            // Add and update both get all seven fields, ID included, so an entity must carry its
            // ID before UpdateObject is called. Each value goes in as an object, so SqlParameter
            // infers the database type from the entity property's runtime type.
            SqlParameter[] sqlParameters = new SqlParameter[]
            {
                 new SqlParameter("@ID", fY_GoodsTypeMemberGradeRate.ID) //ID
                ,new SqlParameter("@GoodsTypeID", fY_GoodsTypeMemberGradeRate.GoodsTypeID) //GoodsTypeID
                ,new SqlParameter("@MemberGradeID", fY_GoodsTypeMemberGradeRate.MemberGradeID) //MemberGradeID
                ,new SqlParameter("@JFRate", fY_GoodsTypeMemberGradeRate.JFRate) //JFRate
                ,new SqlParameter("@ZKRate", fY_GoodsTypeMemberGradeRate.ZKRate) //ZKRate
                ,new SqlParameter("@CustID", fY_GoodsTypeMemberGradeRate.CustID) //CustID
                ,new SqlParameter("@AgentID", fY_GoodsTypeMemberGradeRate.AgentID) //AgentID
            };

            return sqlParameters;
        }



        #endregion

        #region  "FY_GoodsTypeMemberGradeRateBLL 基本方法"

        /// <summary>
        /// 增加对象实体FY_GoodsTypeMemberGradeRate
        /// </summary>
        public string AddObject(FY_GoodsTypeMemberGradeRate obj)
        {
            // Whatever the procedure reports comes back as text; the caller decides what counts as
            // success.
            try
            {
                //通过Entity生成Parameter[]
                SqlParameter[] sqlParameters = this.GetSqlParameter(obj);

                string strRet;

                //调用SQLHelper
                strRet = SQLHelper.RunProcedureAndReturn("FY_pAddGoodsTypeMemberGradeRate", sqlParameters, "", "return");

                // The helper's result string goes back unchanged, so a caller has to read its
                // meaning from the procedure's result.
                return strRet;
            }
            catch (Exception ex)
            {
                //错误提示
                string msg = "";
                msg += "错误:\r\n";
                msg += "模块名称:　 FY_GoodsTypeMemberGradeRateBLL\r\n";
                msg += "函数名称:　 AddObject( FY_GoodsTypeMemberGradeRate obj)\r\n";
                msg = msg + "错误信息:   " + ex.Message + "\r\n";

                FYUnit.Unit.WriteLog(msg);
                // Callers must compare the result against Unit.ErrString to tell a failed insert
                // from a normal result.
                return Unit.ErrString;
            }
        }

        /// <summary>
        /// 更新对象实体FY_GoodsTypeMemberGradeRate
        /// </summary>
        public bool UpdateObject(FY_GoodsTypeMemberGradeRate obj)
        {
            try
            {
                //通过Entity生成Parameter[]
                SqlParameter[] sqlParameters = this.GetSqlParameter(obj);

                string strRet;

                //调用SQLHelper
                strRet = SQLHelper.RunProcedureAndReturn("FY_pUpdateGoodsTypeMemberGradeRate", sqlParameters, "", "return");

                // Only the exact string "1" counts as success; any other result, including an
                // empty string, gives false, the same answer as when an exception is caught below.
                if (strRet == "1")
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception ex)
            {
                //错误提示
                string msg = "";
                msg += "错误:\r\n";
                msg += "模块名称:　 FY_GoodsTypeMemberGradeRateBLL\r\n";
                msg += "函数名称:　 UpdateObject(FY_GoodsTypeMemberGradeRate obj)\r\n";
                msg = msg + "错误信息:   " + ex.Message + "\r\n";

                FYUnit.Unit.WriteLog(msg);
                // A logged exception and a procedure that did not report "1" both give false, so
                // callers cannot tell them apart.
                return false;
            }
        }

        /// <summary>
        /// 删除FY_GoodsTypeMemberGradeRate实体
        /// </summary>
        /// <param name="id">实体ID</param>
        public bool DeleteObjectByID(string id)
        {
            try
            {
                // Only the ID goes to the delete procedure; no other field is checked.
                SqlParameter[] sqlParameters = new SqlParameter[]
                {
                    new SqlParameter("@ID", id)
                };

                string strRet;

                strRet = SQLHelper.RunProcedureAndReturn("FY_pDelGoodsTypeMemberGradeRate", sqlParameters, "", "return");

                // The same "1"-means-success rule as UpdateObject applies here.
                if (strRet == "1")
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception ex)
            {
                //错误提示
                string msg = "";
                msg += "错误:\r\n";
                msg += "模块名称:　 FY_GoodsTypeMemberGradeRateBLL\r\n";
                msg += "函数名称:　 DeleteObjectByID(string id)\r\n";
                msg = msg + "错误信息:   " + ex.Message + "\r\n";

                FYUnit.Unit.WriteLog(msg);
                return false;
            }

        }

        /// <summary>
        /// 创建一个实体对象
        /// </summary>
        public BaseEntity CreateObject()
        {
            // Builds a blank entity in memory without touching the database; every field keeps its
            // default until it is set.
            return new FY_GoodsTypeMemberGradeRate();
        }

        /// <summary>
        /// 判断记录是否在数据库中存在
        /// </summary>
        /// <param name="filter">相当于一个StrEnty的实体</param>
        /// <returns>判断在插入时改记录是否在数据库中存在)</returns>
        public bool isExit(string filter)
        {
            try
            {
                // The filter text is passed whole as @strWhere, so it must already be a valid
                // condition for the find procedure.
                SqlParameter[] sqlParameters = new SqlParameter[]
                {
                    new SqlParameter("@strWhere", filter)
                };

                DataTable dt;

                dt = SQLHelper.RunProcReturnTable("FY_pFindGoodsTypeMemberGradeRate", sqlParameters);

                // Any returned row, even one, means the record exists.
                if (dt != null && dt.Rows.Count > 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }

            }
            catch (Exception ex)
            {
                //错误提示
                string msg = "";
                msg += "错误:\r\n";
                msg += "模块名称:　 FY_GoodsTypeMemberGradeRateBLL\r\n";
                msg += "函数名称:　 isExit(string filter)\r\n";
                msg = msg + "错误信息:   " + ex.Message + "\r\n";

                FYUnit.Unit.WriteLog(msg);
                // An error gives false, the same answer as "not found", so a failed query can look
                // like a free slot.
                return false;
            }

        }

        /// <summary>
        /// 查询返回压缩字符串（带表头及换行）
        /// </summary>
        /// <param name="filter">过滤条件</param>
        /// <returns>返回值</returns>
        public string GetObjectsByFilter(string filter)
        {
            try
            {
                SqlParameter[] sqlParameters = new SqlParameter[]
                {
                    new SqlParameter("@strWhere", filter)
                };

                DataTable dt;

                // This is the same find procedure that isExit uses, with the same @strWhere
                // argument.
                dt = SQLHelper.RunProcReturnTable("FY_pFindGoodsTypeMemberGradeRate", sqlParameters);

                if (dt == null || dt.Rows.Count < 0)
                {
                    return NetTransport.NetTransport.Compress(FYUnit.Unit.ErrString);
                }

                string retStr;
                // The table text includes a header row, so an empty result still produces a
                // header-only string rather than an error.
                retStr = FYUnit.Unit.DataTableToStringIncludeHead(dt);

                // Both the good and the error path return compressed text, so callers must
                // decompress before comparing against Unit.ErrString.
                return NetTransport.NetTransport.Compress(retStr);
            }
            catch (Exception ex)
            {
                //错误提示
                string msg = "";
                msg += "错误:\r\n";
                msg += "模块名称:　 FY_GoodsTypeMemberGradeRateBLL\r\n";
                msg += "函数名称:　 GetObjectsByFilter(string filter)\r\n";
                msg = msg + "错误信息:   " + ex.Message + "\r\n";

                FYUnit.Unit.WriteLog(msg);

                //返回错误字符串
                return NetTransport.NetTransport.Compress(FYUnit.Unit.ErrString);
            }
        }


        /// <summary>
        /// 按ID查询返回实体对象
        /// </summary>
        /// <param name="id">实体ID</param>
        public FYEntity.BaseEntity GetObjectByID(string id)
        {
            try
            {
                // This read sends @ID instead of @strWhere to the same find procedure.
                SqlParameter[] sqlParameters = new SqlParameter[]
                {
                    new SqlParameter("@ID", id)
                };

                DataTable dt;

                dt = SQLHelper.RunProcReturnTable("FY_pFindGoodsTypeMemberGradeRate", sqlParameters);

                // The entity is created before the row check, so an ID with no matching row
                // returns an empty entity, not null.
                FYEntity.FY_GoodsTypeMemberGradeRate goods = new FYEntity.FY_GoodsTypeMemberGradeRate();

                if (dt != null && dt.Rows.Count > 0)
                {
                    // Only the first row is read; a column holding DBNull is skipped and its
                    // property keeps the entity's default. A missing column makes the indexer
                    // throw, and the catch turns that into null.
                    if (dt.Rows[0]["ID"] != null && dt.Rows[0]["ID"] != System.DBNull.Value)
                    {
                        goods.ID = FYUnit.Unit.NullToString(dt.Rows[0]["ID"].ToString());
                    }
                    if (dt.Rows[0]["GoodsTypeID"] != null && dt.Rows[0]["GoodsTypeID"] != System.DBNull.Value)
                    {
                        goods.GoodsTypeID = FYUnit.Unit.NullToString(dt.Rows[0]["GoodsTypeID"].ToString());
                    }
                    if (dt.Rows[0]["MemberGradeID"] != null && dt.Rows[0]["MemberGradeID"] != System.DBNull.Value)
                    {
                        goods.MemberGradeID = FYUnit.Unit.NullToString(dt.Rows[0]["MemberGradeID"].ToString());
                    }
                    if (dt.Rows[0]["JFRate"] != null && dt.Rows[0]["JFRate"] != System.DBNull.Value)
                    {
                        goods.JFRate = FYUnit.Unit.NullToString(dt.Rows[0]["JFRate"].ToString());
                    }
                    if (dt.Rows[0]["ZKRate"] != null && dt.Rows[0]["ZKRate"] != System.DBNull.Value)
                    {
                        goods.ZKRate = FYUnit.Unit.NullToString(dt.Rows[0]["ZKRate"].ToString());
                    }
                    if (dt.Rows[0]["CustID"] != null && dt.Rows[0]["CustID"] != System.DBNull.Value)
                    {
                        goods.CustID = FYUnit.Unit.NullToString(dt.Rows[0]["CustID"].ToString());
                    }
                    if (dt.Rows[0]["AgentID"] != null && dt.Rows[0]["AgentID"] != System.DBNull.Value)
                    {
                        goods.AgentID = FYUnit.Unit.NullToString(dt.Rows[0]["AgentID"].ToString());
                    }
                }

                // Result: a filled entity when a row was found, otherwise the blank one created
                // above.
                return goods;
            }
            catch (Exception ex)
            {
                //错误提示
                string msg = "";
                msg += "错误:\r\n";
                msg += "模块名称:　 FY_GoodsTypeMemberGradeRateBLL\r\n";
                msg += "函数名称:　 GetObjectByID(string id)\r\n";
                msg = msg + "错误信息:   " + ex.Message + "\r\n";

                FYUnit.Unit.WriteLog(msg);

                // Null is returned only when an exception happened, never for a plain miss.
                return null;
            }
        }
        #endregion


        /// <summary>
        /// 转换实体到字符串
        /// </summary>
        /// <param name="obj">实体</param>
        /// <returns></returns>
        public static string ObjectToString(BaseEntity obj)
        {
            try
            {
                // A null entity turns into an empty string without logging.
                if (obj == null)
                {
                    return "";
                }

                string strRet = "";
                // An object of another type makes the as-cast yield null, so the first property
                // access throws and the catch returns an empty string.
                FY_GoodsTypeMemberGradeRate entity = obj as FY_GoodsTypeMemberGradeRate;

                // Field order is ID, GoodsTypeID, MemberGradeID, JFRate, ZKRate, CustID, AgentID,
                // with one separator between each pair and none at either end. StringToObject
                // reads the parts back by these same positions, so the two methods must change
                // together.
                strRet += entity.ID.ToString();
                strRet += FYUnit.Unit.cOftenUseFilter;
                strRet += entity.GoodsTypeID.ToString();
                strRet += FYUnit.Unit.cOftenUseFilter;
                strRet += entity.MemberGradeID.ToString();
                strRet += FYUnit.Unit.cOftenUseFilter;
                strRet += entity.JFRate.ToString();
                strRet += FYUnit.Unit.cOftenUseFilter;
                strRet += entity.ZKRate.ToString();
                strRet += FYUnit.Unit.cOftenUseFilter;
                strRet += entity.CustID.ToString();
                strRet += FYUnit.Unit.cOftenUseFilter;
                strRet += entity.AgentID.ToString();

                // For example, the values 5, 2, 3, a, b, 1 and 7 give seven parts joined by six
                // separators.
                return strRet;
            }
            catch (Exception ex)
            {
                //错误提示
                string msg = "";
                msg += "错误:\r\n";
                msg += "模块名称:　 DalneZaGradeBLL\r\n";
                msg += "函数名称:　 ObjectToString(BaseEntity filter)\r\n";
                msg = msg + "错误信息:   " + ex.Message + "\r\n";

                FYUnit.Unit.WriteLog(msg);

                // Any failure gives an empty string, which StringToObject in turn maps back to
                // null.
                return "";
            }
        }


        /// <summary>
        /// 把字符串转换为实体返回
        /// </summary>
        /// <param name="strValue"></param>
        /// <returns></returns>
        public static FY_GoodsTypeMemberGradeRate StringToObject(string strValue)
        {
            FY_GoodsTypeMemberGradeRate entity;

            try
            {
                // A blank or whitespace-only string means no entity. A null string makes Trim
                // throw, and the catch also returns null.
                if (strValue.Trim() == "")
                {
                    return null;
                }

                entity = new FY_GoodsTypeMemberGradeRate();

                // A field value that itself contains the separator would shift every later part,
                // because the split does not know about field boundaries.
                string[] strBase = strValue.Split(FYUnit.Unit.cOftenUseFilter);

                // Exactly seven parts are expected at positions 0 to 6. Fewer parts throw an index
                // error, which becomes null, and any extra parts are ignored.
                entity.ID = strBase[0].ToString();
                entity.GoodsTypeID = strBase[1].ToString();
                entity.MemberGradeID = strBase[2].ToString();
                entity.JFRate = strBase[3].ToString();
                entity.ZKRate = strBase[4].ToString();
                entity.CustID = strBase[5].ToString();
                entity.AgentID = strBase[6].ToString();

                return entity;
            }
            catch (Exception ex)
            {
                //错误提示
                string msg = "";
                msg += "错误:\r\n";
                msg += "模块名称:　  FY_GoodsTypeMemberGradeRateBLL\r\n";
                msg += "函数名称:　 StringToObject(string strValue)\r\n";
                msg = msg + "错误信息:   " + ex.Message + "\r\n";

                FYUnit.Unit.WriteLog(msg);

                // Null here covers both bad input and blank input, so callers only need to check
                // for null.
                return null;
            }
        }

        /// <summary>
        /// 获取商品类型对应的会员的折扣率
        /// </summary>
        /// <param name="MemberGradeID"></param>
        /// <param name="GoodsTypeID"></param>
        /// <returns></returns>
        public double GetGoodsTypeZKRate(int MemberGradeID, int GoodsTypeID, int CustID, int AgentID)
        {
            string strSQL;
            DataTable dt;
            double ReturnVal;

            try
            {
                // Each fragment starts with a space so the joined pieces stay separate tokens. The
                // four integers are written in as text, giving, for member grade 3, goods type 2,
                // customer 1 and agent 7: WHERE GoodsTypeID= 2 AND MemberGradeID = 3 AND CustID =
                // 1 AND AgentID= 7. The first argument is the member grade, not the goods type,
                // and since both are int a swapped call still compiles.
                strSQL = "";
                strSQL += " SELECT ZKRate ";
                strSQL += " FROM FY_GoodsTypeMemberGradeRate ";
                strSQL += " WHERE GoodsTypeID= " + GoodsTypeID.ToString();
                strSQL += " AND MemberGradeID = " + MemberGradeID.ToString();
                strSQL += "       AND CustID = " + CustID.ToString();
                strSQL += " AND AgentID= " + AgentID.ToString();

                // This runs as plain SQL text, not through a stored procedure like the methods
                // above.
                dt = SQLHelper.GetDataTable(strSQL);

                // No matching row gives 0.
                if (dt == null || dt.Rows.Count <= 0)
                {
                    return 0;
                }

                // Only the first row is used if several match; NullToDouble turns the column text
                // into a number.
                ReturnVal = FYUnit.Unit.NullToDouble(dt.Rows[0]["ZKRate"].ToString());


                return ReturnVal;
            }
            catch (Exception ex)
            {
                //错误提示
                string msg = "";
                msg += "错误:\r\n";
                msg += "模块名称:　 FY_GoodsTypeMemberGradeRateBLL\r\n";
                msg += "函数名称:　 GetGoodsTypeZKRate(MemberGradeID, GoodsTypeID)\r\n";
                msg = msg + "错误信息:   " + ex.Message + "\r\n";

                FYUnit.Unit.WriteLog(msg);

                // Errors also give 0, so a caller cannot tell a missing rate, a stored zero and a
                // failed query apart.
                return 0;
            }
        }

        /// <summary>
        /// 获取商品类型对应的会员的积分提点比率
        /// </summary>
        /// <param name="MemberGradeID"></param>
        /// <param name="GoodsTypeID"></param>
        /// <returns></returns>
        public double GetGoodsTypeJFRate(int MemberGradeID, int GoodsTypeID, int CustID, int AgentID)
        {
            string strSQL;
            DataTable dt;
            double ReturnVal;

            try
            {
                strSQL = "";
                // This is the same four-key lookup as GetGoodsTypeZKRate, with the same argument
                // order, but it selects JFRate instead.
                strSQL += " SELECT JFRate ";
                strSQL += " FROM FY_GoodsTypeMemberGradeRate ";
                strSQL += " WHERE GoodsTypeID= " + GoodsTypeID.ToString();
                strSQL += " AND MemberGradeID = " + MemberGradeID.ToString();
                strSQL += "       AND CustID = " + CustID.ToString();
                strSQL += " AND AgentID= " + AgentID.ToString();

                dt = SQLHelper.GetDataTable(strSQL);

                if (dt == null || dt.Rows.Count <= 0)
                {
                    return 0;
                }

                // The value comes from the first matching row only; no row gives 0 above.
                ReturnVal = FYUnit.Unit.NullToDouble(dt.Rows[0]["JFRate"].ToString());

                return ReturnVal;
            }
            catch (Exception ex)
            {
                //错误提示
                string msg = "";
                msg += "错误:\r\n";
                msg += "模块名称:　 FY_GoodsTypeMemberGradeRateBLL\r\n";
                msg += "函数名称:　 GetGoodsTypeJFRate(MemberGradeID, GoodsTypeID)\r\n";
                msg = msg + "错误信息:   " + ex.Message + "\r\n";

                FYUnit.Unit.WriteLog(msg);

                // As in the ZKRate lookup, 0 stands for a miss, a zero rate or an error.
                return 0;
            }
        }
    }
}
