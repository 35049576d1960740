/*
 * Checks the MidaRen.FY_Report queries against data that each test writes itself. The constructor
 * creates a fresh shop under agent 1 with one member in it. xUnit builds a new instance for each
 * test, so every test gets its own shop, and Dispose removes the member and shop afterwards. Tests
 * write rows through recharge, refund, conversion, gift exchange, quick check or message calls.
 * They then pass the report a compressed filter shaped like the form's and check the row count and
 * named columns. Where builds the usual filter; tests whose forms use other aliases or omit WHERE
 * build their own.
 */
using System;
using System.Data;
using System.Linq;
using FYEntity;
using FYUnit;
using MidaRen;
using TORLEZO;
using Xunit;

namespace Tests
{
    /// <summary>
    /// 报表: 每个报表窗体的 FY_Report 调用 (MidaRen 代理 -> FYService -> FY_Report 的 SQL -> 数据库), 条件与窗体
    /// GetWhere 拼出的相同 (代理商 1 的系统管理员: 本代理商、今天、所选店铺)。每个测试有自己的店铺和会员,
    /// 数据经由充值、退款、消费等代理调用写入, 按所选店铺过滤即只见本测试的行。
    /// </summary>
    public class ReportTests : IDisposable
    {
        /// <summary>
        /// Digits of the tick count from position 8 onward; combined with _Seq, they make shop,
        /// card and mobile numbers unique per instance.
        /// </summary>
        private static readonly string Mark = DateTime.Now.Ticks.ToString().Substring(8);
        /// <summary>
        /// Static counter shared by all instances. It is incremented by each constructor and by the
        /// gift test's number.
        /// </summary>
        private static int _Seq = 0;
        private readonly MidaRen.FY_Report _Report = new MidaRen.FY_Report();
        private readonly DalneZaAgent _Member = new DalneZaAgent();
        /// <summary>
        /// _U is the instance suffix. _ShopNo drives the report filters, _ID is the member's ID,
        /// and _CardID is the card number used for messages.
        /// </summary>
        private readonly string _U, _ShopID, _ShopNo, _ID, _CardID;
        /// <summary>
        /// Formatted as yyyy-MM-dd so the filters select the half-open range from Today up to, but
        /// not including, Tomorrow.
        /// </summary>
        private static readonly string Today = DateTime.Today.ToString("yyyy-MM-dd"), Tomorrow = DateTime.Today.AddDays(1).ToString("yyyy-MM-dd");

        #region 测试数据
        /// <summary>代理商 1 下的新店铺 (费率 0.01) 和店铺的会员 (积分 100)</summary>
        public ReportTests()
        {
            // For example, Mark "0123456789" and the first instance give u = "01234567891".
            string u = _U = Mark + (++_Seq).ToString();
            _ShopNo = "RS" + u;
            // GGTiCheng 0.01 is the rate the settlement test expects: 200 × (1 - 0.01) = 198.
            // BankID "6222" + u is the account that settlement export shows.
            FY_Customer shop = new FY_Customer { ID = "-1", No = _ShopNo, Name = "报表店" + u, Type = "10", GGTiCheng = "0.01", ParentShop = "1", BankID = "6222" + u, BankNo = "户名" + u };
            _ShopID = new FY_CustomerAgent().AddObject(NetTransport.NetTransport.Compress(FY_CustomerBLL.ObjectToString(shop)));
            // The member belongs to the new shop, starts with 100 points and no money, and its
            // InputDate is today, which the card-count column of the shop settlement counts.
            FYEntity.DalneZa m = new FYEntity.DalneZa { ID = "-1", CardID = "RC" + u, CardNo = "RN" + u, Name = "报表会员", Password = MD5.Encrypt("123", 16), Grade = "1", InitAmount = "0", CurrAmount = "0",
                InitIntegral = "100", CurrIntegral = "100", BirthDay = "1900-01-01", EffectDate = "0", InputDate = Today, InputUserID = "1", Mobile = "139" + u, Status = "0", CustomerID = _ShopID, AgentID = "1" };
            _ID = _Member.AddObject(NetTransport.NetTransport.Compress(DalneZaBLL.ObjectToString(m)));
            _CardID = m.CardID;
            // Both the shop ID and the member ID must be positive numbers; otherwise the message
            // shows both replies.
            Assert.True(Unit.NullToInt(_ShopID) > 0 && Unit.NullToInt(_ID) > 0, _ShopID + "/" + _ID);
        }

