/*
 * Logs in as seeded operator 1000, first with a wrong password and then with 8888. It then checks
 * that the static SystemPublic still holds the operator, shop and agent after the form is
 * disposed.
 */
using DalneZa;
using Xunit;

namespace Tests
{
    /// <summary>
    /// 登录窗体的验证: 经 FY_StufAgent.VerifyUser (FYService, 数据库), 成功后 SystemPublic 有操作员和店铺
    /// </summary>
    public class LoginTests
    {
        [Fact]
        public void SeededOperatorGetsInAndWrongPasswordIsRefused()
        {
            using (frmLogin login = new frmLogin())
            {
                Assert.False(login.CheckLogin("1000", "wrong"));
                Assert.True(login.CheckLogin("1000", "8888"));
            }
            Assert.Equal(1, SystemPublic.OperatorID);
            Assert.Equal("1000", SystemPublic.Operator);
            Assert.Equal(0, SystemPublic.CustomerID);
            Assert.Equal("总部", SystemPublic.CustomerNa);
            Assert.Equal(1, SystemPublic.AgentID);
        }
    }
}
