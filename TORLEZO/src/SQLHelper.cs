/*
 * Static data-access helpers that build a fresh connection for each call from the
 * "ConnectionString" config entry, through the ADO.NET factory its providerName names. Callers
 * hand in SqlParameter objects; BuildCommand copies them into provider parameters in order, and
 * ReadBack later copies non-input values back by the same index. RunProcedureAndReturn appends its
 * own output and return-value parameters before that copy. Failures are logged with Unit.WriteLog
 * and rethrown.
 */
using System;
using System.Configuration;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using FYUnit;

namespace TORLEZO
{
    /// <summary>
    /// 数据访问基础类（按 SQL Server 写法：SqlParameter 传入）
    /// 连接字符串与 ADO.NET 提供程序取自运行程序配置中的 "ConnectionString"
    /// </summary>
    public class SQLHelper
    {
        #region 连接与命令
        /// <summary>
        /// 配置中 providerName 指定的提供程序，未指定时为 System.Data.SqlClient
        /// </summary>
        private static DbProviderFactory Factory
        {
            get
            {
                // If the config has no "ConnectionString" entry, the indexer returns null and this
                // line throws.
                string provider = ConfigurationManager.ConnectionStrings["ConnectionString"].ProviderName;
                return DbProviderFactories.GetFactory(string.IsNullOrEmpty(provider) ? "System.Data.SqlClient" : provider);
            }
        }

        private static DbConnection CreateConnection(DbProviderFactory factory)
        {
            DbConnection conn = factory.CreateConnection();
            conn.ConnectionString = ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString;
            return conn;
        }

        /// <summary>
        /// 建立命令，把 SqlParameter 逐个复制成提供程序的参数
        /// </summary>
        private static DbCommand BuildCommand(DbProviderFactory factory, DbConnection conn, string cmdText, CommandType cmdType, SqlParameter[] parameters)
        {
            DbCommand cmd = conn.CreateCommand();
            cmd.CommandText = cmdText;
            cmd.CommandType = cmdType;
            if (parameters != null)
            {
                foreach (SqlParameter sp in parameters)
                {
                    DbParameter p = factory.CreateParameter();
                    p.ParameterName = sp.ParameterName;
                    // Only DbType is carried over, which SqlParameter derives from its SqlDbType;
                    // for example, NVarChar becomes DbType.String.
                    p.DbType = sp.DbType;
                    p.Direction = sp.Direction;
                    // A Size of 0 means unset, so the provider keeps its own default.
                    if (sp.Size > 0) p.Size = sp.Size;
                    p.Value = sp.Value;
                    // Parameters are added in array order, and ReadBack depends on that order.
                    cmd.Parameters.Add(p);
                }
            }
            return cmd;
        }

        /// <summary>
        /// 把输出参数与返回值读回到 SqlParameter
        /// </summary>
        private static void ReadBack(DbCommand cmd, SqlParameter[] parameters)
        {
            // cmd.Parameters[i] is the copy of parameters[i], so values are matched by index, not
            // by name; input-only parameters are left untouched.
            for (int i = 0; i < parameters.Length; i++)
            {
                if (parameters[i].Direction != ParameterDirection.Input)
                {
                    parameters[i].Value = cmd.Parameters[i].Value;
                }
            }
        }
        #endregion

        #region 执行SQL语句
        /// <summary>
        /// 执行SQL语句，返回影响的记录数
        /// </summary>
        public static int ExecuteSql(string SQLString)
        {
            try
            {
                DbProviderFactory factory = Factory;
                using (DbConnection conn = CreateConnection(factory))
                using (DbCommand cmd = BuildCommand(factory, conn, SQLString, CommandType.Text, null))
                {
                    // ExecuteNonQuery needs an open connection; the using block closes it again,
                    // also on error.
                    conn.Open();
                    return cmd.ExecuteNonQuery();
                }
            }
            catch (Exception ex)
            {
                Unit.WriteLog("SQLHelper.ExecuteSql:" + ex.Message + "\r\n" + SQLString);
                // throw keeps the original exception and stack for the caller after the SQL has
                // been logged.
                throw;
            }
        }

