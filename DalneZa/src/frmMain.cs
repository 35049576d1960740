/*
 * Hosts the module windows as MDI children after login. On load it titles the window with the shop
 * and operator, builds the menu from the modules the server returns for the operator, and shows
 * the home page. Each menu item carries a module number in its Tag. OpenModule checks the read
 * right, reuses an open child with the same Tag, or else creates the form from CreateModule; when
 * no form matches, it hands the number to the report viewer. The system menu can set
 * SystemPublic.ReLogin before closing, which sends Program.Main back to login.
 */
using System;
using System.Data;
using System.Windows.Forms;
using FYUnit;
using MidaRen;

namespace DalneZa
{
    /// <summary>
    /// 主窗体(MDI): 显示首页 frmMainPage, 菜单列出操作员可用的模块(FY_StufAgent.GetModule), 按模块编号打开
    /// </summary>
    public class frmMain : Form
    {
        private MenuStrip menuMain;

        public frmMain()
        {
            InitializeComponent();
        }

        private void frmMain_Load(object sender, EventArgs e)
        {
            try
            {
                this.Text = "会员管理系统 - " + SystemPublic.CustomerNa + " " + SystemPublic.OperatorNa;
                InitMenu();
                frmMainPage page = new frmMainPage();
                // The home page gets its own Tag, so a module number equal to this text would
                // activate it through the lookup in OpenModule.
                page.Tag = "mainpage";
                page.MdiParent = this;
                page.WindowState = FormWindowState.Maximized;
                page.Show();
            }
            catch (Exception ex)
            {
                Unit.WriteLog("frmMain_Load:" + ex.Message);
                Unit.ShowErrMsg(ex.Message, this.Text);
            }
        }

        #region 菜单
        /// <summary>
        /// 一级模块为菜单, 二级模块为菜单项(只列出有浏览权限的模块)
        /// </summary>
        private void InitMenu()
        {
            ToolStripMenuItem system = new ToolStripMenuItem("系统");
            // ReLogin is set before Close so that the loop in Program.Main sees it once
            // Application.Run returns.
            system.DropDownItems.Add("重新登录", null, delegate { SystemPublic.ReLogin = true; this.Close(); });
            system.DropDownItems.Add("退出", null, delegate { this.Close(); });
            this.menuMain.Items.Add(system);

            // The request and the reply go through NetTransport Compress and Decompress; an error
            // reply leaves only the system menu.
            string strResult = NetTransport.NetTransport.Decompress(new FY_StufAgent().GetModule(SystemPublic.OperatorID, NetTransport.NetTransport.Compress("")));
            if (strResult == Unit.ErrString)
                return;
            DataTable dt = Unit.StringToDataTable(strResult);
            // Level 1 rows become top menus ordered by ID; their children are matched by ParentID
            // and kept only when ReadRec is non-zero.
            foreach (DataRow group in dt.Select("Level = 1", "ID"))
            {
                ToolStripMenuItem menu = new ToolStripMenuItem(group["Name"].ToString());
                foreach (DataRow module in dt.Select("ParentID = " + group["ID"] + " AND ReadRec <> 0", "ID"))
                {
                    ToolStripItem item = menu.DropDownItems.Add(module["Name"].ToString(), null, this.Module_Click);
                    // Module_Click passes this Tag to OpenModule.
                    item.Tag = module["No"].ToString();
                }
                // A top menu with no readable children is left out rather than shown empty.
                if (menu.DropDownItems.Count > 0)
                    this.menuMain.Items.Add(menu);
            }
        }

        private void Module_Click(object sender, EventArgs e)
        {
            try
            {
                OpenModule(((ToolStripItem)sender).Tag.ToString());
            }
            catch (Exception ex)
            {
                Unit.WriteLog("frmMain_OpenModule:" + ex.Message);
                Unit.ShowErrMsg(ex.Message, this.Text);
            }
        }
        #endregion

        #region 打开模块
        /// <summary>
        /// 按模块编号打开窗体(与 frmMainPage.CheckOpen 和 Report.rptReport.ShowRpt 的编号相同)
        /// </summary>
        public void OpenModule(string strTag)
        {
            // The right is checked first, so even an already open window is not brought forward
            // without read permission.
            if (!SystemPublic.CheckRight(strTag).ReadRec)
            {
                Unit.ShowWarnMsg("您没有权限打开该模块!");
                return;
            }
            // The permission module needs a target chosen first, so it skips the reuse lookup
            // below and asks again on every call.
            if (strTag == "rightform")
            {
                OpenRightForm();
                return;
            }
            // A module that is already open is brought to the front instead of being opened twice.
            foreach (Form child in this.MdiChildren)
            {
                if (child.Tag != null && child.Tag.ToString() == strTag)
                {
                    child.Activate();
                    return;
                }
            }
            Form form = CreateModule(strTag);
            // Numbers without a form in CreateModule are treated as report numbers and passed to
            // Report.rptReport.ShowRpt with this window as parent.
            if (form == null)
            {
                Report.rptReport report = new Report.rptReport();
                report.FMParent = this;
                report.ShowRpt(strTag);
                return;
            }
            form.Tag = strTag;
            form.MdiParent = this;
            form.Show();
        }

