using System.Data;
using System.Windows.Forms;
using DalneZa;
using Report;
using Xunit;

namespace Tests
{
    /// <summary>
    /// 查找窗口(frmFindBaseEx)的"选择"列: 勾选的行经 btnSelect_Click 返回, 如报表条件中的店铺选择
    /// (经由 CommonService, 先运行 FYService/start.sh)
    /// </summary>
    public class PickerTests
    {
        [Fact]
        public void TickedRowsComeBackFromThePicker()
        {
            using (frmLogin login = new frmLogin())
            {
                Assert.True(login.CheckLogin("1000", "8888"));
            }
            // 种子数据: 代理商 0001 与其店铺 0002; 全选后当前行(第一行)也在返回的编号中
            using (CustomerFindForm f = new CustomerFindForm())
            {
                f.Show();
                Application.DoEvents();
                f.chkSelectAll.Checked = true;
                f.btnSelect.PerformClick();
                string[] no = f.GetSelectedData().Split(',');
                System.Array.Sort(no);
                Assert.Equal(new[] { "'0001'", "'0002'" }, no);
            }
        }
    }
}