        public void Dispose()
        {
            // The member is deleted before the shop it belongs to.
            _Member.DeleteObjectByID(_ID);
            new FY_CustomerAgent().DeleteObjectByID(_ShopID);
        }

        /// <summary>
        /// Recharges the member at this instance's shop, labelled as a cash recharge; the reply
        /// must be "OK".
        /// </summary>
        private void AddMoney(double money) { Assert.Equal("OK", _Member.AddMoney(_ID, money, "现金充值", _ShopID, "1", "1", "报表测试")); }

        /// <summary>frmQuickCheck: 快速消费, 返回消费单号</summary>
        private string QuickCheck(int payWay, double money)
        {
            // Books a quick check for this member and shop with the given pay way and money. The
            // returned check number must begin with today's date as yyyyMMdd.
            string checkID = new FY_CheckDetailAgent().AddQuickCheck(_ID, Unit.NullToInt(_ShopID), 1, 1, payWay, money, "报表测试", false);
            Assert.StartsWith(DateTime.Today.ToString("yyyyMMdd"), checkID);
            return checkID;
        }

        /// <summary>frmReportFindBase.GetWhere 的条件: 本代理商、今天、所选店铺</summary>
        private string Where(string dateField, string custNoField)
        {
            // The aliases differ between report queries, so callers pass the date column and
            // shop-number column of that report. The filter keeps agent 1, today's range and this
            // instance's shop number only.
            return " WHERE 1=1  And A.AgentID=1  And " + dateField + " >= '" + Today + "'  And " + dateField + " < '" + Tomorrow + "'   And " + custNoField + " IN ('" + _ShopNo + "')";
        }

        private static DataTable Rows(string reply)
        {
            string s = NetTransport.NetTransport.Decompress(reply);
            // Unit.ErrString is what comes back when the query fails. Asserting against it makes
            // an SQL error fail the test instead of looking like an empty report.
            Assert.NotEqual(Unit.ErrString, s);
            return Unit.StringToDataTable(s);
        }

        /// <summary>
        /// Report amounts may arrive as different numeric types; converting to decimal lets them
        /// compare with decimal literals.
        /// </summary>
        private static decimal Num(object v) { return Convert.ToDecimal(v); }
        #endregion

        [Fact]
        public void CheckMXShowsTheQuickCheckOfTheShop()
        {
            string checkID = QuickCheck(2, 30);
            // Check reports use A.InDate for the date and D.No for the shop number.
            DataTable dt = Rows(_Report.GetCheckMXData(NetTransport.NetTransport.Compress(Where("A.InDate", "D.No"))));
            Assert.Single(dt.Rows);
            Assert.Equal(checkID, dt.Rows[0]["消费单号"]);
            Assert.Equal("快消", dt.Rows[0]["产品名称"]);
            Assert.Equal(30m, Num(dt.Rows[0]["小计"]));
            Assert.Equal("RN" + _U, dt.Rows[0]["会员编号"]);
        }

        [Fact]
        public void CheckMXHZSumsTheDayOfTheMember()
        {
            // Two checks of 30 and 20 for the same member on the same day.
            QuickCheck(2, 30);
            QuickCheck(4, 20);
            DataTable dt = Rows(_Report.GetCheckMXHZData(NetTransport.NetTransport.Compress(Where("A.InDate", "D.No"))));
            Assert.Single(dt.Rows);
            // The summary merges both checks into one row: 30 + 20 = 50.
            Assert.Equal(50m, Num(dt.Rows[0]["消费金额"]));
            Assert.Equal(Today, dt.Rows[0]["消费日期"]);
        }

