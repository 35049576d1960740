/*
 * Drives checkout through the same agent calls the till forms make. Helpers create a grade, goods
 * and a member over the wire: each object is turned to text by its BLL's ObjectToString and
 * compressed before AddObject, and is read back by decompressing and calling StringToObject.
 * Unsettled lines are added under an operator number, then settled with AddCheck or AddQuickCheck
 * or undone with CancelCheck. Each test then re-reads the member's balance and points to check the
 * arithmetic. Tests delete their members, grades and goods at the end, and the form test does so
 * in finally.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DalneZa;
using DevExpress.XtraGrid.Views.Grid;
using FYEntity;
using FYUnit;
using MidaRen;
using TORLEZO;
using Xunit;

namespace Tests
{
    /// <summary>
    /// 消费: 经由 MidaRen 代理 -> FYService -> FY_CheckDetailBLL -> AddCheck/AddQuickCheck/CancelCheck (db/12_check.sql),
    /// 与 frmCheck、frmPayMent、frmQuickCheck、frmShopSimpleCheck 的调用相同; 店铺 1, 代理商 1
    /// </summary>
    public class CheckoutTests
    {
        /// <summary>
        /// The tick count from the ninth character on, fixed for the run and shared by every
        /// helper. Unique appends the counter, so names and numbers from one run never repeat.
        /// </summary>
        private static readonly string Mark = DateTime.Now.Ticks.ToString().Substring(8);
        /// <summary>
        /// Shared by Unique and Operator. Both pre-increment it, so every call takes a new value.
        /// </summary>
        private static int _Seq = 0;

        #region 测试数据 (如窗体一样经由代理建立)
        /// <summary>
        /// For example, a Mark of 1234567890 gives 12345678901, then 12345678902 on the next call,
        /// unless Operator took a value in between.
        /// </summary>
        private static string Unique() { return Mark + (++_Seq).ToString(); }

        /// <summary>
        /// The tick remainder is 0 to 89999 and the counter is added on top, so the result starts
        /// at 900001. A test's till lines and its DeleteTmp calls use this number.
        /// </summary>
        private static int Operator() { return 900000 + (int)(DateTime.Now.Ticks % 90000) + (++_Seq); }

        /// <summary>
        /// Creates a grade with no score threshold, discount rate 1 and the given points rate.
        /// Callers keep the returned string as the grade ID for members, rate rows and Drop.
        /// </summary>
        private static string AddGrade(string jfRate)
        {
            DalneZaGrade g = new DalneZaGrade { ID = "-1", Name = "级" + Unique(), NeedScore = "0", JFRate = jfRate, ZKRate = "1", FHRate = "0", EffectDays = "0", isNeedYJ = "False", YJMoney = "0" };
            return new DalneZaGradeAgent().AddObject(NetTransport.NetTransport.Compress(DalneZaGradeBLL.ObjectToString(g)));
        }

        /// <summary>
        /// Adds goods under the given type ID for shop 1 and agent 1. isJF becomes "True" or
        /// "False"; the rate test shows that "False" makes GetJFRate give 0.
        /// </summary>
        private static string AddGoods(string typeID, string price, bool isJF)
        {
            FY_Goods g = new FY_Goods { ID = "-1", No = "G" + Unique(), Name = "产品" + Mark, TypeID = typeID, Price = price, isDiscount = "True", isJF = isJF.ToString(), Pic = "", Remark = "", CustID = "1", AgentID = "1" };
            return new FY_GoodsAgent().AddObject(NetTransport.NetTransport.Compress(FY_GoodsBLL.ObjectToString(g)));
        }

        /// <summary>
        /// Creates a member whose initial and current balance are equal, with zero points, password
        /// "123" hashed by MD5.Encrypt(...,16), and the given status.
        /// </summary>
        private static string AddMember(string grade, string money, string status)
        {
            FYEntity.DalneZa m = new FYEntity.DalneZa { ID = "-1", CardID = "C" + Unique(), Name = "消费测试", Password = MD5.Encrypt("123", 16), Grade = grade, InitAmount = money, CurrAmount = money, InitIntegral = "0", CurrIntegral = "0",
                BirthDay = "1900-01-01", EffectDate = "0", InputDate = DateTime.Now.ToString("yyyy-MM-dd"), Status = status, CustomerID = "1", AgentID = "1" };
            // The card number is copied from the card ID after construction, because the
            // initializer cannot read CardID.
            m.CardNo = m.CardID;
            return new DalneZaAgent().AddObject(NetTransport.NetTransport.Compress(DalneZaBLL.ObjectToString(m)));
        }

        /// <summary>
        /// Deletes the member before its grade, the reverse of the order in which they were
        /// created.
        /// </summary>
        private static void Drop(string member, string grade)
        {
            new DalneZaAgent().DeleteObjectByID(member);
            new DalneZaGradeAgent().DeleteObjectByID(grade);
        }

        /// <summary>
        /// Fetches the member from the service on every call, so each assertion sees balances after
        /// the last operation.
        /// </summary>
        private static FYEntity.DalneZa Member(string id)
        {
            return DalneZaBLL.StringToObject(NetTransport.NetTransport.Decompress(new DalneZaAgent().GetObjectByID(id)));
        }

        /// <summary>frmCheck.AddProduct + AddCheckDetail: 一行未结账明细, 单价与积分按会员类别的折扣和积分比例</summary>
        private static void AddLine(string goodsID, string grade, double oriPrice, double quantity, int op)
        {
            // Discount and points rate come from the agent for this grade and these goods, with
            // shop 1 and agent 1. The rate test checks this same lookup.
            FY_GoodsAgent goods = new FY_GoodsAgent();
            double zk = goods.GetZheKou(Unit.NullToInt(grade), Unit.NullToInt(goodsID), 1, 1);
            double jf = goods.GetJFRate(Unit.NullToInt(grade), Unit.NullToInt(goodsID), 1, 1);
            // The line stores the goods number, not the ID, so the goods record is fetched to get
            // No.
            FY_Goods g = FY_GoodsBLL.StringToObject(NetTransport.NetTransport.Decompress(goods.GetObjectByID(goodsID)));
            // Price is the original price times the discount. Score is price times quantity times
            // points rate, rounded by Convert.ToInt32 (to even on .5): 100 x 0.8 x 2 x 0.5 = 80.
            // State "0" and an empty CheckID leave the line unsettled until AddCheck for the same
            // operator settles it, as the first test shows.
            FY_CheckDetail d = new FY_CheckDetail { ID = "-1", CheckID = "", GoodsNo = g.No, Quantity = quantity.ToString(), OriPrice = oriPrice.ToString(), ZheKou = zk.ToString(), Price = (oriPrice * zk).ToString(),
                Score = Convert.ToInt32(oriPrice * zk * quantity * jf).ToString(), JFRate = jf.ToString(), State = "0", Operator = op.ToString(), CustID = "1", AgentID = "1" };
            // A positive returned ID confirms the line was stored. The ID itself is not kept.
            Assert.True(Unit.NullToInt(new FY_CheckDetailAgent().AddObject(NetTransport.NetTransport.Compress(FY_CheckDetailBLL.ObjectToString(d)))) > 0);
        }
        #endregion

        [Fact]
        public void CheckPaysLinesAtGradeRateFromCardAndCash()
        {
            // 类别 A: 产品1 原价100 折扣0.8 积分0.5; 产品2 原价50 无折扣设置, 不积分
            string grade = AddGrade("1"), g1 = AddGoods("0", "100", true), g2 = AddGoods("0", "50", false), member = AddMember(grade, "150", "0");
            // A goods-level rate for this grade replaces the grade's own points rate of 1 for the
            // first goods. The second goods gets no rate row, so its line keeps its full price of
            // 50.
            new FY_GoodsMemberGradeRateAgent().AddObject(NetTransport.NetTransport.Compress(FY_GoodsMemberGradeRateBLL.ObjectToString(
                new FY_GoodsMemberGradeRate { ID = "0", GoodsID = g1, MemberGradeID = grade, ZKRate = "0.8", JFRate = "0.5", CustID = "1", AgentID = "1" })));
            int op = Operator();
            FY_CheckDetailAgent agent = new FY_CheckDetailAgent();
            // Clears any unsettled lines already under this operator number, so AddCheck settles
            // only the two lines added here.
            agent.DeleteTmp("1", "1", op.ToString());
            AddLine(g1, grade, 100, 2, op);   // 2 x 80 = 160, 积分 80
            AddLine(g2, grade, 50, 1, op);    // 50
            // Checks the password as the payment form does before a card payment; the member was
            // created with "123".
            Assert.True(new DalneZaAgent().CheckPwd(member, NetTransport.NetTransport.Compress("123")));

            // frmPayMent: 卡付 150 (全部余额), 现金 60
            string bill = agent.AddCheck(member, 1, 1, op, 1, 150, 60, 0, 0, 0, "测试");
            // On failure the reply starts with "error" and is shown as the assertion message.
            Assert.False(bill.StartsWith("error"), bill);

            FYEntity.DalneZa m = Member(member);
            Assert.Equal(0, Unit.NullToDouble(m.CurrAmount));
            // Points total 80: the first line's 80, and the second line adds none.
            Assert.Equal(80, Unit.NullToDouble(m.CurrIntegral));
            DataTable info = Unit.StringToDataTable(NetTransport.NetTransport.Decompress(agent.GetCheckInfo(bill)));
            // GetCheckInfo returns one row per settled line. Row 0 carries the bill total AllMoney
            // of 210 and State "1".
            Assert.Equal(2, info.Rows.Count);
            Assert.Equal(210, Unit.NullToDouble(info.Rows[0]["AllMoney"].ToString()));
            Assert.Equal("1", info.Rows[0]["State"].ToString());

            new FY_GoodsAgent().DeleteObjectByID(g1); new FY_GoodsAgent().DeleteObjectByID(g2); Drop(member, grade);
        }

        [Fact]
        public void CheckWithoutPostingRightKeepsPayButtonsOff()
        {
            // frmCheck: 有浏览而无过账权限的员工读卡并录入产品后, 结账、改价和改数量仍不可用
            string grade = AddGrade("1"), goods = AddGoods("0", "10", true), member = AddMember(grade, "100", "0");
            // Creates a staff member with password "1". Its returned ID also serves as the
            // operator whose lines are cleared in finally.
            string no = "P" + Unique(), stuf = StaffRightsTests.AddStuf(no, Unit.EncryptEx("1"), "2", "1", "0");
            try
            {
                // Grants the right for module "check", the key the form's Tag carries below.
                StaffRightsTests.SetUserRight(stuf, "check", true);
                // Logging in makes this staff member the current operator before the form opens.
                using (frmLogin login = new frmLogin()) Assert.True(login.CheckLogin(no, "1"));
                using (frmCheck f = new frmCheck { Tag = "check" })
                {
                    f.Show();
                    // Lets the form's load handling run before its fields are read.
                    Application.DoEvents();
                    // Fills the card box and calls the form's own handler through reflection, as
                    // reading a card would.
                    FormMembers.Get<Control>(f, "txtNo").Text = Member(member).CardID;
                    FormMembers.Call(f, "ShowCardInfo");
                    // After AddProduct the grid must hold one row, while the buy and edit-quantity
                    // buttons stay disabled.
                    FormMembers.Call(f, "AddProduct", FY_GoodsBLL.StringToObject(NetTransport.NetTransport.Decompress(new FY_GoodsAgent().GetObjectByID(goods))).No, false);
                    Assert.Equal(1, FormMembers.Get<GridView>(f, "fg1").RowCount);
                    Assert.False(FormMembers.Get<Control>(f, "btnBuyNow").Enabled);
                    Assert.False(FormMembers.Get<Control>(f, "btnEditQuantity").Enabled);
                }
            }
            finally
            {
                // The lines the form added sit under the staff ID, so they are cleared before the
                // staff member is deleted.
                new FY_CheckDetailAgent().DeleteTmp("1", "1", stuf);
                StaffRightsTests.DeleteStuf(stuf); new FY_GoodsAgent().DeleteObjectByID(goods); Drop(member, grade);
            }
        }

        [Fact]
        public void DiscountAndPointsComeFromGoodsRateThenTypeRateOfTheGrade()
        {
            // Two grades with points rate 1: grade A gets a goods-level rate, and grade B only a
            // type-level rate.
            string gradeA = AddGrade("1"), gradeB = AddGrade("1");
            string type = new FY_GoodsTypeAgent().AddObject(NetTransport.NetTransport.Compress(FY_GoodsTypeBLL.ObjectToString(new FY_GoodsType { ID = "-1", No = "T" + Unique(), Name = "类" + Mark, CustID = "1", AgentID = "1" })));
            string goods = AddGoods(type, "100", true), noJF = AddGoods(type, "100", false);
            new FY_GoodsMemberGradeRateAgent().AddObject(NetTransport.NetTransport.Compress(FY_GoodsMemberGradeRateBLL.ObjectToString(
                new FY_GoodsMemberGradeRate { ID = "0", GoodsID = goods, MemberGradeID = gradeA, ZKRate = "0.8", JFRate = "0.5", CustID = "1", AgentID = "1" })));
            new FY_GoodsTypeMemberGradeRateAgent().AddObject(NetTransport.NetTransport.Compress(FY_GoodsTypeMemberGradeRateBLL.ObjectToString(
                new FY_GoodsTypeMemberGradeRate { ID = "0", GoodsTypeID = type, MemberGradeID = gradeB, ZKRate = "0.9", JFRate = "0.2", CustID = "1", AgentID = "1" })));

            FY_GoodsAgent agent = new FY_GoodsAgent();
            // For grade A the goods rate of 0.8 applies. Grade B has no goods rate, so the type's
            // 0.9 applies.
            Assert.Equal(0.8, agent.GetZheKou(Unit.NullToInt(gradeA), Unit.NullToInt(goods), 1, 1));
            Assert.Equal(0.9, agent.GetZheKou(Unit.NullToInt(gradeB), Unit.NullToInt(goods), 1, 1));
            Assert.Equal(0.5, agent.GetJFRate(Unit.NullToInt(gradeA), Unit.NullToInt(goods), 1, 1));
            Assert.Equal(0.2, agent.GetJFRate(Unit.NullToInt(gradeB), Unit.NullToInt(goods), 1, 1));
            // Goods with isJF "False" get points rate 0, even where the type rate of 0.2 would
            // apply.
            Assert.Equal(0, agent.GetJFRate(Unit.NullToInt(gradeB), Unit.NullToInt(noJF), 1, 1));

            agent.DeleteObjectByID(goods); agent.DeleteObjectByID(noJF); new FY_GoodsTypeAgent().DeleteObjectByID(type);
            new DalneZaGradeAgent().DeleteObjectByID(gradeA); new DalneZaGradeAgent().DeleteObjectByID(gradeB);
        }

        [Fact]
        public void QuickCheckByCardTakesBalanceAndGivesGradePointsAndIsRefusedBeyondBalance()
        {
            // Grade points rate 0.5, with 500 on the card.
            string grade = AddGrade("0.5"), member = AddMember(grade, "500", "0");
            FY_CheckDetailAgent agent = new FY_CheckDetailAgent();
            int op = Operator();

            // Payment method 1 takes from the card: 500 - 120 = 380, and points 120 x 0.5 = 60.
            string bill = agent.AddQuickCheck(member, 1, 1, op, 1, 120, "", true);
            Assert.False(bill.StartsWith("error"), bill);
            Assert.Equal(380, Unit.NullToDouble(Member(member).CurrAmount));
            Assert.Equal(60, Unit.NullToDouble(Member(member).CurrIntegral));

            // 1000 is above the remaining 380, so this card payment is refused.
            Assert.StartsWith("error", agent.AddQuickCheck(member, 1, 1, op, 1, 1000, "", true));
            // 现金支付 (付款方式 2) 不动卡内余额, 不积分时积分不变
            Assert.False(agent.AddQuickCheck(member, 1, 1, op, 2, 1000, "", false).StartsWith("error"));
            FYEntity.DalneZa m = Member(member);
            Assert.Equal(380, Unit.NullToDouble(m.CurrAmount));
            Assert.Equal(60, Unit.NullToDouble(m.CurrIntegral));
            Drop(member, grade);
        }

        [Fact]
        public void CancelCheckPutsBalanceAndPointsBackOnce()
        {
            string grade = AddGrade("0.5"), member = AddMember(grade, "500", "0");
            FY_CheckDetailAgent agent = new FY_CheckDetailAgent();
            int op = Operator();
            // The same 120 card payment as the quick-check test, leaving balance 380 and points 60
            // before the cancel.
            string bill = agent.AddQuickCheck(member, 1, 1, op, 1, 120, "", true);

            // Cancelling returns the balance to 500 and takes the 60 points back to 0.
            Assert.True(agent.CancelCheck(bill, "", op.ToString(), "退货"));
            FYEntity.DalneZa m = Member(member);
            Assert.Equal(500, Unit.NullToDouble(m.CurrAmount));
            Assert.Equal(0, Unit.NullToDouble(m.CurrIntegral));
            // A second cancel of the same bill returns false.
            Assert.False(agent.CancelCheck(bill, "", op.ToString(), "退货"));
            Drop(member, grade);
        }

        [Fact]
        public void CheckOfCardNotInUseIsRefusedAndLeavesTheLinesOnTheTill()
        {
            // Status "1" is what GuaShi sets in the member tests, so this card is not in use.
            string grade = AddGrade("1"), goods = AddGoods("0", "10", false), member = AddMember(grade, "100", "1");
            int op = Operator();
            FY_CheckDetailAgent agent = new FY_CheckDetailAgent();
            AddLine(goods, grade, 10, 1, op);

            // The card payment of 10 is refused, and the balance of 100 is untouched.
            Assert.StartsWith("error", agent.AddCheck(member, 1, 1, op, 1, 10, 0, 0, 0, 0, ""));
            Assert.Equal(100, Unit.NullToDouble(Member(member).CurrAmount));
            // The refused check leaves the line under this operator. DeleteTmp clears it and must
            // report success.
            Assert.True(agent.DeleteTmp("1", "1", op.ToString()));
            new FY_GoodsAgent().DeleteObjectByID(goods); Drop(member, grade);
        }
    }
}
