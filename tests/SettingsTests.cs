/*
 * Tests settings work: per-shop system settings, message templates and sending, clearing the
 * system log, and the registration check. Settings and templates are stored under a shop ID,
 * CustID, derived from the clock. The first test changes the static SystemPublic shop and agent
 * and restores them in finally, because ReadSetting and other code read those statics.
 */
using System;
using System.Data;
using DalneZa;
using FYUnit;
using MidaRen;
using TORLEZO;
using Xunit;

namespace Tests
{
    /// <summary>
    /// 设置类工作(系统设置、短信提醒设置、数据库管理、软件注册): 窗体所作的代理调用 -> FYService -> TORLEZO -> 数据库
    /// </summary>
    public class SettingsTests
    {
        private static readonly string Mark = DateTime.Now.Ticks.ToString();
        /// <summary>
        /// The tick count mod 1,000,000,000 stays below int.MaxValue, so int.Parse in the settings
        /// test succeeds.
        /// </summary>
        private static readonly string CustID = (DateTime.Now.Ticks % 1000000000).ToString();

        [Fact]
        public void SystemSettingsSavedPerShopAndReadBack()
        {
            // frmSettings.SaveSetting: 先按名称修改, 没有则新增; SystemSettings.ReadSetting 按本店铺读回
            FY_SystemSettingAgent agent = new FY_SystemSettingAgent();
            // Saves the static operator context, which ReadSetting uses to pick the shop's
            // settings.
            int oldCust = SystemPublic.CustomerID, oldAgent = SystemPublic.AgentID;
            SystemPublic.CustomerID = int.Parse(CustID);
            SystemPublic.AgentID = 1;
            try
            {
                // No "Company" row exists yet for this shop, so the update by name reports false,
                // the case where the form adds a row instead.
                Assert.False(agent.UpdateByName("Company", "A" + Mark, CustID, "1"));
                FYEntity.FY_SystemSetting row = new FYEntity.FY_SystemSetting { Name = "Company", Value = "A" + Mark, CustID = CustID, AgentID = "1" };
                Assert.True(Unit.NullToInt(agent.AddObject(NetTransport.NetTransport.Compress(FY_SystemSettingBLL.ObjectToString(row)))) > 0);
                Assert.True(agent.UpdateByName("Company", "B" + Mark, CustID, "1"));
                // ReadSetting loads the current shop's settings into the static SystemSettings, so
                // Company now holds "B" + Mark.
                SystemSettings.ReadSetting();
                Assert.Equal("B" + Mark, SystemSettings.Company);

                // SystemPublic.Get/SetSystemSetting: 按名称, 不分店铺; 没有该项时设置失败
                row.Name = "S" + Mark;
                // The same entity is reused with a new name for a second row in the same shop; its
                // reply is not checked.
                agent.AddObject(NetTransport.NetTransport.Compress(FY_SystemSettingBLL.ObjectToString(row)));
                Assert.True(SystemPublic.SetSystemSetting("S" + Mark, "C" + Mark));
                Assert.Equal("C" + Mark, SystemPublic.GetSystemSetting("S" + Mark));
                // Setting a name that has no row fails rather than creating one.
                Assert.False(SystemPublic.SetSystemSetting("N" + Mark, "x"));
            }
            finally
            {
                // Settings are deleted by name, shop and agent.
                agent.DeleteObjectByName("Company", CustID, "1");
                agent.DeleteObjectByName("S" + Mark, CustID, "1");
                SystemPublic.CustomerID = oldCust;
                SystemPublic.AgentID = oldAgent;
            }
        }