        [Fact]
        public void InMoneyShowsTheRecharge()
        {
            AddMoney(100);
            DataTable dt = Rows(_Report.GetInMoneyData(NetTransport.NetTransport.Compress(Where("A.InputDate", "C.No"))));
            Assert.Single(dt.Rows);
            Assert.Equal(100m, Num(dt.Rows[0]["充值"]));
            Assert.Equal("现金充值", dt.Rows[0]["充值方式"]);
        }

        [Fact]
        public void OutMoneyShowsTheRefund()
        {
            AddMoney(100);
            // Refund of 40 after the recharge of 100.
            Assert.Equal("OK", _Member.BackMoney(_ID, 40, "不用了", _ShopID, "1", "1"));
            DataTable dt = Rows(_Report.GetOutMoneyData(NetTransport.NetTransport.Compress(Where("A.InputDate", "C.No"))));
            Assert.Single(dt.Rows);
            Assert.Equal(40m, Num(dt.Rows[0]["退款金额"]));
            Assert.Equal("不用了", dt.Rows[0]["退款原因"]);
        }

        [Fact]
        public void MoneyInOutShowsRechargeAndRefundWithSign()
        {
            AddMoney(100);
            Assert.Equal("OK", _Member.BackMoney(_ID, 40, "退", _ShopID, "1", "1"));
            DataTable dt = Rows(_Report.GetMoneyInOutData(NetTransport.NetTransport.Compress(Where("A.InputDate", "C.No"))));
            Assert.Equal(2, dt.Rows.Count);
            // Recharge +100 and refund -40 give two rows that sum to 60; the refund row carries
            // the negative sign.
            Assert.Equal(60m, dt.Rows.Cast<DataRow>().Sum(r => Num(r["金额"])));
            Assert.Equal(-40m, Num(dt.Select("类型 = '退款'")[0]["金额"]));
        }

        [Fact]
        public void MoneyScoreChangeShowsMoneyToPoints()
        {
            AddMoney(100);
            // The report shows 10 as 金额 and 50 as 积分.
            Assert.Equal("OK", _Member.MoneyScoreChange(_ID, 10, 50, 2, "余额转积分", _ShopID, "1", "1"));
            DataTable dt = Rows(_Report.GetMoneyScoreChgData(NetTransport.NetTransport.Compress(Where("A.InputDate", "C.No"))));
            Assert.Single(dt.Rows);
            Assert.Equal(10m, Num(dt.Rows[0]["金额"]));
            Assert.Equal(50m, Num(dt.Rows[0]["积分"]));
            Assert.Equal("金额兑换成积分", dt.Rows[0]["转换方式"]);
        }

        [Fact]
        public void GiftChangeShowsTheExchange()
        {
            FY_GiftAgent gifts = new FY_GiftAgent();
            // EndDate 2099-12-31 keeps the gift unexpired. Its number uses Mark plus the next
            // _Seq, so it is unique per call.
            FY_Gift gift = new FY_Gift { ID = "-1", No = "RG" + Mark + (++_Seq), Name = "报表礼品", NeedScore = "30", Store = "0", EndDate = "2099-12-31", Remark = "", CustomerID = _ShopID, AgentID = "1", InputDate = Today, InputUserID = "1" };
            string giftID = gifts.AddObject(NetTransport.NetTransport.Compress(FY_GiftBLL.ObjectToString(gift)));
            try
            {
                // Quantity 2 at 30 points each; the report shows 2 as the quantity and the
                // per-unit 30 under 耗费积分.
                Assert.Equal("OK", _Member.ScoreGiftChange(_ID, "2", "30", giftID, "换礼品", _ShopID, "1", "1"));
                DataTable dt = Rows(_Report.GetGiftChangeData(NetTransport.NetTransport.Compress(Where("A.InputDate", "C.No"))));
                Assert.Single(dt.Rows);
                Assert.Equal("报表礼品", dt.Rows[0]["礼品名称"]);
                Assert.Equal(2, Convert.ToInt32(dt.Rows[0]["兑换数量"]));
                Assert.Equal(30m, Num(dt.Rows[0]["耗费积分"]));
            }
            finally
            {
                // Only the gift is removed here; Dispose removes the member and shop.
                gifts.DeleteObjectByID(giftID);
            }
        }