        /// <summary>
        /// 执行查询语句，返回DataSet
        /// </summary>
        public static DataSet Query(string SQLString)
        {
            try
            {
                DbProviderFactory factory = Factory;
                using (DbConnection conn = CreateConnection(factory))
                using (DbCommand cmd = BuildCommand(factory, conn, SQLString, CommandType.Text, null))
                {
                    // No Open here: DbDataAdapter.Fill opens a closed connection itself and closes
                    // it afterwards.
                    DbDataAdapter da = factory.CreateDataAdapter();
                    da.SelectCommand = cmd;
                    DataSet ds = new DataSet();
                    da.Fill(ds, "ds");
                    return ds;
                }
            }
            catch (Exception ex)
            {
                Unit.WriteLog("SQLHelper.Query:" + ex.Message + "\r\n" + SQLString);
                throw;
            }
        }

        /// <summary>
        /// 执行查询语句，返回DataTable
        /// </summary>
        public static DataTable GetDataTable(string SQLString)
        {
            // Only the first result set is returned; any further ones are dropped.
            return Query(SQLString).Tables[0];
        }
        #endregion

        #region 存储过程
        /// <summary>
        /// 执行存储过程，返回过程的 RETURN 值
        /// </summary>
        public static string RunProcedureAndReturn(string storedProcName, SqlParameter[] parameters)
        {
            // No output parameter is added, so the command gets the caller's parameters plus
            // @ReturnValue.
            return RunProcedureAndReturn(storedProcName, parameters, "", "return");
        }

        /// <summary>
        /// 执行存储过程，返回输出参数 outParamName（如 "@pMessage"）的值
        /// </summary>
        public static string RunProcedureAndReturn(string storedProcName, SqlParameter[] parameters, string outParamName)
        {
            return RunProcedureAndReturn(storedProcName, parameters, outParamName, "");
        }

        /// <summary>
        /// 执行存储过程：returnType 为 "return" 时返回过程的 RETURN 值，否则返回输出参数 outParamName 的值
        /// </summary>
        public static string RunProcedureAndReturn(string storedProcName, SqlParameter[] parameters, string outParamName, string returnType)
        {
            try
            {
                // The output parameter is NVarChar with size 500, which BuildCommand copies. When
                // outParamName is empty it is never added, so its Value stays null and asking for
                // it gives an empty string.
                SqlParameter outParam = new SqlParameter(outParamName, SqlDbType.NVarChar, 500);
                outParam.Direction = ParameterDirection.Output;
                SqlParameter returnParam = new SqlParameter("@ReturnValue", SqlDbType.Int);
                returnParam.Direction = ParameterDirection.ReturnValue;

                // 调用方的参数 + 输出参数(有名称时) + 返回值
                SqlParameter[] all = new SqlParameter[parameters.Length + (outParamName != "" ? 2 : 1)];
                // CopyTo copies references, so ReadBack writes output values straight into the
                // caller's own SqlParameter objects.
                parameters.CopyTo(all, 0);
                if (outParamName != "") all[parameters.Length] = outParam;
                all[all.Length - 1] = returnParam;

                DbProviderFactory factory = Factory;
                using (DbConnection conn = CreateConnection(factory))
                using (DbCommand cmd = BuildCommand(factory, conn, storedProcName, CommandType.StoredProcedure, all))
                {
                    conn.Open();
                    cmd.ExecuteNonQuery();
                    ReadBack(cmd, all);
                }
                // The test is case-sensitive: any returnType other than exactly "return" yields
                // the output parameter.
                if (returnType == "return")
                {
                    // The Int return value becomes text; for example, 0 gives "0".
                    return Convert.ToString(returnParam.Value);
                }
                return Convert.ToString(outParam.Value);
            }
            catch (Exception ex)
            {
                Unit.WriteLog("SQLHelper.RunProcedureAndReturn(" + storedProcName + "):" + ex.Message);
                throw;
            }
        }

        /// <summary>
        /// 执行存储过程，返回结果集
        /// </summary>
        public static DataTable RunProcReturnTable(string storedProcName, SqlParameter[] parameters)
        {
            try
            {
                DbProviderFactory factory = Factory;
                using (DbConnection conn = CreateConnection(factory))
                using (DbCommand cmd = BuildCommand(factory, conn, storedProcName, CommandType.StoredProcedure, parameters))
                {
                    DbDataAdapter da = factory.CreateDataAdapter();
                    da.SelectCommand = cmd;
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    // Output values are read back after Fill, once the result set has been read
                    // through.
                    ReadBack(cmd, parameters);
                    return dt;
                }
            }
            catch (Exception ex)
            {
                Unit.WriteLog("SQLHelper.RunProcReturnTable(" + storedProcName + "):" + ex.Message);
                throw;
            }
        }
        #endregion
    }
}
