using System;
using System.Data;
using System.Globalization;
using FYEntity;
using FYUnit;
using TORLEZO;
using Xunit;

namespace Tests
{
    /// <summary>
    /// 经由 TORLEZO 的 BLL（如 web 服务所调）-> SQLHelper -> SQL Server 替身 -> db/start.sh 启动的 MariaDB
    /// </summary>
    public class DatabaseTests
    {
        private static readonly string Mark = DateTime.Now.Ticks.ToString();

        private static DataTable Table(string compressed)
        {
            return Unit.StringToDataTable(NetTransport.NetTransport.Decompress(compressed));
        }

        [Fact]
        public void GiftAddFindUpdateGetDelete()
        {
            FY_GiftBLL bll = new FY_GiftBLL();
            string no = "G" + Mark;
            FY_Gift gift = new FY_Gift { ID = "-1", No = no, Name = "测试礼品", NeedScore = "100", Store = "5", EndDate = "2031-12-31",
                Remark = "", CustomerID = "1", AgentID = "1", InputDate = "", InputUserID = "1" };

            string id = bll.AddObject(gift);
            Assert.True(int.Parse(id) > 0, id);

            DataTable found = Table(bll.GetObjectsByFilter(" AND No='" + no + "'"));
            Assert.Equal(1, found.Rows.Count);
            Assert.Equal(id, found.Rows[0]["ID"].ToString());

            gift.ID = id;
            gift.Name = "改名礼品";
            gift.NeedScore = "200";
            Assert.True(bll.UpdateObject(gift));

            FY_Gift back = (FY_Gift)bll.GetObjectByID(id);
            Assert.Equal("改名礼品", back.Name);
            Assert.Equal(200m, decimal.Parse(back.NeedScore, CultureInfo.InvariantCulture));

            Assert.True(bll.DeleteObjectByID(id));
            Assert.False(bll.isExit(" AND No='" + no + "'"));
        }

        [Fact]
        public void VerifyUserFindsSeededOperatorOnlyWithRightPassword()
        {
            // 种子数据：操作员 1000，密码 8888（按登录时的 EncryptEx 形式保存）
            Stuf stuf = new Stuf();
            string ok = NetTransport.NetTransport.Decompress(stuf.VerifyUser("1000", Unit.EncryptEx("8888")));
            Assert.NotEqual(Unit.ErrString, ok);
            Assert.Contains("1000", ok.Split(Unit.cOftenUseFilter));

            Assert.Equal(Unit.ErrString, NetTransport.NetTransport.Decompress(stuf.VerifyUser("1000", Unit.EncryptEx("1234"))));
            Assert.Equal(Unit.ErrString, NetTransport.NetTransport.Decompress(stuf.VerifyUser("9999", Unit.EncryptEx("8888"))));
        }

        [Fact]
        public void OperatorCheckReportReturnsTheChecksOfTheFilteredDay()
        {
            FY_CheckBLL bll = new FY_CheckBLL();
            string a = "A" + Mark, b = "B" + Mark;
            FY_Check check = new FY_Check { CheckID = a, Card = "0", AllMoney = "12.50", AllScore = "3", Indate = "2031-03-04 10:20:00",
                CustID = "1", Operator = "1", CheckType = "0", Remark = "" };
            try
            {
                Assert.Equal("1", bll.AddObject(check));
                check.CheckID = b;
                check.AllMoney = "7";
                check.Indate = "2031-03-05 09:00:00";
                Assert.Equal("1", bll.AddObject(check));

                // 与 frmCheckOperatorAll 相同的日期条件
                DataTable dt = Table(new FY_Report().GetOperatorCheckALL(
                    "  And A.InDate >= '2031-03-04'  And A.InDate < '2031-03-05' And A.CustID = 1"));
                Assert.Equal(1, dt.Rows.Count);
                Assert.Equal("2031-03-04", dt.Rows[0]["消费日期"].ToString());
                Assert.Equal(12.5m, Convert.ToDecimal(dt.Rows[0]["金额"], CultureInfo.InvariantCulture));
                Assert.Equal("系统管理员", dt.Rows[0]["操作员"].ToString());
            }
            finally
            {
                bll.DeleteObjectByID(a);
                bll.DeleteObjectByID(b);
            }
        }

        [Fact]
        public void CustJSuanReportWithConvertAndCommentsCountsANewMember()
        {
            // GetCustJSuanData 的 SQL 用 Convert(varchar(10),日期,120) 和 "--注释"
            DalneZaBLL bll = new DalneZaBLL();
            FYEntity.DalneZa member = new FYEntity.DalneZa { ID = "-1", CardID = "C" + Mark, CardNo = "N" + Mark, Name = "测试会员", Grade = "1",
                InputDate = "2031-03-06 11:00:00", InputUserID = "1", IsUsed = "1", Status = "0", CustomerID = "1", AgentID = "1" };
            string id = bll.AddObject(member);
            try
            {
                Assert.True(int.Parse(id) > 0, id);
                DataTable dt = Table(new FY_Report().GetCustJSuanData(" WHERE A.InputDate = '2031-03-06' AND A.CustID = 1"));
                Assert.Equal(1, dt.Rows.Count);
                Assert.Equal("2031-03-06", dt.Rows[0]["日期"].ToString());
                Assert.Equal(1, Convert.ToInt32(dt.Rows[0]["办卡人数"]));
            }
            finally
            {
                bll.DeleteObjectByID(id);
            }
        }
    }
}