        [Fact]
        public void OperatorCheckAllSumsTheShopsDayWithTheFormsShopFilter()
        {
            QuickCheck(2, 30);
            // 30 + 12.5 = 42.5, summed into one row per operator for the shop.
            QuickCheck(4, 12.5);
            // frmCheckOperatorAll.GetWhere: 不带 WHERE, 店铺为 B.No (B = FY_vCustomer)
            string where = " And A.AgentID=1  And A.InDate >= '" + Today + "'  And A.InDate < '" + Tomorrow + "'   And  B.No  IN (   '" + _ShopNo + "')";
            DataTable dt = Rows(_Report.GetOperatorCheckALL(NetTransport.NetTransport.Compress(where)));
            Assert.Single(dt.Rows);
            // Both checks were booked by the same operator.
            Assert.Equal(42.5m, Num(dt.Rows[0]["金额"]));
            Assert.Equal("系统管理员", dt.Rows[0]["操作员"]);
        }

        [Fact]
        public void CheckPayMentShowsEachPayWay()
        {
            // Pay way 4 is reported as 银行卡支付.
            string checkID = QuickCheck(4, 88);
            string where = " And A.AgentID=1  And A.InDate >= '" + Today + "'  And A.InDate < '" + Tomorrow + "'   And  B.No  IN (   '" + _ShopNo + "')";
            DataTable dt = Rows(_Report.GetCheckPayMentData(NetTransport.NetTransport.Compress(where)));
            Assert.Single(dt.Rows);
            Assert.Equal(checkID, dt.Rows[0]["消费单号"]);
            Assert.Equal("银行卡支付", dt.Rows[0]["付款方式"]);
            Assert.Equal(88m, Num(dt.Rows[0]["付款金额"]));
        }

        [Fact]
        public void MsgSendMXShowsTheReminderWithTheFormsFilter()
        {
            // Records a reminder for this card at this shop; the reply must be "OK".
            Assert.Equal("OK", new CommonAgent().AddMsgDetail(_CardID, "139" + Mark, _ShopID, "1", "1", "充值提醒", "1", "0"));
            // frmMsgSendMX.GetWhere: 派生表 A 的列, 类型"提醒"
            string where = " WHERE 1=1  And A.AgentID=1  And A.InputDate >= '" + Today + "'  And A.InputDate < '" + Tomorrow + "'   And  A.CustID  IN (SELECT ID FROM FY_vCustomer WHERE No IN (   '" + _ShopNo + "'))  And A.MsgTypeID = 0 ";
            DataTable dt = Rows(_Report.GetMsgSendMXData(NetTransport.NetTransport.Compress(where)));
            Assert.Single(dt.Rows);
            Assert.Equal("提醒", dt.Rows[0]["短信类型"]);
            Assert.Equal("充值提醒", dt.Rows[0]["短信内容"]);
            Assert.Equal("报表会员", dt.Rows[0]["会员名称"]);
        }

        [Fact]
        public void FZJSuanSettlesOnlyTheShopsChecksAtItsRate()
        {
            // Bank-card check of 200; at the shop rate of 0.01, the settlement is 200 - 2 = 198.
            QuickCheck(4, 200);
            // rptFZJSuanMX.GetWhere: 自带 WHERE, 条件不落在 LEFT JOIN 的 ON 上
            string where = " WHERE 1=1  And A.AgentID=1  And A.InDate >= '" + Today + "'  And A.InDate < '" + Tomorrow + "'   And  D.No  IN (   '" + _ShopNo + "')";
            DataTable dt = Rows(_Report.GetFZJSuanData(NetTransport.NetTransport.Compress(where)));
            Assert.Single(dt.Rows);
            Assert.Equal(200m, Num(dt.Rows[0]["银行卡消费金额"]));
            Assert.Equal(198m, Num(dt.Rows[0]["结算金额"]));
            // The export query takes the same filter and gives one line per shop, with 198 and the
            // shop's BankID as the receiving account.
            DataTable txt = Rows(_Report.GetFZJSuanOutData(NetTransport.NetTransport.Compress(where)));
            Assert.Single(txt.Rows);
            Assert.Equal(198m, Num(txt.Rows[0]["金额"]));
            Assert.Equal("6222" + _U, txt.Rows[0]["收款账号"]);
        }