        private Form CreateModule(string strTag)
        {
            // Keys are matched exactly and case-sensitively; a new form needs a case here, and
            // null falls through to the report viewer.
            switch (strTag)
            {
                case "memberadd": return new frmMemberAdd();
                case "membermoneyin": return new frmMemberMoneyIn();
                case "membermoneyreturn": return new frmMemberMoneyReturn();
                case "cardchange": return new frmCardChange();
                case "cardreturn": return new frmCardReturn();
                case "member": return new frmMember();
                case "giveintegral": return new frmGiveIntegral();
                case "integraltrans": return new frmIntegralTrans();
                case "giftexchange": return new frmGiftExchange();
                case "gift": return new frmGift();
                case "check": return new frmCheck();
                case "quickcheck": return new frmQuickCheck();
                case "shopsimplecheck": return new frmShopSimpleCheck();
                case "goods": return new frmGoods();
                case "goodstype": return new frmGoodsType();
                case "membergrade": return new frmMemberGrade();
                case "storequery": return new frmStoreQuery();
                case "stuf": return new frmStuf();
                case "custadmin": return new frmCustAdmin();
                case "agentcust": return new frmAgentCust();
                case "ywyset": return new frmYWYSet();
                case "systemsetting": return new frmSettings();
                case "msgtixing": return new frmMsgTiXing();
                case "dbmanage": return new frmDBManage();
                case "reg": return new frmReg();
                case "moneyinout": return new Report.frmMoneyInOut();
                case "rptmembertj": return new Report.rptMemberTJ();
                default: return null;
            }
        }
        #endregion

        #region 用户权限
        /// <summary>
        /// 用户权限: 先选员工(用户权限, FY_UserModuleRight)或部门(组织权限, FY_GroupModuleRight),
        /// 再以 frmRightForm(ID, "user"/"group") 打开; 员工和部门按操作员的店铺和代理商取(同 frmStuf)
        /// </summary>
        private void OpenRightForm()
        {
            DataTable list = new DataTable();
            list.Columns.Add("Type");
            list.Columns.Add("ID");
            list.Columns.Add("No");
            list.Columns.Add("Name");
            list.Columns.Add("Text");
            // The same shop and agent filter is applied to both the staff and the department
            // queries.
            string strWhere = " AND CustomerID = " + SystemPublic.CustomerID + " AND AgentID = " + SystemPublic.AgentID + " ";
            string strStuf = NetTransport.NetTransport.Decompress(new FY_StufAgent().GetObjectsByFilter(NetTransport.NetTransport.Compress(strWhere)));
            // An error reply for either list just leaves its rows out, so the choice list can end
            // up empty.
            if (strStuf != Unit.ErrString)
                foreach (DataRow row in Unit.StringToDataTable(strStuf).Rows)
                    list.Rows.Add("user", row["ID"], row["No"], row["Name"], "员工: " + row["No"] + " " + row["Name"]);
            // Department rows carry Type group and an empty No, and that empty No later reaches
            // SetFormCaption.
            string strDep = NetTransport.NetTransport.Decompress(SystemPublic.GetCommonAgent().GetComboxData("FY_DepartMent", " WHERE 1=1 " + strWhere));
            if (strDep != Unit.ErrString)
                foreach (DataRow row in Unit.StringToDataTable(strDep).Rows)
                    list.Rows.Add("group", row["ID"], "", row["Name"], "部门: " + row["Name"]);

            // The chooser dialog is built in code and disposed after the choice, while the opened
            // frmRightForm lives on as an MDI child.
            using (Form dlg = new Form())
            {
                ComboBox cmb = new ComboBox();
                cmb.DropDownStyle = ComboBoxStyle.DropDownList;
                cmb.SetBounds(20, 20, 300, 22);
                cmb.DataSource = list;
                cmb.DisplayMember = "Text";
                Button ok = new Button();
                ok.Text = "确定";
                ok.DialogResult = DialogResult.OK;
                ok.SetBounds(150, 60, 80, 25);
                Button cancel = new Button();
                cancel.Text = "取消";
                cancel.DialogResult = DialogResult.Cancel;
                cancel.SetBounds(240, 60, 80, 25);
                dlg.Controls.AddRange(new Control[] { cmb, ok, cancel });
                dlg.AcceptButton = ok;
                dlg.CancelButton = cancel;
                dlg.ClientSize = new System.Drawing.Size(340, 100);
                dlg.FormBorderStyle = FormBorderStyle.FixedDialog;
                dlg.StartPosition = FormStartPosition.CenterScreen;
                dlg.Text = "用户权限 - 选择员工或部门";
                // Cancel, or OK with nothing selected (as with an empty list), opens nothing.
                if (dlg.ShowDialog(this) != DialogResult.OK || cmb.SelectedIndex < 0)
                    return;
                // SelectedIndex maps directly to a row of list because the DataTable is bound
                // without sorting or filtering.
                DataRow sel = list.Rows[cmb.SelectedIndex];
                frmRightForm form = new frmRightForm(Unit.NullToInt(sel["ID"]), sel["Type"].ToString());
                form.SetFormCaption(sel["No"].ToString(), sel["Name"].ToString());
                // A new permission window opens on each call; this Tag is never matched, because
                // OpenModule returns before its reuse loop for rightform.
                form.Tag = "rightform";
                form.MdiParent = this;
                form.Show();
            }
        }
        #endregion

        private void InitializeComponent()
        {
            this.menuMain = new MenuStrip();
            this.SuspendLayout();
            this.IsMdiContainer = true;
            this.MainMenuStrip = this.menuMain;
            this.Controls.Add(this.menuMain);
            this.ClientSize = new System.Drawing.Size(1024, 700);
            this.StartPosition = FormStartPosition.CenterScreen;
            this.WindowState = FormWindowState.Maximized;
            this.Text = "会员管理系统";
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
