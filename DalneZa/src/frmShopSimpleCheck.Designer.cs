namespace DalneZa
{
partial class frmShopSimpleCheck
{
    private DevExpress.XtraEditors.GroupControl groupControl2;
    private DevExpress.XtraEditors.TextEdit txtRemark;
    private DevExpress.XtraEditors.LabelControl labelControl9;
    private DevExpress.XtraEditors.TextEdit txtMoneyAdd;
    private DevExpress.XtraEditors.LabelControl labelControl18;
    private DevExpress.XtraEditors.LabelControl labelControl22;
    private DevExpress.XtraEditors.GroupControl groupControl1;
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
    private DevExpress.XtraEditors.SimpleButton btnClear;
    private DevExpress.XtraEditors.SimpleButton btnOK;
    private DevExpress.XtraEditors.SimpleButton btnReadCard;
    private System.Windows.Forms.ComboBox cmbPayment;
    private DevExpress.XtraEditors.LabelControl labMobile;

    private void InitializeComponent()
    {
        this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
        this.cmbPayment = new System.Windows.Forms.ComboBox();
        this.btnClear = new DevExpress.XtraEditors.SimpleButton();
        this.btnOK = new DevExpress.XtraEditors.SimpleButton();
        this.btnReadCard = new DevExpress.XtraEditors.SimpleButton();
        this.txtRemark = new DevExpress.XtraEditors.TextEdit();
        this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
        this.txtMoneyAdd = new DevExpress.XtraEditors.TextEdit();
        this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
        this.labelControl22 = new DevExpress.XtraEditors.LabelControl();
        this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
        this.labMobile = new DevExpress.XtraEditors.LabelControl();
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
        ((System.ComponentModel.ISupportInitialize)(this.txtMoneyAdd.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
        this.groupControl1.SuspendLayout();
        this.SuspendLayout();
        // 
        // groupControl2
        // 
        this.groupControl2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                    | System.Windows.Forms.AnchorStyles.Left)
                    | System.Windows.Forms.AnchorStyles.Right)));
        this.groupControl2.Controls.Add(this.cmbPayment);
        this.groupControl2.Controls.Add(this.btnClear);
        this.groupControl2.Controls.Add(this.btnOK);
        this.groupControl2.Controls.Add(this.btnReadCard);
        this.groupControl2.Controls.Add(this.txtRemark);
        this.groupControl2.Controls.Add(this.labelControl9);
        this.groupControl2.Controls.Add(this.txtMoneyAdd);
        this.groupControl2.Controls.Add(this.labelControl18);
        this.groupControl2.Controls.Add(this.labelControl22);
        this.groupControl2.Location = new System.Drawing.Point(329, 12);
        this.groupControl2.Name = "groupControl2";
        this.groupControl2.Size = new System.Drawing.Size(382, 384);
        this.groupControl2.TabIndex = 15;
        this.groupControl2.Text = "消费信息";
        // 
        // cmbPayment
        // 
        this.cmbPayment.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cmbPayment.FormattingEnabled = true;
        this.cmbPayment.Location = new System.Drawing.Point(101, 59);
        this.cmbPayment.Name = "cmbPayment";
        this.cmbPayment.Size = new System.Drawing.Size(120, 22);
        this.cmbPayment.TabIndex = 8;
        // 
        // btnClear
        // 
        this.btnClear.Image = global::DalneZa.Properties.Resources.FormFieldClear;
        this.btnClear.Location = new System.Drawing.Point(254, 240);
        this.btnClear.Name = "btnClear";
        this.btnClear.Size = new System.Drawing.Size(75, 23);
        this.btnClear.TabIndex = 12;
        this.btnClear.Text = "重置";
        this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
        // 
        // btnOK
        // 
        this.btnOK.Enabled = false;
        this.btnOK.Image = global::DalneZa.Properties.Resources.jiezhang;
        this.btnOK.Location = new System.Drawing.Point(163, 240);
        this.btnOK.Name = "btnOK";
        this.btnOK.Size = new System.Drawing.Size(75, 23);
        this.btnOK.TabIndex = 11;
        this.btnOK.Text = "确定";
        this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
        // 
        // btnReadCard
        // 
        this.btnReadCard.Image = global::DalneZa.Properties.Resources.duka;
        this.btnReadCard.Location = new System.Drawing.Point(70, 240);
        this.btnReadCard.Name = "btnReadCard";
        this.btnReadCard.Size = new System.Drawing.Size(75, 23);
        this.btnReadCard.TabIndex = 7;
        this.btnReadCard.Text = "读卡";
        this.btnReadCard.Click += new System.EventHandler(this.btnReadCard_Click);
        // 
        // txtRemark
        // 
        this.txtRemark.EditValue = "";
        this.txtRemark.Location = new System.Drawing.Point(101, 176);
        this.txtRemark.Name = "txtRemark";
        this.txtRemark.Size = new System.Drawing.Size(228, 21);
        this.txtRemark.TabIndex = 10;
        // 
        // labelControl9
        // 
        this.labelControl9.Location = new System.Drawing.Point(59, 179);
        this.labelControl9.Name = "labelControl9";
        this.labelControl9.Size = new System.Drawing.Size(36, 14);
        this.labelControl9.TabIndex = 6;
        this.labelControl9.Text = "备注：";
        // 
        // txtMoneyAdd
        // 
        this.txtMoneyAdd.EditValue = "0.00";
        this.txtMoneyAdd.Location = new System.Drawing.Point(101, 118);
        this.txtMoneyAdd.Name = "txtMoneyAdd";
        this.txtMoneyAdd.Properties.Mask.EditMask = "f";
        this.txtMoneyAdd.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
        this.txtMoneyAdd.Size = new System.Drawing.Size(119, 21);
        this.txtMoneyAdd.TabIndex = 9;
        // 
        // labelControl18
        // 
        this.labelControl18.Location = new System.Drawing.Point(35, 121);
        this.labelControl18.Name = "labelControl18";
        this.labelControl18.Size = new System.Drawing.Size(60, 14);
        this.labelControl18.TabIndex = 6;
        this.labelControl18.Text = "本次消费：";
        // 
        // labelControl22
        // 
        this.labelControl22.Location = new System.Drawing.Point(35, 62);
        this.labelControl22.Name = "labelControl22";
        this.labelControl22.Size = new System.Drawing.Size(60, 14);
        this.labelControl22.TabIndex = 2;
        this.labelControl22.Text = "支付方式：";
        // 
        // groupControl1
        // 
        this.groupControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                    | System.Windows.Forms.AnchorStyles.Left)));
        this.groupControl1.Controls.Add(this.labMobile);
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
        this.groupControl1.Location = new System.Drawing.Point(12, 12);
        this.groupControl1.Name = "groupControl1";
        this.groupControl1.Size = new System.Drawing.Size(311, 384);
        this.groupControl1.TabIndex = 14;
        this.groupControl1.Text = "卡片信息";
        // 
        // labMobile
        // 
        this.labMobile.Appearance.ForeColor = System.Drawing.Color.Blue;
        this.labMobile.Appearance.Options.UseForeColor = true;
        this.labMobile.Location = new System.Drawing.Point(123, 240);
        this.labMobile.Name = "labMobile";
        this.labMobile.Size = new System.Drawing.Size(0, 14);
        this.labMobile.TabIndex = 48;
        this.labMobile.Visible = false;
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
        this.labelControl8.Text = "姓\u3000\u3000名：";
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
        this.labelControl6.Text = "类\u3000\u3000别：";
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
        this.labelControl1.Text = "编\u3000\u3000号：";
        // 
        // frmShopSimpleCheck
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(723, 408);
        this.Controls.Add(this.groupControl2);
        this.Controls.Add(this.groupControl1);
        this.Name = "frmShopSimpleCheck";
        this.Text = "快速消费";
        this.Load += new System.EventHandler(this.frmShopSimpleCheck_Load);
        ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
        this.groupControl2.ResumeLayout(false);
        this.groupControl2.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.txtRemark.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtMoneyAdd.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
        this.groupControl1.ResumeLayout(false);
        this.groupControl1.PerformLayout();
        this.ResumeLayout(false);
    }
}
}
