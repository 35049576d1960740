/*
 * Holds the session's state in static fields: agent, customer and operator identities, customer
 * counts and contact details, and version text. Static helpers build Key/Value condition tables,
 * check module rights, read a member card and look it up, store per-operator report data in
 * Data.dat beside the executable, send and record messages, and write audit logs. GetCommonAgent
 * keeps one shared CommonAgent for the server-date, rights and settings calls, while CheckRight,
 * SendMsg and WriteLog create their own agents. Company, ServerDate, AppPath and NullCondition
 * fetch their value on first read and keep it. Operator must be set before CheckRight, ReadReport
 * or SaveReport, because all three filter by it.
 */
namespace DalneZa
{
    using DevExpress.XtraGrid.Views.Grid;
    using MidaRen;
    using SollaRo;
    using FYUnit;
    using System;
    using System.Data;
    using System.IO;
    using System.Text;
    using System.Windows.Forms;

    /// <summary>
    /// Every member is static, so the class is used without instances and its fields act as
    /// process-wide state shared by all forms.
    /// </summary>
    public class SystemPublic
    {
        public static bool ReLogin = false;
        private static int _CurrCustCount;
        private static int _CurrMemberCount;
        private static int _CurrPosCount;
        private static int _CurrStufCount;
        private static string _SetAddress = "";
        private static string _SetKeyMan = "";
        private static string _SetMobile = "";
        private static string _SetTel = "";
        private static string _CustAddress = "";
        private static string _CustCompanyName = "";
        /// <summary>
        /// These customer counts and the end date are kept as strings, and the defaults here stand
        /// until a caller assigns new values.
        /// </summary>
        private static string _CustCustCount = "1";
        private static string _CustEndDate = "2012-01-01";
        private static string _CustKeyMan = "";
        private static string _CustMemberCount = "20";
        private static string _CustMobile = "";
        private static string _CustOperatorCount = "10";
        private static string _CustPosCount = "0";
        private static string _CustTel = "";
        private static string _CustZSCustCount = "0";
        /// <summary>
        /// -1 marks an ID or state that has not been assigned yet. These values still flow into
        /// server calls, for example GetModuleRight(ModuleNo) sends OperatorID -1.
        /// </summary>
        private static int _AgentID = -1;
        private static int _CustomerID = -1;
        private static int _OperatorID = -1;
        /// <summary>
        /// While OperatorState is still -1 it is not 0, so GetConditionDataSetEx adds the
        /// CustomerID filter unless IsShowAll is set.
        /// </summary>
        private static int _OperatorState = -1;
        private static bool _IsShowAll = false;
        private static string _custbs = "";
        /// <summary>
        /// Created on first use by GetCommonAgent and then reused by the server-date, rights and
        /// system-setting helpers.
        /// </summary>
        private static CommonAgent _CommonAgent = null;
        private static string _JQiMa = "";
        /// <summary>
        /// DateTime.MinValue means not fetched yet, and the ServerDate getter fetches the date when
        /// it sees this value.
        /// </summary>
        private static DateTime _ServerDate = DateTime.MinValue;
        private static bool _isBZ = false;
        private static bool _isDZK = false;
        private static bool _isFK = false;
        private static bool _isKC = false;
        private static bool _isReg = false;
        /// <summary>
        /// Overwritten with Application.ProductVersion on every read of sVersion.
        /// </summary>
        private static string _version = "";
        private static string _strVersion = "";
        private static string _AgentNa = "";
        private static string _AgentNo = "";
        private static string _AppPath = "";
        /// <summary>
        /// string.Empty means not loaded. If the server returns an empty Company setting, every
        /// read of Company queries the server again.
        /// </summary>
        private static string _Company = string.Empty;
        /// <summary>
        /// In-memory copy of Data.dat with Key, Operator and Data columns, built on the first
        /// ReadReport or SaveReport call.
        /// </summary>
        private static DataSet _dtReport = null;
        private static DataSet _NullCondition = null;
        private static string _Operator = "";
        private static string _OperatorNa = "";
        /// <summary>
        /// While empty, the WebServiceURL getter falls back to a machine-level value and does not
        /// store it here.
        /// </summary>
        private static string _WebServiceURL = "";
        private static string _CustomerNa = "";
        private static string _CustomerNo = "";

