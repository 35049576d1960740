/*
 * Collects static helpers shared by the program's layers: lenient conversions that map null,
 * DBNull and bad text to defaults, a text format for passing a DataTable between layers, GZip
 * packing of a DataSet, a fixed-key wrapper over DESEncrypt, config lookup, a daily log file and
 * message boxes. The DataTable text format is written by DataTableToStringIncludeHead and read by
 * StringToDataTable, and both depend on the separator and null constants declared here. WriteLog
 * does not throw, so it can be called from catch blocks such as those in Unit.UI.cs.
 */
using System;
using System.Configuration;
using System.Data;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Text;
using System.Windows.Forms;

namespace FYUnit
{
    /// <summary>
    /// 公用函数: 类型转换、数据表与字符串互转、日志和提示框
    /// </summary>
    public partial class Unit
    {
        #region 常量
        /// <summary>
        /// 出错时各层之间返回的字符串
        /// </summary>
        public const string ErrString = "FY_ERROR";
        /// <summary>
        /// 字段分隔符
        /// </summary>
        public const char cOftenUseFilter = '\u2016';
        /// <summary>
        /// 行分隔符
        /// </summary>
        private const char cRowFilter = '\u2021';
        /// <summary>
        /// 列名与类型的分隔符
        /// </summary>
        private const char cTypeFilter = '\u2020';
        /// <summary>
        /// 空值(DBNull)标记
        /// </summary>
        private const string cNullValue = "\u2205";
        #endregion

        #region 类型转换
        public static string NullToString(object obj)
        {
            // Both null and DBNull become "", which lets the other converters treat missing values
            // as empty text.
            if (obj == null || obj == DBNull.Value)
                return "";
            return obj.ToString();
        }

        public static int NullToInt(object obj)
        {
            // Truncates toward zero through double: "3.9" gives 3, "-3.9" gives -3, and text that
            // does not parse gives 0.
            return (int)NullToDouble(obj);
        }

        public static int ToInt32(object obj)
        {
            return NullToInt(obj);
        }

        public static double NullToDouble(object obj)
        {
            double d;
            // The current culture is tried first, then the invariant one; NumberStyles.Any also
            // accepts signs, thousands separators and currency symbols. Null, DBNull, or text
            // neither culture parses gives 0.
            if (double.TryParse(NullToString(obj).Trim(), NumberStyles.Any, CultureInfo.CurrentCulture, out d)
                || double.TryParse(NullToString(obj).Trim(), NumberStyles.Any, CultureInfo.InvariantCulture, out d))
                return d;
            return 0;
        }

        public static DateTime NullToDateTime(object obj)
        {
            DateTime dt;
            if (obj is DateTime)
                return (DateTime)obj;
            if (DateTime.TryParse(NullToString(obj), out dt))
                return dt;
            // Null, DBNull and unparseable text all give the current time, so callers get now for
            // a missing date.
            return DateTime.Now;
        }

        /// <summary>
        /// "1"、"True" 为真, 其他为假
        /// </summary>
        public static bool ToBool(object obj)
        {
            string s = NullToString(obj).Trim();
            bool b;
            // bool.TryParse accepts "true" and "false" in any letter case; other text falls to the
            // numeric test, so "2" and "-1" are true and "" or "abc" is false.
            if (bool.TryParse(s, out b))
                return b;
            return NullToDouble(s) != 0;
        }

        public static bool IsNumeric(string str)
        {
            double d;
            // Only the current culture is tried, unlike NullToDouble, so text that NullToDouble
            // reads through the invariant culture can still be reported as not numeric; null gives
            // false.
            return double.TryParse(str, NumberStyles.Any, CultureInfo.CurrentCulture, out d);
        }

        /// <summary>
        /// 转成SQL字符串: bAddQuote为真时加上单引号
        /// </summary>
        public static string ToSqlString(string str, bool bAddQuote)
        {
            // Each quote is doubled: it's becomes it''s, or 'it''s' with bAddQuote; null becomes
            // an empty string, or '' with quotes.
            string s = NullToString(str).Replace("'", "''");
            return bAddQuote ? "'" + s + "'" : s;
        }
        #endregion

