namespace DalneZa
{
    partial class frmCardChange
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
            this.btnReDo = new DevExpress.XtraEditors.SimpleButton();
            this.btnReadCard = new DevExpress.XtraEditors.SimpleButton();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.chkChangeCard = new DevExpress.XtraEditors.CheckEdit();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.txtNewCardNo = new DevExpress.XtraEditors.TextEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.txtRemark = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.fg = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gCardID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gOldCardNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gMemberName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gOldCard = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gNewCardID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gOperator = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gCustName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.groupControl3 = new DevExpress.XtraEditors.GroupControl();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.labID = new DevExpress.XtraEditors.LabelControl();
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
            ((System.ComponentModel.ISupportInitialize)(this.chkChangeCard.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtNewCardNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).BeginInit();
            this.groupControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnReDo
            // 
            this.btnReDo.Image = global::DalneZa.Properties.Resources.FormFieldClear;
            this.btnReDo.Location = new System.Drawing.Point(318, 262);
            this.btnReDo.Name = "btnReDo";
            this.btnReDo.Size = new System.Drawing.Size(75, 23);
            this.btnReDo.TabIndex = 86;
            this.btnReDo.Text = "重置";
            this.btnReDo.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnReadCard
            // 
            this.btnReadCard.Image = global::DalneZa.Properties.Resources.duka;
            this.btnReadCard.Location = new System.Drawing.Point(116, 262);
            this.btnReadCard.Name = "btnReadCard";
            this.btnReadCard.Size = new System.Drawing.Size(75, 23);
            this.btnReadCard.TabIndex = 32;
            this.btnReadCard.Text = "读卡";
            this.btnReadCard.Click += new System.EventHandler(this.btnReadCard_Click);
            // 
            // btnOK
            // 
            this.btnOK.Enabled = false;
            this.btnOK.Image = global::DalneZa.Properties.Resources.changecard;
            this.btnOK.Location = new System.Drawing.Point(221, 262);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 4;
            this.btnOK.Text = "换卡";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // chkChangeCard
            // 
            this.chkChangeCard.EditValue = true;
            this.chkChangeCard.Location = new System.Drawing.Point(13, 266);
            this.chkChangeCard.Name = "chkChangeCard";
            this.chkChangeCard.Properties.Caption = "短信提醒";
            this.chkChangeCard.Size = new System.Drawing.Size(75, 19);
            this.chkChangeCard.TabIndex = 6;
            // 
            // groupControl2
            // 
            this.groupControl2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControl2.Controls.Add(this.txtNewCardNo);
            this.groupControl2.Controls.Add(this.labelControl7);
            this.groupControl2.Controls.Add(this.txtRemark);
            this.groupControl2.Controls.Add(this.labelControl5);
            this.groupControl2.Controls.Add(this.btnReDo);
            this.groupControl2.Controls.Add(this.btnReadCard);
            this.groupControl2.Controls.Add(this.chkChangeCard);
            this.groupControl2.Controls.Add(this.btnOK);
            this.groupControl2.Location = new System.Drawing.Point(368, 4);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(423, 302);
            this.groupControl2.TabIndex = 25;
            this.groupControl2.Text = "换卡";
            // 
            // txtNewCardNo
            // 
            this.txtNewCardNo.EditValue = "";
            this.txtNewCardNo.Location = new System.Drawing.Point(88, 55);
            this.txtNewCardNo.Name = "txtNewCardNo";
            this.txtNewCardNo.Size = new System.Drawing.Size(228, 21);
            this.txtNewCardNo.TabIndex = 104;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(34, 58);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(48, 14);
            this.labelControl7.TabIndex = 103;
            this.labelControl7.Text = "新编号：";
            // 
            // txtRemark
            // 
            this.txtRemark.EditValue = "";
            this.txtRemark.Location = new System.Drawing.Point(88, 114);
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(228, 21);
            this.txtRemark.TabIndex = 104;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(46, 117);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(36, 14);
            this.labelControl5.TabIndex = 103;
            this.labelControl5.Text = "备注：";
            // 
            // fg
            // 
            this.fg.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gCardID,
            this.gOldCardNo,
            this.gMemberName,
            this.gOldCard,
            this.gNewCardID,
            this.gOperator,
            this.gCustName});
            this.fg.GridControl = this.gridControl1;
            this.fg.Name = "fg";
            // 
            // gCardID
            // 
            this.gCardID.Caption = "编号";
            this.gCardID.FieldName = "CardNo";
            this.gCardID.Name = "gCardID";
            this.gCardID.Visible = true;
            this.gCardID.VisibleIndex = 0;
            // 
            // gOldCardNo
            // 
            this.gOldCardNo.Caption = "旧编号";
            this.gOldCardNo.FieldName = "OldCardNo";
            this.gOldCardNo.Name = "gOldCardNo";
            this.gOldCardNo.Visible = true;
            this.gOldCardNo.VisibleIndex = 1;
            // 
            // gMemberName
            // 
            this.gMemberName.Caption = "姓名";
            this.gMemberName.FieldName = "MemberName";
            this.gMemberName.Name = "gMemberName";
            this.gMemberName.Visible = true;
            this.gMemberName.VisibleIndex = 2;
            // 
            // gOldCard
            // 
            this.gOldCard.Caption = "旧卡号";
            this.gOldCard.FieldName = "OldCardID";
            this.gOldCard.Name = "gOldCard";
            this.gOldCard.Visible = true;
            this.gOldCard.VisibleIndex = 3;
            // 
            // gNewCardID
            // 
            this.gNewCardID.Caption = "新卡号";
            this.gNewCardID.FieldName = "NewCardID";
            this.gNewCardID.Name = "gNewCardID";
            this.gNewCardID.Visible = true;
            this.gNewCardID.VisibleIndex = 4;
            // 
            // gOperator
            // 
            this.gOperator.Caption = "操作员";
            this.gOperator.FieldName = "Name";
            this.gOperator.Name = "gOperator";
            this.gOperator.Visible = true;
            this.gOperator.VisibleIndex = 5;
            // 
            // gCustName
            // 
            this.gCustName.Caption = "换卡店铺";
            this.gCustName.FieldName = "CustName";
            this.gCustName.Name = "gCustName";
            this.gCustName.Visible = true;
            this.gCustName.VisibleIndex = 6;
            // 
            // gridControl1
            // 
            this.gridControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControl1.Location = new System.Drawing.Point(5, 26);
            this.gridControl1.MainView = this.fg;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(777, 262);
            this.gridControl1.TabIndex = 0;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.fg});
            // 
            // groupControl3
            // 
            this.groupControl3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControl3.Controls.Add(this.gridControl1);
            this.groupControl3.Location = new System.Drawing.Point(4, 312);
            this.groupControl3.Name = "groupControl3";
            this.groupControl3.Size = new System.Drawing.Size(787, 293);
            this.groupControl3.TabIndex = 26;
            this.groupControl3.Text = "换卡明细";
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
            this.groupControl1.Size = new System.Drawing.Size(358, 302);
            this.groupControl1.TabIndex = 92;
            this.groupControl1.Text = "卡片信息";
            // 
            // labID
            // 
            this.labID.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.labID.Appearance.Options.UseForeColor = true;
            this.labID.Location = new System.Drawing.Point(199, 239);
            this.labID.Name = "labID";
            this.labID.Size = new System.Drawing.Size(0, 14);
            this.labID.TabIndex = 49;
            this.labID.Visible = false;
            // 
            // labMobile
            // 
            this.labMobile.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.labMobile.Appearance.Options.UseForeColor = true;
            this.labMobile.Location = new System.Drawing.Point(146, 239);
            this.labMobile.Name = "labMobile";
            this.labMobile.Size = new System.Drawing.Size(0, 14);
            this.labMobile.TabIndex = 45;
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
            // frmCardChange
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(797, 616);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.groupControl2);
            this.Controls.Add(this.groupControl3);
            this.Name = "frmCardChange";
            this.Text = "会员换卡";
            this.Load += new System.EventHandler(this.frmCardChange_Load);
            ((System.ComponentModel.ISupportInitialize)(this.chkChangeCard.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.groupControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtNewCardNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).EndInit();
            this.groupControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton btnReDo;
        private DevExpress.XtraEditors.SimpleButton btnReadCard;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.CheckEdit chkChangeCard;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraGrid.Views.Grid.GridView fg;
        private DevExpress.XtraGrid.Columns.GridColumn gCardID;
        private DevExpress.XtraGrid.Columns.GridColumn gMemberName;
        private DevExpress.XtraGrid.Columns.GridColumn gOperator;
        private DevExpress.XtraGrid.Columns.GridColumn gCustName;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraEditors.GroupControl groupControl3;
        private MidaRen.DalneZaAgent _Member = new MidaRen.DalneZaAgent();

        private System.Data.DataTable _dtMain = null;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.LabelControl labMobile;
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
        private DevExpress.XtraEditors.TextEdit txtRemark;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraGrid.Columns.GridColumn gNewCardID;
        private DevExpress.XtraEditors.LabelControl labID;
        private DevExpress.XtraGrid.Columns.GridColumn gOldCard;
        private DevExpress.XtraEditors.TextEdit txtNewCardNo;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraGrid.Columns.GridColumn gOldCardNo;

    }
}
