namespace DalneZa
{
    partial class frmGiftExchange
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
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
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.btnReDo = new DevExpress.XtraEditors.SimpleButton();
            this.btnReadCard = new DevExpress.XtraEditors.SimpleButton();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.labCardID = new DevExpress.XtraEditors.LabelControl();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.labID = new DevExpress.XtraEditors.LabelControl();
            this.labMobile = new DevExpress.XtraEditors.LabelControl();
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
            this.chkGiftChange = new DevExpress.XtraEditors.CheckEdit();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.beGift = new SollaRo.ucGift();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labKCJF = new DevExpress.XtraEditors.LabelControl();
            this.txtRemark = new DevExpress.XtraEditors.TextEdit();
            this.txtCount = new DevExpress.XtraEditors.TextEdit();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.labSYJF = new DevExpress.XtraEditors.LabelControl();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl24 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl22 = new DevExpress.XtraEditors.LabelControl();
            this.groupControl3 = new DevExpress.XtraEditors.GroupControl();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.fg = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gMemberName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gGiftName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gScore = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gCount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gCustName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkGiftChange.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.beGift.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).BeginInit();
            this.groupControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fg)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(36, 179);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(60, 14);
            this.labelControl11.TabIndex = 12;
            this.labelControl11.Text = "办卡单位：";
            // 
            // btnReDo
            // 
            this.btnReDo.Image = global::DalneZa.Properties.Resources.FormFieldClear;
            this.btnReDo.Location = new System.Drawing.Point(313, 264);
            this.btnReDo.Name = "btnReDo";
            this.btnReDo.Size = new System.Drawing.Size(75, 23);
            this.btnReDo.TabIndex = 86;
            this.btnReDo.Text = "重置";
            this.btnReDo.Click += new System.EventHandler(this.btnReDo_Click);
            // 
            // btnReadCard
            // 
            this.btnReadCard.Image = global::DalneZa.Properties.Resources.duka;
            this.btnReadCard.Location = new System.Drawing.Point(115, 264);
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
            this.btnOK.Location = new System.Drawing.Point(217, 264);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 4;
            this.btnOK.Text = "确定";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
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
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.labID);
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
            this.groupControl1.Location = new System.Drawing.Point(4, 4);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(358, 301);
            this.groupControl1.TabIndex = 24;
            this.groupControl1.Text = "卡片信息";
            // 
            // labID
            // 
            this.labID.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labID.Appearance.Options.UseForeColor = true;
            this.labID.Location = new System.Drawing.Point(200, 241);
            this.labID.Name = "labID";
            this.labID.Size = new System.Drawing.Size(0, 14);
            this.labID.TabIndex = 46;
            this.labID.Visible = false;
            // 
            // labMobile
            // 
            this.labMobile.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labMobile.Appearance.Options.UseForeColor = true;
            this.labMobile.Location = new System.Drawing.Point(87, 241);
            this.labMobile.Name = "labMobile";
            this.labMobile.Size = new System.Drawing.Size(0, 14);
            this.labMobile.TabIndex = 45;
            this.labMobile.Visible = false;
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
            // chkGiftChange
            // 
            this.chkGiftChange.EditValue = true;
            this.chkGiftChange.Location = new System.Drawing.Point(13, 266);
            this.chkGiftChange.Name = "chkGiftChange";
            this.chkGiftChange.Properties.Caption = "短信提醒";
            this.chkGiftChange.Size = new System.Drawing.Size(75, 19);
            this.chkGiftChange.TabIndex = 6;
            // 
            // groupControl2
            // 
            this.groupControl2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControl2.Controls.Add(this.beGift);
            this.groupControl2.Controls.Add(this.labelControl2);
            this.groupControl2.Controls.Add(this.labKCJF);
            this.groupControl2.Controls.Add(this.txtRemark);
            this.groupControl2.Controls.Add(this.txtCount);
            this.groupControl2.Controls.Add(this.labelControl18);
            this.groupControl2.Controls.Add(this.labSYJF);
            this.groupControl2.Controls.Add(this.labelControl20);
            this.groupControl2.Controls.Add(this.labelControl24);
            this.groupControl2.Controls.Add(this.labelControl22);
            this.groupControl2.Controls.Add(this.btnReDo);
            this.groupControl2.Controls.Add(this.btnReadCard);
            this.groupControl2.Controls.Add(this.chkGiftChange);
            this.groupControl2.Controls.Add(this.btnOK);
            this.groupControl2.Location = new System.Drawing.Point(368, 4);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(421, 301);
            this.groupControl2.TabIndex = 25;
            this.groupControl2.Text = "充值信息";
            // 
            // beGift
            // 
            this.beGift.dScore = 0D;
            this.beGift.Location = new System.Drawing.Point(120, 59);
            this.beGift.Name = "beGift";
            this.beGift.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.beGift.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.beGift.Size = new System.Drawing.Size(135, 21);
            this.beGift.strID = "";
            this.beGift.strName = "";
            this.beGift.strNo = "";
            this.beGift.TabIndex = 97;
            this.beGift.ToolTip = "按Delete清除已选择内容";
            this.beGift.AfterSelectDo += new SollaRo.ucGift.AfterSelect(this.beGift_AfterSelectDo);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(78, 179);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(36, 14);
            this.labelControl2.TabIndex = 96;
            this.labelControl2.Text = "备注：";
            // 
            // labKCJF
            // 
            this.labKCJF.Location = new System.Drawing.Point(120, 121);
            this.labKCJF.Name = "labKCJF";
            this.labKCJF.Size = new System.Drawing.Size(0, 14);
            this.labKCJF.TabIndex = 93;
            // 
            // txtRemark
            // 
            this.txtRemark.EditValue = "";
            this.txtRemark.Location = new System.Drawing.Point(120, 176);
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(268, 21);
            this.txtRemark.TabIndex = 92;
            // 
            // txtCount
            // 
            this.txtCount.EditValue = "1";
            this.txtCount.Location = new System.Drawing.Point(120, 88);
            this.txtCount.Name = "txtCount";
            this.txtCount.Properties.Mask.EditMask = "d";
            this.txtCount.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtCount.Size = new System.Drawing.Size(135, 21);
            this.txtCount.TabIndex = 92;
            this.txtCount.TextChanged += new System.EventHandler(this.txtCount_TextChanged);
            // 
            // labelControl18
            // 
            this.labelControl18.Location = new System.Drawing.Point(54, 121);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(60, 14);
            this.labelControl18.TabIndex = 91;
            this.labelControl18.Text = "扣除积分：";
            // 
            // labSYJF
            // 
            this.labSYJF.Location = new System.Drawing.Point(120, 149);
            this.labSYJF.Name = "labSYJF";
            this.labSYJF.Size = new System.Drawing.Size(0, 14);
            this.labSYJF.TabIndex = 90;
            // 
            // labelControl20
            // 
            this.labelControl20.Location = new System.Drawing.Point(42, 149);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Size = new System.Drawing.Size(72, 14);
            this.labelControl20.TabIndex = 89;
            this.labelControl20.Text = "兑换后积分：";
            // 
            // labelControl24
            // 
            this.labelControl24.Location = new System.Drawing.Point(54, 91);
            this.labelControl24.Name = "labelControl24";
            this.labelControl24.Size = new System.Drawing.Size(60, 14);
            this.labelControl24.TabIndex = 87;
            this.labelControl24.Text = "数\u3000\u3000量：";
            // 
            // labelControl22
            // 
            this.labelControl22.Location = new System.Drawing.Point(54, 62);
            this.labelControl22.Name = "labelControl22";
            this.labelControl22.Size = new System.Drawing.Size(60, 14);
            this.labelControl22.TabIndex = 88;
            this.labelControl22.Text = "选择礼品：";
            // 
            // groupControl3
            // 
            this.groupControl3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControl3.Controls.Add(this.gridControl1);
            this.groupControl3.Location = new System.Drawing.Point(4, 312);
            this.groupControl3.Name = "groupControl3";
            this.groupControl3.Size = new System.Drawing.Size(783, 294);
            this.groupControl3.TabIndex = 26;
            this.groupControl3.Text = "兑换明细";
            // 
            // gridControl1
            // 
            this.gridControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControl1.Location = new System.Drawing.Point(5, 26);
            this.gridControl1.MainView = this.fg;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(773, 263);
            this.gridControl1.TabIndex = 0;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.fg});
            // 
            // fg
            // 
            this.fg.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gNo,
            this.gMemberName,
            this.gGiftName,
            this.gScore,
            this.gCount,
            this.gridColumn2,
            this.gCustName,
            this.gName,
            this.gridColumn1});
            this.fg.GridControl = this.gridControl1;
            this.fg.Name = "fg";
            // 
            // gNo
            // 
            this.gNo.Caption = "编号";
            this.gNo.FieldName = "No";
            this.gNo.Name = "gNo";
            this.gNo.Visible = true;
            this.gNo.VisibleIndex = 0;
            // 
            // gMemberName
            // 
            this.gMemberName.Caption = "姓名";
            this.gMemberName.FieldName = "MemberName";
            this.gMemberName.Name = "gMemberName";
            this.gMemberName.Visible = true;
            this.gMemberName.VisibleIndex = 1;
            // 
            // gGiftName
            // 
            this.gGiftName.Caption = "礼品名称";
            this.gGiftName.FieldName = "GiftName";
            this.gGiftName.Name = "gGiftName";
            this.gGiftName.Visible = true;
            this.gGiftName.VisibleIndex = 2;
            // 
            // gScore
            // 
            this.gScore.Caption = "所需积分";
            this.gScore.FieldName = "Integral";
            this.gScore.Name = "gScore";
            this.gScore.Visible = true;
            this.gScore.VisibleIndex = 3;
            // 
            // gCount
            // 
            this.gCount.Caption = "兑换个数";
            this.gCount.FieldName = "Quantity";
            this.gCount.Name = "gCount";
            this.gCount.Visible = true;
            this.gCount.VisibleIndex = 4;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "共花费积分";
            this.gridColumn2.FieldName = "AllScore";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 5;
            // 
            // gCustName
            // 
            this.gCustName.Caption = "店铺";
            this.gCustName.FieldName = "CustName";
            this.gCustName.Name = "gCustName";
            this.gCustName.Visible = true;
            this.gCustName.VisibleIndex = 6;
            // 
            // gName
            // 
            this.gName.Caption = "操作员";
            this.gName.FieldName = "Name";
            this.gName.Name = "gName";
            this.gName.Visible = true;
            this.gName.VisibleIndex = 7;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "兑换时间";
            this.gridColumn1.FieldName = "ExchangeDate";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 8;
            // 
            // frmGiftExchange
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(792, 616);
            this.Controls.Add(this.groupControl3);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.groupControl2);
            this.Name = "frmGiftExchange";
            this.Text = "积分兑换";
            this.Load += new System.EventHandler(this.frmGiftExchange_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkGiftChange.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.groupControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.beGift.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).EndInit();
            this.groupControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fg)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.SimpleButton btnReDo;
        private DevExpress.XtraEditors.SimpleButton btnReadCard;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.LabelControl labCardID;
        private DevExpress.XtraEditors.GroupControl groupControl1;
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
        private DevExpress.XtraEditors.CheckEdit chkGiftChange;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.LabelControl labKCJF;
        private DevExpress.XtraEditors.TextEdit txtCount;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.LabelControl labSYJF;
        private DevExpress.XtraEditors.LabelControl labelControl20;
        private DevExpress.XtraEditors.LabelControl labelControl24;
        private DevExpress.XtraEditors.LabelControl labelControl22;
        private DevExpress.XtraEditors.GroupControl groupControl3;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView fg;
        private DevExpress.XtraGrid.Columns.GridColumn gNo;
        private DevExpress.XtraGrid.Columns.GridColumn gMemberName;
        private DevExpress.XtraGrid.Columns.GridColumn gGiftName;
        private DevExpress.XtraGrid.Columns.GridColumn gScore;
        private DevExpress.XtraGrid.Columns.GridColumn gCount;
        private DevExpress.XtraGrid.Columns.GridColumn gCustName;
        private DevExpress.XtraGrid.Columns.GridColumn gName;
        private DevExpress.XtraEditors.LabelControl labID;
        private DevExpress.XtraEditors.LabelControl labMobile;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit txtRemark;
        private SollaRo.ucGift beGift;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
    }
}