        [Fact]
        public void MsgTemplateSavedAndSendingRecordsTheMessage()
        {
            // frmMsgTiXing 保存模板; 各窗体经 GetMsgContent 取模板, SystemPublic.SendMsg 记入 FY_MsgSendDetail
            FY_MsgModuleAgent agent = new FY_MsgModuleAgent();
            string name = "T" + Mark, card = "K" + Mark;
            FYEntity.FY_MsgModule msg = new FYEntity.FY_MsgModule { MsgModuleName = name, MsgContent = "old", CustID = CustID, AgentID = "1" };
            try
            {
                Assert.True(Unit.NullToInt(agent.AddObject(NetTransport.NetTransport.Compress(FY_MsgModuleBLL.ObjectToString(msg)))) > 0);
                Assert.True(agent.UpdateByName(name, "Dear [$name$]", CustID, "1"));
                // GetMsgContent returns the saved template by name, and the caller fills in the
                // placeholder.
                string content = new CommonAgent().GetMsgContent(name).Replace("[$name$]", "Li");
                Assert.Equal("Dear Li", content);

                // 提醒(0): 每个号码一行; 群发(1): 一行, SendCounts 为号码数
                Assert.Equal(1, SystemPublic.SendMsg(card, "13900000001;13900000002", content));
                Assert.Equal(1, SystemPublic.SendMsg(card, "13900000003;13900000004;13900000005", content, "1"));
                DataTable dt = SQLHelper.GetDataTable("SELECT Mobile, SendCounts, MsgType, Contents FROM FY_MsgSendDetail WHERE CardID = '" + card + "' ORDER BY ID");
                Assert.Equal(3, dt.Rows.Count);
                Assert.Equal("13900000002", dt.Rows[1]["Mobile"].ToString());
                Assert.Equal("3", dt.Rows[2]["SendCounts"].ToString());
                Assert.Equal("1", dt.Rows[2]["MsgType"].ToString());
                Assert.Equal("Dear Li", dt.Rows[2]["Contents"].ToString());
            }
            finally
            {
                agent.DeleteObjectByName(name, CustID, "1");
                // Sent-message rows are removed by this test's card number.
                SQLHelper.ExecuteSql("DELETE FROM FY_MsgSendDetail WHERE CardID = '" + card + "'");
            }
        }

        [Fact]
        public void SysLogClearedBeforeTheDate()
        {
            // frmDBManage: ClearSysLog(" AND LogTime < 'date'"), 没有可清除的日志时为 false
            SQLHelper.ExecuteSql("INSERT INTO FY_SysLog (ClientHost, UserNo, LogTime, ModuleName, Action, Remark) VALUES ('t', 't', '2001-01-05', 't', 't', '" + Mark + "')");
            CommonAgent common = new CommonAgent();
            string mine = " AND Remark = '" + Mark + "'";
            Assert.Equal(1, Unit.StringToDataTable(NetTransport.NetTransport.Decompress(common.GetSysLogData(mine))).Rows.Count);
            // Clears every log row before 2001-02-01, not only this one. It returns true when rows
            // were deleted; the repeat call finds none and returns false.
            Assert.True(common.ClearSysLog(" AND LogTime < '2001-02-01'"));
            Assert.Equal(0, Unit.StringToDataTable(NetTransport.NetTransport.Decompress(common.GetSysLogData(mine))).Rows.Count);
            Assert.False(common.ClearSysLog(" AND LogTime < '2001-02-01'"));
        }

        [Fact]
        public void WrongRegistrationCodeIsRefused()
        {
            // frmReg -> isRegedNow: 服务器按公司名称和本机授权码算出注册码, 与之不符的注册码得到 FALSE
            string answer = DESEncrypt.Decrypt(NetTransport.NetTransport.Decompress(new Common().isRegedNow(NetTransport.NetTransport.Compress(
                DESEncrypt.Encrypt("Lanhai Trading|ABCD1234EFGH5678", "DES_KEY_PLACEHOLDER")))), "DES_KEY_PLACEHOLDER");
            // The code does not match, so the answer is the fixed refusal text beginning with
            // FALSE.
            Assert.Equal("FALSEALEXSMITHREG", answer);
        }
    }
}
