/*
 * Tests login, staff, user and group rights, shop administrators, agents and salesmen. Staff and
 * customers are created through the proxies. Login and rights also drive frmLogin and frmRightForm
 * directly. CheckLogin changes the static SystemPublic operator, shop and rights, and later
 * assertions read those statics. AddStuf, SetUserRight and DeleteStuf are internal static so other
 * test classes can reuse them. DeleteStuf removes a user's module rights before the staff row.
 */
using System;
using System.Data;
using DalneZa;
using FYEntity;
using FYUnit;
using MidaRen;
using TORLEZO;
using Xunit;

namespace Tests
{
    /// <summary>
    /// 人员与权限: 登录/重新登录, 员工管理, 用户权限, 店铺管理员, 代理商, 业务员;
    /// 每个测试经由窗体所用的代理 -> FYService -> BLL -> 数据库, 自建数据并删除
    /// </summary>
    public class StaffRightsTests
    {
        /// <summary>
        /// The tick count mod 100,000,000 is shared by the class; each test adds its own letter
        /// prefix to form a staff number.
        /// </summary>
        private static readonly string Mark = (DateTime.Now.Ticks % 100000000).ToString();

        /// <summary>
        /// Shorthands for compressing requests and decompressing replies.
        /// </summary>
        private static string C(string s) { return NetTransport.NetTransport.Compress(s); }
        private static string D(string s) { return NetTransport.NetTransport.Decompress(s); }

        // 与 frmStuf / frmCustAdmin / frmYWYSet 保存时相同的员工
        internal static string AddStuf(string no, string pwd, string state, string customerID, string isYWY)
        {
            // pwd is stored as given; tests pass Unit.EncryptEx output, or "" for a salesman.
            // State "2" is used for operators and "1" for the shop administrator.
            FY_Stuf stuf = new FY_Stuf { ID = "-1", No = no, Name = "测试" + no, pwd = pwd, DepartID = "1", CustomerID = customerID,
                State = state, KeyMan = "", Tels = "", Mobile = "", Email = "", Address = "", InputDate = DateTime.Now.ToString(),
                ModifyDate = DateTime.Now.ToString(), Remark = "", isUsed = "1", isYWY = isYWY, AgentID = "1" };
            string id = new FY_StufAgent().AddObject(C(FY_StufBLL.ObjectToString(stuf)));
            Assert.True(Unit.NullToInt(id) > 0, id);
            return id;
        }

        internal static void SetUserRight(string userID, string moduleNo, bool read)
        {
            // Looks up the module ID by module number; Rows[0] throws if no module has that
            // number.
            DataTable m = Unit.StringToDataTable(D(new CommonAgent().ExecuteSQL("SELECT ID FROM FY_Module WHERE No = '" + moduleNo + "'")));
            // Grants AddNew always and ReadRec as asked, with the other rights false. The no-read
            // test relies on AddNew being true while ReadRec is false.
            FY_UserModuleRight right = new FY_UserModuleRight { ID = "-1", UserID = userID, ModuleID = m.Rows[0]["ID"].ToString(),
                AddNew = "True", Modify = "False", DeleteRec = "False", ReadRec = read.ToString(), Posted = "False" };
            Assert.True(Unit.NullToInt(new FY_UserModuleRightAgent().AddObject(C(FY_UserModuleRightBLL.ObjectToString(right)))) > 0);
        }

        internal static void DeleteStuf(string id)
        {
            new FY_UserModuleRightAgent().DeleteByUserID(id);
            new FY_StufAgent().DeleteObjectByID(id);
        }

        [Fact]
        public void LoginThenReLoginAsAnotherOperatorSwitchesOperatorAndMenu()
        {
            string no = "L" + Mark;
            // The stored password is EncryptEx("pw1"), while CheckLogin is given the plain text.
            string id = AddStuf(no, Unit.EncryptEx("pw1"), "2", "0", "0");
            try
            {
                SetUserRight(id, "member", true);
                using (frmLogin login = new frmLogin())
                {
                    Assert.True(login.CheckLogin(no, "pw1"));
                    Assert.Equal(no, SystemPublic.Operator);
                    // 主窗体的菜单 (frmMain.InitMenu): 只有有浏览权限的模块
                    DataTable menu = Unit.StringToDataTable(D(new FY_StufAgent().GetModule(SystemPublic.OperatorID, C(""))));
                    Assert.Single(menu.Select("ReadRec <> 0"));
                    Assert.Equal("member", menu.Select("ReadRec <> 0")[0]["No"].ToString());

                    // A second login in the same form switches to the seeded operator 1000 and to
                    // that operator's rights.
                    Assert.True(login.CheckLogin("1000", "8888"));
                    Assert.Equal("1000", SystemPublic.Operator);
                    Assert.True(SystemPublic.CheckRight("memberadd").ReadRec);
                }
            }
            finally { DeleteStuf(id); }
        }