        /// <summary>
        /// Appends to the first table of the set, which must have Key and Value columns as
        /// GetConditionTable creates them. Adding the same key twice yields two rows, because keys
        /// are not checked for duplicates.
        /// </summary>
        public static void AddCondition(DataSet ds, string Key, string Value)
        {
            DataRow row = ds.Tables[0].NewRow();
            row["Key"] = Key;
            row["Value"] = Value;
            ds.Tables[0].Rows.Add(row);
        }

        /// <summary>
        /// Same as the DataSet overload but takes the table directly.
        /// </summary>
        public static void AddCondition(DataTable dt, string Key, string Value)
        {
            DataRow row = dt.NewRow();
            row["Key"] = Key;
            row["Value"] = Value;
            dt.Rows.Add(row);
        }

        /// <summary>
        /// Every flag starts false, so a server error string, an empty result or any exception all
        /// return a right that grants nothing. Only the first returned row is read.
        /// </summary>
        public static UserRight CheckRight(string strModuleNo)
        {
            UserRight right = default(UserRight);
            right.AddNewRec = false;
            right.ModifyRec = false;
            right.DeleteRec = false;
            right.ReadRec = false;
            right.PostRec = false;
            try
            {
                StringBuilder builder = new StringBuilder();
                builder.Length = 0;
                builder.Append(" SELECT AddNew,Modify,DeleteRec,ReadRec,Posted  ");
                builder.Append(" FROM FY_UserModuleRight A INNER JOIN FY_Module B ON A.ModuleID = B.ID ");
                builder.Append("                           INNER JOIN FY_Stuf C ON A.UserID = C.ID ");
                // Quotes are removed from the module number but doubled in the operator number. A
                // module number A'1 is therefore matched as A1, while an operator number O'N stays
                // O'N in the comparison.
                builder.Append(" WHERE B.NO = '" + strModuleNo.Replace("'", "") + "' ");
                // A null Operator is treated as an empty operator number.
                builder.Append("       AND C.No = '" + (Operator ?? "").Replace("'", "''") + "' ");
                // The SQL text is sent as is and the reply is decompressed. A reply equal to
                // Unit.ErrString means the call failed, and all flags then stay false.
                string str = NetTransport.NetTransport.Decompress(new CommonAgent().ExecuteSQL(builder.ToString()));
                if (str != Unit.ErrString)
                {
                    DataTable table = Unit.StringToDataTable(str);
                    if (table.Rows.Count > 0)
                    {
                        right.AddNewRec = Unit.ToBool(table.Rows[0]["AddNew"]);
                        right.ModifyRec = Unit.ToBool(table.Rows[0]["Modify"]);
                        right.DeleteRec = Unit.ToBool(table.Rows[0]["DeleteRec"]);
                        right.ReadRec = Unit.ToBool(table.Rows[0]["ReadRec"]);
                        right.PostRec = Unit.ToBool(table.Rows[0]["Posted"]);
                    }
                }
                return right;
            }
            catch
            {
                // Exceptions are swallowed here and the all-false right is returned.
                return right;
            }
        }

        /// <summary>
        /// Builds the two string columns, Key and Value, that AddCondition, the condition DataSets
        /// and GetNullCondition depend on.
        /// </summary>
        public static DataTable GetConditionTable()
        {
            DataTable table = new DataTable();
            table.Columns.Add("Key", typeof(string));
            table.Columns.Add("Value", typeof(string));
            return table;
        }

        /// <summary>
        /// The first call creates the agent and later calls return the same instance.
        /// </summary>
        public static MidaRen.CommonAgent GetCommonAgent()
        {
            if (_CommonAgent == null)
            {
                _CommonAgent = new MidaRen.CommonAgent();
            }
            return _CommonAgent;
        }

        /// <summary>
        /// Asks the server on every call, whereas the Company property keeps the first answer.
        /// </summary>
        public static string GetCompany()
        {
            return GetSystemSetting("Company");
        }

