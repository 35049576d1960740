/*
 * Checks how operator rights are derived. IsModuleRight reads one boolean column of a rights row.
 * CheckRight looks up the row for the current SystemPublic.Operator under a module key and returns
 * the flags.
 */
using System.Data;
using DalneZa;
using SollaRo;
using Xunit;

namespace Tests
{
    /// <summary>
    /// 权限: SystemPublic.CheckRight / IsModuleRight 读取操作员的模块权限行 (FY_UserModuleRight), 各模块据此开放
    /// (经由 CommonService, 先运行 FYService/start.sh)
    /// </summary>
    public class ClientRulesTests
    {
        [Fact]
        public void RightsComeFromTheOperatorsRightsRow()
        {
            // 权限行中的列决定权限; 缺少的列和没有权限行都不给权限
            DataTable dt = new DataTable();
            // Only AddNew and Modify exist, so "Posted" tests a missing column.
            dt.Columns.Add("AddNew", typeof(bool));
            dt.Columns.Add("Modify", typeof(bool));
            DataRow row = dt.Rows.Add(true, false);
            Assert.True(SystemPublic.IsModuleRight(row, "AddNew"));
            Assert.False(SystemPublic.IsModuleRight(row, "Modify"));
            Assert.False(SystemPublic.IsModuleRight(row, "Posted"));
            Assert.False(SystemPublic.IsModuleRight((DataRow)null, "AddNew"));

            // 种子数据中的管理员(1000)有会员资料模块的全部权限, 不存在的操作员没有任何权限
            string strOld = SystemPublic.Operator;
            // SystemPublic.Operator is static and read by other tests, so it is restored in
            // finally even when an assertion fails.
            try
            {
                SystemPublic.Operator = "1000";
                UserRight admin = SystemPublic.CheckRight("member");
                Assert.True(admin.ReadRec && admin.ModifyRec && admin.PostRec);
                // An unknown operator has no rights row, so every flag comes back false.
                SystemPublic.Operator = "no-such-operator";
                UserRight nobody = SystemPublic.CheckRight("member");
                Assert.False(nobody.ReadRec || nobody.AddNewRec || nobody.ModifyRec || nobody.DeleteRec || nobody.PostRec);
            }
            finally
            {
                SystemPublic.Operator = strOld;
            }
        }
    }
}
