/*
 * Collects an operator number and password and checks them with the server. On success it fills
 * SystemPublic with the operator, shop and agent fields and the home-page counts, then closes with
 * OK. Program.Main opens the main window only after this dialog returns OK, so everything
 * CheckLogin writes must be complete by then.
 */
using System;
using System.Windows.Forms;
using FYUnit;
using MidaRen;

namespace DalneZa
{
    /// <summary>
    /// 登录: 操作员编号和密码经 FY_StufAgent.VerifyUser 验证, 成功后填写 SystemPublic
    /// </summary>
    public class frmLogin : Form
    {
        DevExpress.XtraEditors.SimpleButton btnOk;
        DevExpress.XtraEditors.SimpleButton btnExit;
        DevExpress.XtraEditors.TextEdit txtNo;
        DevExpress.XtraEditors.TextEdit txtPwd;
        DevExpress.XtraEditors.LabelControl labNo;
        DevExpress.XtraEditors.LabelControl labPwd;

        public frmLogin()
        {
            InitializeComponent();
        }

        #region 验证操作员
        /// <summary>
        /// 验证操作员; 成功时填写操作员、店铺、代理商和首页的统计数
        /// (VerifyUser 返回: ID,No,Name,State,CustomerID,CustomerNo,CustomerName,AgentID,AgentNo,AgentName)
        /// </summary>
        public bool CheckLogin(string strNo, string strPwd)
        {
            // Only the password goes through Unit.EncryptEx; the number is sent as given, already
            // trimmed by btnOk_Click.
            string strResult = new FY_StufAgent().VerifyUser(strNo, Unit.EncryptEx(strPwd));
            if (strResult == Unit.ErrString || strResult == "")
                return false;
            // Fields are read by position, so the reply needs at least ten parts in the order
            // listed in the summary; a shorter reply throws here and is handled by the catch in
            // btnOk_Click.
            string[] values = strResult.Split(Unit.cOftenUseFilter);
            SystemPublic.OperatorID = Unit.NullToInt(values[0]);
            SystemPublic.Operator = values[1];
            SystemPublic.OperatorNa = values[2];
            SystemPublic.OperatorState = Unit.NullToInt(values[3]);
            SystemPublic.CustomerID = Unit.NullToInt(values[4]);
            SystemPublic.CustomerNo = values[5];
            SystemPublic.CustomerNa = values[6];
            SystemPublic.AgentID = Unit.NullToInt(values[7]);
            SystemPublic.AgentNo = values[8];
            SystemPublic.AgentNa = values[9];

            CommonAgent common = SystemPublic.GetCommonAgent();
            SystemPublic.CurrCustCount = common.GetCustCount();
            SystemPublic.CurrStufCount = common.GetStufCount();
            SystemPublic.CurrMemberCount = common.GetMemberCount();
            SystemPublic.CurrPosCount = common.GetPOSCount("");
            // 本店铺的系统设置(结账后打印、小票打印机等), 各窗体直接读 SystemSettings
            SystemSettings.ReadSetting();
            return true;
        }
        #endregion

        private void btnOk_Click(object sender, EventArgs e)
        {
            try
            {
                // Only the number is required; an empty password is still sent for checking.
                if (this.txtNo.Text.Trim() == "")
                {
                    Unit.ShowWarnMsg("请输入操作员编号!");
                    this.txtNo.Focus();
                    return;
                }
                if (!CheckLogin(this.txtNo.Text.Trim(), this.txtPwd.Text))
                {
                    Unit.ShowWarnMsg("操作员编号或密码错误!");
                    this.txtPwd.Focus();
                    return;
                }
                // Setting DialogResult closes the modal dialog, which lets Program.Main go on to
                // frmMain.
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                // Any exception from the server calls or the reply parsing ends up here, and the
                // dialog stays open for another try.
                Unit.WriteLog("frmLogin_btnOk_Click:" + ex.Message);
                Unit.ShowErrMsg("连接服务器失败:" + ex.Message);
            }
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        private void InitializeComponent()
        {
            this.btnOk = new DevExpress.XtraEditors.SimpleButton();
            this.btnExit = new DevExpress.XtraEditors.SimpleButton();
            this.txtNo = new DevExpress.XtraEditors.TextEdit();
            this.txtPwd = new DevExpress.XtraEditors.TextEdit();
            this.labNo = new DevExpress.XtraEditors.LabelControl();
            this.labPwd = new DevExpress.XtraEditors.LabelControl();
            this.SuspendLayout();
            this.labNo.Location = new System.Drawing.Point(30, 28);
            this.labNo.Text = "操作员编号:";
            this.txtNo.Location = new System.Drawing.Point(120, 25);
            this.txtNo.Size = new System.Drawing.Size(180, 21);
            this.txtNo.TabIndex = 0;
            this.labPwd.Location = new System.Drawing.Point(30, 63);
            this.labPwd.Text = "密码:";
            this.txtPwd.Location = new System.Drawing.Point(120, 60);
            this.txtPwd.Size = new System.Drawing.Size(180, 21);
            this.txtPwd.Properties.PasswordChar = '*';
            this.txtPwd.TabIndex = 1;
            this.btnOk.Location = new System.Drawing.Point(120, 100);
            this.btnOk.Size = new System.Drawing.Size(80, 25);
            this.btnOk.TabIndex = 2;
            this.btnOk.Text = "登录";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            this.btnExit.Location = new System.Drawing.Point(220, 100);
            this.btnExit.Size = new System.Drawing.Size(80, 25);
            this.btnExit.TabIndex = 3;
            this.btnExit.Text = "退出";
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            this.AcceptButton = this.btnOk;
            this.ClientSize = new System.Drawing.Size(340, 150);
            this.Controls.Add(this.labNo);
            this.Controls.Add(this.txtNo);
            this.Controls.Add(this.labPwd);
            this.Controls.Add(this.txtPwd);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnExit);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "会员管理系统 - 登录";
            this.ResumeLayout(false);
        }
    }
}
