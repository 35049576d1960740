// Stand-in for Microsoft SQL Server (not the real product): an ADO.NET provider that rewrites the T-SQL
// dialect the project sends and hands it to MariaDB through MySqlConnector. No business logic in here.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Text;
using MySqlConnector;

namespace SqlServerStandIn
{
    /// <summary>
    /// 提供程序工厂（配置里的 invariant 名为 SqlServerStandIn）
    /// </summary>
    public sealed class SqlServerStandInFactory : DbProviderFactory
    {
        public static readonly SqlServerStandInFactory Instance = new SqlServerStandInFactory();

        private SqlServerStandInFactory() { }

        public override DbConnection CreateConnection() { return new StandInConnection(); }
        public override DbCommand CreateCommand() { return new StandInCommand(); }
        // 参数直接用 MySqlConnector 的 MySqlParameter（@名称 它本身就认）
        public override DbParameter CreateParameter() { return new MySqlParameter(); }
        public override DbDataAdapter CreateDataAdapter() { return new StandInDataAdapter(); }
    }

    /// <summary>
    /// 连接：包一个 MySqlConnection
    /// </summary>
    public sealed class StandInConnection : DbConnection
    {
        internal readonly MySqlConnection Inner = new MySqlConnection();

        /// <summary>
        /// The string goes to MySqlConnection unchanged, so it must use MySqlConnector's keywords;
        /// a SqlClient-style connection string does not work here.
        /// </summary>
        public override string ConnectionString { get { return Inner.ConnectionString; } set { Inner.ConnectionString = value; } }
        public override string Database { get { return Inner.Database; } }
        public override string DataSource { get { return Inner.DataSource; } }
        public override string ServerVersion { get { return Inner.ServerVersion; } }
        public override ConnectionState State { get { return Inner.State; } }
        public override void Open() { Inner.Open(); }
        public override void Close() { Inner.Close(); }
        public override void ChangeDatabase(string databaseName) { Inner.ChangeDatabase(databaseName); }
        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel) { return Inner.BeginTransaction(isolationLevel); }
        protected override DbCommand CreateDbCommand() { return new StandInCommand { Connection = this }; }
        protected override void Dispose(bool disposing) { if (disposing) Inner.Dispose(); base.Dispose(disposing); }
    }

    /// <summary>
    /// 数据适配器：基类的 Fill 经由 StandInCommand 执行
    /// </summary>
    public sealed class StandInDataAdapter : DbDataAdapter
    {
    }

    /// <summary>
    /// 命令：文本命令先改写 T-SQL；存储过程改成 CALL，OUTPUT 参数与 RETURN 值经会话变量取回
    /// </summary>
    public sealed class StandInCommand : DbCommand
    {
        private readonly MySqlCommand _inner = new MySqlCommand();
        private StandInConnection _connection;

        // 存储过程的参数表（名称, IN/OUT/INOUT），按 库名.过程名 缓存
        private static readonly Dictionary<string, List<KeyValuePair<string, string>>> ProcParams =
            new Dictionary<string, List<KeyValuePair<string, string>>>(StringComparer.OrdinalIgnoreCase);

        public override string CommandText { get; set; }
        public override int CommandTimeout { get { return _inner.CommandTimeout; } set { _inner.CommandTimeout = value; } }
        public override CommandType CommandType { get; set; } = CommandType.Text;
        public override bool DesignTimeVisible { get; set; }
        public override UpdateRowSource UpdatedRowSource { get; set; }
        protected override DbParameterCollection DbParameterCollection { get { return _inner.Parameters; } }
        protected override DbTransaction DbTransaction { get { return _inner.Transaction; } set { _inner.Transaction = (MySqlTransaction)value; } }
        protected override DbConnection DbConnection
        {
            get { return _connection; }
            set { _connection = (StandInConnection)value; _inner.Connection = _connection == null ? null : _connection.Inner; }
        }

        public override void Cancel() { _inner.Cancel(); }
        /// <summary>
        /// Does nothing here, whereas SqlClient's SqlCommand.Prepare creates a prepared version of
        /// the command on the server.
        /// </summary>
        public override void Prepare() { }
        protected override DbParameter CreateDbParameter() { return new MySqlParameter(); }

        public override int ExecuteNonQuery()
        {
            if (CommandType != CommandType.StoredProcedure)
            {
                _inner.CommandText = TSqlRewriter.Rewrite(CommandText);
                return _inner.ExecuteNonQuery();
            }
            List<KeyValuePair<MySqlParameter, string>> outs;
            using (MySqlCommand call = BuildCall(out outs))
            {
                int n = call.ExecuteNonQuery();
                ReadBack(outs);
                return n;
            }
        }

        public override object ExecuteScalar()
        {
            using (DbDataReader reader = ExecuteDbDataReader(CommandBehavior.Default))
            {
                return reader.Read() && reader.FieldCount > 0 ? reader.GetValue(0) : null;
            }
        }

        /// <summary>
        /// Every result set is read fully into a DataSet before a reader is returned, unlike
        /// SqlClient, whose SqlDataReader streams rows from the server; CloseConnection is the only
        /// behavior flag acted on.
        /// </summary>
        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior)
        {
            // 结果集先读进内存: 过程要在同一连接上取回 OUTPUT/RETURN, 列类型要换成 SQL Server 返回的类型
            HashSet<string> bits = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            DataSet ds = new DataSet();
            if (CommandType != CommandType.StoredProcedure)
            {
                _inner.CommandText = TSqlRewriter.Rewrite(CommandText, bits);
                new MySqlDataAdapter(_inner).Fill(ds);
            }
            else
            {
                List<KeyValuePair<MySqlParameter, string>> outs;
                using (MySqlCommand call = BuildCall(out outs))
                {
                    new MySqlDataAdapter(call).Fill(ds);
                }
                ReadBack(outs);
            }
            // The connection closes as soon as the rows are buffered, whereas SqlClient closes it
            // only when the returned reader is closed.
            if ((behavior & CommandBehavior.CloseConnection) != 0) _inner.Connection.Close();
            if (ds.Tables.Count == 0) ds.Tables.Add(); // 没有结果集时给一个空表
            return SqlServerTypes(ds, bits).CreateDataReader();
        }

        // SQL Server 的列类型: CAST(x AS BIT) 是 bit; COUNT 和 int 之间的运算是 int
        // (库中没有 bigint 列, MariaDB 的 BIGINT 结果只出自这些)
        private static DataSet SqlServerTypes(DataSet ds, ICollection<string> bits)
        {
            DataSet typed = new DataSet();
            foreach (DataTable dt in ds.Tables)
            {
                DataTable t = dt.Clone();
                foreach (DataColumn c in t.Columns)
                {
                    if (bits.Contains(c.ColumnName)) c.DataType = typeof(bool);
                    else if (c.DataType == typeof(long)) c.DataType = typeof(int);
                }
                foreach (DataRow r in dt.Rows) t.Rows.Add(r.ItemArray);
                typed.Tables.Add(t);
            }
            return typed;
        }

        protected override void Dispose(bool disposing) { if (disposing) _inner.Dispose(); base.Dispose(disposing); }

        #region 存储过程 -> CALL
        // T-SQL 的 @Name 对应 MariaDB 过程参数 p_Name；调用方没给的参数传 NULL；
        // OUTPUT 参数经会话变量 @__oN 传入传出，RETURN 值在 @RETURN_VALUE
        private MySqlCommand BuildCall(out List<KeyValuePair<MySqlParameter, string>> outs)
        {
            List<MySqlParameter> given = _inner.Parameters.Cast<MySqlParameter>().ToList();
            MySqlCommand call = new MySqlCommand { Connection = _inner.Connection, Transaction = _inner.Transaction, CommandTimeout = _inner.CommandTimeout };
            StringBuilder set = new StringBuilder("SET @RETURN_VALUE = NULL");
            List<string> args = new List<string>();
            outs = new List<KeyValuePair<MySqlParameter, string>>();

            List<KeyValuePair<string, string>> procParams = GetProcParams(CommandText);
            foreach (KeyValuePair<string, string> pp in procParams)
            {
                MySqlParameter g = given.FirstOrDefault(x => x.Direction != ParameterDirection.ReturnValue &&
                    string.Equals("p_" + x.ParameterName.TrimStart('@', '?'), pp.Key, StringComparison.OrdinalIgnoreCase));
                string name = "@__p" + args.Count, v = "@__o" + args.Count;
                if (g != null)
                {
                    given.Remove(g);
                    MySqlParameter c = g.Clone();
                    c.ParameterName = name;
                    c.Direction = ParameterDirection.Input;
                    call.Parameters.Add(c);
                }
                if (pp.Value == "IN")
                {
                    // A parameter the caller leaves out is passed as NULL here, while SQL Server
                    // uses the parameter's declared default and raises an error when there is
                    // none.
                    args.Add(g == null ? "NULL" : name);
                    continue;
                }
                set.Append(", " + v + " = " + (g != null && g.Direction != ParameterDirection.Output ? name : "NULL"));
                args.Add(v);
                if (g != null) outs.Add(new KeyValuePair<MySqlParameter, string>(g, v));
            }
            foreach (MySqlParameter g in given)
            {
                // 查不到参数表（过程不存在）时交给 CALL 报错
                if (g.Direction != ParameterDirection.ReturnValue && procParams.Count > 0)
                    throw new ArgumentException("Procedure or function " + CommandText + " has no parameter named " + g.ParameterName);
                if (g.Direction == ParameterDirection.ReturnValue)
                    outs.Add(new KeyValuePair<MySqlParameter, string>(g, "@RETURN_VALUE"));
            }
            call.CommandText = set + "; CALL " + CommandText + "(" + string.Join(", ", args) + ")";
            return call;
        }

        // 调用后读会话变量，写回 OUTPUT / ReturnValue 参数
        private void ReadBack(List<KeyValuePair<MySqlParameter, string>> outs)
        {
            if (outs.Count == 0) return;
            using (MySqlCommand get = new MySqlCommand("SELECT " + string.Join(", ", outs.Select(o => o.Value)), _inner.Connection, _inner.Transaction))
            using (MySqlDataReader r = get.ExecuteReader())
            {
                r.Read();
                for (int i = 0; i < outs.Count; i++) outs[i].Key.Value = r.GetValue(i);
            }
        }

        private List<KeyValuePair<string, string>> GetProcParams(string proc)
        {
            string key = _inner.Connection.Database + "." + proc;
            lock (ProcParams)
            {
                List<KeyValuePair<string, string>> list;
                if (ProcParams.TryGetValue(key, out list)) return list;
                list = new List<KeyValuePair<string, string>>();
                using (MySqlCommand q = new MySqlCommand(
                    "SELECT PARAMETER_NAME, PARAMETER_MODE FROM information_schema.PARAMETERS " +
                    "WHERE SPECIFIC_SCHEMA = DATABASE() AND SPECIFIC_NAME = @name AND ROUTINE_TYPE = 'PROCEDURE' " +
                    "ORDER BY ORDINAL_POSITION", _inner.Connection, _inner.Transaction))
                {
                    q.Parameters.AddWithValue("@name", proc);
                    using (MySqlDataReader r = q.ExecuteReader())
                        while (r.Read()) list.Add(new KeyValuePair<string, string>(r.GetString(0), r.GetString(1).ToUpperInvariant()));
                }
                if (list.Count > 0) ProcParams[key] = list;
                return list;
            }
        }
        #endregion
    }
}
