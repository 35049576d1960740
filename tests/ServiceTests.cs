/*
 * Round-trips data through the proxies against a running FYService: a gift goes through add,
 * filter, get, update and delete, and CommonAgent reads module data. Mark makes the gift number
 * unique per run.
 */
using System;
using System.Data;
using FYEntity;
using FYUnit;
using MidaRen;
using TORLEZO;
using Xunit;

namespace Tests
{
    /// <summary>
    /// 经由 MidaRen 代理 (NowURL) -> FYService (stubs/AspNetHost) -> TORLEZO -> 数据库, 与窗体的调用方式相同
    /// (先运行 FYService/start.sh)
    /// </summary>
    public class ServiceTests
    {
        private static readonly string Mark = DateTime.Now.Ticks.ToString();

        private static FY_Gift GiftByID(FY_GiftAgent agent, string id)
        {
            // GetObjectByID returns the serialized gift in compressed form, so it is decompressed
            // and then deserialized.
            return FY_GiftBLL.StringToObject(NetTransport.NetTransport.Decompress(agent.GetObjectByID(id)));
        }

        [Fact]
        public void GiftThroughAgentAddFindGetUpdateDelete()
        {
            FY_GiftAgent agent = new FY_GiftAgent();
            string no = "S" + Mark;
            // The same compressed filter serves the first find and the final existence check.
            string filter = NetTransport.NetTransport.Compress(" AND No='" + no + "'");
            FY_Gift gift = new FY_Gift { ID = "-1", No = no, Name = "代理礼品", NeedScore = "100", Store = "0", EndDate = "2031-12-31",
                Remark = "", CustomerID = "1", AgentID = "1", InputDate = DateTime.Now.ToString("yyyy-MM-dd"), InputUserID = "1" };

            string id = agent.AddObject(NetTransport.NetTransport.Compress(FY_GiftBLL.ObjectToString(gift)));
            Assert.True(Unit.NullToInt(id) > 0, id);

            DataTable found = Unit.StringToDataTable(NetTransport.NetTransport.Decompress(agent.GetObjectsByFilter(filter)));
            Assert.Equal(1, found.Rows.Count);
            Assert.Equal(id, found.Rows[0]["ID"].ToString());

            FY_Gift back = GiftByID(agent, id);
            Assert.Equal(no, back.No);
            Assert.Equal("代理礼品", back.Name);

            back.Name = "代理改名";
            // The whole object read back is sent, with only Name changed.
            Assert.True(agent.UpdateObject(NetTransport.NetTransport.Compress(FY_GiftBLL.ObjectToString(back))));
            Assert.Equal("代理改名", GiftByID(agent, id).Name);

            Assert.True(agent.DeleteObjectByID(id));
            // After the delete, the same filter matches nothing.
            Assert.False(agent.isExit(filter));
        }

        [Fact]
        public void CommonAgentReturnsDataSetRows()
        {
            CommonAgent agent = new CommonAgent();
            // DTExecuteSQL returns a DataTable directly; the other calls here return compressed
            // text.
            DataTable modules = agent.DTExecuteSQL("SELECT ID, No, Name FROM FY_Module");
            Assert.True(modules.Rows.Count > 0);

            // Rights of user 1 on module "memberadd": exactly one row, with Posted true.
            DataTable right = agent.GetModuleRight(1, "memberadd");
            Assert.Equal(1, right.Rows.Count);
            Assert.True(Unit.ToBool(right.Rows[0]["Posted"]));
        }
    }
}