        [Fact]
        public void StufAddFindChangeDeleteAndTheNewStaffLogsIn()
        {
            // frmStuf: 编号不存在才新增, 按条件查找, 修改(密码 EncryptEx), 删除连同权限
            FY_StufAgent agent = new FY_StufAgent();
            string no = "S" + Mark;
            string dup = C(" AND No='" + no + "'");
            // isExit is false before the add, true after it, and false again after DeleteStuf in
            // finally.
            Assert.False(agent.isExit(dup));
            string id = AddStuf(no, Unit.EncryptEx("6666"), "2", "0", "0");
            try
            {
                Assert.True(agent.isExit(dup));
                DataTable found = Unit.StringToDataTable(D(agent.GetObjectsByFilter(C(" AND No like '%" + no + "%' AND CustomerID = 0 AND AgentID = 1 AND State = 2 AND isUsed = 1 AND isYWY = 0"))));
                Assert.Equal(1, found.Rows.Count);
                // The stored pwd decrypts back to the plain "6666".
                Assert.Equal("6666", Unit.DecryptEx(found.Rows[0]["pwd"].ToString()));

                FY_Stuf stuf = FY_StufBLL.StringToObject(D(agent.GetObjectByID(id)));
                stuf.Name = "改名";
                stuf.pwd = Unit.EncryptEx("abc");
                // The password changes to EncryptEx("abc"), so the old password fails and the new
                // one logs in.
                Assert.True(agent.UpdateObject(C(FY_StufBLL.ObjectToString(stuf))));
                using (frmLogin login = new frmLogin())
                {
                    Assert.False(login.CheckLogin(no, "6666"));
                    Assert.True(login.CheckLogin(no, "abc"));
                }
                // After login, the operator name is the updated name.
                Assert.Equal("改名", SystemPublic.OperatorNa);
            }
            finally { DeleteStuf(id); }
            Assert.False(agent.isExit(dup));
        }

        [Fact]
        public void RightFormShowsAndSavesUserAndGroupRights()
        {
            // frmRightForm: 版本号为空时也列出全部模块; 权限为 Boolean 列; 用户与组权限各自保存后读回
            string id = AddStuf("R" + Mark, Unit.EncryptEx("1"), "2", "0", "0");
            // Group ID from 900000 to 989999. No group row is created; rights are stored under
            // this ID only.
            int group = 900000 + (int)(DateTime.Now.Ticks % 90000);
            try
            {
                // Sets the static operator to the seeded administrator before the form is built.
                SystemPublic.OperatorID = 1;
                SetUserRight(id, "gift", true);
                using (frmRightForm form = new frmRightForm(Unit.NullToInt(id), "user"))
                {
                    DataTable dt = form.GetRightData();
                    Assert.True(dt.Select("Level = 2").Length >= 40);
                    // Rights arrive as bool columns. "gift" was granted read and "goods" was not;
                    // "grpscore" has Type 1.
                    Assert.Equal(typeof(bool), dt.Columns["ReadRec"].DataType);
                    Assert.True((bool)dt.Select("No = 'gift'")[0]["ReadRec"]);
                    Assert.False((bool)dt.Select("No = 'goods'")[0]["ReadRec"]);
                    Assert.Equal(1, Unit.NullToInt(dt.Select("No = 'grpscore'")[0]["Type"]));
                }

                FY_GroupModuleRightAgent gAgent = new FY_GroupModuleRightAgent();
                // Tree for the group, used only to find the ID of the "goods" module.
                DataTable tree = Unit.StringToDataTable(D(gAgent.GetRight(group, C(""), "1")));
                // Modify and ReadRec are true and AddNew false; the form must read back exactly
                // this mix.
                FY_GroupModuleRight right = new FY_GroupModuleRight { ID = "-1", GroupID = group.ToString(), ModuleID = tree.Select("No = 'goods'")[0]["ID"].ToString(),
                    AddNew = "False", Modify = "True", DeleteRec = "False", ReadRec = "True", Posted = "False" };
                Assert.True(Unit.NullToInt(gAgent.AddObject(C(FY_GroupModuleRightBLL.ObjectToString(right)))) > 0);
                using (frmRightForm form = new frmRightForm(group, "group"))
                {
                    DataRow goods = form.GetRightData().Select("No = 'goods'")[0];
                    Assert.True((bool)goods["ReadRec"] && (bool)goods["Modify"] && !(bool)goods["AddNew"]);
                }
            }
            finally
            {
                // Group rights are removed by group ID, then the staff member and its user rights.
                new FY_GroupModuleRightAgent().DeleteByGroupID(group.ToString());
                DeleteStuf(id);
            }
        }

        [Fact]
        public void ModuleWithoutReadRightDoesNotOpen()
        {
            // SystemPublic.CheckRight: frmMain.OpenModule / frmMainPage.CheckOpen 只打开有浏览权限的模块
            string no = "C" + Mark;
            string id = AddStuf(no, Unit.EncryptEx("pw"), "2", "0", "0");
            try
            {
                SetUserRight(id, "memberadd", false);
                SetUserRight(id, "member", true);
                using (frmLogin login = new frmLogin())
                    Assert.True(login.CheckLogin(no, "pw"));
                Assert.False(SystemPublic.CheckRight("memberadd").ReadRec);
                // SetUserRight granted AddNew even without read.
                Assert.True(SystemPublic.CheckRight("memberadd").AddNewRec);
                // No rights row exists for "goods", so it cannot be read.
                Assert.False(SystemPublic.CheckRight("goods").ReadRec);
                Assert.True(SystemPublic.CheckRight("member").ReadRec);
            }
            finally { DeleteStuf(id); }
        }

