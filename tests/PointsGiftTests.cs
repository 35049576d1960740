/*
 * Runs the points and gift features end to end through the DalneZaAgent and FY_GiftAgent proxies,
 * using the same calls and filter strings the forms build. Each test first creates its own members
 * and gifts with AddMember and AddGift. Their card and gift numbers carry the per-run Mark, so
 * like-filters match only rows from this run. The test then calls a grant, transfer or exchange
 * method, checks the exact reply text, and reads balances and stock back through Score and Store.
 * A finally block passes every created ID to CleanUp, which deletes detail rows before the member
 * and gift rows.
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
    /// 积分与礼品: 赠送积分 frmGiveIntegral, 积分转赠 frmIntegralTrans, 礼品设置 frmGift, 积分兑换 frmGiftExchange
    /// (+frmFindGift). 经由代理 -> FYService -> DalneZaBLL/FY_GiftBLL -> db/11_points.sql, 与窗体的调用相同;
    /// 操作员为种子数据的 1000 (ID 1, CustomerID 0, AgentID 1)。
    /// </summary>
    public class PointsGiftTests
    {
        /// <summary>
        /// Tick count taken once, when the class is first used, and shared by every test in the
        /// class. It is appended to card and gift numbers so that rows left by earlier runs neither
        /// collide with new ones nor match this run's filters.
        /// </summary>
        private static readonly string Mark = DateTime.Now.Ticks.ToString();
        private readonly DalneZaAgent _Member = new DalneZaAgent();
        private readonly FY_GiftAgent _Gift = new FY_GiftAgent();

        #region 数据
        // 会员: 如 frmMemberAdd 办卡 (DalneZaAgent.AddObject), 返回 DalneZa.ID
        private string AddMember(string key, string score, string status = "0")
        {
            // Initial and current integral are both set to score, so the starting balance equals
            // score. The password is the 16-character MD5 of "123" after ToSqlString, and CheckPwd
            // later accepts "123" against it. Passing status "1" creates the card the transfer
            // test expects to be refused as lost.
            FYEntity.DalneZa m = new FYEntity.DalneZa { ID = "-1", CardID = "P" + key + Mark, CardNo = "P" + key + Mark, Name = "积分" + key,
                Password = MD5.Encrypt(Unit.ToSqlString("123", false), 16), Grade = "1", InitIntegral = score, CurrIntegral = score,
                BirthDay = "1900-01-01", InputDate = DateTime.Now.ToShortDateString(), InputUserID = "1", Status = status,
                CustomerID = "0", AgentID = "1", EffectDate = "0" };
            // The member is serialized, compressed and sent. The reply is the new ID as text; any
            // non-numeric reply fails the assertion and is shown as its message.
            string id = _Member.AddObject(NetTransport.NetTransport.Compress(DalneZaBLL.ObjectToString(m)));
            Assert.True(Unit.NullToInt(id) > 0, id);
            return id;
        }

        // 礼品: 如 frmGift 保存 (FY_GiftAgent.AddObject), 返回 FY_Gift.ID
        private string AddGift(string key, string needScore, DateTime endDate, string store = "0")
        {
            // The number is "P" + key + Mark, which the Mark like-filter and the "PE" + Mark
            // search depend on. Store defaults to "0"; the refusal test passes "2". EndDate is the
            // current culture's short date, the same format the expiry filter compares against.
            FY_Gift g = new FY_Gift { ID = "-1", No = "P" + key + Mark, Name = "礼品" + key, NeedScore = needScore, Store = store,
                EndDate = endDate.ToShortDateString(), Remark = "", CustomerID = "0", AgentID = "1",
                InputDate = DateTime.Now.ToShortDateString(), InputUserID = "1" };
            string id = _Gift.AddObject(NetTransport.NetTransport.Compress(FY_GiftBLL.ObjectToString(g)));
            Assert.True(Unit.NullToInt(id) > 0, id);
            return id;
        }

        /// <summary>
        /// Every proxy reply here is compressed text, so it is decompressed first and then parsed
        /// into a DataTable.
        /// </summary>
        private DataTable Rows(string compressed)
        {
            return Unit.StringToDataTable(NetTransport.NetTransport.Decompress(compressed));
        }

        private string Score(string id)
        {
            // CurrIntegral comes back with two decimals, for example "150.00". Rows[0] throws if
            // no member has this ID.
            return Rows(_Member.GetObjectsByFilter(NetTransport.NetTransport.Compress(" And A.ID = " + id))).Rows[0]["CurrIntegral"].ToString();
        }

        private string Store(string giftID)
        {
            // Store comes back with no decimals, for example "2" and then "0" in the refusal test.
            return Rows(_Gift.GetObjectsByFilter(NetTransport.NetTransport.Compress(" AND ID = " + giftID))).Rows[0]["Store"].ToString();
        }

        /// <summary>
        /// members and gifts are comma-separated ID lists placed inside IN (...). Detail rows,
        /// whose CardID holds the member ID, are deleted before the members themselves. Passing an
        /// empty gifts string skips the gift delete; callers with no members pass "0".
        /// </summary>
        private static void CleanUp(string members, string gifts)
        {
            SQLHelper.ExecuteSql("DELETE FROM DalneZaZSDetail WHERE CardID IN (" + members + ")");
            SQLHelper.ExecuteSql("DELETE FROM DalneZaJFZhuanZenDetail WHERE CardID IN (" + members + ")");
            SQLHelper.ExecuteSql("DELETE FROM FY_GiftExchange WHERE CardID IN (" + members + ")");
            SQLHelper.ExecuteSql("DELETE FROM DalneZa WHERE ID IN (" + members + ")");
            if (gifts != "") SQLHelper.ExecuteSql("DELETE FROM FY_Gift WHERE ID IN (" + gifts + ")");
        }
        #endregion

        [Fact]
        public void GiveIntegralRaisesPointsAndListsTheGrant()
        {
            string id = AddMember("Z", "100");
            try
            {
                // Grant of 50 on a balance of 100 gives 150, shown as "150.00". The trailing "0",
                // "1", "1" are the seeded operator's values.
                Assert.Equal("OK", _Member.MemberZSDetail(id, "50", "生日赠送", "0", "1", "1"));
                Assert.Equal("150.00", Score(id));

                DataTable list = Rows(_Member.GetMemberZSDetail(NetTransport.NetTransport.Compress(" And A.CardID =  " + id + "  And A.AgentID =  1")));
                Assert.Equal(1, list.Rows.Count);
                Assert.Equal("50.00", list.Rows[0]["dJF"].ToString());
                Assert.Equal("生日赠送", list.Rows[0]["Remark"].ToString());
                // Name is the operator who made the grant: the seeded operator with ID 1.
                Assert.Equal("系统管理员", list.Rows[0]["Name"].ToString());
            }
            finally { CleanUp(id, ""); }
        }

        [Fact]
        public void IntegralTransChecksPasswordAndMovesPoints()
        {
            // The sender starts with 100 points and the receiver with 10.
            string from = AddMember("F", "100"), to = AddMember("T", "10");
            try
            {
                // The sender's stored password hash matches "123" only, so "999" is refused.
                Assert.False(_Member.CheckPwd(from, NetTransport.NetTransport.Compress("999")));
                Assert.True(_Member.CheckPwd(from, NetTransport.NetTransport.Compress("123")));
                // Transfer of 30: sender 100 - 30 = 70 and receiver 10 + 30 = 40.
                Assert.Equal("OK", _Member.MemberJFZZDetail(from, to, "30", "转给朋友", "0", "1", "1"));
                Assert.Equal("70.00", Score(from));
                Assert.Equal("40.00", Score(to));

                DataTable list = Rows(_Member.GetMemberJFZZDetail(NetTransport.NetTransport.Compress(" And A.CardID =  " + from + "  And A.AgentID =  1")));
                Assert.Equal(1, list.Rows.Count);
                // ToCardNo is the receiver's card number, "P" + "T" + Mark, from AddMember("T").
                Assert.Equal("PT" + Mark, list.Rows[0]["ToCardNo"].ToString());
                Assert.Equal("30.00", list.Rows[0]["dJF"].ToString());
            }
            finally { CleanUp(from + "," + to, ""); }
        }

        [Fact]
        public void GiftFindSplitsExpiredFromValidByTheFormsDateFilter()
        {
            // frmGift.btnFind_Click: 已过期 / 正常 用 DateTime.Now.ToShortDateString() (M/d/yyyy) 比较 EndDate
            string old = AddGift("Old", "10", DateTime.Today.AddDays(-1)), now = AddGift("Now", "10", DateTime.Today);
            try
            {
                string like = " AND No like '%" + Mark + "%'";
                // isExit reports whether any row matches the compressed filter.
                Assert.True(_Gift.isExit(NetTransport.NetTransport.Compress(" AND No='POld" + Mark + "'")));
                // The expired filter is EndDate < today and the valid filter is EndDate >= today.
                // So the gift ending yesterday is expired, and the one ending today still counts
                // as valid.
                DataTable expired = Rows(_Gift.GetObjectsByFilter(NetTransport.NetTransport.Compress(like + " AND EndDate <'" + DateTime.Now.ToShortDateString() + "'")));
                DataTable valid = Rows(_Gift.GetObjectsByFilter(NetTransport.NetTransport.Compress(like + " AND EndDate >='" + DateTime.Now.ToShortDateString() + "'")));
                // Assert.Single fails unless the filter returned exactly one row, so each gift
                // must land on exactly one side of the split.
                Assert.Equal(old, Assert.Single(expired.Rows.Cast<DataRow>())["ID"].ToString());
                Assert.Equal(now, Assert.Single(valid.Rows.Cast<DataRow>())["ID"].ToString());

                // After the delete, the same number no longer exists. CleanUp later deletes this
                // ID again, which affects no row.
                Assert.True(_Gift.DeleteObjectByID(old));
                Assert.False(_Gift.isExit(NetTransport.NetTransport.Compress(" AND No='POld" + Mark + "'")));
            }
            finally { CleanUp("0", old + "," + now); }
        }

        [Fact]
        public void GiftExchangeTakesPointsAndListsTheExchange()
        {
            // The member has 100 points; the gift needs 30 and ends a year from now.
            string id = AddMember("E", "100"), gift = AddGift("E", "30", DateTime.Today.AddYears(1));
            try
            {
                // frmFindGift.btnFind_Click 的条件
                DataTable found = Rows(_Gift.GetObjectsByFilter(NetTransport.NetTransport.Compress(" AND NO like '%PE" + Mark + "%'")));
                Assert.Equal("30.00", found.Rows[0]["NeedScore"].ToString());

                // Quantity 2 at 30 points each costs 60: 100 - 60 = 40 left, and AllScore shows
                // 60.00.
                Assert.Equal("OK", _Member.ScoreGiftChange(id, "2", "30", gift, "兑换", "0", "1", "1"));
                Assert.Equal("40.00", Score(id));

                DataTable list = Rows(_Member.GetGiftChange(NetTransport.NetTransport.Compress(" And A.CardID =  " + id + "  And A.AgentID =  1")));
                Assert.Equal("礼品E", list.Rows[0]["GiftName"].ToString());
                Assert.Equal("60.00", list.Rows[0]["AllScore"].ToString());
            }
            finally { CleanUp(id, gift); }
        }

        [Fact]
        public void GiftExchangeRefusesExpiredShortStockAndTooFewPointsAndKeepsStock()
        {
            // The member has 50 points. The expired gift ended yesterday; the stocked gift needs
            // 10 and has 2 in store.
            string id = AddMember("R", "50");
            string expired = AddGift("RX", "10", DateTime.Today.AddDays(-1)), stocked = AddGift("RS", "10", DateTime.Today.AddYears(1), "2");
            try
            {
                Assert.Equal("礼品已过期,不允许兑换!", _Member.ScoreGiftChange(id, "1", "10", expired, "", "0", "1", "1"));
                // Quantity 3 exceeds the store of 2. The reply only has to begin with the shortage
                // text, so StartsWith is used.
                Assert.StartsWith("礼品库存不足", _Member.ScoreGiftChange(id, "3", "10", stocked, "", "0", "1", "1"));
                // A refused exchange leaves the stock unchanged at 2.
                Assert.Equal("2", Store(stocked));
                // The score passed in, not the gift's NeedScore of 10, decides here: 2 × 30 = 60
                // exceeds the balance of 50.
                Assert.Equal("您的积分不够,不允许兑换!", _Member.ScoreGiftChange(id, "2", "30", stocked, "", "0", "1", "1"));
                Assert.Equal("50.00", Score(id));

                // 2 × 10 = 20 points succeeds. The balance goes from 50 to 30 and the store from 2
                // to 0, so stock is reduced only by a successful exchange.
                Assert.Equal("OK", _Member.ScoreGiftChange(id, "2", "10", stocked, "", "0", "1", "1"));
                Assert.Equal("0", Store(stocked));
                Assert.Equal("30.00", Score(id));
            }
            finally { CleanUp(id, expired + "," + stocked); }
        }

        [Fact]
        public void TransferAndGrantRefuseSameCardTooFewPointsAndACardNotInUse()
        {
            // The sender has 20 points, the receiver 0, and the third card is created with status
            // "1".
            string from = AddMember("A", "20"), to = AddMember("B", "0"), lost = AddMember("L", "0", "1");
            try
            {
                Assert.Equal("不可以转赠给自己,请重新录入受赠会员信息!", _Member.MemberJFZZDetail(from, from, "5", "", "0", "1", "1"));
                // Transferring 25 from a balance of 20 is refused.
                Assert.Equal("积分不够赠送,请检查!", _Member.MemberJFZZDetail(from, to, "25", "", "0", "1", "1"));
                Assert.Equal("受赠会员已挂失,请检查!", _Member.MemberJFZZDetail(from, lost, "5", "", "0", "1", "1"));
                Assert.Equal("会员已挂失,请检查!", _Member.MemberZSDetail(lost, "10", "", "0", "1", "1"));
                // A negative grant deducts points; 20 - 30 would go below zero and is refused.
                Assert.Equal("会员积分不够冲减,请检查!", _Member.MemberZSDetail(from, "-30", "", "0", "1", "1"));
                // After all five refusals both balances are exactly as they were created.
                Assert.Equal("20.00", Score(from));
                Assert.Equal("0.00", Score(to));
            }
            finally { CleanUp(from + "," + to + "," + lost, ""); }
        }
    }
}
