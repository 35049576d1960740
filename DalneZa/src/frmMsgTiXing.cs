/*
 * Edits the five SMS templates stored for the current customer and agent. On load, Save is enabled
 * only when the user has the modify right, and ShowData puts the stored MsgContent of each
 * template code into its memo box. Save checks that every box has text, then writes the codes one
 * at a time through SaveMsg. SaveMsg first tries to update the template by name and adds it as a
 * new record if that returns false. The form then reloads, so the boxes show what the server now
 * holds.
 */
using System;
using System.Data;
using System.Windows.Forms;
using FYUnit;
using MidaRen;

namespace DalneZa
{
    /// <summary>
    /// 短信提醒设置: 各业务短信的模板(FY_MsgModule, 按本店铺、本代理商存放)。MsgModuleName 是各窗体取模板
    /// (CommonAgent.GetMsgContent)的编号: 1 办卡, 2 充值, 3 退款, 4 卡回收, 6 消费
    /// </summary>
    public class frmMsgTiXing : FormBase
    {
        private System.ComponentModel.IContainer components = null; 
        /// <summary>
        /// The single agent used for both the reads in ShowData and the writes in SaveMsg.
        /// </summary>
        private FY_MsgModuleAgent _Agent = new FY_MsgModuleAgent();
        private DevExpress.XtraEditors.GroupControl gcMsg;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.MemoEdit txtMsg1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.MemoEdit txtMsg2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.MemoEdit txtMsg3;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.MemoEdit txtMsg4;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.MemoEdit txtMsg6;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.SimpleButton btnExit;

        public frmMsgTiXing()
        {
            InitializeComponent();
        }