        #region 数据表与字符串互转
        /// <summary>
        /// 数据表转成字符串(第一行为列名和类型)
        /// </summary>
        public static string DataTableToStringIncludeHead(DataTable dt)
        {
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < dt.Columns.Count; i++)
            {
                if (i > 0) sb.Append(cOftenUseFilter);
                // Each header cell is the column name, cTypeFilter, then the type's full name, and
                // cells are joined by cOftenUseFilter.
                sb.Append(dt.Columns[i].ColumnName).Append(cTypeFilter).Append(dt.Columns[i].DataType.FullName);
            }
            foreach (DataRow row in dt.Rows)
            {
                // Every row is prefixed by cRowFilter, so a table with no rows yields only the
                // header, and one with no columns and no rows yields "".
                sb.Append(cRowFilter);
                for (int i = 0; i < dt.Columns.Count; i++)
                {
                    if (i > 0) sb.Append(cOftenUseFilter);
                    object v = row[i];
                    // Dates use a fixed invariant pattern that drops fractions of a second, and
                    // other values use invariant formatting, so the reader can parse them in any
                    // locale. Values are written unescaped, so they must not contain a separator
                    // character or equal cNullValue.
                    if (v == DBNull.Value)
                        sb.Append(cNullValue);
                    else if (v is DateTime)
                        sb.Append(((DateTime)v).ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture));
                    else
                        sb.Append(Convert.ToString(v, CultureInfo.InvariantCulture));
                }
            }
            // Example: columns Name (String) and Qty (Int32) with one row ("pen", 30) give Name,
            // cTypeFilter, System.String, cOftenUseFilter, Qty, cTypeFilter, System.Int32,
            // cRowFilter, pen, cOftenUseFilter, 30.
            return sb.ToString();
        }

        /// <summary>
        /// DataTableToStringIncludeHead得到的字符串转回数据表
        /// </summary>
        public static DataTable StringToDataTable(string str)
        {
            DataTable dt = new DataTable();
            // Null or "" gives a table with no columns and no rows.
            if (string.IsNullOrEmpty(str))
                return dt;
            string[] rows = str.Split(cRowFilter);
            foreach (string head in rows[0].Split(cOftenUseFilter))
            {
                string[] parts = head.Split(cTypeFilter);
                // Type.GetType with only a full name finds mscorlib types and types in this
                // assembly; any other type name, or a missing type part, makes the column a
                // string.
                Type type = parts.Length > 1 ? Type.GetType(parts[1]) ?? typeof(string) : typeof(string);
                dt.Columns.Add(parts[0], type);
            }
            for (int r = 1; r < rows.Length; r++)
            {
                string[] values = rows[r].Split(cOftenUseFilter);
                DataRow row = dt.NewRow();
                // Cells past the end of the values stay DBNull, and values beyond the column count
                // are ignored.
                for (int i = 0; i < dt.Columns.Count && i < values.Length; i++)
                {
                    // Typed cells are converted with InvariantCulture to match the writer, e.g.
                    // "30" to Int32 30; text that does not fit the column type throws from
                    // Convert.ChangeType.
                    if (values[i] == cNullValue)
                        row[i] = DBNull.Value;
                    else if (dt.Columns[i].DataType == typeof(string))
                        row[i] = values[i];
                    else
                        row[i] = Convert.ChangeType(values[i], dt.Columns[i].DataType, CultureInfo.InvariantCulture);
                }
                dt.Rows.Add(row);
            }
            // Marks the rows Unchanged so GetChanges or a data adapter does not treat them as new
            // inserts.
            dt.AcceptChanges();
            return dt;
        }

        /// <summary>
        /// 数据集压缩成字节数组(带架构的XML, GZip)
        /// </summary>
        public static byte[] CompressDS(DataSet ds)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                using (GZipStream zip = new GZipStream(ms, CompressionMode.Compress))
                {
                    // WriteSchema stores column types with the data, so DecompressDS restores
                    // typed columns.
                    ds.WriteXml(zip, XmlWriteMode.WriteSchema);
                }
                // Read only after the GZipStream is disposed, because disposing writes the final
                // compressed block and trailer; MemoryStream.ToArray still works after the stream
                // is closed.
                return ms.ToArray();
            }
        }

        public static DataSet DecompressDS(byte[] data)
        {
            DataSet ds = new DataSet();
            using (MemoryStream ms = new MemoryStream(data))
            using (GZipStream zip = new GZipStream(ms, CompressionMode.Decompress))
            {
                // ReadSchema rebuilds the tables from the embedded schema; data not written by
                // CompressDS throws from the GZip or XML reader.
                ds.ReadXml(zip, XmlReadMode.ReadSchema);
            }
            return ds;
        }
        #endregion

        #region 加密
        /// <summary>
        /// 可还原的加密(员工密码等)
        /// </summary>
        public static string EncryptEx(string str)
        {
            // One fixed key serves both directions, so anything stored with EncryptEx reads back
            // only through DecryptEx.
            return DESEncrypt.Encrypt(str, "FYUnitEx");
        }

        public static string DecryptEx(string str)
        {
            // Gives "" for text that DESEncrypt.Decrypt cannot reverse with that key.
            return DESEncrypt.Decrypt(str, "FYUnitEx");
        }
        #endregion

        #region 配置
        /// <summary>
        /// 读取本机配置(程序配置文件appSettings)中的值
        /// </summary>
        public static string GetKeyValueFromMachine(string strKey)
        {
            // A missing key gives "" rather than null.
            return NullToString(ConfigurationManager.AppSettings[strKey]);
        }
        #endregion

        #region 日志
        public static void WriteLog(string strMsg)
        {
            WriteLog(strMsg, false);
        }

        /// <summary>
        /// 写日志到程序目录下的Log文件夹; bShowMsg为真时同时提示
        /// </summary>
        public static void WriteLog(string strMsg, bool bShowMsg)
        {
            try
            {
                // Logs go under the application's base directory in one file per day, named by the
                // yyyyMMdd pattern; CreateDirectory does nothing if the folder already exists.
                string strPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Log");
                Directory.CreateDirectory(strPath);
                File.AppendAllText(Path.Combine(strPath, DateTime.Now.ToString("yyyyMMdd") + ".log"),
                    DateTime.Now.ToString("HH:mm:ss ") + strMsg + Environment.NewLine, Encoding.UTF8);
            }
            catch
            {
            }
            // Write failures were swallowed above, but the message box still appears when bShowMsg
            // is true.
            if (bShowMsg)
                ShowErrMsg(strMsg);
        }
        #endregion

        #region 提示框
        public static void ShowInfoMsg(string strMsg, string strCaption = "提示")
        {
            // Captions default by box kind, so callers usually pass only the message.
            MessageBox.Show(strMsg, strCaption, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        public static void ShowWarnMsg(string strMsg, string strCaption = "警告")
        {
            MessageBox.Show(strMsg, strCaption, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        public static void ShowErrMsg(string strMsg, string strCaption = "错误")
        {
            MessageBox.Show(strMsg, strCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        public static DialogResult ShowQuestionMsg(string strMsg, string strCaption = "确认")
        {
            // Returns DialogResult.Yes or DialogResult.No, the two buttons offered.
            return MessageBox.Show(strMsg, strCaption, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
        }
        #endregion
    }
}
