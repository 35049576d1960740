/*
 * Exercises member card operations through DalneZaAgent, as the card forms call it: issuing,
 * listing, loss report and unlock, replacement, password change, extension, top-up, refund,
 * balance to points, card change and card return. Each test creates members whose card ID and
 * number carry a short key and the run's Mark. Results are checked from the returned message texts
 * and by re-reading member rows with filter strings. Every test clears its rows in finally: detail
 * tables first, then the members they point to, matched by key and Mark in the card number.
 */
using System;
using System.Data;
using FYUnit;
using MidaRen;
using TORLEZO;
using Xunit;

namespace Tests
{
    /// <summary>
    /// 会员卡: 办卡 frmMemberAdd, 会员资料 frmMember, 充值 frmMemberMoneyIn, 退款 frmMemberMoneyReturn, 换卡 frmCardChange,
    /// 卡回收 frmCardReturn. 经由 DalneZaAgent -> FYService -> DalneZaBLL -> db/10_member.sql, 与窗体的调用相同;
    /// 操作员为种子数据的 1000 (ID 1, CustomerID 0, AgentID 1)。
    /// </summary>
    public class MemberCardTests
    {
        /// <summary>
        /// The full tick count at class load. It suffixes every card ID and number, so rows from
        /// this run are told apart from earlier runs.
        /// </summary>
        private static readonly string Mark = DateTime.Now.Ticks.ToString();
        /// <summary>
        /// xUnit builds a new class instance for each test, so each test gets its own agent.
        /// </summary>
        private readonly DalneZaAgent _Member = new DalneZaAgent();

        #region 数据
        // 会员: 如 frmMemberAdd 办卡, 返回 DalneZa.ID
        private string AddMember(string key, string money, string score = "0", string effectDays = "0")
        {
            // The card ID is "C"+key+Mark and the number is "K"+key+Mark; for example, key "A"
            // gives CA… and KA…, which the tests rebuild when filtering. effectDays is stored in
            // EffectDate, and the extension test relies on it.
            FYEntity.DalneZa m = new FYEntity.DalneZa { ID = "-1", CardID = "C" + key + Mark, CardNo = "K" + key + Mark, Name = "会员" + key,
                Password = MD5.Encrypt(Unit.ToSqlString("123", false), 16), Grade = "1", InitAmount = money, CurrAmount = money,
                InitIntegral = score, CurrIntegral = score, BirthDay = "1900-01-01", InputDate = DateTime.Now.ToShortDateString(),
                InputUserID = "1", Status = "0", CustomerID = "0", AgentID = "1", EffectDate = effectDays };
            string id = _Member.AddObject(NetTransport.NetTransport.Compress(DalneZaBLL.ObjectToString(m)));
            // A non-numeric or non-positive reply is an error text and is shown as the assertion
            // message.
            Assert.True(Unit.NullToInt(id) > 0, id);
            return id;
        }

        private DataTable Rows(string compressed)
        {
            return Unit.StringToDataTable(NetTransport.NetTransport.Decompress(compressed));
        }

        private DataRow Member(string filter)
        {
            // Returns the first matching row; filters start with " AND " and use alias A for the
            // member table. An empty result throws on Rows[0].
            return Rows(_Member.GetObjectsByFilter(NetTransport.NetTransport.Compress(filter))).Rows[0];
        }

        private static void CleanUp(string key)
        {
            // Matches numbers that start with K and the key and end with Mark, so rows with longer
            // keys such as KHX… or KHN… are removed with key "H".
            string ids = "SELECT ID FROM DalneZa WHERE CardNo LIKE 'K" + key + "%" + Mark + "'";
            // These tables refer to the member ID in their CardID column, so they are emptied
            // before the member rows they point to.
            foreach (string t in new[] { "FY_MoneyInDetail", "FY_MoneyOutDetail", "FY_MoneyScoreChange", "DalneZaReturn" })
                SQLHelper.ExecuteSql("DELETE FROM " + t + " WHERE CardID IN (SELECT ID FROM (" + ids + ") X)");
            // Card change records are found through the member ID of the new card.
            SQLHelper.ExecuteSql("DELETE FROM FY_CardChangeDetail WHERE NewCardID IN (SELECT ID FROM (" + ids + ") X)");
            SQLHelper.ExecuteSql("DELETE FROM DalneZa WHERE CardNo LIKE 'K" + key + "%" + Mark + "'");
        }
        #endregion

