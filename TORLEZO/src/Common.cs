/*
 * Gathers machine identifiers through WMI, keeps a single registration record in FY_SystemSRCard
 * and checks it, and runs assorted SQL reads and writes whose results are packed for transport.
 * Registration flows this way: GetSQCode hashes the disk signature and processor ID into a request
 * code, AddRegInfo replaces the stored record, and isReged reads it back and passes company and
 * code to isRegedNow, which recomputes the expected code and compares. Most string results are
 * DES-encrypted and then compressed with NetTransport, so callers decompress first and decrypt
 * second. Many methods reuse the inherited _Sql builder, clearing it with Length = 0 first, so
 * calls on one instance must not overlap.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using System.Management;

using NetTransport;
using FYEntity;
using FYUnit;

namespace TORLEZO
{
    /// <summary>
    /// Methods either log through Unit.WriteLog and return a fallback value, or rethrow; callers
    /// must check each method's own error convention.
    /// </summary>
    public class Common : BLLBase
    {
        /// <summary>
        /// Returns the signature of the last drive WMI enumerates, as decimal text. With no drives
        /// it returns "0", the initial value of i. Any failure is logged and gives "-1".
        /// </summary>
        public string GetHardDiskID()
        {
            string sHardDiskID = string.Empty;
            try
            {
                ManagementObjectSearcher searcher = new ManagementObjectSearcher("SELECT * FROM Win32_DiskDrive");
                uint i = 0;
                // Each pass overwrites i, so only the last drive's signature survives.
                foreach (ManagementObject mo in searcher.Get())
                {
                    // A null signature makes ToString throw, and a value outside uint range makes
                    // Convert.ToUInt32 throw; both end in the catch and give "-1".
                    i = Convert.ToUInt32(mo["signature"].ToString());
                }
                sHardDiskID = i.ToString();
            }
            catch (Exception ex)
            {
                string s = "";
                s += "错误:\r\n";
                s += "模块名称:　 Common\r\n";
                s += "函数名称:　 GetHardDiskID \r\n";
                s += "错误信息:   " + ex.Message + "\r\n";
                Unit.WriteLog(s, false);
                sHardDiskID = "-1";
            }
            return sHardDiskID;
        }

        /// <summary>
        /// Returns the ProcessorId of the last processor enumerated. With no processors it returns
        /// the empty string, and on failure it logs and returns "-1".
        /// </summary>
        public string GetCPUID()
        {
            string sCPUID = string.Empty;
            try
            {
                ManagementObjectSearcher searcher = new ManagementObjectSearcher("SELECT * FROM Win32_Processor");
                foreach (ManagementObject mo in searcher.Get())
                {
                    sCPUID = mo["ProcessorId"].ToString();
                }
            }
            catch (Exception ex)
            {
                string s = "";
                s += "错误:\r\n";
                s += "模块名称:　 Common\r\n";
                s += "函数名称:　 GetHardDiskID \r\n";
                s += "错误信息:   " + ex.Message + "\r\n";
                Unit.WriteLog(s, false);
                sCPUID = "-1";
            }
            return sCPUID;
        }

        /// <summary>
        /// Deletes every row before inserting, so afterwards the table holds at most the one new
        /// record. The two statements run separately, so if the insert throws, the delete has
        /// already happened and false is returned.
        /// </summary>
        public bool AddRegInfo(string Company,string SQM,string ZCM)
        {
            try
            {
                SQLHelper.ExecuteSql("DELETE FROM FY_SystemSRCard");

                _Sql.Length = 0;
                _Sql.AppendLine("INSERT INTO FY_SystemSRCard (Company,SQM,SQM1) VALUES (");
                _Sql.AppendLine(Unit.ToSqlString(Company, true));
                _Sql.Append(",");
                _Sql.AppendLine(Unit.ToSqlString(SQM, true));
                _Sql.Append(",");
                // The registration code is stored upper-cased, matching the upper-cased hash
                // isRegedNow compares it with.
                _Sql.AppendLine(Unit.ToSqlString(ZCM, true).ToUpper());
                _Sql.AppendLine(")");
                return SQLHelper.ExecuteSql(_Sql.ToString()) > 0;
            }
            catch (Exception ex)
            {
                string s = "";
                s += "错误:\r\n";
                s += "模块名称:　 Common\r\n";
                s += "函数名称:　 AddRegInfo \r\n";
                s += "错误信息:   " + ex.Message + "\r\n";
                Unit.WriteLog(s, false);
                return false;
            }
        }

        /// <summary>
        /// Produces a compressed customer token from the stored registration record. Its success
        /// result is not DES-wrapped, but its error result is, so callers must know which form they
        /// received.
        /// </summary>
        public string GetCustBS()
        {
            try
            {
                _Sql.Length = 0;
                _Sql.AppendLine(" Select TOP 1 Company,SQM,SQM1 ");
                _Sql.AppendLine(" FROM FY_SystemSRCard ");

                DataTable dt = SQLHelper.GetDataTable(_Sql.ToString());
                // With no record, a fixed test string carrying the marker suffix is returned,
                // compressed but unhashed.
                if (dt.Rows.Count <= 0)
                {
                    return NetTransport.NetTransport.Compress("testALEXSMITHREG");
                }
                else
                {
                    string sCom = dt.Rows[0]["Company"].ToString();  
                    string sSqm = dt.Rows[0]["SQM"].ToString();

                    // Trace: the company is DES-encrypted with the registration key, then "CustBS"
                    // and SQM are appended. That text goes through MD5.Encrypt with argument 16
                    // (the registration hashes use 32), the marker suffix is appended, and the
                    // result is compressed.
                    return NetTransport.NetTransport.Compress(MD5.Encrypt(DES.Encrypt(sCom, "REG_KEY_PLACEHOLDER") + "CustBS" + sSqm, 16) + "ALEXSMITHREG");
                }
            }
            catch (Exception ex)
            {
                string s = "";
                s += "错误:\r\n";
                s += "模块名称:　 Common\r\n";
                s += "函数名称:　 GetCustBS \r\n";
                s += "错误信息:   " + ex.Message + "\r\n";
                Unit.WriteLog(s, false);
                // The error text also carries the marker suffix, but unlike the success path it is
                // DES-encrypted before compression.
                return NetTransport.NetTransport.Compress(DESEncrypt.Encrypt(Unit.ErrString+"ALEXSMITHREG", "DES_KEY_PLACEHOLDER"));
            }
        }
 
        /// <summary>
        /// Builds the machine's request code by hashing the disk ID and CPU ID between fixed
        /// affixes. The hash is DES-encrypted and then compressed.
        /// </summary>
        public string GetSQCode()
        {
            string s="";
            try
            {
                // Both lookups catch their own errors, so a failed lookup puts "-1" into the hash
                // instead of reaching this catch.
                s = GetHardDiskID();
                string x= GetCPUID();
             
                // The order and affixes of this text fix every request code; changing them changes
                // sSqmT in isRegedNow and so invalidates existing registration codes.
                return NetTransport.NetTransport.Compress(DESEncrypt.Encrypt(MD5.Encrypt("Alex"+s+"Feeling"+x+"REG", 32), "DES_KEY_PLACEHOLDER"));
            }
            catch (Exception ex)
            {
                string ss = "";
                ss += "错误:\r\n";
                ss += "模块名称:　 Common\r\n";
                ss += "函数名称:　 GetSQCode \r\n";
                ss += "错误信息:   " + ex.Message + "\r\n";
                Unit.WriteLog(ss, false);
                // isRegedNow detects this path by decrypting the result and comparing it with
                // Unit.ErrString.
                return NetTransport.NetTransport.Compress(DESEncrypt.Encrypt(Unit.ErrString, "DES_KEY_PLACEHOLDER"));
            }
        }

        /// <summary>
        /// Returns the same constant string on every call, packed like the other results;
        /// isRegedNow mixes it into the expected registration code.
        /// </summary>
        public string GetIp()
        {
            try
            {
                return NetTransport.NetTransport.Compress(DESEncrypt.Encrypt("192.168.1.100", "DES_KEY_PLACEHOLDER"));
            }
            catch (Exception ex)
            {
                string s = "";
                s += "错误:\r\n";
                s += "模块名称:　 Common\r\n";
                s += "函数名称:　 GetIp \r\n";
                s += "错误信息:   " + ex.Message + "\r\n";
                Unit.WriteLog(s, false);
                return NetTransport.NetTransport.Compress(DESEncrypt.Encrypt(Unit.ErrString, "DES_KEY_PLACEHOLDER"));
            }
        }

        /// <summary>
        /// Reads the stored record and answers TRUE or FALSE, with the marker suffix, DES-encrypted
        /// and compressed. No record, a failed check or any exception gives FALSE.
        /// </summary>
        public string isReged()
        {
            try
            {
                _Sql.Length = 0;
                _Sql.AppendLine(" Select TOP 1 Company,SQM,SQM1 ");
                _Sql.AppendLine(" FROM FY_SystemSRCard ");
                
                DataTable dt = SQLHelper.GetDataTable(_Sql.ToString());
                if (dt.Rows.Count <= 0)
                {
                    return NetTransport.NetTransport.Compress(DESEncrypt.Encrypt("FALSEALEXSMITHREG", "DES_KEY_PLACEHOLDER"));
                }
                else
                {
                    string sCom = dt.Rows[0]["Company"].ToString();
                    string sSqm = dt.Rows[0]["SQM"].ToString();
                    string sZcm =dt.Rows[0]["SQM1"].ToString().ToUpper();
                    // Company and registration code are joined with '|' and packed in the same
                    // form an external caller of isRegedNow would send. A company name containing
                    // '|' would split wrongly, because isRegedNow takes field 1 as the code.
                    string sReturn = isRegedNow(NetTransport.NetTransport.Compress(DESEncrypt.Encrypt(sCom + "|" + sZcm, "DES_KEY_PLACEHOLDER"))); 

                    // Unpacking reverses the packing order: decompress first, then decrypt.
                    string sTrue = DESEncrypt.Decrypt(NetTransport.NetTransport.Decompress(sReturn), "DES_KEY_PLACEHOLDER");
                    // Removing the marker leaves only the word, e.g. "TRUE" followed by the suffix
                    // becomes "TRUE", which Unit.ToBool then evaluates.
                    sTrue = sTrue.Replace("ALEXSMITHREG", "");
                    if(Unit.ToBool(sTrue))
                    {
                        return NetTransport.NetTransport.Compress(DESEncrypt.Encrypt("TRUEALEXSMITHREG", "DES_KEY_PLACEHOLDER"));
                    }
                    else
                    {
                        return NetTransport.NetTransport.Compress(DESEncrypt.Encrypt("FALSEALEXSMITHREG", "DES_KEY_PLACEHOLDER"));
                    }
                }
            }
            catch (Exception ex)
            {
                string s = "";
                s += "错误:\r\n";
                s += "模块名称:　 Common\r\n";
                s += "函数名称:　 isReged \r\n";
                s += "错误信息:   " + ex.Message + "\r\n";
                Unit.WriteLog(s, false);
                return NetTransport.NetTransport.Compress(DESEncrypt.Encrypt("FALSEALEXSMITHREG", "DES_KEY_PLACEHOLDER"));
            }
        }

        /// <summary>
        /// Accepts a packed "company|code" string and recomputes the expected code for this machine
        /// from three MD5 hashes. It returns packed TRUE only when that expected code equals the
        /// supplied one; every other case returns packed FALSE.
        /// </summary>
        public string isRegedNow(string sRegInfo)
        {
            try
            {
                string sRegED = DESEncrypt.Decrypt(NetTransport.NetTransport.Decompress(sRegInfo), "DES_KEY_PLACEHOLDER");
                string[] sRegInfos = sRegED.Split('|');
                // Input without a '|' yields one field and is rejected. Fields after the second
                // are ignored.
                if (sRegInfos.Length < 2)
                {
                    return NetTransport.NetTransport.Compress(DESEncrypt.Encrypt("FALSEALEXSMITHREG", "DES_KEY_PLACEHOLDER"));
                }

                string sCom = sRegInfos[0].ToString();
                string sZcm = sRegInfos[1].ToString().ToUpper();

                // Unpacks this machine's request code; if GetSQCode took its error path, the text
                // equals Unit.ErrString and registration fails.
                string sSqmT = DESEncrypt.Decrypt(NetTransport.NetTransport.Decompress(GetSQCode()), "DES_KEY_PLACEHOLDER");
                if (sSqmT == Unit.ErrString)
                {
                    return NetTransport.NetTransport.Compress(DESEncrypt.Encrypt("FALSEALEXSMITHREG", "DES_KEY_PLACEHOLDER"));
                }

                // The same guard applied to GetIp's value.
                string sIpT = DESEncrypt.Decrypt(NetTransport.NetTransport.Decompress(GetIp()), "DES_KEY_PLACEHOLDER");
                if (sIpT == Unit.ErrString)
                {
                    return NetTransport.NetTransport.Compress(DESEncrypt.Encrypt("FALSEALEXSMITHREG", "DES_KEY_PLACEHOLDER"));
                }

                // The expected code chains three hashes: cT comes from the DES-encrypted company,
                // sT from the request code, and zT from cT, sT and the GetIp value. Changing any
                // affix or the order breaks all existing codes.
                string cT = MD5.Encrypt(DES.Encrypt("Smith" + sCom+"DL", "REG_KEY_PLACEHOLDER"), 32);
                string sT = MD5.Encrypt("Lee" + sSqmT + "MingHua", 32);
                string zT = MD5.Encrypt(cT + sT + "Alex" + sIpT, 32).ToUpper();

                // Both sides are upper-cased, so the comparison ignores letter case.
                if (zT == sZcm.ToUpper())
                {
                    return NetTransport.NetTransport.Compress(DESEncrypt.Encrypt("TRUEALEXSMITHREG", "DES_KEY_PLACEHOLDER"));
                }
                else
                {
                    return NetTransport.NetTransport.Compress(DESEncrypt.Encrypt("FALSEALEXSMITHREG", "DES_KEY_PLACEHOLDER"));
                }
            }
            catch (Exception ex)
            {
                string s = "";
                s += "错误:\r\n";
                s += "模块名称:　 Common\r\n";
                s += "函数名称:　 isReged \r\n";
                s += "错误信息:   " + ex.Message + "\r\n";
                Unit.WriteLog(s, false);
                return NetTransport.NetTransport.Compress(DESEncrypt.Encrypt("FALSEALEXSMITHREG", "DES_KEY_PLACEHOLDER"));
            }
        }

        /// <summary>
        /// Inserts one audit row stamped with the database server's time via getdate(). It returns
        /// true when a row is affected, and exceptions propagate to the caller.
        /// </summary>
        public bool WriteLog(string ClientHost, string UserNo, string ModuleName, string Action, string Remark)
        {
            try
            {
                _Sql.Length = 0;
                _Sql.AppendLine("INSERT INTO FY_SysLOG (ClientHost,UserNo,LogTime,ModuleName,Action,Remark) VALUES (");
                _Sql.AppendLine(Unit.ToSqlString(ClientHost, true));
                _Sql.Append(",");
                _Sql.AppendLine(Unit.ToSqlString(UserNo, true));
                _Sql.Append(",");
                _Sql.AppendLine("getdate()");
                _Sql.Append(",");
                _Sql.AppendLine(Unit.ToSqlString(ModuleName, true));
                _Sql.Append(",");
                _Sql.AppendLine(Unit.ToSqlString(Action, true));
                _Sql.Append(",");
                _Sql.AppendLine(Unit.ToSqlString(Remark, true));
                _Sql.AppendLine(")");
                return SQLHelper.ExecuteSql(_Sql.ToString()) > 0;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Looks up the message text for a module name and returns the first match's MsgContent as
        /// plain text, or "" when none matches. On error it returns a compressed Unit.ErrString
        /// instead, so success and failure differ in form.
        /// </summary>
        public string GetMsgContent(string sID)
        {
            try
            {
                _Sql.Length = 0;
                _Sql.AppendLine(" Select ID,MsgModuleName,MsgContent ");
                _Sql.AppendLine(" FROM FY_MsgModule ");
                // The name is embedded through Unit.ToSqlString rather than passed as a parameter.
                _Sql.AppendLine(" Where MsgModuleName = " + Unit.ToSqlString(sID, true));
                DataTable dt = SQLHelper.GetDataTable(_Sql.ToString());
                if (dt.Rows.Count <= 0)
                {
                    return "";
                }
                else
                {
                    return dt.Rows[0]["MsgContent"].ToString();
                }
            }
            catch (Exception ex)
            {
                string s = "";
                s += "错误:\r\n";
                s += "模块名称:　 Common\r\n";
                s += "函数名称:　 GetMsgContent(string filter)\r\n";
                s += "错误信息:   " + ex.Message + "\r\n";
                Unit.WriteLog(s, false);
                return NetTransport.NetTransport.Compress(Unit.ErrString);
            }
        }

        public string AddMsgDetail(string sCardID, string sMobile, string sCustID, string sSendCounts, string sOperatorID, string sContents, string sAgentID, string sMsgType)
        {
            try
            {
                SqlParameter[] parameters = {
					new SqlParameter("@CardID", sCardID),
                    new SqlParameter("@Mobile", sMobile),
                    new SqlParameter("@CustID", sCustID),
                    new SqlParameter("@SendCounts", sSendCounts),
                    new SqlParameter("@OperatorID", sOperatorID),
                    new SqlParameter("@Contents", sContents), 
                    new SqlParameter("@AgentID", sAgentID),
                    new SqlParameter("@MsgType", sMsgType)
                          };
                string sMessage = SQLHelper.RunProcedureAndReturn("AddMsgDetail", parameters, "@pMessage");
                // An empty message maps to "OK"; any other text, such as a message from the
                // procedure, is returned unchanged.
                if (sMessage == "")
                {
                    return "OK";
                }
                else
                {
                    return sMessage;
                }
            }
            catch (Exception ex)
            {
                string s = "";
                s += "错误:\r\n";
                s += "模块名称:　 Common\r\n";
                s += "函数名称:　 AddMsgDetail(string filter)\r\n";
                s += "错误信息:   " + ex.Message + "\r\n";
                Unit.WriteLog(s, false);
                // Errors return compressed Unit.ErrString, a different form from the plain success
                // values.
                return NetTransport.NetTransport.Compress(Unit.ErrString);
            }
        }

        /// <summary>
        /// 取得系统设置中的某项值(FY_SystemSetting中该名称的第一行), 没有时返回NULL
        /// </summary>
        public string GetSystemSetting(string Name)
        {
            try
            {
                SqlParameter[] parameters = { new SqlParameter("@Name", Name) };
                DataTable dt = SQLHelper.RunProcReturnTable("FY_pGetSystemSetting", parameters);
                // Only the first matching row is used. The method also returns null on an
                // exception, so callers cannot tell a missing setting from a failed query.
                return dt.Rows.Count > 0 ? dt.Rows[0]["Value"].ToString() : null;
            }
            catch (Exception ex)
            {
                string s = "";
                s += "错误:\r\n";
                s += "模块名称:　 Common\r\n";
                s += "函数名称:　 GetSystemSetting \r\n";
                s += "错误信息:   " + ex.Message + "\r\n";
                Unit.WriteLog(s, false);
                return null;
            }
        }

        /// <summary>
        /// 设置系统设置中的某项值(该名称的各行)
        /// </summary>
        public bool SetSystemOptions(string Name, string Value)
        {
            try
            {
                SqlParameter[] parameters = { new SqlParameter("@Name", Name), new SqlParameter("@Value", Value) };
                // Success requires the procedure's returned text to be exactly "1"; any other
                // value, or an exception, gives false.
                return SQLHelper.RunProcedureAndReturn("FY_pSetSystemOptions", parameters) == "1";
            }
            catch (Exception ex)
            {
                string s = "";
                s += "错误:\r\n";
                s += "模块名称:　 Common\r\n";
                s += "函数名称:　 SetSystemOptions \r\n";
                s += "错误信息:   " + ex.Message + "\r\n";
                Unit.WriteLog(s, false);
                return false;
            }
        }

        /// <summary>
        /// Passes through SQLHelper.ExecuteSql's result and turns any exception into -1 without
        /// logging.
        /// </summary>
        public int ExecuteSQLNoReturn(string strSQL)
        {
            try
            {
                return SQLHelper.ExecuteSql(strSQL);
            }
            catch
            {
                return -1;
            }
        }

        /// <summary>
        /// Expects compressed SQL text. It decompresses and runs it, converts the table to text
        /// with a header, and compresses the result. Any failure returns compressed "error".
        /// </summary>
        public string ExecuteSQL(string strSQL)
        {
            try
            {
                string sBack = NetTransport.NetTransport.Compress(Unit.DataTableToStringIncludeHead(SQLHelper.GetDataTable(NetTransport.NetTransport.Decompress(strSQL))));
                return sBack;
            }
            catch
            {
                return NetTransport.NetTransport.Compress("error");
            }
            finally
            {
            }
        }

        /// <summary>
        /// Unlike ExecuteSQL, takes the SQL uncompressed and returns the whole DataSet as bytes
        /// from Unit.CompressDS; exceptions propagate.
        /// </summary>
        public byte[] DTExecuteSQL(string strSQL)
        {
            try
            {
                DataSet ds = SQLHelper.Query(strSQL);
                return Unit.CompressDS(ds);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public string GetSysLogData(string strWhere)
        {
            try
            {
                StringBuilder _builder = new StringBuilder();
                // strWhere follows "WHERE 1=1", so it must be empty or start with a connector,
                // e.g. " AND UserNo='001'" gives "... WHERE 1=1 AND UserNo='001' Order By
                // LogTime".
                _builder.AppendLine("Select * From [FY_SysLog] WHERE 1=1 " + strWhere + " Order By LogTime ");
                string sBack=NetTransport.NetTransport.Compress(Unit.DataTableToStringIncludeHead(SQLHelper.GetDataTable(_builder.ToString())));
                return sBack;
            }
            catch
            {
                return NetTransport.NetTransport.Compress(Unit.ErrString);
            }
        }

        /// <summary>
        /// Uses the same "1= 1" convention, so an empty strWhere deletes every log row. It returns
        /// true only if at least one row was deleted, so an already empty table gives false.
        /// </summary>
        public bool ClearSysLog(string strWhere)
        {
            try
            {
                _Sql.Length = 0;
                _Sql.Append("Delete From [FY_SysLog] Where  1= 1 ");
                _Sql.Append(strWhere);
                return SQLHelper.ExecuteSql(_Sql.ToString()) > 0;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Counts by fetching every ID and counting the rows on the client; GetStufCount and
        /// GetMemberCount follow the same pattern for their tables.
        /// </summary>
        public int GetCustCount()
        {
            try
            {
                _Sql.Length = 0;
                _Sql.Append("SELECT ID From [FY_Customer] ");
                DataTable dt = SQLHelper.GetDataTable(_Sql.ToString());
                return dt.Rows.Count;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public int GetStufCount()
        {
            try
            {
                _Sql.Length = 0;
                _Sql.Append("SELECT ID From [FY_Stuf] ");
                DataTable dt = SQLHelper.GetDataTable(_Sql.ToString());
                return dt.Rows.Count;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public int GetMemberCount()
        {
            try
            {
                _Sql.Length = 0;
                _Sql.Append("SELECT ID From [DalneZa] ");
                DataTable dt = SQLHelper.GetDataTable(_Sql.ToString());
                return dt.Rows.Count;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Here strWhere follows the table name directly, so unlike GetSysLogData it must carry its
        /// own WHERE keyword, e.g. "Where CustID=5".
        /// </summary>
        public int GetPOSCount(string strWhere)
        {
            try
            {
                _Sql.Length = 0;
                _Sql.Append("SELECT ID From [FY_CustomerCode] ");
                _Sql.Append(strWhere);
                DataTable dt = SQLHelper.GetDataTable(_Sql.ToString());
                return dt.Rows.Count;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Builds the SELECT for a drop-down from TypeName, compared in lower case, and returns the
        /// rows as compressed text with a header, or compressed "error" on any failure.
        /// </summary>
        public string GetComboxData(string TypeName, string strWhere)
        {
            try
            {
                _Sql.Length = 0;
                _Sql.AppendLine("Select ");
                // A null TypeName throws here, and a null strWhere throws at its Length check;
                // either case returns "error".
                switch (TypeName.ToLower())
                {
                    case "customer":
                        // Shows each customer as Name(No), e.g. "Acme(C001)", while keeping ID as
                        // the value.
                        _Sql.AppendLine("ID,Name+'('+No+')' Name");
                        _Sql.AppendLine("From FY_Customer Order By Name");
                        break;
                    case "membergrade":
                        _Sql.AppendLine("ID,Name,EffectDays ");
                        _Sql.AppendLine("From DalneZaGrade ");
                        // No WHERE precedes this point, so strWhere must be a complete clause,
                        // e.g. "Where ProvinceID='11'". The customer, memberstatus, gift and
                        // province cases ignore strWhere.
                        if (strWhere.Length > 0)
                        {
                            _Sql.AppendLine(strWhere.ToString());
                        }
                        _Sql.AppendLine(" Order By Name ");
                        break;
                    case "memberstatus":
                        _Sql.AppendLine("ID,Name");
                        _Sql.AppendLine("From DalneZaStatus");
                        break;
                    case "gift":
                        _Sql.AppendLine("ID,Name,NeedScore");
                        _Sql.AppendLine("From FY_Gift Order By Name");
                        break;
                    case "province":
                        _Sql.AppendLine(" id,ProvinceID,Province ");
                        _Sql.AppendLine(" From FY_Province  ");
                        _Sql.AppendLine(" Order By id ");
                        break;
                    case "city":
                        _Sql.AppendLine(" id,CityID,City ");
                        _Sql.AppendLine(" From FY_City  ");
                        if (strWhere.Length > 0)
                        {
                            _Sql.AppendLine(strWhere.ToString());
                        }
                        _Sql.AppendLine(" Order By id ");
                        break;
                    case "area":
                        _Sql.AppendLine(" id,AreaID,Area ");
                        _Sql.AppendLine(" From FY_Area  ");
                        if (strWhere.Length > 0)
                        {
                            _Sql.AppendLine(strWhere.ToString());
                        }
                        _Sql.AppendLine(" Order By id ");
                        break;
                    case "payway":
                        _Sql.AppendLine(" ID,NAME ");
                        _Sql.AppendLine(" From FY_PayWay  ");
                        if (strWhere.Length > 0)
                        {
                            _Sql.AppendLine(strWhere.ToString());
                        }
                        _Sql.AppendLine(" Order By id ");
                        break;
                    default:
                        _Sql.AppendLine(" ID,Name ");
                        // Any other TypeName is used, in its original case, as the table name, and
                        // that table must have ID and Name columns.
                        _Sql.AppendLine("From " + TypeName);
                        if (strWhere.Length > 0)
                        {
                            _Sql.AppendLine(strWhere.ToString());
                        }
                        _Sql.AppendLine(" Order By Name ");
                        break;
                }
                string sBack = NetTransport.NetTransport.Compress(Unit.DataTableToStringIncludeHead(SQLHelper.GetDataTable(_Sql.ToString())));
                return sBack;
            }
            catch
            {
                return NetTransport.NetTransport.Compress("error");
            }
            finally
            {
            }
        }




    }

    /// <summary>
    /// Five conditions on affected-row counts; None is 0, so a default-initialised value means no
    /// row-count requirement.
    /// </summary>
    public enum EffentNextType
    {
        /// <summary>
        /// 对影响行数无要求
        /// </summary>
        None,
        /// <summary>
        /// 对影响行数大于0时执行后续操作
        /// </summary>
        WhenHaveContine,
        /// <summary>
        /// 对影响行数等于0时执行后续操作
        /// </summary>
        WhenNoHaveContine,
        /// <summary>
        /// 必须要影响行数大于0时才能执行后续操作，否则回滚事务
        /// </summary>
        ExcuteEffectRows,
        /// <summary>
        /// 不管是否影响和影响的行数都可以执行后续操作
        /// </summary>
        SolicitationEvent
    }
}
