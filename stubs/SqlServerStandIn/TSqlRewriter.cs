// Stand-in for Microsoft SQL Server (not the real product): rewrites the T-SQL dialect that the project
// sends and hands it to MariaDB through MySqlConnector. This file holds the rewrite of the SQL text.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace SqlServerStandIn
{
    /// <summary>
    /// 把项目发出的 T-SQL 方言改写成 MariaDB 能执行的写法（只改项目里用到的那些）
    /// </summary>
    internal static class TSqlRewriter
    {
        // 字符串 / [标识符] / 行注释 / 块注释 / 词 / 空白 / 其他单个字符
        private static readonly Regex Token = new Regex(
            @"N?'(?:[^']|'')*'|\[[^\]]*\]|--[^\r\n]*|/\*.*?\*/|@@?\w+|\w+|\s+|.", RegexOptions.Singleline);

        // CONVERT(VARCHAR(n), 日期, 样式) 的样式 -> DATE_FORMAT 格式
        private static readonly Dictionary<string, string> DateStyles = new Dictionary<string, string>
        {
            { "120", "%Y-%m-%d %H:%i:%s" }
        };

        /// <param name="bitColumns">收集 CAST(x AS BIT) 的列别名(SQL Server 把这些列作为 bit 返回), 可为 null</param>
        public static string Rewrite(string sql, ICollection<string> bitColumns = null)
        {
            if (string.IsNullOrEmpty(sql)) return sql;
            List<string> t = Token.Matches(sql).Cast<Match>().Select(m => m.Value).ToList();

            #region 单个记号的改写
            for (int i = 0; i < t.Count; i++)
            {
                string s = t[i];
                if (s.StartsWith("[")) t[i] = "`" + s.Substring(1, s.Length - 2).Replace("`", "``") + "`";
                else if (s.StartsWith("--") && s.Length > 2 && !char.IsWhiteSpace(s[2])) t[i] = "-- " + s.Substring(2);
                else if (Is(s, "@@ROWCOUNT")) t[i] = "ROW_COUNT()";
                else if (Is(s, "GETDATE") && Next(t, i) >= 0 && t[Next(t, i)] == "(") t[i] = "NOW";
                else if (Is(s, "ISNULL") && Next(t, i) >= 0 && t[Next(t, i)] == "(") t[i] = "IFNULL";
            }
            #endregion

            #region CAST(x AS BIT) -> (x <> 0)
            for (int i = 0; i < t.Count; i++)
            {
                if (!Is(t[i], "CAST")) continue;
                int open = Next(t, i);
                if (open < 0 || t[open] != "(") continue;
                int close = Match(t, open);
                int bit = Prev(t, close), asKw = bit > 0 ? Prev(t, bit) : -1;
                if (close < 0 || bit < 0 || asKw < 0 || !Is(t[bit], "BIT") || !Is(t[asKw], "AS")) continue;
                t[i] = ""; t[asKw] = "<>"; t[bit] = "0";
                // 列别名: CAST(...) AS 名称 或 CAST(...) 名称
                int alias = Next(t, close);
                if (alias >= 0 && Is(t[alias], "AS")) alias = Next(t, alias);
                if (bitColumns != null && alias >= 0 && IsName(t[alias]) && !Is(t[alias], "FROM")) bitColumns.Add(t[alias].Trim('`'));
            }
            #endregion

            #region CONVERT(VARCHAR(n), d, 120) -> LEFT(DATE_FORMAT(d, '...'), n)
            // Only style 120 is mapped in DateStyles; a CONVERT with any other style or target
            // type is left exactly as written, though SQL Server accepts many more styles.
            for (int i = 0; i < t.Count; i++)
            {
                if (!Is(t[i], "CONVERT")) continue;
                int open = Next(t, i);
                if (open < 0 || t[open] != "(") continue;
                int close = Match(t, open);
                if (close < 0) continue;
                List<string> args = SplitArgs(t, open, close);
                if (args.Count != 3) continue;
                Match type = Regex.Match(args[0].Trim(), @"^N?VARCHAR\s*\(\s*(\d+)\s*\)$", RegexOptions.IgnoreCase);
                string fmt;
                if (!type.Success || !DateStyles.TryGetValue(args[2].Trim(), out fmt)) continue;
                t[i] = "LEFT(DATE_FORMAT(" + args[1].Trim() + ", '" + fmt + "'), " + type.Groups[1].Value + ")";
                for (int k = i + 1; k <= close; k++) t[k] = "";
            }
            #endregion

            #region DATEADD(part, n, d) -> DATE_ADD(d, INTERVAL n part)
            for (int i = 0; i < t.Count; i++)
            {
                if (!Is(t[i], "DATEADD")) continue;
                int open = Next(t, i);
                int close = open < 0 || t[open] != "(" ? -1 : Match(t, open);
                List<string> args = close < 0 ? null : SplitArgs(t, open, close);
                if (args == null || args.Count != 3) continue;
                t[i] = "DATE_ADD(" + args[2].Trim() + ", INTERVAL " + args[1].Trim() + " " + args[0].Trim() + ")";
                for (int k = i + 1; k <= close; k++) t[k] = "";
            }
            #endregion

            #region 字符串用 + 连接 -> CONCAT(...)
            for (int i = 0; i < t.Count; i++)
            {
                if (t[i] != "+") continue;
                int l = Prev(t, i), r = Next(t, i);
                // A + becomes CONCAT only when the operand on at least one side is a string
                // literal, so column + column stays + here even when SQL Server would concatenate
                // two character columns.
                if (l < 0 || r < 0 || !(IsString(t[l]) || IsString(t[r]))) continue;
                int start = OperandStart(t, l);
                if (start < 0) continue;
                List<string> ops = new List<string> { string.Concat(t.Skip(start).Take(l - start + 1)) };
                int end = l, plus = i;
                while (plus >= 0 && t[plus] == "+")
                {
                    int b = Next(t, plus), e = OperandEnd(t, b);
                    if (e < 0) break;
                    ops.Add(string.Concat(t.Skip(b).Take(e - b + 1)));
                    end = e;
                    plus = Next(t, e);
                }
                if (ops.Count < 2) continue;
                for (int k = start; k <= end; k++) t[k] = "";
                t[start] = "CONCAT(" + string.Join(", ", ops) + ")";
                i = end;
            }
            #endregion

            #region UNION 后的 ORDER BY 列表达式 -> 第一个 SELECT 中的列序号
            // T-SQL 允许 UNION 的 ORDER BY 写第一个 SELECT 里的表达式（如 A.InDate），MariaDB 只认列名/序号
            int union = Enumerable.Range(0, t.Count).FirstOrDefault(k => Is(t[k], "UNION") && Depth(t, k) == 0);
            if (union > 0)
            {
                int sel = t.FindIndex(x => Is(x, "SELECT"));
                int from = Enumerable.Range(sel + 1, t.Count - sel - 1).FirstOrDefault(k => Is(t[k], "FROM") && Depth(t, k) == 0);
                int order = Enumerable.Range(union, t.Count - union).LastOrDefault(k => Is(t[k], "ORDER") && Depth(t, k) == 0);
                int by = order > 0 ? Next(t, order) : -1;
                if (sel >= 0 && from > sel && by > 0 && Is(t[by], "BY"))
                {
                    // 第一个 SELECT 的各列（去掉 AS 别名），规范成无空白小写
                    List<string> cols = SplitArgs(t, sel, from).Select(c => Norm(Regex.Replace(c, @"\s+AS\s+\S+\s*$", "", RegexOptions.IgnoreCase))).ToList();
                    int k = by + 1;
                    while (k < t.Count)
                    {
                        int end = k;
                        int depth = 0;
                        while (end < t.Count && !(depth == 0 && (t[end] == "," || t[end] == ";")))
                        {
                            if (t[end] == "(") depth++;
                            else if (t[end] == ")") depth--;
                            end++;
                        }
                        int last = Prev(t, end);
                        int exprEnd = last >= 0 && (Is(t[last], "ASC") || Is(t[last], "DESC")) ? last : end;
                        int pos = cols.IndexOf(Norm(string.Concat(t.Skip(k).Take(exprEnd - k))));
                        if (pos >= 0)
                        {
                            for (int x = k; x < exprEnd; x++) t[x] = "";
                            t[k] = " " + (pos + 1) + " ";
                        }
                        if (end >= t.Count || t[end] == ";") break;
                        k = end + 1;
                    }
                }
            }
            #endregion

            #region SELECT TOP n ... -> SELECT ... LIMIT n
            for (int i = 0; i < t.Count; i++)
            {
                int n = Next(t, i), p = Prev(t, i);
                // Only TOP followed by a bare number is rewritten; SQL Server's TOP (expression),
                // TOP n PERCENT and WITH TIES forms pass through unchanged.
                if (!Is(t[i], "TOP") || n < 0 || p < 0 || !Regex.IsMatch(t[n], @"^\d+$")) continue;
                if (!Is(t[p], "SELECT") && !Is(t[p], "DISTINCT")) continue;
                string count = t[n];
                t[i] = ""; t[n] = "";
                int depth = 0, k = n + 1;
                for (; k < t.Count; k++)
                {
                    if (t[k] == "(") depth++;
                    else if (t[k] == ")" && --depth < 0) break;
                    else if (t[k] == ";" && depth == 0) break;
                }
                t.Insert(k, " LIMIT " + count + " ");
            }
            #endregion

            return string.Concat(t);
        }

        #region 记号工具
        private static bool Is(string s, string word)
        {
            return string.Equals(s, word, StringComparison.OrdinalIgnoreCase);
        }

        // 规范化表达式：去空白、小写
        private static string Norm(string s)
        {
            return Regex.Replace(s, @"\s+", "").ToLowerInvariant();
        }

        // 记号所在的括号层数
        private static int Depth(List<string> t, int i)
        {
            int depth = 0;
            for (int k = 0; k < i; k++)
            {
                if (t[k] == "(") depth++;
                else if (t[k] == ")") depth--;
            }
            return depth;
        }

        private static bool IsString(string s)
        {
            return s.StartsWith("'") || s.StartsWith("N'") || s.StartsWith("n'");
        }

        private static bool IsSkip(string s)
        {
            return s.Length == 0 || char.IsWhiteSpace(s[0]) || s.StartsWith("--") || s.StartsWith("/*");
        }

        private static bool IsName(string s)
        {
            return s.Length > 0 && (char.IsLetterOrDigit(s[0]) || s[0] == '_' || s[0] == '`');
        }

        private static int Next(List<string> t, int i)
        {
            for (int k = i + 1; k < t.Count; k++) if (!IsSkip(t[k])) return k;
            return -1;
        }

        private static int Prev(List<string> t, int i)
        {
            for (int k = i - 1; k >= 0; k--) if (!IsSkip(t[k])) return k;
            return -1;
        }

        // 与 open 处 "(" 配对的 ")"
        private static int Match(List<string> t, int open)
        {
            int depth = 0;
            for (int k = open; k < t.Count; k++)
            {
                if (t[k] == "(") depth++;
                else if (t[k] == ")" && --depth == 0) return k;
            }
            return -1;
        }

        // 括号内按第一层逗号分开的参数
        private static List<string> SplitArgs(List<string> t, int open, int close)
        {
            List<string> args = new List<string>();
            int depth = 0, from = open + 1;
            for (int k = open + 1; k < close; k++)
            {
                if (t[k] == "(") depth++;
                else if (t[k] == ")") depth--;
                else if (t[k] == "," && depth == 0)
                {
                    args.Add(string.Concat(t.Skip(from).Take(k - from)));
                    from = k + 1;
                }
            }
            args.Add(string.Concat(t.Skip(from).Take(close - from)));
            return args;
        }

        // 操作数：一个字符串，或 A.Name 这样的(限定)列名；返回其起点/终点，不是操作数时返回 -1
        private static int OperandStart(List<string> t, int last)
        {
            if (IsString(t[last])) return last;
            if (!IsName(t[last])) return -1;
            int k = last;
            while (k >= 2 && t[k - 1] == "." && IsName(t[k - 2])) k -= 2;
            return k;
        }

        private static int OperandEnd(List<string> t, int first)
        {
            if (first < 0) return -1;
            if (IsString(t[first])) return first;
            if (!IsName(t[first])) return -1;
            int k = first;
            while (k + 2 < t.Count && t[k + 1] == "." && IsName(t[k + 2])) k += 2;
            return k;
        }
        #endregion
    }
}