        [Fact]
        public void MemberAddIsListedAndItsNumberAndCardAreTaken()
        {
            try
            {
                string id = AddMember("A", "100");
                Assert.True(_Member.isExit(NetTransport.NetTransport.Compress(" AND CardNo='KA" + Mark + "'")));
                Assert.True(_Member.isExit(NetTransport.NetTransport.Compress(" AND CardID='CA" + Mark + "'")));
                // The list finds the member by part of the card number and shows the balance with
                // two decimals and the name of grade "1".
                DataRow r = Member(" AND A.CardNo LIKE '%A" + Mark + "%'");
                Assert.Equal(id, r["ID"].ToString());
                Assert.Equal("100.00", r["CurrAmount"].ToString());
                Assert.Equal("普通会员", r["GradeName"].ToString());
                Assert.True(_Member.CheckPwd(id, NetTransport.NetTransport.Compress("123")));
            }
            finally { CleanUp("A"); }
        }

        [Fact]
        public void MemberListGuaShiJieGuaBuCardAndChangePwd()
        {
            try
            {
                // A validity of 10 days lets the extension below be checked as 10 + 30.
                string id = AddMember("L", "0", "0", "10");
                // GuaShi sets status "1", and JieGuaShi sets it back to "0".
                Assert.True(_Member.GuaShi(id));
                Assert.Equal("1", _Member.GetMemberStatus(id));
                Assert.True(_Member.JieGuaShi(id));
                Assert.Equal("0", _Member.GetMemberStatus(id));

                // BuCard works on card IDs, not the member ID: the old card ID moves to OldCardID
                // and the new one takes its place on the same row.
                Assert.True(_Member.BuCard("CL" + Mark, "CLN" + Mark));
                DataRow r = Member(" AND A.ID = " + id);
                Assert.Equal("CLN" + Mark, r["CardID"].ToString());
                Assert.Equal("CL" + Mark, r["OldCardID"].ToString());

                Assert.True(_Member.ChangePwd(id, NetTransport.NetTransport.Compress("654")));
                Assert.True(_Member.CheckPwd(id, NetTransport.NetTransport.Compress("654")));
                Assert.False(_Member.CheckPwd(id, NetTransport.NetTransport.Compress("123")));

                // 延期: 有效期顺延所输入的天数
                Assert.True(_Member.YanQi(id, "30"));
                // 10 days at creation plus 30 from YanQi gives today + 40, compared by date only.
                Assert.Equal(DateTime.Today.AddDays(40), Convert.ToDateTime(Member(" AND A.ID = " + id)["EffectDate"]).Date);
            }
            finally { CleanUp("L"); }
        }

        [Fact]
        public void MoneyScoreChangeMovesBalanceToPointsAndRefusesBeyondBalance()
        {
            try
            {
                string id = AddMember("S", "100", "5");
                // Moving 20 of balance: 100 - 20 = 80, points 5 + 20 = 25, and one change record
                // is listed.
                Assert.Equal("OK", _Member.MoneyScoreChange(id, 20, 20, 2, "余额转积分", "0", "1", "1"));
                DataRow r = Member(" AND A.ID = " + id);
                Assert.Equal("80.00", r["CurrAmount"].ToString());
                Assert.Equal("25.00", r["CurrIntegral"].ToString());
                Assert.Equal(1, Rows(_Member.GetMoneyScoreChange(NetTransport.NetTransport.Compress(" AND A.CardID = " + id))).Rows.Count);

                // 81 is above the 80 left, so the message comes back and the balance stays the
                // same.
                Assert.Equal("卡内余额不足!", _Member.MoneyScoreChange(id, 81, 81, 2, "余额转积分", "0", "1", "1"));
                Assert.Equal("80.00", Member(" AND A.ID = " + id)["CurrAmount"].ToString());
            }
            finally { CleanUp("S"); }
        }

        [Fact]
        public void AddMoneyRaisesBalanceListsDetailAndRefusesCardNotInUse()
        {
            try
            {
                string id = AddMember("M", "10");
                // 10 + 50.5 = 60.5. GetMemberMoney returns the plain number, without the
                // two-decimal format the list uses.
                Assert.Equal("OK", _Member.AddMoney(id, 50.5, "银行卡充值", "0", "1", "1", "充值"));
                Assert.Equal("60.5", _Member.GetMemberMoney(id));
                DataTable dt = Rows(_Member.GetMoneyInDetail(NetTransport.NetTransport.Compress(" And A.CardID = " + id + "  And A.AgentID = 1")));
                Assert.Equal(1, dt.Rows.Count);
                Assert.Equal("银行卡充值", dt.Rows[0]["InputType"].ToString());
                // The top-up detail row carries the seeded administrator's name.
                Assert.Equal("系统管理员", dt.Rows[0]["Name"].ToString());

                // After a loss report the card is not in use, so the top-up is refused and the
                // balance stays 60.5.
                Assert.True(_Member.GuaShi(id));
                Assert.Equal("会员卡不在使用中,不能充值!", _Member.AddMoney(id, 5, "现金充值", "0", "1", "1", ""));
                Assert.Equal("60.5", _Member.GetMemberMoney(id));
            }
            finally { CleanUp("M"); }
        }