        [Fact]
        public void CustJSuanSplitsRechargeAndCheckPayWays()
        {
            // Recharge 100, pay way 1 for 30 and pay way 2 for 5. These are reported as 会员卡消费 and
            // 现金消费 in one row for the shop.
            AddMoney(100);
            QuickCheck(1, 30);
            QuickCheck(2, 5);
            DataTable dt = Rows(_Report.GetCustJSuanData(NetTransport.NetTransport.Compress(Where("A.InputDate", "C.No"))));
            Assert.Single(dt.Rows);
            Assert.Equal(100m, Num(dt.Rows[0]["现金充值"]));
            Assert.Equal(30m, Num(dt.Rows[0]["会员卡消费"]));
            Assert.Equal(5m, Num(dt.Rows[0]["现金消费"]));
            // The one member added today for this shop.
            Assert.Equal(1m, Num(dt.Rows[0]["办卡人数"]));
        }

        [Fact]
        public void OutBankListsTheDaysPayments()
        {
            string checkID = QuickCheck(4, 66);
            // There is no shop filter, so other shops' payments from today also appear. The test
            // picks out its own row by check number.
            string where = " And A.AgentID=1  And A.InDate >= '" + Today + "'  And A.InDate < '" + Tomorrow + "'";
            DataTable dt = Rows(_Report.GetOutBankData(NetTransport.NetTransport.Compress(where)));
            DataRow[] mine = dt.Select("消费单号 = '" + checkID + "'");
            Assert.Single(mine);
            Assert.Equal(66m, Num(mine[0]["付款金额"]));
            Assert.Equal("报表店" + _U, mine[0]["店铺"]);
        }

        [Fact]
        public void OperatorSYShowsTheRechargeOfTheMember()
        {
            AddMoney(100);
            DataTable dt = Rows(_Report.GetOperatorSY(NetTransport.NetTransport.Compress(Where("A.InputDate", "C.No"))));
            Assert.Single(dt.Rows);
            Assert.Equal(100m, Num(dt.Rows[0]["充值"]));
            Assert.Equal("报表会员", dt.Rows[0]["会员名称"]);
        }

        [Fact]
        public void MemberTJShowsTheRechargeWithTheFormsShopFilter()
        {
            AddMoney(100);
            // rptMemberTJ.GetWhere: 不带 WHERE, 店铺为 C.No (C = FY_vCustomer)
            string where = " And A.AgentID=1  And A.InDate >= '" + Today + "'  And A.InDate < '" + Tomorrow + "'   And  C.No  IN (   '" + _ShopNo + "')";
            DataTable dt = Rows(_Report.GetMemberTJ(NetTransport.NetTransport.Compress(where)));
            Assert.Single(dt.Rows);
            Assert.Equal(100m, Num(dt.Rows[0]["充值"]));
        }

        [Fact]
        public void AFilterMatchingNothingGivesAnEmptyReport()
        {
            QuickCheck(2, 30);
            // The 2099 date range excludes today's check.
            string where = " WHERE 1=1  And A.AgentID=1  And A.InDate >= '2099-01-01'  And A.InDate < '2099-01-02'   And D.No IN ('" + _ShopNo + "')";
            DataTable dt = Rows(_Report.GetCheckMXData(NetTransport.NetTransport.Compress(where)));
            Assert.Empty(dt.Rows);
            // An empty result still carries the report's columns, with 消费单号 first.
            Assert.Equal("消费单号", dt.Columns[0].ColumnName);
        }
    }
}
