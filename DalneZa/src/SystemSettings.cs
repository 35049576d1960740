/*
 * Holds shop-wide settings for the current customer and agent in static fields, which start as
 * empty strings or false and are shared by every caller in the process. ReadSetting fetches the
 * setting rows for SystemPublic.CustomerID and AgentID and turns the reply into a DataTable. It
 * then copies each value into its field through GetSetValue, which finds the row whose Name column
 * equals the key. The properties only read and write those fields, so anything assigned before a
 * later ReadSetting call is overwritten by it. Errors are logged rather than thrown.
 */
using System;
using System.Data;

namespace DalneZa
{
    /// <summary>
    /// 获取系统设置
    /// </summary>
    public static class SystemSettings
    {
        private static string _Company = "";
        /// <summary>
        /// 公司名称
        /// </summary>
        public static string Company
        {
            get { return _Company; }
            set { _Company = value; }
        }
        private static string _KeyMan = "";
        /// <summary>
        /// 联系人
        /// </summary>
        public static string KeyMan
        {
            get { return _KeyMan; }
            set { _KeyMan = value; }
        }
        private static string _Tels = "";
        /// <summary>
        /// 固定电话
        /// </summary>
        public static string Tels
        {
            get { return _Tels; }
            set { _Tels = value; }
        }
        private static string _Mobile = "";
        /// <summary>
        /// 联系手机
        /// </summary>
        public static string Mobile
        {
            get { return _Mobile; }
            set { _Mobile = value; }
        }
        private static string _Address = "";
        /// <summary>
        /// 地址
        /// </summary>
        public static string Address
        {
            get { return _Address; }
            set { _Address = value; }
        }

        /// <summary>
        /// Loaded from the stored text through Unit.ToBool, so it stays false until ReadSetting has
        /// run.
        /// </summary>
        private static bool _bPrint = false;
        /// <summary>
        /// 结账后自动弹出单据打印
        /// </summary>
        public static bool bPrint
        {
            get { return _bPrint; }
            set { _bPrint = value; }
        }

        private static string _PiaoWei = "";
        /// <summary>
        /// 小票打印机名称
        /// </summary>
        public static string PiaoWei
        {
            get { return _PiaoWei; }
            set { _PiaoWei = value; }
        }

        private static bool _bQKTX = false;
        /// <summary>
        /// 欠款短信提醒
        /// </summary>
        public static bool bQKTX
        {
            get { return _bQKTX; }
            set { _bQKTX = value; }
        }

        /// <summary>
        /// Kept as text exactly as stored, like ClearDay and the three TX reminder values, so code
        /// that uses these as numbers has to convert them itself.
        /// </summary>
        private static string _TXdays = "";
        /// <summary>
        /// 还款提醒天数
        /// </summary>
        public static string TXdays
        {
            get { return _TXdays; }
            set { _TXdays = value; }
        }

        private static string _ClearDay = "";
        /// <summary>
        /// 超出归还天数
        /// </summary>
        public static string ClearDay
        {
            get { return _ClearDay; }
            set { _ClearDay = value; }
        }

        private static string _TXKC = "";
        /// <summary>
        /// 库存提醒
        /// </summary>
        public static string TXKC
        {
            get { return _TXKC; }
            set { _TXKC = value; }
        }

        private static string _TXSR = "";
        /// <summary>
        /// 营收提醒
        /// </summary>
        public static string TXSR
        {
            get { return _TXSR; }
            set { _TXSR = value; }
        }

        private static string _TXYE = "";
        /// <summary>
        /// 余额提醒
        /// </summary>
        public static string TXYE
        {
            get { return _TXYE; }
            set { _TXYE = value; }
        }

        private static string _MsgUser = "";
        /// <summary>
        /// 短信用户名
        /// </summary>
        public static string MsgUser
        {
            get { return _MsgUser; }
            set { _MsgUser = value; }
        }