        [Fact]
        public void BackMoneyLowersBalanceAndRefusesBeyondBalance()
        {
            try
            {
                string id = AddMember("B", "100");
                // 100 - 40 = 60.
                Assert.Equal("OK", _Member.BackMoney(id, 40, "不用了", "0", "1", "1"));
                Assert.Equal("60", _Member.GetMemberMoney(id));
                DataTable dt = Rows(_Member.GetMoneyOutDetail(NetTransport.NetTransport.Compress(" And A.CardID = " + id)));
                Assert.Equal("不用了", dt.Rows[0]["Remark"].ToString());

                // 60.01 is one cent above 60 and is refused. No second refund row is written.
                Assert.Equal("卡内余额不足!", _Member.BackMoney(id, 60.01, "", "0", "1", "1"));
                Assert.Equal("60", _Member.GetMemberMoney(id));
                Assert.Equal(1, Rows(_Member.GetMoneyOutDetail(NetTransport.NetTransport.Compress(" And A.CardID = " + id))).Rows.Count);
            }
            finally { CleanUp("B"); }
        }

        [Fact]
        public void ChangeCardMovesBalanceAndPointsToTheNewCard()
        {
            try
            {
                // Member H holds card CH… and number KH…, with balance 30 and points 7. Member HX
                // holds number KHX….
                string id = AddMember("H", "30", "7");
                AddMember("HX", "0");
                // A change to a number already held is refused.
                Assert.Equal("会员编号已存在,请重新输入!",
                    _Member.MemberChangeCard("CH" + Mark, "CHN" + Mark, "KHX" + Mark, "", "0", "1", "1"));

                // The change creates a row for card CHN… with balance 30, points 7 and status 0.
                // The old row is left with status 3 and balance 0.
                Assert.Equal("OK", _Member.MemberChangeCard("CH" + Mark, "CHN" + Mark, "KHN" + Mark, "卡坏了", "0", "1", "1"));
                DataRow now = Member(" AND A.CardID = 'CHN" + Mark + "'");
                Assert.Equal("30.00", now["CurrAmount"].ToString());
                Assert.Equal("7.00", now["CurrIntegral"].ToString());
                Assert.Equal("0", now["Status"].ToString());
                DataRow old = Member(" AND A.ID = " + id);
                Assert.Equal("3", old["Status"].ToString());
                Assert.Equal("0.00", old["CurrAmount"].ToString());

                // The change record is found by the new row's ID and keeps both the old and the
                // new card numbers.
                DataTable dt = Rows(_Member.GetCardChange(NetTransport.NetTransport.Compress(" And A.NewCardID = '" + now["ID"] + "'")));
                Assert.Equal("KH" + Mark, dt.Rows[0]["OldCardNo"].ToString());
                Assert.Equal("KHN" + Mark, dt.Rows[0]["CardNo"].ToString());

                // The old card, now at status 3, is not in use and cannot be changed again.
                Assert.Equal("会员卡不在使用中,不能换卡!",
                    _Member.MemberChangeCard("CH" + Mark, "CHM" + Mark, "KHM" + Mark, "", "0", "1", "1"));
            }
            finally { CleanUp("H"); }
        }

        [Fact]
        public void ReturnCardOnlyWithNothingLeftAndListsIt()
        {
            try
            {
                string id = AddMember("R", "20", "9");
                // The return is refused while the balance of 20 remains, and the status stays "0".
                Assert.Equal("会员余额不为0,不允许退卡,请先执行退款操作!", _Member.ReturnCard(id, "搬家", "0", "1", "1"));
                Assert.Equal("0", _Member.GetMemberStatus(id));

                // Refunding the full 20 first lets the return succeed: the status becomes "4" and
                // the 9 points are cleared to 0.
                Assert.Equal("OK", _Member.BackMoney(id, 20, "退卡前退款", "0", "1", "1"));
                Assert.Equal("OK", _Member.ReturnCard(id, "搬家", "0", "1", "1"));
                Assert.Equal("4", _Member.GetMemberStatus(id));
                Assert.Equal("0", _Member.GetMemberScore(id));
                DataTable dt = Rows(_Member.GetMemberReturn(NetTransport.NetTransport.Compress(" And A.CardID = '" + id + "'")));
                Assert.Equal("搬家", dt.Rows[0]["Remark"].ToString());

                // A returned card is not in use, so a second return is refused.
                Assert.Equal("会员卡不在使用中,不能退卡!", _Member.ReturnCard(id, "", "0", "1", "1"));
            }
            finally { CleanUp("R"); }
        }
    }
}