        [Fact]
        public void CustAdminBelongsToItsShopAndLogsInThere()
        {
            // frmCustAdmin: 店铺管理员 (State 1) 带店铺名, 其权限树 (GetUserRight), 登录后在该店铺
            FY_StufAgent agent = new FY_StufAgent();
            string no = "A" + Mark;
            // State "1" with CustomerID "1": an administrator of shop 1.
            string id = AddStuf(no, Unit.EncryptEx("8888"), "1", "1", "0");
            try
            {
                // The filter result joins in the shop's name and agent as CustName and CustAgent.
                DataTable found = Unit.StringToDataTable(D(agent.GetObjectsByFilter(C(" AND No like '%" + no + "%' AND CustomerID = 1 AND State = 1"))));
                Assert.Equal("默认店铺", found.Rows[0]["CustName"].ToString());
                Assert.Equal("1", found.Rows[0]["CustAgent"].ToString());
                DataTable tree = Unit.StringToDataTable(D(new FY_UserModuleRightAgent().GetUserRight(Unit.NullToInt(id), C(""))));
                Assert.True(tree.Select("Level = 2").Length >= 40);
                using (frmLogin login = new frmLogin())
                    Assert.True(login.CheckLogin(no, "8888"));
                // After login, the current shop is the administrator's shop 1.
                Assert.Equal(1, SystemPublic.CustomerID);
                Assert.Equal("默认店铺", SystemPublic.CustomerNa);
            }
            finally { DeleteStuf(id); }
        }

        [Fact]
        public void AgentCustAddFindChangeDelete()
        {
            // frmAgentCust: 代理商 (FY_Customer, Type 10)
            FY_CustomerAgent agent = new FY_CustomerAgent();
            string no = "G" + Mark;
            // Type 10 marks an agent. QYZheKou 0.9 is checked after the update to confirm it
            // survives the round trip.
            FY_Customer cust = new FY_Customer { ID = "-1", No = no, Name = "测试代理", Type = "10", QYZheKou = "0.9", TiChengRate = "0", GGTiCheng = "0",
                Province = "浙江省", City = "杭州市", Aare = "上城区", ParentShop = "1", KeyMan = "", Tel = "", Mobile = "", Address = "", Email = "",
                BankName = "", BankID = "", BankNo = "", CustAdmin = "", CustPwd = "" };
            Assert.False(agent.isExit(C(" AND NO='" + no + "'")));
            string id = agent.AddObject(C(FY_CustomerBLL.ObjectToString(cust)));
            Assert.True(Unit.NullToInt(id) > 0, id);
            try
            {
                Assert.True(agent.isExit(C(" AND NO='" + no + "'")));
                DataTable found = Unit.StringToDataTable(D(agent.GetObjectsByFilter(C(" AND Type = 10  AND NO like '%" + no + "%'"))));
                Assert.Equal(1, found.Rows.Count);
                // The update needs the ID returned by the add, because the entity was created with
                // "-1".
                cust.ID = id;
                cust.Name = "改名代理";
                Assert.True(agent.UpdateObject(C(FY_CustomerBLL.ObjectToString(cust))));
                found = Unit.StringToDataTable(D(agent.GetObjectsByFilter(C(" AND Type = 10  AND Name like '改名代理%' AND NO like '%" + no + "%'"))));
                Assert.Equal(1, found.Rows.Count);
                Assert.Equal(0.9m, Convert.ToDecimal(found.Rows[0]["QYZheKou"]));
            }
            finally { agent.DeleteObjectByID(id); }
            // After deleting in finally, the number no longer exists.
            Assert.False(agent.isExit(C(" AND NO='" + no + "'")));
        }

        [Fact]
        public void SalesmanIsFoundByTheFormsFilterAndCannotLogIn()
        {
            // frmYWYSet: 业务员 (isYWY 1, 无密码) 按本店铺查找; 不是操作员, 不能登录
            FY_StufAgent agent = new FY_StufAgent();
            string no = "Y" + Mark;
            // Salesman: empty password and isYWY "1".
            string id = AddStuf(no, "", "2", "0", "1");
            try
            {
                DataTable found = Unit.StringToDataTable(D(agent.GetObjectsByFilter(C(" AND No like '%" + no + "%' AND CustomerID = 0 AND AgentID = 1 AND isYWY = 1"))));
                Assert.Equal(1, found.Rows.Count);
                // The operator filter (State 2, isUsed 1, isYWY 0) does not find the salesman.
                Assert.Equal(0, Unit.StringToDataTable(D(agent.GetObjectsByFilter(C(" AND No = '" + no + "' AND State = 2 AND isUsed = 1 AND isYWY = 0")))).Rows.Count);
                using (frmLogin login = new frmLogin())
                    Assert.False(login.CheckLogin(no, ""));
            }
            finally { DeleteStuf(id); }
        }
    }
}
