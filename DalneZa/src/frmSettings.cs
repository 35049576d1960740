/*
 * Shows and saves the shop's system settings, stored as one name/value row per setting and scoped
 * by the current customer and agent ids. On load, the form checks the user's modify right to
 * decide whether Save is enabled, then ShowData reloads SystemSettings and fills each control.
 * Save first requires a company name. It then writes every setting in a fixed order through
 * SaveSetting, which tries an update and falls back to an insert. The form reloads from storage
 * afterwards.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using FYUnit;
using MidaRen;

namespace DalneZa
{
    /// <summary>
    /// 系统设置: SystemSettings中的各项, 按本店铺、本代理商存放在FY_SystemSetting中
    /// </summary>
    public partial class frmSettings : FormBase
    {
        private IContainer components = null;
        /// <summary>
        /// One agent instance serves every SaveSetting call for as long as the form is open.
        /// </summary>
        private FY_SystemSettingAgent _Agent = new FY_SystemSettingAgent();

        public frmSettings()
        {
            this.InitializeComponent();
        }

        private void frmSettings_Load(object sender, EventArgs e)
        {
            try
            {
                // The right is looked up by the form's Tag, or by the fixed key when Tag is null.
                // Without ModifyRec the form still shows data but cannot save. An exception here
                // is only logged, so the fields can stay empty.
                btnSave.Enabled = SystemPublic.CheckRight(this.Tag == null ? "systemsetting" : this.Tag.ToString()).ModifyRec;
                ShowData();
            }
            catch (Exception ex)
            {
                Unit.WriteLog("frmSettings_Load:" + ex.Message);
            }
        }

        /// <summary>
        /// 读取并显示设置
        /// </summary>
        private void ShowData()
        {
            // Reads storage first, so the controls show stored values rather than whatever the
            // static fields held before.
            SystemSettings.ReadSetting();
            txtCompany.Text = SystemSettings.Company;
            txtKeyMan.Text = SystemSettings.KeyMan;
            txtTels.Text = SystemSettings.Tels;
            txtMobile.Text = SystemSettings.Mobile;
            txtAddress.Text = SystemSettings.Address;
            chkPrint.Checked = SystemSettings.bPrint;
            txtPiaoWei.Text = SystemSettings.PiaoWei;
            chkQKTX.Checked = SystemSettings.bQKTX;
            txtTXdays.Text = SystemSettings.TXdays;
            txtClearDay.Text = SystemSettings.ClearDay;
            txtTXKC.Text = SystemSettings.TXKC;
            txtTXSR.Text = SystemSettings.TXSR;
            txtTXYE.Text = SystemSettings.TXYE;
            txtMsgUser.Text = SystemSettings.MsgUser;
            txtMsgPwd.Text = SystemSettings.MsgPwd;
        }

        /// <summary>
        /// 保存一项: 已有则修改, 没有则新增
        /// </summary>
        private bool SaveSetting(string strName, string strValue)
        {
            // The update is matched on the setting name plus these two ids, so the same name can
            // hold a different value for each customer and agent.
            string strCustID = SystemPublic.CustomerID.ToString();
            string strAgentID = SystemPublic.AgentID.ToString();
            // Update comes first. A new row is added whenever UpdateByName returns false, whatever
            // the reason for that false.
            if (_Agent.UpdateByName(strName, strValue, strCustID, strAgentID))
            {
                return true;
            }
            // The new row carries the same name, value and ids. It is serialized to text and
            // compressed before AddObject, and the save counts as successful only when NullToInt
            // of the result is above zero.
            FYEntity.FY_SystemSetting setting = new FYEntity.FY_SystemSetting();
            setting.Name = strName;
            setting.Value = strValue;
            setting.CustID = strCustID;
            setting.AgentID = strAgentID;
            // 新增成功时返回新记录的ID
            return Unit.NullToInt(_Agent.AddObject(NetTransport.NetTransport.Compress(TORLEZO.FY_SystemSettingBLL.ObjectToString(setting)))) > 0;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // The text is trimmed before the check, so a name made only of spaces is rejected.
                if (txtCompany.Text.Trim() == "")
                {
                    Unit.ShowWarnMsg("请输入公司名称!");
                    txtCompany.Focus();
                    return;
                }
                // && stops at the first failed save and nothing is rolled back. If Address fails,
                // Company through Mobile are already written and bPrint onward are never tried.
                // Check boxes are stored as "1" or "0".
                bool bOK = SaveSetting("Company", txtCompany.Text.Trim())
                    && SaveSetting("KeyMan", txtKeyMan.Text.Trim())
                    && SaveSetting("Tels", txtTels.Text.Trim())
                    && SaveSetting("Mobile", txtMobile.Text.Trim())
                    && SaveSetting("Address", txtAddress.Text.Trim())
                    && SaveSetting("bPrint", chkPrint.Checked ? "1" : "0")
                    && SaveSetting("PiaoWei", txtPiaoWei.Text.Trim())
                    && SaveSetting("bQKTX", chkQKTX.Checked ? "1" : "0")
                    && SaveSetting("TXdays", txtTXdays.Text.Trim())
                    && SaveSetting("ClearDay", txtClearDay.Text.Trim())
                    && SaveSetting("TXKC", txtTXKC.Text.Trim())
                    && SaveSetting("TXSR", txtTXSR.Text.Trim())
                    && SaveSetting("TXYE", txtTXYE.Text.Trim())
                    && SaveSetting("MsgUser", txtMsgUser.Text.Trim())
                    && SaveSetting("MsgPwd", txtMsgPwd.Text.Trim());
                if (bOK)
                {
                    // The in-memory company name changes only after every setting has saved.
                    SystemPublic.Company = txtCompany.Text.Trim();
                    SystemPublic.WriteLog(this.Text, "修改", "系统设置");
                    Unit.ShowInfoMsg("保存成功!");
                }
                else
                {
                    Unit.ShowWarnMsg("保存失败!");
                }
                // Reloads after success and after failure alike, so a partial save shows which
                // values reached storage. An exception above skips this reload and is only logged.
                ShowData();
            }
            catch (Exception ex)
            {
                Unit.WriteLog("frmSettings_btnSave_Click:" + ex.Message, true);
            }
        }

        /// <summary>
        /// Closes without saving any edits.
        /// </summary>
        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