        public static DataSet GetConditionDataSet()
        {
            DataSet ds = new DataSet();
            ds.Tables.Add(GetConditionTable());
            return ds;
        }

        /// <summary>
        /// Limits results to the current customer unless OperatorState is 0 or IsShowAll is true.
        /// For example, with OperatorState 1, IsShowAll false and CustomerID 7, the set holds one
        /// row with Key CustomerID and Value "7". With OperatorState 0 the set stays empty.
        /// </summary>
        public static DataSet GetConditionDataSetEx()
        {
            DataSet ds = new DataSet();
            ds.Tables.Add(GetConditionTable());
            if ((OperatorState != 0) && !IsShowAll)
            {
                AddCondition(ds, "CustomerID", CustomerID.ToString());
            }
            return ds;
        }

        /// <summary>
        /// Ensures a trailing backslash, so C:\App becomes C:\App\ and C:\ stays C:\. The report
        /// helpers instead use Path.Combine with StartupPath directly.
        /// </summary>
        public static string GetAppPath()
        {
            if (Application.StartupPath.EndsWith(@"\"))
            {
                return Application.StartupPath;
            }
            return (Application.StartupPath + @"\");
        }

        /// <summary>
        /// Builds a set with the single row DefaultWhereNull = 1=2, a condition that is false for
        /// every row when used in SQL.
        /// </summary>
        public static DataSet GetNullCondition()
        {
            DataSet ds = new DataSet();
            ds.Tables.Add(GetConditionTable());
            DataRow row = ds.Tables[0].NewRow();
            row["Key"] = "DefaultWhereNull";
            row["Value"] = "1=2";
            ds.Tables[0].Rows.Add(row);
            return ds;
        }

        /// <summary>
        /// Queries the server on each call, while the ServerDate property stores the first result.
        /// </summary>
        public static DateTime GetServerDate()
        {
            // The call is made only so that _CommonAgent is non-null. Its return value is not
            // needed here.
            GetCommonAgent();
            return _CommonAgent.GetServerDate();
        }

        /// <summary>
        /// Uses the logged-in operator's ID and returns the first rights row. It returns null when
        /// the agent returns null or no rows.
        /// </summary>
        public static DataRow GetModuleRight(string ModuleNo)
        {
            GetCommonAgent();
            DataTable right = _CommonAgent.GetModuleRight(_OperatorID, ModuleNo);
            if ((right != null) && (right.Rows.Count > 0))
            {
                return right.Rows[0];
            }
            return null;
        }

        /// <summary>
        /// Same as the previous overload, but for any staff ID passed in.
        /// </summary>
        public static DataRow GetModuleRight(int StufID, string ModuleNo)
        {
            GetCommonAgent();
            DataTable right = _CommonAgent.GetModuleRight(StufID, ModuleNo);
            if ((right != null) && (right.Rows.Count > 0))
            {
                return right.Rows[0];
            }
            return null;
        }

        public static string GetSystemSetting(string Name)
        {
            GetCommonAgent();
            return _CommonAgent.GetSystemSetting(Name);
        }

        /// <summary>
        /// Makes the grid read-only and turns off incremental search, filtering, grouping, MRU
        /// lists, the group panel and the footer. The column menu stays on. Any exception is shown
        /// as a message prefixed with InitGridView_.
        /// </summary>
        public static void InitGridView(GridView BFG)
        {
            try
            {
                BFG.OptionsBehavior.Editable = false;
                BFG.OptionsBehavior.AllowIncrementalSearch = false;
                BFG.OptionsCustomization.AllowFilter = false;
                BFG.OptionsCustomization.AllowGroup = false;
                BFG.OptionsFilter.AllowColumnMRUFilterList = false;
                BFG.OptionsFilter.AllowFilterEditor = false;
                BFG.OptionsFilter.AllowMRUFilterList = false;
                // With these two options off, restoring a saved layout neither adds columns
                // missing from it nor removes columns absent from the grid.
                BFG.OptionsLayout.Columns.AddNewColumns = false;
                BFG.OptionsLayout.Columns.RemoveOldColumns = false;
                BFG.OptionsMenu.EnableColumnMenu = true;
                BFG.OptionsMenu.EnableFooterMenu = false;
                BFG.OptionsMenu.EnableGroupPanelMenu = false;
                BFG.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
                BFG.OptionsView.ShowGroupPanel = false;
                BFG.OptionsView.ShowFooter = false;
                // With auto width off, columns keep their own widths instead of being stretched to
                // fill the view.
                BFG.OptionsView.ColumnAutoWidth = false;
                BFG.OptionsSelection.EnableAppearanceFocusedCell = false;
            }
            catch (Exception ex)
            {
                Unit.ShowErrMsg("InitGridView_" + ex.Message);
            }
        }

        /// <summary>
        /// The right name must be a column of the row from GetModuleRight, and a missing row or
        /// column returns false. Each call queries the server, so the DataRow overload below lets a
        /// caller fetch the row once and test several rights.
        /// </summary>
        public static bool IsModuleRight(string ModuleNo, string RightName)
        {
            DataRow row = GetModuleRight(ModuleNo);
            if ((row == null) || !row.Table.Columns.Contains(RightName))
            {
                return false;
            }
            return Unit.ToBool(row[RightName]);
        }

        public static bool IsModuleRight(DataRow RightRow, string RightName)
        {
            if ((RightRow == null) || !RightRow.Table.Columns.Contains(RightName))
            {
                return false;
            }
            return Unit.ToBool(RightRow[RightName]);
        }

        /// <summary>
        /// Shows the card-entry form modally, then looks up the member whose CardID, CardNo or
        /// Mobile equals the entry. It returns true and fills dt only when the first match has
        /// Status "0". Statuses 1 to 4 show their own error message, and any other status returns
        /// false without a message. sCard receives the entered number even when the lookup then
        /// fails.
        /// </summary>
        public static bool ReadCard(ref string sCard, ref DataTable dt)
        {
            try
            {
                InputCardForm form = new InputCardForm();
                form.ShowDialog();
                Application.DoEvents();
                string strCardNo = form._CardNo;
                string str2 = "";
                if (strCardNo == "")
                {
                    Unit.ShowWarnMsg("卡号错误,请重新输入!");
                    dt = null;
                    return false;
                }
                // Quotes are doubled so that an entry such as A'1 becomes A''1 inside the quoted
                // literal.
                string safeCardNo = (strCardNo ?? "").Replace("'", "''");
                // The filter is a fragment beginning with And, and the same value is compared
                // against all three columns.
                str2 = " And (A.CardID = '" + safeCardNo + "' OR A.CardNo = '" + safeCardNo
                + "' OR A.Mobile = '" + safeCardNo + "')";
                Application.DoEvents();
                sCard = strCardNo;
                DataTable table = null;
                DalneZaAgent agent = new DalneZaAgent();
                // The filter is compressed before it is sent and the reply is decompressed. A
                // reply equal to Unit.ErrString leaves table null.
                string str3 = NetTransport.NetTransport.Decompress(agent.GetObjectsByFilter(NetTransport.NetTransport.Compress(str2)));
                Application.DoEvents();
                if (str3 != Unit.ErrString)
                {
                    table = Unit.StringToDataTable(str3);
                }
                if (table != null)
                {
                    if (table.Rows.Count > 0)
                    {
                        bool result = false;
                        // Only the first match decides the result, for example when one member's
                        // card number equals another member's mobile.
                        string str4 = table.Rows[0]["Status"].ToString();
                        switch (str4)
                        {
                            case "0":
                                dt = table;
                                result = true;
                                break;
                            case "1":
                                Unit.ShowErrMsg("会员已挂失,请检查!");
                                break;
                            case "2":
                                Unit.ShowErrMsg("会员已过期,请检查!");
                                break;
                            case "3":
                                Unit.ShowErrMsg("会员已换卡,请检查!");
                                break;
                            case "4":
                                Unit.ShowErrMsg("会员已退卡,请检查!");
                                break;
                        }
                        if (!result)
                        {
                            // Covers the listed non-zero statuses and any unlisted status, so dt
                            // is never left holding a rejected member.
                            dt = null;
                        }
                        return result;
                    }
                    // Reached when the lookup succeeded but returned zero rows.
                    Unit.ShowErrMsg("没有找到该会员,请检查!");
                }
                else
                {
                    Unit.ShowErrMsg("没有找到该会员,请检查!");
                }
                dt = null;
                return false;
            }
            catch (Exception exception)
            {
                // Exceptions are written to the log with no message shown, and the caller only
                // sees false.
                dt = null;
                string str5 = "";
                str5 = str5 + "错误:\r\n";
                str5 = str5 + "模块名称:　 SystemPublic\r\n";
                str5 = str5 + "函数名称:　 ReadCard\r\n";
                str5 = str5 + "错误信息:   " + exception.Message + "\r\n";
                Unit.WriteLog(str5);
                return false;
            }
        }

        /// <summary>
        /// On first use, builds the Key/Operator/Data table and loads Data.dat from the startup
        /// folder if the file exists. Later calls read only the in-memory copy. Returns the data
        /// stored for this key and the current Operator, or null if there is none.
        /// </summary>
        public static byte[] ReadReport(string Key)
        {
            if (_dtReport == null)
            {
                _dtReport = new DataSet();
                DataTable table = new DataTable();
                table.Columns.Add("Key", typeof(string));
                table.Columns.Add("Operator", typeof(string));
                table.Columns.Add("Data", typeof(byte[]));
                _dtReport.Tables.Add(table);
                // The table and its columns exist before ReadXml, so rows from the file load into
                // these typed columns, with Data as byte[].
                if (File.Exists(Path.Combine(Application.StartupPath, "Data.dat")))
                {
                    _dtReport.ReadXml(Path.Combine(Application.StartupPath, "Data.dat"));
                }
            }
            // Lookup uses the exact Key and the current Operator, so each operator keeps a
            // separate copy under the same key.
            DataRow[] rowArray = _dtReport.Tables[0].Select("Key='" + Key + "' and Operator='" + Operator + "'");
            if (rowArray.Length > 0)
            {
                return (byte[])rowArray[0]["Data"];
            }
            return null;
        }

        /// <summary>
        /// Shares the same lazy load as ReadReport, so both set-up blocks must stay alike. It
        /// updates the existing row for this key and operator or adds a new one, then rewrites the
        /// whole file. It returns true whenever it finishes, and file errors propagate to the
        /// caller.
        /// </summary>
        public static bool SaveReport(string Key, byte[] Data)
        {
            if (_dtReport == null)
            {
                _dtReport = new DataSet();
                DataTable table = new DataTable();
                table.Columns.Add("Key", typeof(string));
                table.Columns.Add("Operator", typeof(string));
                table.Columns.Add("Data", typeof(byte[]));
                _dtReport.Tables.Add(table);
                if (File.Exists(Path.Combine(Application.StartupPath, "Data.dat")))
                {
                    _dtReport.ReadXml(Path.Combine(Application.StartupPath, "Data.dat"));
                }
            }
            DataRow[] rowArray = _dtReport.Tables[0].Select("Key='" + Key + "' and Operator='" + Operator + "'");
            if (rowArray.Length > 0)
            {
                // Replaces the data in the existing row, so one key and operator pair never gains
                // a second row.
                _dtReport.Tables[0].Rows[_dtReport.Tables[0].Rows.IndexOf(rowArray[0])]["Data"] = Data;
            }
            else
            {
                DataRow row = _dtReport.Tables[0].NewRow();
                row["Key"] = Key;
                row["Operator"] = Operator;
                row["Data"] = Data;
                _dtReport.Tables[0].Rows.Add(row);
            }
            _dtReport.Tables[0].AcceptChanges();
            _dtReport.AcceptChanges();
            // Overwrites Data.dat with every row, including rows of other operators.
            _dtReport.WriteXml(Path.Combine(Application.StartupPath, "Data.dat"));
            return true;
        }

        /// <summary>
        /// Uses message type "0", which sends to each number separately.
        /// </summary>
        public static int SendMsg(string strCard, string strMobile, string sContent)
        {
            return SendMsg(strCard, strMobile, sContent, "0");
        }

        public static bool SendMsg(string sMobile, string Content)
        {
            try
            {
                return true;
            }
            catch (Exception exception)
            {
                string str = "";
                str = str + "错误:\r\n";
                str = str + "模块名称:　 SystemPublic\r\n";
                str = str + "函数名称:　 SendMsg mobile \r\n";
                str = str + "错误信息:   " + exception.Message + "\r\n";
                Unit.WriteLog(str);
                return false;
            }
        }

        public static bool SendMsg(string sMobile, string Content, bool bQF)
        {
            try
            {
                return true;
            }
            catch (Exception exception)
            {
                string str = "";
                str = str + "错误:\r\n";
                str = str + "模块名称:　 SystemPublic\r\n";
                str = str + "函数名称:　 SendMsg mobile 群发 \r\n";
                str = str + "错误信息:   " + exception.Message + "\r\n";
                Unit.WriteLog(str);
                return false;
            }
        }

        /// <summary>
        /// strMobile is split on ';' before the try block, so a null argument throws to the caller
        /// rather than being logged. Type "0" sends to each part and records one detail with count
        /// "1" per successful send. Type "1" sends the whole string once and records one detail
        /// whose count is the number of parts, so "138;139;" records 3 because of the trailing
        /// empty part. Known types return 1 regardless of send results, and unknown types or
        /// exceptions return -1.
        /// </summary>
        public static int SendMsg(string strCard, string strMobile, string sContent, string sMsgType)
        {
            string[] strArray = strMobile.Split(new char[] { ';' });
            CommonAgent agent = new CommonAgent();
            try
            {
                if (sMsgType == "0")
                {
                    for (int i = 0; i < strArray.Length; i++)
                    {
                        if (SendMsg(strArray[i], sContent))
                        {
                            agent.AddMsgDetail(strCard, strArray[i], _CustomerID.ToString(), "1", _OperatorID.ToString(), sContent, _AgentID.ToString(), sMsgType);
                        }
                    }
                    return 1;
                }
                if (sMsgType == "1")
                {
                    if (SendMsg(strMobile, sContent, true))
                    {
                        agent.AddMsgDetail(strCard, strMobile, _CustomerID.ToString(), strArray.Length.ToString(), _OperatorID.ToString(), sContent, _AgentID.ToString(), sMsgType);
                    }
                    return 1;
                }
                return -1;
            }
            catch (Exception exception)
            {
                string str = "";
                str = str + "错误:\r\n";
                str = str + "模块名称:　 SystemPublic\r\n";
                str = str + "函数名称:　 SendMsg \r\n";
                str = str + "错误信息:   " + exception.Message + "\r\n";
                Unit.WriteLog(str);
                return -1;
            }
        }

        /// <summary>
        /// Writes through the shared agent and returns the agent's result.
        /// </summary>
        public static bool SetSystemSetting(string Name, string Value)
        {
            GetCommonAgent();
            return _CommonAgent.SetSystemSetting(Name, Value);
        }

        /// <summary>
        /// Passes OperatorNa, not Operator, as the user argument of the four-argument overload.
        /// </summary>
        public static bool WriteLog(string sModuleName, string sAction, string sRemark)
        {
            try
            {
                return WriteLog(_OperatorNa, sModuleName, sAction, sRemark);
            }
            catch (Exception exception)
            {
                string str = "";
                str = str + "错误:\r\n";
                str = str + "模块名称:　 SystemPublic\r\n";
                str = str + "函数名称:　 WriteLog \r\n";
                str = str + "错误信息:   " + exception.Message + "\r\n";
                Unit.WriteLog(str);
                return false;
            }
        }

        /// <summary>
        /// Creates a new agent for each call. Failures go to the local log through Unit.WriteLog
        /// and return false.
        /// </summary>
        public static bool WriteLog(string sUserNo, string sModuleName, string sAction, string sRemark)
        {
            try
            {
                MidaRen.CommonAgent agent = new MidaRen.CommonAgent();
                return agent.WriteLog(sUserNo, sModuleName, sAction, sRemark);
            }
            catch (Exception exception)
            {
                string str = "";
                str = str + "错误:\r\n";
                str = str + "模块名称:　 SystemPublic\r\n";
                str = str + "函数名称:　 WriteLog \r\n";
                str = str + "错误信息:   " + exception.Message + "\r\n";
                Unit.WriteLog(str);
                return false;
            }
        }

        public static string AgentNa
        {
            get
            {
                return _AgentNa;
            }
            set
            {
                _AgentNa = value;
            }
        }

        public static int AgentID
        {
            get
            {
                return _AgentID;
            }
            set
            {
                _AgentID = value;
            }
        }

        public static string AgentNo
        {
            get
            {
                return _AgentNo;
            }
            set
            {
                _AgentNo = value;
            }
        }

        /// <summary>
        /// Computed once. Assigning an empty string makes the next read compute it again.
        /// </summary>
        public static string AppPath
        {
            get
            {
                if (_AppPath == "")
                {
                    _AppPath = GetAppPath();
                }
                return _AppPath;
            }
            set
            {
                _AppPath = value;
            }
        }

        /// <summary>
        /// Fetched from the server on the first read and kept for later reads.
        /// </summary>
        public static string Company
        {
            get
            {
                if (_Company == string.Empty)
                {
                    _Company = GetCompany();
                }
                return _Company;
            }
            set
            {
                _Company = value;
            }
        }

        public static int CurrCustCount
        {
            get
            {
                return _CurrCustCount;
            }
            set
            {
                _CurrCustCount = value;
            }
        }

        public static int CurrMemberCount
        {
            get
            {
                return _CurrMemberCount;
            }
            set
            {
                _CurrMemberCount = value;
            }
        }

        public static int CurrPosCount
        {
            get
            {
                return _CurrPosCount;
            }
            set
            {
                _CurrPosCount = value;
            }
        }

        public static int CurrStufCount
        {
            get
            {
                return _CurrStufCount;
            }
            set
            {
                _CurrStufCount = value;
            }
        }

        public static string CustAddress
        {
            get
            {
                return _CustAddress;
            }
            set
            {
                _CustAddress = value;
            }
        }

        public static string CustBS
        {
            get
            {
                return _custbs;
            }
            set
            {
                _custbs = value;
            }
        }

        public static string CustCompanyName
        {
            get
            {
                return _CustCompanyName;
            }
            set
            {
                _CustCompanyName = value;
            }
        }

        public static string CustCustCount
        {
            get
            {
                return _CustCustCount;
            }
            set
            {
                _CustCustCount = value;
            }
        }

        public static string CustEndDate
        {
            get
            {
                return _CustEndDate;
            }
            set
            {
                _CustEndDate = value;
            }
        }

        public static string CustKeyMan
        {
            get
            {
                return _CustKeyMan;
            }
            set
            {
                _CustKeyMan = value;
            }
        }

        public static string CustMemberCount
        {
            get
            {
                return _CustMemberCount;
            }
            set
            {
                _CustMemberCount = value;
            }
        }

        public static string CustMobile
        {
            get
            {
                return _CustMobile;
            }
            set
            {
                _CustMobile = value;
            }
        }

        public static string CustOperatorCount
        {
            get
            {
                return _CustOperatorCount;
            }
            set
            {
                _CustOperatorCount = value;
            }
        }

        public static string CustPosCount
        {
            get
            {
                return _CustPosCount;
            }
            set
            {
                _CustPosCount = value;
            }
        }

        public static string CustTel
        {
            get
            {
                return _CustTel;
            }
            set
            {
                _CustTel = value;
            }
        }

        public static string CustZSCustCount
        {
            get
            {
                return _CustZSCustCount;
            }
            set
            {
                _CustZSCustCount = value;
            }
        }

        /// <summary>
        /// Sent with message details and used by GetConditionDataSetEx as the customer filter.
        /// </summary>
        public static int CustomerID
        {
            get
            {
                return _CustomerID;
            }
            set
            {
                _CustomerID = value;
            }
        }

        public static string CustomerNa
        {
            get
            {
                return _CustomerNa;
            }
            set
            {
                _CustomerNa = value;
            }
        }

        public static string CustomerNo
        {
            get
            {
                return _CustomerNo;
            }
            set
            {
                _CustomerNo = value;
            }
        }

        /// <summary>
        /// Returns one shared DataSet, so rows a caller adds to it remain for every later reader.
        /// </summary>
        public static DataSet NullCondition
        {
            get
            {
                if (_NullCondition == null)
                {
                    _NullCondition = GetNullCondition();
                }
                return _NullCondition;
            }
            set
            {
                _NullCondition = value;
            }
        }
        /// <summary>
        /// Has no setter and returns true on every read. isDZK, isFK and isKC likewise return false
        /// on every read.
        /// </summary>
        public static bool isBZ
        {
            get
            {
                _isBZ = true;
                return _isBZ;
            }
        }

        public static bool isDZK
        {
            get
            {
                _isDZK = false;
                return _isDZK;
            }
        }

        public static bool isFK
        {
            get
            {
                _isFK = false;
                return _isFK;
            }
        }

        public static bool isKC
        {
            get
            {
                _isKC = false;
                return _isKC;
            }
        }

        public static bool isReg
        {
            get
            {
                return _isReg;
            }
            set
            {
                _isReg = value;
            }
        }

        public static bool IsShowAll
        {
            get
            {
                return _IsShowAll;
            }
            set
            {
                _IsShowAll = value;
            }
        }

        public static string JQiMa
        {
            get
            {
                return _JQiMa;
            }
            set
            {
                _JQiMa = value;
            }
        }

        /// <summary>
        /// CheckRight, ReadReport and SaveReport all filter by this operator number.
        /// </summary>
        public static string Operator
        {
            get
            {
                return _Operator;
            }
            set
            {
                _Operator = value;
            }
        }

        /// <summary>
        /// The three-argument WriteLog records this name as the user.
        /// </summary>
        public static string OperatorNa
        {
            get
            {
                return _OperatorNa;
            }
            set
            {
                _OperatorNa = value;
            }
        }

        /// <summary>
        /// Sent by GetModuleRight(ModuleNo) and recorded with each message detail.
        /// </summary>
        public static int OperatorID
        {
            get
            {
                return _OperatorID;
            }
            set
            {
                _OperatorID = value;
            }
        }

        public static int OperatorState
        {
            get
            {
                return _OperatorState;
            }
            set
            {
                _OperatorState = value;
            }
        }

        /// <summary>
        /// Reads the running assembly's product version on each read, unlike strVersion, which only
        /// holds what callers assign.
        /// </summary>
        public static string sVersion
        {
            get
            {
                _version = Application.ProductVersion;
                return _version;
            }
        }

        /// <summary>
        /// Fetched from the server once and then held fixed, so it does not advance during the
        /// session. Assigning DateTime.MinValue makes the next read fetch it again.
        /// </summary>
        public static DateTime ServerDate
        {
            get
            {
                if (_ServerDate == DateTime.MinValue)
                {
                    _ServerDate = GetServerDate();
                }
                return _ServerDate;
            }
            set
            {
                _ServerDate = value;
            }
        }

        public static string SetAddress
        {
            get
            {
                return _SetAddress;
            }
            set
            {
                _SetAddress = value;
            }
        }

        public static string SetKeyMan
        {
            get
            {
                return _SetKeyMan;
            }
            set
            {
                _SetKeyMan = value;
            }
        }

        public static string SetMobile
        {
            get
            {
                return _SetMobile;
            }
            set
            {
                _SetMobile = value;
            }
        }

        public static string SetTel
        {
            get
            {
                return _SetTel;
            }
            set
            {
                _SetTel = value;
            }
        }

        public static string strVersion
        {
            get
            {
                return _strVersion;
            }
            set
            {
                _strVersion = value;
            }
        }

        /// <summary>
        /// While no URL is assigned, each read repeats the lookup of the NowURL machine value. Any
        /// non-empty assignment takes precedence from then on.
        /// </summary>
        public static string WebServiceURL
        {
            get
            {
                if (_WebServiceURL == "")
                {
                    return Unit.GetKeyValueFromMachine("NowURL");
                }
                return _WebServiceURL;
            }
            set
            {
                _WebServiceURL = value;
            }
        }
    }
}