        #region 事件
        private void frmMsgTiXing_Load(object sender, EventArgs e)
        {
            try
            {
                // The right is looked up by the form's Tag, or "msgtixing" when no Tag is set;
                // templates are still loaded when the user may not modify them.
                btnSave.Enabled = SystemPublic.CheckRight(this.Tag == null ? "msgtixing" : this.Tag.ToString()).ModifyRec;
                ShowData();
            }
            catch (Exception ex)
            {
                Unit.WriteLog("frmMsgTiXing_Load:" + ex.Message);
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // Boxes are checked in screen order; the first empty one gets focus and nothing is
                // saved.
                foreach (DevExpress.XtraEditors.MemoEdit txt in new DevExpress.XtraEditors.MemoEdit[] { txtMsg1, txtMsg2, txtMsg3, txtMsg4, txtMsg6 })
                {
                    if (txt.Text.Trim() == "")
                    {
                        Unit.ShowWarnMsg("请输入短信内容!");
                        txt.Focus();
                        return;
                    }
                }
                // The && chain stops at the first failure, so if code "2" fails, "1" is already
                // saved while "3", "4" and "6" are not attempted.
                bool bOK = SaveMsg("1", txtMsg1.Text.Trim())
                    && SaveMsg("2", txtMsg2.Text.Trim())
                    && SaveMsg("3", txtMsg3.Text.Trim())
                    && SaveMsg("4", txtMsg4.Text.Trim())
                    && SaveMsg("6", txtMsg6.Text.Trim());
                if (bOK)
                {
                    SystemPublic.WriteLog(this.Text, "修改", "短信模板");
                    Unit.ShowInfoMsg("保存成功!");
                }
                else
                {
                    Unit.ShowWarnMsg("保存失败!");
                }
                // Reloads after both success and failure, so partly saved templates show their
                // stored text.
                ShowData();
            }
            catch (Exception ex)
            {
                Unit.WriteLog("frmMsgTiXing_btnSave_Click:" + ex.Message, true);
            }
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion

        #region 方法
        /// <summary>
        /// 读取并显示本店铺的模板
        /// </summary>
        private void ShowData()
        {
            // Same filter form as SystemSettings.ReadSetting: compressed " AND CustID = ... AND
            // AgentID = ..." for the current shop and agent.
            string strXml = NetTransport.NetTransport.Decompress(_Agent.GetObjectsByFilter(NetTransport.NetTransport.Compress(" AND CustID = " + SystemPublic.CustomerID.ToString() + " AND AgentID = " + SystemPublic.AgentID.ToString())));
            // On a failed read the boxes keep whatever text they had.
            if (strXml == Unit.ErrString)
                return;
            DataTable dt = Unit.StringToDataTable(strXml);
            txtMsg1.Text = GetMsg(dt, "1");
            txtMsg2.Text = GetMsg(dt, "2");
            txtMsg3.Text = GetMsg(dt, "3");
            txtMsg4.Text = GetMsg(dt, "4");
            txtMsg6.Text = GetMsg(dt, "6");
        }

        /// <summary>
        /// Returns the MsgContent of the first row whose MsgModuleName equals strName, or "" when
        /// the template does not exist yet, which leaves its box empty.
        /// </summary>
        private string GetMsg(DataTable dt, string strName)
        {
            DataRow[] rows = dt.Select("MsgModuleName = '" + strName + "'");
            return rows.Length > 0 ? rows[0]["MsgContent"].ToString() : "";
        }

        /// <summary>
        /// 保存一个模板: 已有则修改, 没有则新增
        /// </summary>
        private bool SaveMsg(string strName, string strContent)
        {
            string strCustID = SystemPublic.CustomerID.ToString();
            string strAgentID = SystemPublic.AgentID.ToString();
            // Any false from UpdateByName is taken to mean no template exists with that name, and
            // an insert is tried instead.
            if (_Agent.UpdateByName(strName, strContent, strCustID, strAgentID))
            {
                return true;
            }
            // The new record carries both IDs as strings; AddObject's reply goes through
            // Unit.NullToInt, and only a value above zero counts as success.
            FYEntity.FY_MsgModule msg = new FYEntity.FY_MsgModule();
            msg.MsgModuleName = strName;
            msg.MsgContent = strContent;
            msg.CustID = strCustID;
            msg.AgentID = strAgentID;
            // 新增成功时返回新记录的ID
            return Unit.NullToInt(_Agent.AddObject(NetTransport.NetTransport.Compress(TORLEZO.FY_MsgModuleBLL.ObjectToString(msg)))) > 0;
        }
        #endregion

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Releases the designer container only when called from Dispose, not from the
            // finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.gcMsg = new DevExpress.XtraEditors.GroupControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtMsg1 = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txtMsg2 = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.txtMsg3 = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.txtMsg4 = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.txtMsg6 = new DevExpress.XtraEditors.MemoEdit();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnExit = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.gcMsg)).BeginInit();
            this.gcMsg.SuspendLayout();
            this.SuspendLayout();
            // 
            // gcMsg
            // 
            this.gcMsg.Controls.Add(this.labelControl1);
            this.gcMsg.Controls.Add(this.txtMsg1);
            this.gcMsg.Controls.Add(this.labelControl2);
            this.gcMsg.Controls.Add(this.txtMsg2);
            this.gcMsg.Controls.Add(this.labelControl3);
            this.gcMsg.Controls.Add(this.txtMsg3);
            this.gcMsg.Controls.Add(this.labelControl4);
            this.gcMsg.Controls.Add(this.txtMsg4);
            this.gcMsg.Controls.Add(this.labelControl5);
            this.gcMsg.Controls.Add(this.txtMsg6);
            this.gcMsg.Location = new System.Drawing.Point(8, 8);
            this.gcMsg.Name = "gcMsg";
            this.gcMsg.Size = new System.Drawing.Size(776, 522);
            this.gcMsg.Text = "短信模板";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 28);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Text = "会员办卡短信([$name$]姓名 [$CardNo$]会员编号 [$Time$]日期 [$Cust$]店铺):";
            // 
            // txtMsg1
            // 
            this.txtMsg1.Location = new System.Drawing.Point(12, 46);
            this.txtMsg1.Name = "txtMsg1";
            this.txtMsg1.Size = new System.Drawing.Size(750, 60);
            this.txtMsg1.TabIndex = 1;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(12, 128);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Text = "会员充值短信([$name$]姓名 [$czBank$]充值金额 [$Bank$]余额 [$Time$]日期 [$Cust$]店铺):";
            // 
            // txtMsg2
            // 
            this.txtMsg2.Location = new System.Drawing.Point(12, 146);
            this.txtMsg2.Name = "txtMsg2";
            this.txtMsg2.Size = new System.Drawing.Size(750, 60);
            this.txtMsg2.TabIndex = 2;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(12, 228);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Text = "会员退款短信([$name$]姓名 [$czBank$]退款金额 [$Bank$]余额 [$Time$]日期 [$Cust$]店铺):";
            // 
            // txtMsg3
            // 
            this.txtMsg3.Location = new System.Drawing.Point(12, 246);
            this.txtMsg3.Name = "txtMsg3";
            this.txtMsg3.Size = new System.Drawing.Size(750, 60);
            this.txtMsg3.TabIndex = 3;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(12, 328);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Text = "卡回收短信([$name$]姓名 [$Time$]日期 [$Cust$]店铺):";
            // 
            // txtMsg4
            // 
            this.txtMsg4.Location = new System.Drawing.Point(12, 346);
            this.txtMsg4.Name = "txtMsg4";
            this.txtMsg4.Size = new System.Drawing.Size(750, 60);
            this.txtMsg4.TabIndex = 4;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(12, 428);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Text = "会员消费短信([$name$]姓名 [$total$]消费金额 [$score$]本次积分 [$CurrentScore$]积分 [$CurrentBank$]余额 [$Time$]日期 [$Cust$]店铺):";
            // 
            // txtMsg6
            // 
            this.txtMsg6.Location = new System.Drawing.Point(12, 446);
            this.txtMsg6.Name = "txtMsg6";
            this.txtMsg6.Size = new System.Drawing.Size(750, 60);
            this.txtMsg6.TabIndex = 5;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(606, 542);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(80, 25);
            this.btnSave.TabIndex = 6;
            this.btnSave.Text = "保存(&S)";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnExit
            // 
            this.btnExit.Location = new System.Drawing.Point(696, 542);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(80, 25);
            this.btnExit.TabIndex = 7;
            this.btnExit.Text = "退出(&X)";
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // frmMsgTiXing
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(792, 616);
            this.Controls.Add(this.gcMsg);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnExit);
            this.Name = "frmMsgTiXing";
            this.Text = "短信提醒设置";
            this.Load += new System.EventHandler(this.frmMsgTiXing_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gcMsg)).EndInit();
            this.gcMsg.ResumeLayout(false);
            this.gcMsg.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
