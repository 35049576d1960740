/*
 * Runs a quick member purchase. Reading a card fills the left panel from the row that matches the
 * card key, and confirming charges the entered amount through the server. Hidden labels carry the
 * member's record from ShowData to btnOK_Click, so a card has to be read before confirming. On
 * load the payment list is bound, and the operator's PostRec right enables the read and confirm
 * buttons. A successful charge is logged, may print a receipt, sends a text message when a mobile
 * number is known, and then clears the form.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.IO;

using DevExpress.XtraEditors;
using DevExpress.Utils;
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting;
using FYUnit;
using MidaRen;

namespace DalneZa
{
    public class frmQuickCheck : FormBase
    {
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.SimpleButton btnReDo;
        private DevExpress.XtraEditors.SimpleButton btnReadCard;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        /// <summary>
        /// The numeric mask with the "f" format keeps the amount as a fixed-point number; it starts
        /// at "0.00", which the confirm check rejects as not positive.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txtMoneyAdd;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        /// <summary>
        /// Hidden label holding the CardID of the current member; btnOK_Click treats it being blank
        /// as "no member read yet".
        /// </summary>
        private DevExpress.XtraEditors.LabelControl labCardID;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.LabelControl labCompany;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labCurScore;
        private DevExpress.XtraEditors.LabelControl labCardName;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labGrade;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labCurBank;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labCardNo;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        /// <summary>
        /// Checked by default; its value is passed as the last argument of AddQuickCheck.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit chkJF;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit txtRemark;
        /// <summary>
        /// A drop-down list, so only bound rows can be chosen; the charge sends the row's position
        /// rather than its ID value, so the row order from the server matters.
        /// </summary>
        private System.Windows.Forms.ComboBox cmbPayment;
        private DevExpress.XtraEditors.LabelControl labelControl22;
        /// <summary>
        /// Hidden label holding the member's ID column, used for the password check and as the
        /// member key of the charge.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl labID;
        /// <summary>
        /// Hidden label holding the member's points rate; it multiplies the amount to give the
        /// points shown in the text message and on the receipt.
        /// </summary>
        private LabelControl labJFRate;
        /// <summary>
        /// Hidden label holding the mobile number; a text message is sent after a charge only when
        /// it is not blank.
        /// </summary>
        private LabelControl labMobile;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Releases the designer's component container when the form is disposed, then lets the
        /// base class dispose the controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.cmbPayment = new System.Windows.Forms.ComboBox();
            this.labelControl22 = new DevExpress.XtraEditors.LabelControl();
            this.txtRemark = new DevExpress.XtraEditors.TextEdit();
            this.chkJF = new DevExpress.XtraEditors.CheckEdit();
            this.btnReDo = new DevExpress.XtraEditors.SimpleButton();
            this.btnReadCard = new DevExpress.XtraEditors.SimpleButton();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.txtMoneyAdd = new DevExpress.XtraEditors.TextEdit();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.labMobile = new DevExpress.XtraEditors.LabelControl();
            this.labJFRate = new DevExpress.XtraEditors.LabelControl();
            this.labID = new DevExpress.XtraEditors.LabelControl();
            this.labCardID = new DevExpress.XtraEditors.LabelControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.labCompany = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labCurScore = new DevExpress.XtraEditors.LabelControl();
            this.labCardName = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labGrade = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labCurBank = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labCardNo = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkJF.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMoneyAdd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupControl2
            // 
            this.groupControl2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControl2.Controls.Add(this.cmbPayment);
            this.groupControl2.Controls.Add(this.labelControl22);
            this.groupControl2.Controls.Add(this.txtRemark);
            this.groupControl2.Controls.Add(this.chkJF);
            this.groupControl2.Controls.Add(this.btnReDo);
            this.groupControl2.Controls.Add(this.btnReadCard);
            this.groupControl2.Controls.Add(this.btnOK);
            this.groupControl2.Controls.Add(this.labelControl3);
            this.groupControl2.Controls.Add(this.txtMoneyAdd);
            this.groupControl2.Controls.Add(this.labelControl18);
            this.groupControl2.Controls.Add(this.labelControl2);
            this.groupControl2.Location = new System.Drawing.Point(329, 8);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(397, 396);
            this.groupControl2.TabIndex = 25;
            this.groupControl2.Text = "充值信息";
            // 
            // cmbPayment
            // 
            this.cmbPayment.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPayment.FormattingEnabled = true;
            this.cmbPayment.Location = new System.Drawing.Point(97, 59);
            this.cmbPayment.Name = "cmbPayment";
            this.cmbPayment.Size = new System.Drawing.Size(120, 22);
            this.cmbPayment.TabIndex = 90;
            // 
            // labelControl22
            // 
            this.labelControl22.Location = new System.Drawing.Point(31, 62);
            this.labelControl22.Name = "labelControl22";
            this.labelControl22.Size = new System.Drawing.Size(60, 14);
            this.labelControl22.TabIndex = 89;
            this.labelControl22.Text = "支付方式：";
            // 
            // txtRemark
            // 
            this.txtRemark.Location = new System.Drawing.Point(97, 191);
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(200, 21);
            this.txtRemark.TabIndex = 88;
            // 
            // chkJF
            // 
            this.chkJF.EditValue = true;
            this.chkJF.Location = new System.Drawing.Point(95, 150);
            this.chkJF.Name = "chkJF";
            this.chkJF.Properties.Caption = "是否积分";
            this.chkJF.Size = new System.Drawing.Size(75, 19);
            this.chkJF.TabIndex = 87;
            // 
            // btnReDo
            // 
            this.btnReDo.Image = global::DalneZa.Properties.Resources.FormFieldClear;
            this.btnReDo.Location = new System.Drawing.Point(304, 320);
            this.btnReDo.Name = "btnReDo";
            this.btnReDo.Size = new System.Drawing.Size(75, 23);
            this.btnReDo.TabIndex = 86;
            this.btnReDo.Text = "重置";
            this.btnReDo.Click += new System.EventHandler(this.btnReDo_Click);
            // 
            // btnReadCard
            // 
            this.btnReadCard.Image = global::DalneZa.Properties.Resources.duka;
            this.btnReadCard.Location = new System.Drawing.Point(115, 320);
            this.btnReadCard.Name = "btnReadCard";
            this.btnReadCard.Size = new System.Drawing.Size(75, 23);
            this.btnReadCard.TabIndex = 32;
            this.btnReadCard.Text = "读卡";
            this.btnReadCard.Click += new System.EventHandler(this.btnReadCard_Click);
            // 
            // btnOK
            // 
            this.btnOK.Enabled = false;
            this.btnOK.Image = global::DalneZa.Properties.Resources.AcceptProposal;
            this.btnOK.Location = new System.Drawing.Point(208, 320);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 4;
            this.btnOK.Text = "确定";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(55, 194);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(36, 14);
            this.labelControl3.TabIndex = 6;
            this.labelControl3.Text = "备注：";
            // 
            // txtMoneyAdd
            // 
            this.txtMoneyAdd.EditValue = "0.00";
            this.txtMoneyAdd.Location = new System.Drawing.Point(97, 114);
            this.txtMoneyAdd.Name = "txtMoneyAdd";
            this.txtMoneyAdd.Properties.Mask.EditMask = "f";
            this.txtMoneyAdd.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtMoneyAdd.Size = new System.Drawing.Size(119, 21);
            this.txtMoneyAdd.TabIndex = 2;
            // 
            // labelControl18
            // 
            this.labelControl18.Location = new System.Drawing.Point(31, 117);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(60, 14);
            this.labelControl18.TabIndex = 6;
            this.labelControl18.Text = "本次消费：";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(222, 117);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(12, 14);
            this.labelControl2.TabIndex = 5;
            this.labelControl2.Text = "元";
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.labMobile);
            this.groupControl1.Controls.Add(this.labJFRate);
            this.groupControl1.Controls.Add(this.labID);
            this.groupControl1.Controls.Add(this.labCardID);
            this.groupControl1.Controls.Add(this.labelControl11);
            this.groupControl1.Controls.Add(this.labCompany);
            this.groupControl1.Controls.Add(this.labelControl10);
            this.groupControl1.Controls.Add(this.labCurScore);
            this.groupControl1.Controls.Add(this.labCardName);
            this.groupControl1.Controls.Add(this.labelControl8);
            this.groupControl1.Controls.Add(this.labGrade);
            this.groupControl1.Controls.Add(this.labelControl6);
            this.groupControl1.Controls.Add(this.labCurBank);
            this.groupControl1.Controls.Add(this.labelControl4);
            this.groupControl1.Controls.Add(this.labCardNo);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Location = new System.Drawing.Point(9, 8);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(314, 396);
            this.groupControl1.TabIndex = 24;
            this.groupControl1.Text = "卡片信息";
            // 
            // labMobile
            // 
            this.labMobile.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labMobile.Appearance.Options.UseForeColor = true;
            this.labMobile.Location = new System.Drawing.Point(236, 240);
            this.labMobile.Name = "labMobile";
            this.labMobile.Size = new System.Drawing.Size(0, 14);
            this.labMobile.TabIndex = 47;
            this.labMobile.Visible = false;
            // 
            // labJFRate
            // 
            this.labJFRate.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labJFRate.Appearance.Options.UseForeColor = true;
            this.labJFRate.Location = new System.Drawing.Point(155, 294);
            this.labJFRate.Name = "labJFRate";
            this.labJFRate.Size = new System.Drawing.Size(7, 14);
            this.labJFRate.TabIndex = 46;
            this.labJFRate.Text = "0";
            this.labJFRate.Visible = false;
            // 
            // labID
            // 
            this.labID.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labID.Appearance.Options.UseForeColor = true;
            this.labID.Location = new System.Drawing.Point(168, 221);
            this.labID.Name = "labID";
            this.labID.Size = new System.Drawing.Size(0, 14);
            this.labID.TabIndex = 45;
            this.labID.Visible = false;
            // 
            // labCardID
            // 
            this.labCardID.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labCardID.Appearance.Options.UseForeColor = true;
            this.labCardID.Location = new System.Drawing.Point(271, 91);
            this.labCardID.Name = "labCardID";
            this.labCardID.Size = new System.Drawing.Size(0, 14);
            this.labCardID.TabIndex = 44;
            this.labCardID.Visible = false;
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(36, 179);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(60, 14);
            this.labelControl11.TabIndex = 12;
            this.labelControl11.Text = "办卡单位：";
            // 
            // labCompany
            // 
            this.labCompany.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.labCompany.Appearance.Options.UseForeColor = true;
            this.labCompany.Location = new System.Drawing.Point(111, 179);
            this.labCompany.Name = "labCompany";
            this.labCompany.Size = new System.Drawing.Size(0, 14);
            this.labCompany.TabIndex = 11;
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(36, 150);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(60, 14);
            this.labelControl10.TabIndex = 9;
            this.labelControl10.Text = "可用积分：";
            // 
            // labCurScore
            // 
            this.labCurScore.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.labCurScore.Appearance.Options.UseForeColor = true;
            this.labCurScore.Location = new System.Drawing.Point(111, 150);
            this.labCurScore.Name = "labCurScore";
            this.labCurScore.Size = new System.Drawing.Size(0, 14);
            this.labCurScore.TabIndex = 8;
            // 
            // labCardName
            // 
            this.labCardName.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.labCardName.Appearance.Options.UseForeColor = true;
            this.labCardName.Location = new System.Drawing.Point(111, 62);
            this.labCardName.Name = "labCardName";
            this.labCardName.Size = new System.Drawing.Size(0, 14);
            this.labCardName.TabIndex = 7;
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(36, 62);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(60, 14);
            this.labelControl8.TabIndex = 6;
            this.labelControl8.Text = "姓　　名：";
            // 
            // labGrade
            // 
            this.labGrade.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.labGrade.Appearance.Options.UseForeColor = true;
            this.labGrade.Location = new System.Drawing.Point(111, 91);
            this.labGrade.Name = "labGrade";
            this.labGrade.Size = new System.Drawing.Size(0, 14);
            this.labGrade.TabIndex = 5;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(36, 91);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(60, 14);
            this.labelControl6.TabIndex = 4;
            this.labelControl6.Text = "类　　别：";
            // 
            // labCurBank
            // 
            this.labCurBank.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.labCurBank.Appearance.Options.UseForeColor = true;
            this.labCurBank.Location = new System.Drawing.Point(111, 121);
            this.labCurBank.Name = "labCurBank";
            this.labCurBank.Size = new System.Drawing.Size(0, 14);
            this.labCurBank.TabIndex = 3;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(36, 121);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(60, 14);
            this.labelControl4.TabIndex = 2;
            this.labelControl4.Text = "可用余额：";
            // 
            // labCardNo
            // 
            this.labCardNo.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.labCardNo.Appearance.Options.UseForeColor = true;
            this.labCardNo.Location = new System.Drawing.Point(111, 33);
            this.labCardNo.Name = "labCardNo";
            this.labCardNo.Size = new System.Drawing.Size(0, 14);
            this.labCardNo.TabIndex = 1;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(36, 33);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(60, 14);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "编　　号：";
            // 
            // frmQuickCheck
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(738, 416);
            this.Controls.Add(this.groupControl2);
            this.Controls.Add(this.groupControl1);
            this.Name = "frmQuickCheck";
            this.Text = "快速消费";
            this.Load += new System.EventHandler(this.frmQuickCheck_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.groupControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkJF.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMoneyAdd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// Builds the controls only; payment data and button rights are set later in the Load
        /// handler.
        /// </summary>
        public frmQuickCheck()
        {
            InitializeComponent();
        }

        #region 读卡
        //读卡
        private void btnReadCard_Click(object sender, EventArgs e)
        {
            // ReadCard fills both the card key and a table of candidate members; nothing is shown
            // unless it returns true.
            try
            {
                string strCardID = "";
                DataTable dtNow = new DataTable();
                if (SystemPublic.ReadCard(ref strCardID, ref dtNow))
                {
                    ShowData(strCardID, dtNow);
                    txtMoneyAdd.Focus();
                }
            }
            catch (Exception ex)
            {
                // Each handler in this form writes failures only to the log file, with the module
                // and function name, and shows nothing to the operator.
                string strMsg;
                strMsg = "";
                strMsg += "错误:\r\n";
                strMsg += "模块名称:　 frmQuickCheck\r\n";
                strMsg += "函数名称:　 btnReadCard_Click\r\n";
                strMsg += "错误信息:   " + ex.Message + "\r\n";
                FYUnit.Unit.WriteLog(strMsg);
            }
        }

        //显示会员信息
        private void ShowData(string strCardID, DataTable dtNow)
        {
            try
            {
                DataRow[] dvExits;

                // A null key becomes empty, and each single quote is doubled so the key stays one
                // literal in the Select filter; for example O'B becomes O''B.
                string strKey = (strCardID ?? "").Replace("'", "''");
                // The same key is matched against the card ID, card number or mobile number, so
                // any of the three finds the member; if several rows match, the first one is used.
                dvExits = dtNow.Select(" (CardID ='" + strKey + "' or CardNo ='" + strKey + "' or Mobile ='" + strKey + "')");
                if (dvExits.Length > 0)
                {
                    labID.Text = dvExits[0]["ID"].ToString();
                    labCardID.Text = dvExits[0]["CardID"].ToString();
                    labCardNo.Text = dvExits[0]["CardNo"].ToString();
                    labCardName.Text = dvExits[0]["Name"].ToString();
                    labGrade.Text = dvExits[0]["GradeName"].ToString();
                    labCurBank.Text = dvExits[0]["CurrAmount"].ToString();
                    labCurScore.Text = dvExits[0]["CurrIntegral"].ToString();
                    labCompany.Text = dvExits[0]["CustName"].ToString();
                    labJFRate.Text = dvExits[0]["JFRate"].ToString();
                    labMobile.Text = dvExits[0]["Mobile"].ToString();
                    // Confirming is enabled only after a member is found; focus then moves to the
                    // payment choice.
                    btnOK.Enabled = true;
                    cmbPayment.Select();
                    cmbPayment.Focus();
                }
                else
                {
                    // An unknown key clears any previous member and disables confirming, so a
                    // charge cannot go to the old member.
                    ClearData();
                    btnOK.Enabled = false;
                    FYUnit.Unit.ShowErrMsg("会员不存在,请检查!");
                }
            }
            catch (Exception ex)
            {
                string strMsg;
                strMsg = "";
                strMsg += "错误:\r\n";
                strMsg += "模块名称:　 frmQuickCheck\r\n";
                strMsg += "函数名称:　 ShowData\r\n";
                strMsg += "错误信息:   " + ex.Message + "\r\n";
                FYUnit.Unit.WriteLog(strMsg);
            }
        }

        /// <summary>
        /// Resets the visible member fields and the inputs; the points rate goes back to "0.00",
        /// and any exception is ignored.
        /// </summary>
        public void ClearData()
        {
            try
            {
                labID.Text = "";
                labCardID.Text = "";
                labCardNo.Text = "";
                labCardName.Text = "";
                labGrade.Text = "";
                labCurBank.Text = "";
                labCurScore.Text = "";
                labCompany.Text = "";
                txtMoneyAdd.Text = "0.00";
                labJFRate.Text = "0.00";
                txtRemark.Text = "";
            }
            catch
            {
            }
        }
        #endregion
        #region 重置
        //重置
        private void btnReDo_Click(object sender, EventArgs e)
        {
            ClearData();
        }
        #endregion
        #region 快速消费
        //快速消费
        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                // The Load handler can enable this button before any card is read, so this checks
                // that a member is loaded.
                if (labCardID.Text.Trim() == "")
                {
                    FYUnit.Unit.ShowWarnMsg("请先选择会员!");
                    return;
                }
                // SelectedIndex is -1 when no payment row is chosen, for example when the list
                // failed to load.
                if (cmbPayment.SelectedIndex == -1)
                {
                    FYUnit.Unit.ShowWarnMsg("请选择充值方式!");
                    return;
                }
                if (FYUnit.Unit.NullToDouble(txtMoneyAdd.Text) <= 0)
                {
                    FYUnit.Unit.ShowWarnMsg("请填写消费金额!");
                    return;
                }
                // The balance limit applies only to card payment; for example, a balance of 30 and
                // an amount of 50 blocks card payment but allows other methods.
                if (FYUnit.Unit.NullToDouble(labCurBank.Text) < FYUnit.Unit.NullToDouble(txtMoneyAdd.Text) && cmbPayment.Text == "会员卡支付")
                {
                    FYUnit.Unit.ShowWarnMsg("卡上余额不足,请选择其他支付方式!");
                    return;
                }
                if (FYUnit.Unit.ShowQuestionMsg("确定消费" + txtMoneyAdd.Text.ToString() + "元,支付方式为:" + cmbPayment.Text + "吗?") == DialogResult.Yes)
                {
                    // Card payment also needs the member's password, which is entered in a modal
                    // dialog after the operator confirms.
                    if (cmbPayment.Text == "会员卡支付")
                    {
                        frmInputPwd frmInput = new frmInputPwd();
                        frmInput.ShowDialog();
                        string strPwd = frmInput.Pwd.Trim();
                        // A blank or whitespace-only password stops the charge.
                        if (strPwd == "")
                        {
                            FYUnit.Unit.ShowWarnMsg("请先输入密码!");
                            return;
                        }

                        DalneZaAgent memberAgent = new DalneZaAgent();
                        // The password is compressed before it is sent; on success the empty
                        // branch falls through to the charge.
                        if (memberAgent.CheckPwd(labID.Text, NetTransport.NetTransport.Compress(strPwd)))
                        {
                        }
                        else
                        {
                            FYUnit.Unit.ShowWarnMsg("密码错误,请重新输入!");
                            return;
                        }

                    }
                    FY_CheckDetailAgent checkAgent = new FY_CheckDetailAgent();
                    // The payment type is sent as SelectedIndex + 1; for example, the third row in
                    // the list sends 3.
                    string strResult = checkAgent.AddQuickCheck(labID.Text, SystemPublic.CustomerID, SystemPublic.AgentID, SystemPublic.OperatorID, (cmbPayment.SelectedIndex + 1), FYUnit.Unit.NullToDouble(txtMoneyAdd.Text), txtRemark.Text,chkJF.Checked);
                    // A result starting with "error" is shown to the operator as the failure text;
                    // any other result is used as the bill number in the log and on the receipt.
                    if (strResult.Substring(0, 5) != "error")
                    {
                        FYUnit.Unit.ShowWarnMsg("消费成功!");
                        //操作记录
                        SystemPublic.WriteLog(this.Text, "会员快速消费", "会员:" + labCardName.Text + " 消费单号:" + strResult);
                        if (SystemSettings.bPrint)
                        {
                            PrintData(strResult);
                        }
                        //发送短信
                        if (labMobile.Text.Trim() != "")
                        {
                            CommonAgent cagent=new CommonAgent ();
                            string str = cagent.GetMsgContent("6");
                            str = str.Replace("[$name$]", labCardName.Text);
                            str = str.Replace("[$Time$]", System.DateTime.Now.ToShortDateString());
                            str = str.Replace("[$Cust$]", SystemPublic.CustomerNa);
                            str = str.Replace("[$total$]", txtMoneyAdd.Text);
                            double dblCurrJFRate = FYUnit.Unit.NullToDouble(labJFRate.Text);
                            // Points earned equal amount times rate; for example, an amount of 100
                            // at a rate of 0.5 gives 50, and the current-points field becomes the
                            // displayed points plus 50.
                            str = str.Replace("[$score$]", Convert.ToString(FYUnit.Unit.NullToDouble(txtMoneyAdd.Text) * dblCurrJFRate));
                            str = str.Replace("[$CurrentScore$]", Convert.ToString(FYUnit.Unit.NullToDouble(labCurScore.Text) + FYUnit.Unit.NullToDouble(txtMoneyAdd.Text) * dblCurrJFRate));
                            if (cmbPayment.Text == "会员卡支付")
                            {
                                // The new balance is worked out locally from the displayed
                                // balance; for example, 200 minus 50 gives 150. Other payment
                                // methods leave the balance as shown.
                                str = str.Replace("[$CurrentBank$]", Convert.ToString(FYUnit.Unit.NullToDouble(labCurBank.Text) - FYUnit.Unit.NullToDouble(txtMoneyAdd.Text)));
                            }
                            else
                            {
                                str = str.Replace("[$CurrentBank$]", Convert.ToString(FYUnit.Unit.NullToDouble(labCurBank.Text)));
                            }
                            //带卡号与手机号
                            SystemPublic.SendMsg(labCardID.Text, labMobile.Text, str);
                        }

                        // Clears the form through the reset handler once the charge is recorded.
                        btnReDo_Click(null,null);
                    }
                    else
                    {
                        FYUnit.Unit.ShowWarnMsg(strResult);
                    }
                }
            }
            catch (Exception ex)
            {
                string strMsg;
                strMsg = "";
                strMsg += "错误:\r\n";
                strMsg += "模块名称:　 frmQuickCheck\r\n";
                strMsg += "函数名称:　 btnOK_Click\r\n";
                strMsg += "错误信息:   " + ex.Message + "\r\n";
                FYUnit.Unit.WriteLog(strMsg);
            }
        }

        //打印数据
        private void PrintData(string strBill)
        {
            // Created before the try block so the catch block can close it too.
            DevExpress.Utils.WaitDialogForm pForm = new DevExpress.Utils.WaitDialogForm();
            pForm.Caption = "消费成功,正在打印小票,请稍等..";
            try
            {
                double dblRate = FYUnit.Unit.NullToDouble(labJFRate.Text);
                // The receipt layout is loaded from RptFiles\CheckReport.repx under the
                // application's start folder, and its named parameters are filled below.
                DevExpress.XtraReports.UI.XtraReport printRep = DevExpress.XtraReports.UI.XtraReport.FromFile(Path.Combine(Application.StartupPath, @"RptFiles\CheckReport.repx"), true);
                printRep.PrintingSystem = new PrintingSystem();
                printRep.Parameters["BillNo"].Value = strBill;
                printRep.Parameters["CustNo"].Value = SystemPublic.CustomerNo;
                printRep.Parameters["CustNa"].Value = SystemPublic.CustomerNa;
                printRep.Parameters["Date"].Value = SystemPublic.ServerDate.ToString();
                printRep.Parameters["Time"].Value = System.DateTime.Now.ToShortTimeString();
                printRep.Parameters["CardNo"].Value = labCardID.Text;
                printRep.Parameters["Amount"].Value = txtMoneyAdd.Text;
                // Uses the same amount times rate as the text message, so the receipt and the
                // message show the same points.
                printRep.Parameters["Integral"].Value = FYUnit.Unit.NullToString(FYUnit.Unit.NullToDouble(txtMoneyAdd.Text) * dblRate);
                printRep.Parameters["TotalIntegral"].Value = FYUnit.Unit.NullToString(FYUnit.Unit.NullToDouble(labCurScore.Text) + FYUnit.Unit.NullToDouble(txtMoneyAdd.Text) * dblRate);
                printRep.Parameters["Operator"].Value = SystemPublic.OperatorNa;
                printRep.Parameters["PiaoWei"].Value = SystemSettings.PiaoWei;
                // The wait dialog is closed before the modal preview opens, so it does not stay on
                // screen over the preview.
                pForm.Close();
                pForm.Dispose();
                printRep.ShowPreviewDialog();
            }
            catch (Exception ex)
            {
                pForm.Close();
                pForm.Dispose();
                string strMsg;
                strMsg = "";
                strMsg += "错误:\r\n";
                strMsg += "模块名称:　 frmQuickCheck\r\n";
                strMsg += "函数名称:　 PrintData\r\n";
                strMsg += "错误信息:   " + ex.Message + "\r\n";
                FYUnit.Unit.WriteLog(strMsg);
            }
        }
        #endregion

        //加载类型
        private void frmQuickCheck_Load(object sender, EventArgs e)
        {
            try
            {
                GetPayMent();
                // Rights are looked up by the form's Tag, which the opener has to set; if it is
                // null, the exception is logged and the buttons keep their designer states.
                bool blRight = SystemPublic.CheckRight(this.Tag.ToString()).PostRec;
                btnReadCard.Enabled = blRight;
                btnOK.Enabled = blRight;
                //读卡设置为默认
                btnReadCard.Focus();
                // Focus goes to the read button so that Enter starts a card read.
                btnReadCard.Select();
            }
            catch (Exception ex)
            {
                string strMsg;
                strMsg = "";
                strMsg += "错误:\r\n";
                strMsg += "模块名称:　 frmQuickCheck\r\n";
                strMsg += "函数名称:　 frmQuickCheck_Load\r\n";
                strMsg += "错误信息:   " + ex.Message + "\r\n";
                FYUnit.Unit.WriteLog(strMsg);
            }
        }

        private void GetPayMent()
        {
            try
            {
                cmbPayment.Items.Clear();
                DataTable dt;
                // The server's payment list comes back compressed; the table is bound only when
                // the decompressed text is not the error marker.
                string strResult = NetTransport.NetTransport.Decompress(SystemPublic.GetCommonAgent().GetComboxData("payway",""));
                if (strResult != FYUnit.Unit.ErrString)
                {
                    dt = FYUnit.Unit.StringToDataTable(strResult);
                    cmbPayment.DataSource = dt;
                    // The NAME column is displayed, while the charge still uses the row position
                    // rather than the ID value member.
                    cmbPayment.DisplayMember = "NAME";
                    cmbPayment.ValueMember = "ID";
                }
            }
            catch (Exception ex)
            {
                string strMsg;
                strMsg = "";
                strMsg += "错误:\r\n";
                strMsg += "模块名称:　 frmQuickCheck\r\n";
                strMsg += "函数名称:　 GetPayMent\r\n";
                strMsg += "错误信息:   " + ex.Message + "\r\n";
                FYUnit.Unit.WriteLog(strMsg);
            }
        }
    }
}
