/*
 * Logs in, opens the customer picker, ticks select-all and clicks select, then checks the quoted,
 * comma-joined numbers it returns. FormMembers gives the tests reflection access to private form
 * fields and handlers.
 */
using System.Data;
using System.Linq;
using System.Reflection;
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
                // Sorted so that the check does not depend on grid order.
                System.Array.Sort(no);
                Assert.Equal(new[] { "'0001'", "'0002'" }, no);
            }
        }
    }

    /// <summary>窗体的私有成员(设计器的控件与事件处理), 测试经由它们如用户一样操作窗体</summary>
    internal static class FormMembers
    {
        private const BindingFlags Inside = BindingFlags.NonPublic | BindingFlags.Instance;

        /// <summary>
        /// Looks up a non-public instance field on the form's runtime type. Private fields declared
        /// in a base class are not found this way, and an unknown name throws on the null
        /// FieldInfo.
        /// </summary>
        public static T Get<T>(object form, string name) { return (T)form.GetType().GetField(name, Inside).GetValue(form); }

        public static void Call(object form, string name, params object[] args)
        {
            // Takes the first non-public instance method with this name and parameter count, so
            // overloads with the same count are not told apart. The arguments must fit that
            // method's parameter types.
            form.GetType().GetMethods(Inside).First(m => m.Name == name && m.GetParameters().Length == args.Length).Invoke(form, args);
        }
    }
}
