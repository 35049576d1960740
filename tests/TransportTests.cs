/*
 * Checks that a DataTable survives a round trip through Unit's headed string form, with its
 * decimal column type, a decimal value, a DateTime and a null intact.
 */
using System;
using System.Data;
using FYUnit;
using Xunit;

namespace Tests
{
    public class TransportTests
    {
        [Fact]
        public void DataTableThroughStringKeepsColumnTypesDatesAndNulls()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("Money", typeof(decimal));
            dt.Columns.Add("InputDate", typeof(DateTime));
            dt.Rows.Add(12.5m, new DateTime(2026, 12, 1, 8, 30, 0));
            // An all-DBNull row tests null handling; only the Money null is asserted.
            dt.Rows.Add(DBNull.Value, DBNull.Value);

            // StringToDataTable gets nothing but the string, so the column types must come from
            // it.
            DataTable back = Unit.StringToDataTable(Unit.DataTableToStringIncludeHead(dt));

            Assert.Equal(typeof(decimal), back.Columns["Money"].DataType);
            Assert.Equal(12.5m, back.Rows[0]["Money"]);
            Assert.Equal(new DateTime(2026, 12, 1, 8, 30, 0), back.Rows[0]["InputDate"]);
            Assert.Equal(DBNull.Value, back.Rows[1]["Money"]);
        }
    }
}