        private static string _MsgPwd = "";
        /// <summary>
        /// 短信服务器连接密码
        /// </summary>
        public static string MsgPwd
        {
            get { return _MsgPwd; }
            set { _MsgPwd = value; }
        }

        /// <summary>
        /// 获取参数值
        /// </summary>
        public static void ReadSetting()
        {
            // Any exception from the agent call, decompression or table parsing lands in the catch
            // below, so callers never see an error and cannot tell a failed read from one that
            // found nothing.
            try
            {
                DataTable dt = null;
                MidaRen.FY_SystemSettingAgent agent = new MidaRen.FY_SystemSettingAgent();
                // The filter fragment begins with " AND " and carries the two IDs; it is
                // compressed before sending and the reply is decompressed, the same pairing
                // frmMsgTiXing.ShowData uses.
                string strXml = NetTransport.NetTransport.Decompress(agent.GetObjectsByFilter( NetTransport.NetTransport.Compress(" AND CustID = " + SystemPublic.CustomerID.ToString() + " AND AgentID =" + SystemPublic.AgentID.ToString())));

                // A reply equal to Unit.ErrString marks a failed call, and then no field is
                // changed.
                if (strXml != FYUnit.Unit.ErrString)
                {
                    dt = FYUnit.Unit.StringToDataTable(strXml);

                    if (dt != null)
                    {

                        // Each key is looked up separately, and a key missing from the table makes
                        // its field "" rather than keeping the earlier value.
                        _Company = GetSetValue(dt, "Company");
                        _KeyMan = GetSetValue(dt, "KeyMan");
                        _Tels = GetSetValue(dt, "Tels");
                        _Mobile = GetSetValue(dt, "Mobile");
                        _Address = GetSetValue(dt, "Address");
                        _bPrint = FYUnit.Unit.ToBool(GetSetValue(dt, "bPrint"));
                        _PiaoWei = GetSetValue(dt, "PiaoWei");

                        _bQKTX = FYUnit.Unit.ToBool(GetSetValue(dt, "bQKTX"));
                        _TXdays = GetSetValue(dt, "TXdays");
                        _ClearDay = GetSetValue(dt, "ClearDay");

                        _TXKC = GetSetValue(dt, "TXKC");
                        _TXSR = GetSetValue(dt, "TXSR");
                        _TXYE = GetSetValue(dt, "TXYE");

                        _MsgUser = GetSetValue(dt, "MsgUser");
                        _MsgPwd = GetSetValue(dt, "MsgPwd");

                    }
                }
            }
            catch (Exception ex)
            {
                // If the exception is thrown partway through the assignments, the fields already
                // assigned keep their new values and the rest keep their old ones.
                string strRet = "";
                strRet += "错误:\r\n";
                strRet += "模块名称:　 SystemSettings\r\n";
                strRet += "函数名称:　 ReadSetting\r\n";
                strRet += "错误信息:   " + ex.Message + "\r\n";

                FYUnit.Unit.WriteLog(strRet);

            }
        }

        /// <summary>
        /// Returns the Value column of the first row whose Name equals strKey, or "" when no row
        /// matches; for "Tels" the filter is " Name ='Tels'", and a DBNull Value also comes back as
        /// "".
        /// </summary>
        private static string GetSetValue(DataTable dt, string strKey)
        {
            try
            {
                string strValue = "";
                // If several rows share a name, only the first one Select returns is used.
                DataRow[] ps = dt.Select(" Name ='" + strKey + "'");
                if (ps.Length > 0)
                {
                    strValue = ps[0]["Value"].ToString();
                }
                return strValue;
            }
            catch (Exception ex)
            {
                // Reached when Select fails, for example when the table has no Name or Value
                // column; the error is logged and the key reads as "".
                string strRet = "";
                strRet += "错误:\r\n";
                strRet += "模块名称:　 SystemSettings\r\n";
                strRet += "函数名称:　 GetSetValue\r\n";
                strRet += "错误信息:   " + ex.Message + "\r\n";

                FYUnit.Unit.WriteLog(strRet);
                return "";
            }
        }

    }
}
