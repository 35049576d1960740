namespace DalneZa
{
    partial class frmMemberAdd
    {
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.cmbArea = new System.Windows.Forms.ComboBox();
            this.cmbCity = new System.Windows.Forms.ComboBox();
            this.cmbProvince = new System.Windows.Forms.ComboBox();
            this.cmbSex = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmbZJType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.btnSendYZM = new DevExpress.XtraEditors.SimpleButton();
            this.txtBeiZhu = new DevExpress.XtraEditors.TextEdit();
            this.labelControl23 = new DevExpress.XtraEditors.LabelControl();
            this.txtYouBian = new DevExpress.XtraEditors.TextEdit();
            this.labelControl22 = new DevExpress.XtraEditors.LabelControl();
            this.txtAddress = new DevExpress.XtraEditors.TextEdit();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.txtDanWei = new DevExpress.XtraEditors.TextEdit();
            this.dtBirthday = new DevExpress.XtraEditors.DateEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.gcCardInfo = new DevExpress.XtraEditors.GroupControl();
            this.cmbCardType = new System.Windows.Forms.ComboBox();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labYXQ = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.txtTJCardNo = new DevExpress.XtraEditors.TextEdit();
            this.chkAutoPWD = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.txtPassword = new DevExpress.XtraEditors.TextEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.txtInitBank = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.txtInitScore = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.txtCardName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txtCardNo = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.txtEMail = new DevExpress.XtraEditors.TextEdit();
            this.chkPostMobile = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.txtYZM = new DevExpress.XtraEditors.TextEdit();
            this.txtMobile = new DevExpress.XtraEditors.TextEdit();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.txtTel = new DevExpress.XtraEditors.TextEdit();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.txtZJCardNo = new DevExpress.XtraEditors.TextEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.chkSendmsg = new DevExpress.XtraEditors.CheckEdit();
            this.btnExit = new DevExpress.XtraEditors.SimpleButton();
            this.btnRedo = new DevExpress.XtraEditors.SimpleButton();
            this.btnAddCard = new DevExpress.XtraEditors.SimpleButton();
            this.gcCardZL = new DevExpress.XtraEditors.GroupControl();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSex.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbZJType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBeiZhu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtYouBian.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDanWei.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtBirthday.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtBirthday.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcCardInfo)).BeginInit();
            this.gcCardInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtTJCardNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAutoPWD.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPassword.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInitBank.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInitScore.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCardName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCardNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEMail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPostMobile.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtYZM.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMobile.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtZJCardNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSendmsg.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcCardZL)).BeginInit();
            this.gcCardZL.SuspendLayout();
            this.SuspendLayout();
            // 
            // cmbArea
            // 
            this.cmbArea.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbArea.FormattingEnabled = true;
            this.cmbArea.Location = new System.Drawing.Point(400, 171);
            this.cmbArea.Name = "cmbArea";
            this.cmbArea.Size = new System.Drawing.Size(128, 22);
            this.cmbArea.TabIndex = 20;
            this.cmbArea.SelectedIndexChanged += new System.EventHandler(this.cmbArea_SelectedIndexChanged);
            // 
            // cmbCity
            // 
            this.cmbCity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCity.FormattingEnabled = true;
            this.cmbCity.Location = new System.Drawing.Point(254, 171);
            this.cmbCity.Name = "cmbCity";
            this.cmbCity.Size = new System.Drawing.Size(128, 22);
            this.cmbCity.TabIndex = 19;
            this.cmbCity.SelectedIndexChanged += new System.EventHandler(this.cmbCity_SelectedIndexChanged);
            // 
            // cmbProvince
            // 
            this.cmbProvince.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbProvince.FormattingEnabled = true;
            this.cmbProvince.Location = new System.Drawing.Point(105, 171);
            this.cmbProvince.Name = "cmbProvince";
            this.cmbProvince.Size = new System.Drawing.Size(128, 22);
            this.cmbProvince.TabIndex = 18;
            this.cmbProvince.SelectedIndexChanged += new System.EventHandler(this.cmbProvince_SelectedIndexChanged);
            // 
            // cmbSex
            // 
            this.cmbSex.EditValue = "";
            this.cmbSex.Location = new System.Drawing.Point(586, 103);
            this.cmbSex.Name = "cmbSex";
            this.cmbSex.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbSex.Properties.Items.AddRange(new object[] {
            "男",
            "女"});
            this.cmbSex.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbSex.Size = new System.Drawing.Size(166, 21);
            this.cmbSex.TabIndex = 15;
            // 
            // cmbZJType
            // 
            this.cmbZJType.EditValue = "身份证";
            this.cmbZJType.Location = new System.Drawing.Point(105, 35);
            this.cmbZJType.Name = "cmbZJType";
            this.cmbZJType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbZJType.Properties.Items.AddRange(new object[] {
            "身份证",
            "军人证",
            "驾驶证",
            "其他"});
            this.cmbZJType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbZJType.Size = new System.Drawing.Size(129, 21);
            this.cmbZJType.TabIndex = 8;
            // 
            // btnSendYZM
            // 
            this.btnSendYZM.Location = new System.Drawing.Point(604, 67);
            this.btnSendYZM.Name = "btnSendYZM";
            this.btnSendYZM.Size = new System.Drawing.Size(79, 23);
            this.btnSendYZM.TabIndex = 38;
            this.btnSendYZM.Text = "发送验证码";
            this.btnSendYZM.Visible = false;
            // 
            // txtBeiZhu
            // 
            this.txtBeiZhu.Location = new System.Drawing.Point(105, 206);
            this.txtBeiZhu.Name = "txtBeiZhu";
            this.txtBeiZhu.Size = new System.Drawing.Size(647, 21);
            this.txtBeiZhu.TabIndex = 21;
            // 
            // labelControl23
            // 
            this.labelControl23.Location = new System.Drawing.Point(38, 208);
            this.labelControl23.Name = "labelControl23";
            this.labelControl23.Size = new System.Drawing.Size(60, 14);
            this.labelControl23.TabIndex = 36;
            this.labelControl23.Text = "备\u3000\u3000注：";
            // 
            // txtYouBian
            // 
            this.txtYouBian.Location = new System.Drawing.Point(104, 137);
            this.txtYouBian.Name = "txtYouBian";
            this.txtYouBian.Size = new System.Drawing.Size(129, 21);
            this.txtYouBian.TabIndex = 16;
            // 
            // labelControl22
            // 
            this.labelControl22.Location = new System.Drawing.Point(37, 140);
            this.labelControl22.Name = "labelControl22";
            this.labelControl22.Size = new System.Drawing.Size(60, 14);
            this.labelControl22.TabIndex = 34;
            this.labelControl22.Text = "邮\u3000\u3000编：";
            // 
            // txtAddress
            // 
            this.txtAddress.EditValue = "";
            this.txtAddress.Location = new System.Drawing.Point(320, 137);
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.Size = new System.Drawing.Size(435, 21);
            this.txtAddress.TabIndex = 17;
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(254, 140);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(60, 14);
            this.labelControl15.TabIndex = 32;
            this.labelControl15.Text = "联系地址：";
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(39, 174);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(60, 14);
            this.labelControl13.TabIndex = 27;
            this.labelControl13.Text = "所属地区：";
            // 
            // txtDanWei
            // 
            this.txtDanWei.EditValue = "";
            this.txtDanWei.Location = new System.Drawing.Point(320, 103);
            this.txtDanWei.Name = "txtDanWei";
            this.txtDanWei.Size = new System.Drawing.Size(180, 21);
            this.txtDanWei.TabIndex = 14;
            // 
            // dtBirthday
            // 
            this.dtBirthday.EditValue = null;
            this.dtBirthday.Location = new System.Drawing.Point(586, 35);
            this.dtBirthday.Name = "dtBirthday";
            this.dtBirthday.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtBirthday.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtBirthday.Size = new System.Drawing.Size(169, 21);
            this.dtBirthday.TabIndex = 10;
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(253, 106);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(60, 14);
            this.labelControl12.TabIndex = 25;
            this.labelControl12.Text = "单\u3000\u3000位：";
            // 
            // gcCardInfo
            // 
            this.gcCardInfo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gcCardInfo.Controls.Add(this.cmbCardType);
            this.gcCardInfo.Controls.Add(this.labelControl10);
            this.gcCardInfo.Controls.Add(this.labYXQ);
            this.gcCardInfo.Controls.Add(this.labelControl8);
            this.gcCardInfo.Controls.Add(this.txtTJCardNo);
            this.gcCardInfo.Controls.Add(this.chkAutoPWD);
            this.gcCardInfo.Controls.Add(this.labelControl7);
            this.gcCardInfo.Controls.Add(this.txtPassword);
            this.gcCardInfo.Controls.Add(this.labelControl6);
            this.gcCardInfo.Controls.Add(this.txtInitBank);
            this.gcCardInfo.Controls.Add(this.labelControl5);
            this.gcCardInfo.Controls.Add(this.txtInitScore);
            this.gcCardInfo.Controls.Add(this.labelControl4);
            this.gcCardInfo.Controls.Add(this.labelControl3);
            this.gcCardInfo.Controls.Add(this.txtCardName);
            this.gcCardInfo.Controls.Add(this.labelControl2);
            this.gcCardInfo.Controls.Add(this.txtCardNo);
            this.gcCardInfo.Controls.Add(this.labelControl1);
            this.gcCardInfo.Location = new System.Drawing.Point(5, 8);
            this.gcCardInfo.Name = "gcCardInfo";
            this.gcCardInfo.Size = new System.Drawing.Size(782, 142);
            this.gcCardInfo.TabIndex = 25;
            this.gcCardInfo.Text = "卡片信息";
            // 
            // cmbCardType
            // 
            this.cmbCardType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCardType.FormattingEnabled = true;
            this.cmbCardType.Location = new System.Drawing.Point(534, 35);
            this.cmbCardType.Name = "cmbCardType";
            this.cmbCardType.Size = new System.Drawing.Size(120, 22);
            this.cmbCardType.TabIndex = 3;
            // 
            // labelControl10
            // 
            this.labelControl10.Appearance.ForeColor = System.Drawing.Color.DarkRed;
            this.labelControl10.Appearance.Options.UseForeColor = true;
            this.labelControl10.Location = new System.Drawing.Point(39, 119);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(204, 14);
            this.labelControl10.TabIndex = 21;
            this.labelControl10.Text = "注：自动分配密码需启用短信通知功能";
            this.labelControl10.Visible = false;
            // 
            // labYXQ
            // 
            this.labYXQ.Appearance.ForeColor = System.Drawing.Color.DarkRed;
            this.labYXQ.Appearance.Options.UseForeColor = true;
            this.labYXQ.Location = new System.Drawing.Point(320, 92);
            this.labYXQ.Name = "labYXQ";
            this.labYXQ.Size = new System.Drawing.Size(36, 14);
            this.labYXQ.TabIndex = 20;
            this.labYXQ.Text = "无限期";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(253, 92);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(60, 14);
            this.labelControl8.TabIndex = 19;
            this.labelControl8.Text = "有效期至：";
            // 
            // txtTJCardNo
            // 
            this.txtTJCardNo.Location = new System.Drawing.Point(104, 89);
            this.txtTJCardNo.Name = "txtTJCardNo";
            this.txtTJCardNo.Size = new System.Drawing.Size(129, 21);
            this.txtTJCardNo.TabIndex = 7;
            // 
            // chkAutoPWD
            // 
            this.chkAutoPWD.Location = new System.Drawing.Point(659, 62);
            this.chkAutoPWD.Name = "chkAutoPWD";
            this.chkAutoPWD.Properties.Caption = "自动分配密码";
            this.chkAutoPWD.Size = new System.Drawing.Size(96, 19);
            this.chkAutoPWD.TabIndex = 17;
            this.chkAutoPWD.Visible = false;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(39, 92);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(60, 14);
            this.labelControl7.TabIndex = 16;
            this.labelControl7.Text = "推荐卡号：";
            // 
            // txtPassword
            // 
            this.txtPassword.EditValue = "";
            this.txtPassword.Location = new System.Drawing.Point(534, 62);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.Properties.PasswordChar = '*';
            this.txtPassword.Size = new System.Drawing.Size(119, 21);
            this.txtPassword.TabIndex = 6;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(468, 65);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(60, 14);
            this.labelControl6.TabIndex = 14;
            this.labelControl6.Text = "登录密码：";
            // 
            // txtInitBank
            // 
            this.txtInitBank.EditValue = "0.00";
            this.txtInitBank.Location = new System.Drawing.Point(320, 62);
            this.txtInitBank.Name = "txtInitBank";
            this.txtInitBank.Properties.Mask.EditMask = "f";
            this.txtInitBank.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtInitBank.Size = new System.Drawing.Size(129, 21);
            this.txtInitBank.TabIndex = 5;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(253, 65);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(60, 14);
            this.labelControl5.TabIndex = 12;
            this.labelControl5.Text = "初始金额：";
            // 
            // txtInitScore
            // 
            this.txtInitScore.EditValue = "0";
            this.txtInitScore.Location = new System.Drawing.Point(104, 62);
            this.txtInitScore.Name = "txtInitScore";
            this.txtInitScore.Properties.Mask.EditMask = "f";
            this.txtInitScore.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtInitScore.Size = new System.Drawing.Size(129, 21);
            this.txtInitScore.TabIndex = 4;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(39, 65);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(60, 14);
            this.labelControl4.TabIndex = 10;
            this.labelControl4.Text = "初始积分：";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(467, 38);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(60, 14);
            this.labelControl3.TabIndex = 4;
            this.labelControl3.Text = "会员类别：";
            // 
            // txtCardName
            // 
            this.txtCardName.Location = new System.Drawing.Point(320, 35);
            this.txtCardName.Name = "txtCardName";
            this.txtCardName.Size = new System.Drawing.Size(129, 21);
            this.txtCardName.TabIndex = 2;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(253, 38);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(60, 14);
            this.labelControl2.TabIndex = 2;
            this.labelControl2.Text = "会员姓名：";
            // 
            // txtCardNo
            // 
            this.txtCardNo.Location = new System.Drawing.Point(104, 35);
            this.txtCardNo.Name = "txtCardNo";
            this.txtCardNo.Size = new System.Drawing.Size(129, 21);
            this.txtCardNo.TabIndex = 1;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(39, 38);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(60, 14);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "会员编号：";
            // 
            // labelControl11
            // 
            this.labelControl11.Appearance.ForeColor = System.Drawing.Color.DarkRed;
            this.labelControl11.Appearance.Options.UseForeColor = true;
            this.labelControl11.Location = new System.Drawing.Point(39, 249);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(454, 14);
            this.labelControl11.TabIndex = 21;
            this.labelControl11.Text = "注：如您选择了审核手机，需点击“发送验证码”，同时请正确填写您手机收到的验证码";
            this.labelControl11.Visible = false;
            // 
            // txtEMail
            // 
            this.txtEMail.Location = new System.Drawing.Point(105, 103);
            this.txtEMail.Name = "txtEMail";
            this.txtEMail.Size = new System.Drawing.Size(129, 21);
            this.txtEMail.TabIndex = 13;
            // 
            // chkPostMobile
            // 
            this.chkPostMobile.Location = new System.Drawing.Point(517, 69);
            this.chkPostMobile.Name = "chkPostMobile";
            this.chkPostMobile.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.chkPostMobile.Properties.Appearance.ForeColor = System.Drawing.Color.DarkRed;
            this.chkPostMobile.Properties.Appearance.Options.UseBackColor = true;
            this.chkPostMobile.Properties.Appearance.Options.UseForeColor = true;
            this.chkPostMobile.Properties.Caption = "审核手机";
            this.chkPostMobile.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkPostMobile.Size = new System.Drawing.Size(81, 19);
            this.chkPostMobile.TabIndex = 17;
            this.chkPostMobile.Visible = false;
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(38, 106);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(60, 14);
            this.labelControl14.TabIndex = 16;
            this.labelControl14.Text = "邮\u3000\u3000箱：";
            // 
            // txtYZM
            // 
            this.txtYZM.EditValue = "";
            this.txtYZM.Location = new System.Drawing.Point(689, 69);
            this.txtYZM.Name = "txtYZM";
            this.txtYZM.Size = new System.Drawing.Size(63, 21);
            this.txtYZM.TabIndex = 15;
            this.txtYZM.Visible = false;
            // 
            // txtMobile
            // 
            this.txtMobile.EditValue = "";
            this.txtMobile.Location = new System.Drawing.Point(320, 69);
            this.txtMobile.Name = "txtMobile";
            this.txtMobile.Size = new System.Drawing.Size(180, 21);
            this.txtMobile.TabIndex = 12;
            // 
            // labelControl16
            // 
            this.labelControl16.Location = new System.Drawing.Point(254, 72);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(60, 14);
            this.labelControl16.TabIndex = 12;
            this.labelControl16.Text = "手\u3000\u3000机：";
            // 
            // txtTel
            // 
            this.txtTel.EditValue = "";
            this.txtTel.Location = new System.Drawing.Point(105, 69);
            this.txtTel.Name = "txtTel";
            this.txtTel.Size = new System.Drawing.Size(129, 21);
            this.txtTel.TabIndex = 11;
            // 
            // labelControl17
            // 
            this.labelControl17.Location = new System.Drawing.Point(39, 72);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(60, 14);
            this.labelControl17.TabIndex = 10;
            this.labelControl17.Text = "联系电话：";
            // 
            // labelControl18
            // 
            this.labelControl18.Location = new System.Drawing.Point(520, 38);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(60, 14);
            this.labelControl18.TabIndex = 4;
            this.labelControl18.Text = "生\u3000\u3000日：";
            // 
            // txtZJCardNo
            // 
            this.txtZJCardNo.EditValue = "";
            this.txtZJCardNo.Location = new System.Drawing.Point(320, 35);
            this.txtZJCardNo.Name = "txtZJCardNo";
            this.txtZJCardNo.Size = new System.Drawing.Size(180, 21);
            this.txtZJCardNo.TabIndex = 9;
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(520, 106);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(60, 14);
            this.labelControl9.TabIndex = 0;
            this.labelControl9.Text = "性\u3000\u3000别：";
            // 
            // labelControl19
            // 
            this.labelControl19.Location = new System.Drawing.Point(254, 38);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new System.Drawing.Size(60, 14);
            this.labelControl19.TabIndex = 2;
            this.labelControl19.Text = "证件号码：";
            // 
            // labelControl20
            // 
            this.labelControl20.Location = new System.Drawing.Point(39, 38);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Size = new System.Drawing.Size(60, 14);
            this.labelControl20.TabIndex = 0;
            this.labelControl20.Text = "证件类型：";
            // 
            // chkSendmsg
            // 
            this.chkSendmsg.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.chkSendmsg.EditValue = true;
            this.chkSendmsg.Location = new System.Drawing.Point(413, 583);
            this.chkSendmsg.Name = "chkSendmsg";
            this.chkSendmsg.Properties.Caption = "发送短信提醒";
            this.chkSendmsg.Size = new System.Drawing.Size(96, 19);
            this.chkSendmsg.TabIndex = 22;
            // 
            // btnExit
            // 
            this.btnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExit.Image = global::DalneZa.Properties.Resources.FillRight;
            this.btnExit.Location = new System.Drawing.Point(712, 581);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(75, 23);
            this.btnExit.TabIndex = 25;
            this.btnExit.Text = "退出";
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnRedo
            // 
            this.btnRedo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRedo.Image = global::DalneZa.Properties.Resources.FormFieldClear;
            this.btnRedo.Location = new System.Drawing.Point(627, 581);
            this.btnRedo.Name = "btnRedo";
            this.btnRedo.Size = new System.Drawing.Size(75, 23);
            this.btnRedo.TabIndex = 24;
            this.btnRedo.Text = "重置";
            this.btnRedo.Click += new System.EventHandler(this.btnRedo_Click);
            // 
            // btnAddCard
            // 
            this.btnAddCard.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAddCard.Image = global::DalneZa.Properties.Resources.AddCard;
            this.btnAddCard.Location = new System.Drawing.Point(539, 581);
            this.btnAddCard.Name = "btnAddCard";
            this.btnAddCard.Size = new System.Drawing.Size(75, 23);
            this.btnAddCard.TabIndex = 23;
            this.btnAddCard.Text = "办卡";
            this.btnAddCard.Click += new System.EventHandler(this.btnAddCard_Click);
            // 
            // gcCardZL
            // 
            this.gcCardZL.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gcCardZL.Controls.Add(this.cmbArea);
            this.gcCardZL.Controls.Add(this.cmbCity);
            this.gcCardZL.Controls.Add(this.cmbProvince);
            this.gcCardZL.Controls.Add(this.cmbSex);
            this.gcCardZL.Controls.Add(this.cmbZJType);
            this.gcCardZL.Controls.Add(this.btnSendYZM);
            this.gcCardZL.Controls.Add(this.txtBeiZhu);
            this.gcCardZL.Controls.Add(this.labelControl23);
            this.gcCardZL.Controls.Add(this.txtYouBian);
            this.gcCardZL.Controls.Add(this.labelControl22);
            this.gcCardZL.Controls.Add(this.txtAddress);
            this.gcCardZL.Controls.Add(this.labelControl15);
            this.gcCardZL.Controls.Add(this.labelControl13);
            this.gcCardZL.Controls.Add(this.txtDanWei);
            this.gcCardZL.Controls.Add(this.labelControl12);
            this.gcCardZL.Controls.Add(this.dtBirthday);
            this.gcCardZL.Controls.Add(this.labelControl11);
            this.gcCardZL.Controls.Add(this.txtEMail);
            this.gcCardZL.Controls.Add(this.chkPostMobile);
            this.gcCardZL.Controls.Add(this.labelControl14);
            this.gcCardZL.Controls.Add(this.txtYZM);
            this.gcCardZL.Controls.Add(this.txtMobile);
            this.gcCardZL.Controls.Add(this.labelControl16);
            this.gcCardZL.Controls.Add(this.txtTel);
            this.gcCardZL.Controls.Add(this.labelControl17);
            this.gcCardZL.Controls.Add(this.labelControl18);
            this.gcCardZL.Controls.Add(this.txtZJCardNo);
            this.gcCardZL.Controls.Add(this.labelControl9);
            this.gcCardZL.Controls.Add(this.labelControl19);
            this.gcCardZL.Controls.Add(this.labelControl20);
            this.gcCardZL.Location = new System.Drawing.Point(5, 156);
            this.gcCardZL.Name = "gcCardZL";
            this.gcCardZL.Size = new System.Drawing.Size(782, 286);
            this.gcCardZL.TabIndex = 26;
            this.gcCardZL.Text = "会员资料";
            // 
            // frmMemberAdd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(792, 616);
            this.Controls.Add(this.gcCardInfo);
            this.Controls.Add(this.chkSendmsg);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnRedo);
            this.Controls.Add(this.btnAddCard);
            this.Controls.Add(this.gcCardZL);
            this.Name = "frmMemberAdd";
            this.Text = "会员办卡";
            this.Load += new System.EventHandler(this.frmMemberAdd_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmMemberAdd_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.cmbSex.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbZJType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBeiZhu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtYouBian.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDanWei.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtBirthday.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtBirthday.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcCardInfo)).EndInit();
            this.gcCardInfo.ResumeLayout(false);
            this.gcCardInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtTJCardNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAutoPWD.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPassword.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInitBank.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInitScore.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCardName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCardNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEMail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPostMobile.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtYZM.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMobile.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtZJCardNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSendmsg.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcCardZL)).EndInit();
            this.gcCardZL.ResumeLayout(false);
            this.gcCardZL.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.ComboBox cmbArea;
        private System.Windows.Forms.ComboBox cmbCity;
        private System.Windows.Forms.ComboBox cmbProvince;
        private DevExpress.XtraEditors.ComboBoxEdit cmbSex;
        private DevExpress.XtraEditors.ComboBoxEdit cmbZJType;
        private DevExpress.XtraEditors.SimpleButton btnSendYZM;
        private DevExpress.XtraEditors.TextEdit txtBeiZhu;
        private DevExpress.XtraEditors.LabelControl labelControl23;
        private DevExpress.XtraEditors.TextEdit txtYouBian;
        private DevExpress.XtraEditors.LabelControl labelControl22;
        private DevExpress.XtraEditors.TextEdit txtAddress;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.TextEdit txtDanWei;
        private DevExpress.XtraEditors.DateEdit dtBirthday;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.GroupControl gcCardInfo;
        private System.Windows.Forms.ComboBox cmbCardType;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labYXQ;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.TextEdit txtTJCardNo;
        private DevExpress.XtraEditors.CheckEdit chkAutoPWD;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.TextEdit txtPassword;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.TextEdit txtInitBank;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit txtInitScore;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit txtCardName;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit txtCardNo;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.TextEdit txtEMail;
        private DevExpress.XtraEditors.CheckEdit chkPostMobile;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.TextEdit txtYZM;
        private DevExpress.XtraEditors.TextEdit txtMobile;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.TextEdit txtTel;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.TextEdit txtZJCardNo;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private DevExpress.XtraEditors.LabelControl labelControl20;
        private DevExpress.XtraEditors.CheckEdit chkSendmsg;
        private DevExpress.XtraEditors.SimpleButton btnExit;
        private DevExpress.XtraEditors.SimpleButton btnRedo;
        private DevExpress.XtraEditors.SimpleButton btnAddCard;
        private DevExpress.XtraEditors.GroupControl gcCardZL;
    }
}
