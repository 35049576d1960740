namespace DalneZa
{
    partial class frmMember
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
            this.gcFindTJ = new DevExpress.XtraEditors.GroupControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtFindCardNo = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txtFindName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.txtFindMobile = new DevExpress.XtraEditors.TextEdit();
            this.btnFind = new DevExpress.XtraEditors.SimpleButton();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.fg = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gCardNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gGrade = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gMobile = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gCurrAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gCurrIntegral = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gEffectDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gCustName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcOperate = new DevExpress.XtraEditors.GroupControl();
            this.btnGuaShi = new DevExpress.XtraEditors.SimpleButton();
            this.btnJieGua = new DevExpress.XtraEditors.SimpleButton();
            this.btnBuCard = new DevExpress.XtraEditors.SimpleButton();
            this.btnChangePwd = new DevExpress.XtraEditors.SimpleButton();
            this.btnYanQi = new DevExpress.XtraEditors.SimpleButton();
            this.btnMoneyScore = new DevExpress.XtraEditors.SimpleButton();
            this.btnExit = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labCount = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.gcFindTJ)).BeginInit();
            this.gcFindTJ.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtFindCardNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFindName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFindMobile.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcOperate)).BeginInit();
            this.gcOperate.SuspendLayout();
            this.SuspendLayout();
            // 
            // gcFindTJ
            // 
            this.gcFindTJ.Controls.Add(this.labelControl1);
            this.gcFindTJ.Controls.Add(this.txtFindCardNo);
            this.gcFindTJ.Controls.Add(this.labelControl2);
            this.gcFindTJ.Controls.Add(this.txtFindName);
            this.gcFindTJ.Controls.Add(this.labelControl3);
            this.gcFindTJ.Controls.Add(this.txtFindMobile);
            this.gcFindTJ.Controls.Add(this.btnFind);
            this.gcFindTJ.Dock = System.Windows.Forms.DockStyle.Top;
            this.gcFindTJ.Location = new System.Drawing.Point(0, 0);
            this.gcFindTJ.Name = "gcFindTJ";
            this.gcFindTJ.Size = new System.Drawing.Size(792, 62);
            this.gcFindTJ.TabIndex = 0;
            this.gcFindTJ.Text = "搜索条件";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 31);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(60, 14);
            this.labelControl1.Text = "会员编号：";
            // 
            // txtFindCardNo
            // 
            this.txtFindCardNo.Location = new System.Drawing.Point(78, 28);
            this.txtFindCardNo.Name = "txtFindCardNo";
            this.txtFindCardNo.Size = new System.Drawing.Size(120, 21);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(212, 31);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(60, 14);
            this.labelControl2.Text = "会员名称：";
            // 
            // txtFindName
            // 
            this.txtFindName.Location = new System.Drawing.Point(278, 28);
            this.txtFindName.Name = "txtFindName";
            this.txtFindName.Size = new System.Drawing.Size(120, 21);
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(412, 31);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(60, 14);
            this.labelControl3.Text = "手　　机：";
            // 
            // txtFindMobile
            // 
            this.txtFindMobile.Location = new System.Drawing.Point(478, 28);
            this.txtFindMobile.Name = "txtFindMobile";
            this.txtFindMobile.Size = new System.Drawing.Size(120, 21);
            // 
            // btnFind
            // 
            this.btnFind.Location = new System.Drawing.Point(622, 26);
            this.btnFind.Name = "btnFind";
            this.btnFind.Size = new System.Drawing.Size(75, 25);
            this.btnFind.Text = "查询(&F)";
            this.btnFind.Click += new System.EventHandler(this.btnFind_Click);
            // 
            // gridControl1
            // 
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(0, 62);
            this.gridControl1.MainView = this.fg;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(792, 450);
            this.gridControl1.TabIndex = 1;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.fg});
            // 
            // fg
            // 
            this.fg.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gID,
            this.gCardNo,
            this.gName,
            this.gGrade,
            this.gMobile,
            this.gCurrAmount,
            this.gCurrIntegral,
            this.gStatus,
            this.gEffectDate,
            this.gCustName});
            this.fg.GridControl = this.gridControl1;
            this.fg.Name = "fg";
            this.fg.OptionsView.ShowGroupPanel = false;
            // 
            // gID
            // 
            this.gID.Caption = "ID";
            this.gID.FieldName = "ID";
            this.gID.Name = "gID";
            // 
            // gCardNo
            // 
            this.gCardNo.Caption = "会员编号";
            this.gCardNo.FieldName = "CardNo";
            this.gCardNo.Name = "gCardNo";
            this.gCardNo.Visible = true;
            this.gCardNo.VisibleIndex = 0;
            this.gCardNo.Width = 90;
            // 
            // gName
            // 
            this.gName.Caption = "会员名称";
            this.gName.FieldName = "Name";
            this.gName.Name = "gName";
            this.gName.Visible = true;
            this.gName.VisibleIndex = 1;
            this.gName.Width = 90;
            // 
            // gGrade
            // 
            this.gGrade.Caption = "会员类别";
            this.gGrade.FieldName = "GradeName";
            this.gGrade.Name = "gGrade";
            this.gGrade.Visible = true;
            this.gGrade.VisibleIndex = 2;
            this.gGrade.Width = 80;
            // 
            // gMobile
            // 
            this.gMobile.Caption = "手机";
            this.gMobile.FieldName = "Mobile";
            this.gMobile.Name = "gMobile";
            this.gMobile.Visible = true;
            this.gMobile.VisibleIndex = 3;
            this.gMobile.Width = 100;
            // 
            // gCurrAmount
            // 
            this.gCurrAmount.Caption = "余额";
            this.gCurrAmount.FieldName = "CurrAmount";
            this.gCurrAmount.Name = "gCurrAmount";
            this.gCurrAmount.Visible = true;
            this.gCurrAmount.VisibleIndex = 4;
            this.gCurrAmount.Width = 80;
            // 
            // gCurrIntegral
            // 
            this.gCurrIntegral.Caption = "积分";
            this.gCurrIntegral.FieldName = "CurrIntegral";
            this.gCurrIntegral.Name = "gCurrIntegral";
            this.gCurrIntegral.Visible = true;
            this.gCurrIntegral.VisibleIndex = 5;
            this.gCurrIntegral.Width = 80;
            // 
            // gStatus
            // 
            this.gStatus.Caption = "状态";
            this.gStatus.FieldName = "StatusName";
            this.gStatus.Name = "gStatus";
            this.gStatus.Visible = true;
            this.gStatus.VisibleIndex = 6;
            this.gStatus.Width = 60;
            // 
            // gEffectDate
            // 
            this.gEffectDate.Caption = "有效期至";
            this.gEffectDate.FieldName = "EffectDate";
            this.gEffectDate.Name = "gEffectDate";
            this.gEffectDate.Visible = true;
            this.gEffectDate.VisibleIndex = 7;
            this.gEffectDate.Width = 90;
            // 
            // gCustName
            // 
            this.gCustName.Caption = "店铺";
            this.gCustName.FieldName = "CustName";
            this.gCustName.Name = "gCustName";
            this.gCustName.Visible = true;
            this.gCustName.VisibleIndex = 8;
            this.gCustName.Width = 100;
            // 
            // gcOperate
            // 
            this.gcOperate.Controls.Add(this.btnGuaShi);
            this.gcOperate.Controls.Add(this.btnJieGua);
            this.gcOperate.Controls.Add(this.btnBuCard);
            this.gcOperate.Controls.Add(this.btnChangePwd);
            this.gcOperate.Controls.Add(this.btnYanQi);
            this.gcOperate.Controls.Add(this.btnMoneyScore);
            this.gcOperate.Controls.Add(this.btnExit);
            this.gcOperate.Controls.Add(this.labelControl4);
            this.gcOperate.Controls.Add(this.labCount);
            this.gcOperate.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.gcOperate.Location = new System.Drawing.Point(0, 512);
            this.gcOperate.Name = "gcOperate";
            this.gcOperate.Size = new System.Drawing.Size(792, 60);
            this.gcOperate.TabIndex = 2;
            this.gcOperate.Text = "会员操作";
            // 
            // btnGuaShi
            // 
            this.btnGuaShi.Location = new System.Drawing.Point(12, 27);
            this.btnGuaShi.Name = "btnGuaShi";
            this.btnGuaShi.Size = new System.Drawing.Size(80, 25);
            this.btnGuaShi.TabIndex = 0;
            this.btnGuaShi.Text = "挂失";
            this.btnGuaShi.Click += new System.EventHandler(this.btnGuaShi_Click);
            // 
            // btnJieGua
            // 
            this.btnJieGua.Location = new System.Drawing.Point(100, 27);
            this.btnJieGua.Name = "btnJieGua";
            this.btnJieGua.Size = new System.Drawing.Size(80, 25);
            this.btnJieGua.TabIndex = 1;
            this.btnJieGua.Text = "解挂";
            this.btnJieGua.Click += new System.EventHandler(this.btnJieGua_Click);
            // 
            // btnBuCard
            // 
            this.btnBuCard.Location = new System.Drawing.Point(188, 27);
            this.btnBuCard.Name = "btnBuCard";
            this.btnBuCard.Size = new System.Drawing.Size(80, 25);
            this.btnBuCard.TabIndex = 2;
            this.btnBuCard.Text = "补卡";
            this.btnBuCard.Click += new System.EventHandler(this.btnBuCard_Click);
            // 
            // btnChangePwd
            // 
            this.btnChangePwd.Location = new System.Drawing.Point(276, 27);
            this.btnChangePwd.Name = "btnChangePwd";
            this.btnChangePwd.Size = new System.Drawing.Size(80, 25);
            this.btnChangePwd.TabIndex = 3;
            this.btnChangePwd.Text = "修改密码";
            this.btnChangePwd.Click += new System.EventHandler(this.btnChangePwd_Click);
            // 
            // btnYanQi
            // 
            this.btnYanQi.Location = new System.Drawing.Point(364, 27);
            this.btnYanQi.Name = "btnYanQi";
            this.btnYanQi.Size = new System.Drawing.Size(80, 25);
            this.btnYanQi.TabIndex = 4;
            this.btnYanQi.Text = "延期";
            this.btnYanQi.Click += new System.EventHandler(this.btnYanQi_Click);
            // 
            // btnMoneyScore
            // 
            this.btnMoneyScore.Location = new System.Drawing.Point(452, 27);
            this.btnMoneyScore.Name = "btnMoneyScore";
            this.btnMoneyScore.Size = new System.Drawing.Size(80, 25);
            this.btnMoneyScore.TabIndex = 5;
            this.btnMoneyScore.Text = "余额转积分";
            this.btnMoneyScore.Click += new System.EventHandler(this.btnMoneyScore_Click);
            // 
            // btnExit
            // 
            this.btnExit.Location = new System.Drawing.Point(700, 27);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(80, 25);
            this.btnExit.TabIndex = 6;
            this.btnExit.Text = "退出";
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(550, 32);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(48, 14);
            this.labelControl4.Text = "会员数：";
            // 
            // labCount
            // 
            this.labCount.Location = new System.Drawing.Point(604, 32);
            this.labCount.Name = "labCount";
            this.labCount.Size = new System.Drawing.Size(7, 14);
            this.labCount.Text = "0";
            // 
            // frmMember
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(792, 572);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.gcOperate);
            this.Controls.Add(this.gcFindTJ);
            this.Name = "frmMember";
            this.Text = "会员档案";
            this.Load += new System.EventHandler(this.frmMember_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gcFindTJ)).EndInit();
            this.gcFindTJ.ResumeLayout(false);
            this.gcFindTJ.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtFindCardNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFindName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFindMobile.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcOperate)).EndInit();
            this.gcOperate.ResumeLayout(false);
            this.gcOperate.PerformLayout();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.GroupControl gcFindTJ;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit txtFindCardNo;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit txtFindName;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit txtFindMobile;
        private DevExpress.XtraEditors.SimpleButton btnFind;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView fg;
        private DevExpress.XtraGrid.Columns.GridColumn gID;
        private DevExpress.XtraGrid.Columns.GridColumn gCardNo;
        private DevExpress.XtraGrid.Columns.GridColumn gName;
        private DevExpress.XtraGrid.Columns.GridColumn gGrade;
        private DevExpress.XtraGrid.Columns.GridColumn gMobile;
        private DevExpress.XtraGrid.Columns.GridColumn gCurrAmount;
        private DevExpress.XtraGrid.Columns.GridColumn gCurrIntegral;
        private DevExpress.XtraGrid.Columns.GridColumn gStatus;
        private DevExpress.XtraGrid.Columns.GridColumn gEffectDate;
        private DevExpress.XtraGrid.Columns.GridColumn gCustName;
        private DevExpress.XtraEditors.GroupControl gcOperate;
        private DevExpress.XtraEditors.SimpleButton btnGuaShi;
        private DevExpress.XtraEditors.SimpleButton btnJieGua;
        private DevExpress.XtraEditors.SimpleButton btnBuCard;
        private DevExpress.XtraEditors.SimpleButton btnChangePwd;
        private DevExpress.XtraEditors.SimpleButton btnYanQi;
        private DevExpress.XtraEditors.SimpleButton btnMoneyScore;
        private DevExpress.XtraEditors.SimpleButton btnExit;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labCount;
    }
}
