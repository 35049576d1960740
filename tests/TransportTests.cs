using System;
using System.Data;
using FYUnit;
using Xunit;

namespace Tests
{
    public class TransportTests
    {
        [Fact]
        public void CompressThenDecompressKeepsChineseText()
        {
            string text = "会员卡 No.001" + Unit.cOftenUseFilter + "余额¥100.50\r\n积分";
            string packed = NetTransport.NetTransport.Compress(text);
            Assert.NotEqual(text, packed);
            Assert.Equal(text, NetTransport.NetTransport.Decompress(packed));
        }

        [Fact]
        public void DataTableThroughStringKeepsColumnsAndRows()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("ID", typeof(int));
            dt.Columns.Add("Name", typeof(string));
            dt.Columns.Add("Money", typeof(decimal));
            dt.Columns.Add("InputDate", typeof(DateTime));
            dt.Rows.Add(1, "张三", 12.5m, new DateTime(2026, 12, 1, 8, 30, 0));
            dt.Rows.Add(2, "", DBNull.Value, DBNull.Value);

            DataTable back = Unit.StringToDataTable(Unit.DataTableToStringIncludeHead(dt));

            Assert.Equal(new[] { "ID", "Name", "Money", "InputDate" }, new[] { back.Columns[0].ColumnName, back.Columns[1].ColumnName, back.Columns[2].ColumnName, back.Columns[3].ColumnName });
            Assert.Equal(typeof(decimal), back.Columns["Money"].DataType);
            Assert.Equal(2, back.Rows.Count);
            Assert.Equal("张三", back.Rows[0]["Name"]);
            Assert.Equal(12.5m, back.Rows[0]["Money"]);
            Assert.Equal(new DateTime(2026, 12, 1, 8, 30, 0), back.Rows[0]["InputDate"]);
            Assert.Equal("", back.Rows[1]["Name"]);
            Assert.Equal(DBNull.Value, back.Rows[1]["Money"]);
        }

        [Fact]
        public void EmptyDataTableThroughStringKeepsItsColumns()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("ID", typeof(int));
            dt.Columns.Add("No", typeof(string));

            DataTable back = Unit.StringToDataTable(Unit.DataTableToStringIncludeHead(dt));

            Assert.Equal(2, back.Columns.Count);
            Assert.Equal("No", back.Columns[1].ColumnName);
            Assert.Equal(0, back.Rows.Count);
        }
    }
}
