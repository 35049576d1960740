/*
 * Tests the goods, goods-type and member-grade records end to end through their agent classes,
 * using shop 1 and agent 1. Each test adds a record whose number or name is made unique with Mark,
 * checks the duplicate lookups the forms run before saving, saves and rereads the per-grade rate
 * rows, and updates the record. Filters and objects go out through C, which compresses a string,
 * and results come back through T, which decompresses the text and parses it into a DataTable.
 * Each test deletes what it added in a finally block, so a failed assert still cleans up. The
 * member-grade test also logs in and opens frmMemberGrade to check which grade a grid click shows.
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
    /// 产品资料: 经由 MidaRen 代理 -> FYService -> BLL -> FY_p* (db/02_procs.sql), 与 frmGoods、frmGoodsType、
    /// frmMemberGrade 的调用相同; 店铺 1, 代理商 1
    /// </summary>
    public class CatalogueTests
    {
        /// <summary>
        /// Drops the first six digits of the tick count so that the numbers and names built from it
        /// differ between runs and never collide with rows left by an earlier run.
        /// </summary>
        private static readonly string Mark = DateTime.Now.Ticks.ToString().Substring(6);

        private static string C(string s) { return NetTransport.NetTransport.Compress(s); }
        private static DataTable T(string s) { return Unit.StringToDataTable(NetTransport.NetTransport.Decompress(s)); }

        /// <summary>
        /// Builds a goods object with ID -1 and fixed test values and returns whatever the agent's
        /// AddObject returns; the callers treat a value above zero as the new goods ID and
        /// otherwise show it as the failure message.
        /// </summary>
        private static string AddGoods(string no, string typeID, string custID)
        {
            FY_Goods g = new FY_Goods { ID = "-1", No = no, Name = "测试产品", TypeID = typeID, Price = "3.5", isDiscount = "True", isJF = "True", isBuyByTime = "False",
                Minutes = "0", Moneys = "0", isBuyByScore = "False", NeedScore = "0", isJETC = "False", isCTC = "False", Pic = "", Remark = "", CustID = custID, AgentID = "1" };
            return new FY_GoodsAgent().AddObject(C(FY_GoodsBLL.ObjectToString(g)));
        }

        [Fact]
        public void GoodsNumberIsUniquePerShopAndKeepsGradeRates()
        {
            FY_GoodsAgent agent = new FY_GoodsAgent();
            FY_GoodsMemberGradeRateAgent rateAgent = new FY_GoodsMemberGradeRateAgent();
            string no = "G" + Mark;
            string id = AddGoods(no, "0", "1");
            // The second argument makes xUnit show the returned text when the add fails instead of
            // giving an ID.
            Assert.True(Unit.NullToInt(id) > 0, id);
            FY_Goods goods = FY_GoodsBLL.StringToObject(NetTransport.NetTransport.Decompress(agent.GetObjectByID(id)));
            try
            {
                // frmGoods 保存前: 编号在本店铺已存在; 别的店铺(总部 0)可用同一编号
                Assert.True(agent.isExit(C(" AND No='" + no + "'  AND CustID=1")));
                // The same number under CustID 0 has to be free, which shows that isExit narrows
                // by both number and shop.
                Assert.False(agent.isExit(C(" AND No='" + no + "'  AND CustID=0")));

                // 新产品 (ID -1) 的比例表: 每个会员类别一行, ID 0 = 尚未保存, 保存时新增
                DataTable rates = T(rateAgent.GetObjectsByFilter(C(" AND GoodsID = -1")));
                Assert.True(rates.Rows.Count > 0);
                // For an unsaved goods (ID -1) every grade row is a placeholder with ID 0, so the
                // form knows to insert rather than update each one.
                Assert.Empty(rates.Select("ID <> 0"));
                string grade = rates.Rows[0]["MemberGradeID"].ToString();
                FY_GoodsMemberGradeRate rate = new FY_GoodsMemberGradeRate { ID = "0", GoodsID = id, MemberGradeID = grade, JFRate = "1.5", ZKRate = "0.85", CustID = "1", AgentID = "1" };
                Assert.True(Unit.NullToInt(rateAgent.AddObject(C(FY_GoodsMemberGradeRateBLL.ObjectToString(rate)))) > 0);

                // 读回 (ShowData): 已存的那一行带 ID, 修改时 UpdateObject
                DataRow back = T(rateAgent.GetObjectsByFilter(C(" AND GoodsID = " + id))).Select("MemberGradeID = " + grade)[0];
                // The rate is compared as a decimal, so the column comes back as a decimal and not
                // as a string or a double.
                Assert.Equal(0.85m, (decimal)back["ZKRate"]);
                // Taking the stored ID from the reread row turns the next save into an update of
                // that row instead of a second insert.
                rate.ID = back["ID"].ToString();
                rate.ZKRate = "0.7";
                Assert.True(rateAgent.UpdateObject(C(FY_GoodsMemberGradeRateBLL.ObjectToString(rate))));
                Assert.Equal(0.7m, (decimal)T(rateAgent.GetObjectsByFilter(C(" AND GoodsID = " + id))).Select("MemberGradeID = " + grade)[0]["ZKRate"]);

                // 修改产品; 查找 (本店铺、编号) 读回新价格
                goods.Price = "6";
                Assert.True(agent.UpdateObject(C(FY_GoodsBLL.ObjectToString(goods))));
                // The filter matches with like, so Mark keeps the result down to the single goods
                // this test added.
                DataTable found = T(agent.GetObjectsByFilter(C(" AND CustID =  1  AND AgentID =  1  AND No like '%" + no + "%'")));
                Assert.Equal(1, found.Rows.Count);
                Assert.Equal(6m, (decimal)found.Rows[0]["Price"]);
            }
            finally
            {
                // Deleting in finally removes the goods even when an assertion above fails; the
                // assert here makes a failed delete fail the test too.
                Assert.True(agent.DeleteObjectByID(id));
            }
            // 已删除的产品: 修改与删除都失败 (窗体提示失败)
            Assert.False(agent.UpdateObject(C(FY_GoodsBLL.ObjectToString(goods))));
            // The goods object still holds the deleted ID, so this second delete and the update
            // above are expected to report failure.
            Assert.False(agent.DeleteObjectByID(id));
            Assert.False(agent.isExit(C(" AND No='" + no + "'")));
        }

        [Fact]
        public void GoodsTypeKeepsGradeRatesAndShowsItsGoods()
        {
            FY_GoodsTypeAgent agent = new FY_GoodsTypeAgent();
            FY_GoodsTypeMemberGradeRateAgent rateAgent = new FY_GoodsTypeMemberGradeRateAgent();
            string name = "类" + Mark;
            FY_GoodsType type = new FY_GoodsType { ID = "-1", No = "", Name = name, CustID = "1", AgentID = "1" };
            string id = agent.AddObject(C(FY_GoodsTypeBLL.ObjectToString(type)));
            Assert.True(Unit.NullToInt(id) > 0, id);
            string goods = null;
            try
            {
                // frmGoodsType 保存前: 名称在本店铺已存在
                Assert.True(agent.isExit(C(" AND Name='" + name + "' AND CustID=1")));
                Assert.False(agent.isExit(C(" AND Name='" + name + "' AND CustID=0")));

                DataTable rates = T(rateAgent.GetObjectsByFilter(C(" AND GoodsTypeID = -1")));
                // Takes the last grade row so this test saves a rate for a different grade than
                // the goods test, which uses row 0.
                string grade = rates.Rows[rates.Rows.Count - 1]["MemberGradeID"].ToString();
                FY_GoodsTypeMemberGradeRate rate = new FY_GoodsTypeMemberGradeRate { ID = "0", GoodsTypeID = id, MemberGradeID = grade, JFRate = "2", ZKRate = "0.9", CustID = "1", AgentID = "1" };
                Assert.True(Unit.NullToInt(rateAgent.AddObject(C(FY_GoodsTypeMemberGradeRateBLL.ObjectToString(rate)))) > 0);
                DataTable back = T(rateAgent.GetObjectsByFilter(C(" AND GoodsTypeID = " + id)));
                Assert.Equal(2m, (decimal)back.Select("MemberGradeID = " + grade)[0]["JFRate"]);
                // Exactly one row with a nonzero ID shows that only the grade saved above is
                // stored, and every other grade is still a placeholder.
                Assert.Single(back.Select("ID <> 0"));

                // 产品列表带类别名称; 删除前的检查 (BeforeDelete) 找到该类别下的产品
                goods = AddGoods("T" + Mark, id, "1");
                // The type's name comes back in the TypeName column, which the goods list shows
                // and the delete check relies on.
                DataTable under = T(new FY_GoodsAgent().GetObjectsByFilter(C(" AND TypeID =  " + id)));
                Assert.Equal(1, under.Rows.Count);
                Assert.Equal(name, under.Rows[0]["TypeName"].ToString());

                type.ID = id;
                type.Name = name + "改";
                Assert.True(agent.UpdateObject(C(FY_GoodsTypeBLL.ObjectToString(type))));
                Assert.Equal(1, T(agent.GetObjectsByFilter(C(" AND CustID =  1  AND AgentID =  1  AND Name like '%" + name + "改%'"))).Rows.Count);
            }
            finally
            {
                // The goods is removed before its type because it still refers to the type; if the
                // goods add never ran, goods stays null and this step is skipped.
                if (goods != null) new FY_GoodsAgent().DeleteObjectByID(goods);
                Assert.True(agent.DeleteObjectByID(id));
            }
        }

        [Fact]
        public void MemberGradeAddFindChangeDelete()
        {
            DalneZaGradeAgent agent = new DalneZaGradeAgent();
            string name = "级" + Mark;
            // Gives a needed score between 900000 and 989999 taken from the clock, so the
            // NeedScore filter below finds only this grade.
            string need = (900000 + DateTime.Now.Ticks % 90000).ToString();
            DalneZaGrade grade = new DalneZaGrade { ID = "-1", Name = name, NeedScore = need, JFRate = "1.5", ZKRate = "0.1", FHRate = "0.01", EffectDays = "365", isNeedYJ = "True", YJMoney = "50" };
            string id = agent.AddObject(C(DalneZaGradeBLL.ObjectToString(grade)));
            Assert.True(Unit.NullToInt(id) > 0, id);
            try
            {
                // frmMemberGrade 保存前: 名称已存在
                Assert.True(agent.isExit(C(" AND Name='" + name + "'")));

                // 查找: 按所需积分
                DataTable found = T(agent.GetObjectsByFilter(C(" AND NeedScore=" + need)));
                Assert.Equal(1, found.Rows.Count);
                Assert.Equal(name, found.Rows[0]["Name"].ToString());
                Assert.Equal(365, Unit.NullToInt(found.Rows[0]["EffectDays"]));
                Assert.True(Unit.ToBool(found.Rows[0]["isNeedYJ"]));

                // frmMemberGrade: 表格按编号倒序后点第一行, 显示的是点中的(最新的)类别
                using (frmLogin login = new frmLogin()) Assert.True(login.CheckLogin("1000", "8888"));
                // The login runs first, and the test requires it to succeed, before the form that
                // shows the grades is opened.
                using (frmMemberGrade f = new frmMemberGrade { Tag = "membergrade" })
                {
                    f.Show();
                    Application.DoEvents();
                    // Sorting the form's table by ID descending puts the newest grade, which is
                    // the one just added, on the first grid row.
                    FormMembers.Get<DataTable>(f, "dt").DefaultView.Sort = "ID DESC";
                    // Calls the form's click handler directly for grid row 0 with a left click,
                    // without a real mouse event.
                    FormMembers.Call(f, "gridView1_RowCellClick", null, new RowCellClickEventArgs(new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0), 0, null));
                    Assert.Equal(id, FormMembers.Get<Control>(f, "labGradeID").Text);
                }

                grade.ID = id;
                grade.JFRate = "2";
                grade.isNeedYJ = "False";
                Assert.True(agent.UpdateObject(C(DalneZaGradeBLL.ObjectToString(grade))));
                DataRow back = T(agent.GetObjectsByFilter(C(" AND Name like '%" + name + "%'"))).Rows[0];
                Assert.Equal(2m, (decimal)back["JFRate"]);
                Assert.False(Unit.ToBool(back["isNeedYJ"]));

                // 删除前的检查 (BeforeDelete): 该类别下没有会员
                Assert.Equal(0, T(new DalneZaAgent().GetObjectsByFilter(C(" AND Grade =  " + id))).Rows.Count);
            }
            finally
            {
                // The grade is deleted in finally so it is removed even when an assert fails; the
                // isExit check after it confirms the name is free again.
                Assert.True(agent.DeleteObjectByID(id));
            }
            Assert.False(agent.isExit(C(" AND Name='" + name + "'")));
        }
    }
}
