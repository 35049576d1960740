namespace DalneZa
{
    partial class frmMemberGrade
    {
        private System.ComponentModel.IContainer components = null;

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
            this.btnFind = new DevExpress.XtraEditors.SimpleButton();
            this.txtFindNeedScore = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.txtFindGrade = new DevExpress.XtraEditors.TextEdit();
            this.labfindlb = new DevExpress.XtraEditors.LabelControl();
            this.chkYJ = new DevExpress.XtraEditors.CheckEdit();
            this.txtFHRate = new DevExpress.XtraEditors.TextEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.txtYJMoney = new DevExpress.XtraEditors.TextEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.txtYXDays = new DevExpress.XtraEditors.TextEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.txtZKRate = new DevExpress.XtraEditors.TextEdit();
            this.txtJFRate = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.txtNeedScore = new DevExpress.XtraEditors.TextEdit();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.txtGrade = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.fg = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.labCount = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labGradeID = new DevExpress.XtraEditors.LabelControl();
            this.btnFindClear = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.tcFindList)).BeginInit();
            this.tcFindList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcMasterInfo)).BeginInit();
            this.gcMasterInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcFindTJ)).BeginInit();
            this.gcFindTJ.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtFindNeedScore.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFindGrade.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkYJ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFHRate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtYJMoney.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtYXDays.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtZKRate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtJFRate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNeedScore.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGrade.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // tcFindList
            // 
            this.tcFindList.Controls.Add(this.fg);
            this.tcFindList.Controls.Add(this.labCount);
            this.tcFindList.Controls.SetChildIndex(this.labCount, 0);
            this.tcFindList.Controls.SetChildIndex(this.fg, 0);
            // 
            // gcMasterInfo
            // 
            this.gcMasterInfo.Controls.Add(this.txtGrade);
            this.gcMasterInfo.Controls.Add(this.labGradeID);
            this.gcMasterInfo.Controls.Add(this.labelControl1);
            this.gcMasterInfo.Controls.Add(this.labelControl10);
            this.gcMasterInfo.Controls.Add(this.chkYJ);
            this.gcMasterInfo.Controls.Add(this.labelControl11);
            this.gcMasterInfo.Controls.Add(this.txtFHRate);
            this.gcMasterInfo.Controls.Add(this.labelControl13);
            this.gcMasterInfo.Controls.Add(this.labelControl7);
            this.gcMasterInfo.Controls.Add(this.labelControl15);
            this.gcMasterInfo.Controls.Add(this.txtYJMoney);
            this.gcMasterInfo.Controls.Add(this.labelControl12);
            this.gcMasterInfo.Controls.Add(this.labelControl9);
            this.gcMasterInfo.Controls.Add(this.labelControl14);
            this.gcMasterInfo.Controls.Add(this.txtYXDays);
            this.gcMasterInfo.Controls.Add(this.labelControl16);
            this.gcMasterInfo.Controls.Add(this.labelControl8);
            this.gcMasterInfo.Controls.Add(this.labelControl18);
            this.gcMasterInfo.Controls.Add(this.txtZKRate);
            this.gcMasterInfo.Controls.Add(this.txtNeedScore);
            this.gcMasterInfo.Controls.Add(this.txtJFRate);
            this.gcMasterInfo.Controls.Add(this.labelControl3);
            this.gcMasterInfo.Controls.Add(this.labelControl6);
            this.gcMasterInfo.Controls.Add(this.labelControl4);
            this.gcMasterInfo.Size = new System.Drawing.Size(507, 567);
            // 
            // gcFindTJ
            // 
            this.gcFindTJ.Controls.Add(this.txtFindGrade);
            this.gcFindTJ.Controls.Add(this.labfindlb);
            this.gcFindTJ.Controls.Add(this.labelControl5);
            this.gcFindTJ.Controls.Add(this.txtFindNeedScore);
            this.gcFindTJ.Controls.Add(this.btnFindClear);
            this.gcFindTJ.Controls.Add(this.btnFind);
            // 
            // btnFind
            // 
            this.btnFind.Image = global::DalneZa.Properties.Resources.SelectMenuExcel;
            this.btnFind.Location = new System.Drawing.Point(200, 63);
            this.btnFind.Name = "btnFind";
            this.btnFind.Size = new System.Drawing.Size(65, 23);
            this.btnFind.TabIndex = 82;
            this.btnFind.Text = "查找";
            this.btnFind.Click += new System.EventHandler(this.btnFind_Click);
            // 
            // txtFindNeedScore
            // 
            this.txtFindNeedScore.Location = new System.Drawing.Point(81, 65);
            this.txtFindNeedScore.Name = "txtFindNeedScore";
            this.txtFindNeedScore.Properties.Mask.EditMask = "d";
            this.txtFindNeedScore.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtFindNeedScore.Size = new System.Drawing.Size(113, 21);
            this.txtFindNeedScore.TabIndex = 81;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(15, 68);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(52, 14);
            this.labelControl5.TabIndex = 79;
            this.labelControl5.Text = "所需积分:";
            // 
            // txtFindGrade
            // 
            this.txtFindGrade.Location = new System.Drawing.Point(81, 36);
            this.txtFindGrade.Name = "txtFindGrade";
            this.txtFindGrade.Size = new System.Drawing.Size(113, 21);
            this.txtFindGrade.TabIndex = 80;
            // 
            // labfindlb
            // 
            this.labfindlb.Location = new System.Drawing.Point(15, 39);
            this.labfindlb.Name = "labfindlb";
            this.labfindlb.Size = new System.Drawing.Size(52, 14);
            this.labfindlb.TabIndex = 78;
            this.labfindlb.Text = "会员类别:";
            // 
            // chkYJ
            // 
            this.chkYJ.Location = new System.Drawing.Point(73, 368);
            this.chkYJ.Name = "chkYJ";
            this.chkYJ.Properties.Caption = "是否收取押金";
            this.chkYJ.Size = new System.Drawing.Size(117, 19);
            this.chkYJ.TabIndex = 105;
            // 
            // txtFHRate
            // 
            this.txtFHRate.EditValue = "0.00";
            this.txtFHRate.Location = new System.Drawing.Point(135, 254);
            this.txtFHRate.Name = "txtFHRate";
            this.txtFHRate.Properties.Mask.EditMask = "f";
            this.txtFHRate.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtFHRate.Size = new System.Drawing.Size(148, 21);
            this.txtFHRate.TabIndex = 103;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(77, 257);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(52, 14);
            this.labelControl7.TabIndex = 93;
            this.labelControl7.Text = "返还比例:";
            // 
            // txtYJMoney
            // 
            this.txtYJMoney.Location = new System.Drawing.Point(254, 368);
            this.txtYJMoney.Name = "txtYJMoney";
            this.txtYJMoney.Properties.Mask.EditMask = "f";
            this.txtYJMoney.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtYJMoney.Size = new System.Drawing.Size(78, 21);
            this.txtYJMoney.TabIndex = 106;
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(196, 370);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(52, 14);
            this.labelControl9.TabIndex = 95;
            this.labelControl9.Text = "押金金额:";
            // 
            // txtYXDays
            // 
            this.txtYXDays.EditValue = "0";
            this.txtYXDays.Location = new System.Drawing.Point(135, 307);
            this.txtYXDays.Name = "txtYXDays";
            this.txtYXDays.Properties.Mask.EditMask = "d";
            this.txtYXDays.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtYXDays.Size = new System.Drawing.Size(148, 21);
            this.txtYXDays.TabIndex = 104;
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(77, 310);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(52, 14);
            this.labelControl8.TabIndex = 97;
            this.labelControl8.Text = "有效天数:";
            // 
            // txtZKRate
            // 
            this.txtZKRate.EditValue = "0.00";
            this.txtZKRate.Location = new System.Drawing.Point(135, 201);
            this.txtZKRate.Name = "txtZKRate";
            this.txtZKRate.Properties.Mask.EditMask = "f";
            this.txtZKRate.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtZKRate.Size = new System.Drawing.Size(148, 21);
            this.txtZKRate.TabIndex = 102;
            // 
            // txtJFRate
            // 
            this.txtJFRate.EditValue = "0.00";
            this.txtJFRate.Location = new System.Drawing.Point(135, 148);
            this.txtJFRate.Name = "txtJFRate";
            this.txtJFRate.Properties.Mask.EditMask = "f";
            this.txtJFRate.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtJFRate.Size = new System.Drawing.Size(148, 21);
            this.txtJFRate.TabIndex = 101;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(77, 151);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(52, 14);
            this.labelControl4.TabIndex = 84;
            this.labelControl4.Text = "积分比例:";
            // 
            // txtNeedScore
            // 
            this.txtNeedScore.EditValue = "0";
            this.txtNeedScore.Location = new System.Drawing.Point(135, 95);
            this.txtNeedScore.Name = "txtNeedScore";
            this.txtNeedScore.Properties.Mask.EditMask = "d";
            this.txtNeedScore.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtNeedScore.Size = new System.Drawing.Size(148, 21);
            this.txtNeedScore.TabIndex = 100;
            // 
            // labelControl18
            // 
            this.labelControl18.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl18.Appearance.Options.UseForeColor = true;
            this.labelControl18.Location = new System.Drawing.Point(300, 310);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(83, 14);
            this.labelControl18.TabIndex = 90;
            this.labelControl18.Text = "0表示无有效期 ";
            // 
            // labelControl16
            // 
            this.labelControl16.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl16.Appearance.Options.UseForeColor = true;
            this.labelControl16.Location = new System.Drawing.Point(300, 257);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(139, 14);
            this.labelControl16.TabIndex = 91;
            this.labelControl16.Text = "0表示积分不可兑换成金额";
            // 
            // labelControl14
            // 
            this.labelControl14.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl14.Appearance.Options.UseForeColor = true;
            this.labelControl14.Location = new System.Drawing.Point(300, 204);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(151, 14);
            this.labelControl14.TabIndex = 88;
            this.labelControl14.Text = "0表示存款时不赠送额外金额";
            // 
            // labelControl12
            // 
            this.labelControl12.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl12.Appearance.Options.UseForeColor = true;
            this.labelControl12.Location = new System.Drawing.Point(300, 151);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(115, 14);
            this.labelControl12.TabIndex = 89;
            this.labelControl12.Text = "0表示无任何积分计算";
            // 
            // labelControl15
            // 
            this.labelControl15.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl15.Appearance.Options.UseForeColor = true;
            this.labelControl15.Location = new System.Drawing.Point(132, 281);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(176, 14);
            this.labelControl15.TabIndex = 85;
            this.labelControl15.Text = "（返还金额 = 积分 * 返还比例）";
            // 
            // labelControl13
            // 
            this.labelControl13.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl13.Appearance.Options.UseForeColor = true;
            this.labelControl13.Location = new System.Drawing.Point(132, 224);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(200, 14);
            this.labelControl13.TabIndex = 87;
            this.labelControl13.Text = "（赠送金额 = 存款金额 * 赠款比例）";
            // 
            // labelControl11
            // 
            this.labelControl11.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl11.Appearance.Options.UseForeColor = true;
            this.labelControl11.Location = new System.Drawing.Point(132, 171);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(224, 14);
            this.labelControl11.TabIndex = 96;
            this.labelControl11.Text = "（消费获得积分 = 消费合计 * 积分比例）";
            // 
            // labelControl10
            // 
            this.labelControl10.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl10.Appearance.Options.UseForeColor = true;
            this.labelControl10.Location = new System.Drawing.Point(132, 122);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(292, 14);
            this.labelControl10.TabIndex = 98;
            this.labelControl10.Text = "会员累计积分达到该数值时,系统自动升级到该会员类别";
            // 
            // txtGrade
            // 
            this.txtGrade.Location = new System.Drawing.Point(135, 49);
            this.txtGrade.Name = "txtGrade";
            this.txtGrade.Size = new System.Drawing.Size(148, 21);
            this.txtGrade.TabIndex = 99;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(77, 52);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(52, 14);
            this.labelControl1.TabIndex = 94;
            this.labelControl1.Text = "会员类别:";
            // 
            // labelControl17
            // 
            this.labelControl17.Location = new System.Drawing.Point(114, 471);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(21, 14);
            this.labelControl17.TabIndex = 94;
            this.labelControl17.Text = "120";
            // 
            // fg
            // 
            this.fg.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.fg.Location = new System.Drawing.Point(2, 23);
            this.fg.MainView = this.gridView1;
            this.fg.Name = "fg";
            this.fg.Size = new System.Drawing.Size(269, 442);
            this.fg.TabIndex = 90;
            this.fg.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.fg;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridView1_FocusedRowChanged);
            this.gridView1.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(this.gridView1_RowCellClick);
            // 
            // labCount
            // 
            this.labCount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labCount.Location = new System.Drawing.Point(114, 471);
            this.labCount.Name = "labCount";
            this.labCount.Size = new System.Drawing.Size(0, 14);
            this.labCount.TabIndex = 91;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(75, 98);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(52, 14);
            this.labelControl3.TabIndex = 84;
            this.labelControl3.Text = "升级积分:";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(77, 204);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(52, 14);
            this.labelControl6.TabIndex = 84;
            this.labelControl6.Text = "赠款比例:";
            // 
            // labGradeID
            // 
            this.labGradeID.Location = new System.Drawing.Point(372, 39);
            this.labGradeID.Name = "labGradeID";
            this.labGradeID.Size = new System.Drawing.Size(11, 14);
            this.labGradeID.TabIndex = 94;
            this.labGradeID.Text = "-1";
            this.labGradeID.Visible = false;
            // 
            // btnFindClear
            // 
            this.btnFindClear.Image = global::DalneZa.Properties.Resources.FormFieldClear;
            this.btnFindClear.Location = new System.Drawing.Point(200, 34);
            this.btnFindClear.Name = "btnFindClear";
            this.btnFindClear.Size = new System.Drawing.Size(65, 23);
            this.btnFindClear.TabIndex = 82;
            this.btnFindClear.Text = "清除";
            this.btnFindClear.Click += new System.EventHandler(this.btnFindClear_Click);
            // 
            // frmMemberGrade
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(792, 616);
            this.Name = "frmMemberGrade";
            this.Text = "会员类别";
            this.Load += new System.EventHandler(this.frmMemberGrade_Load);
            ((System.ComponentModel.ISupportInitialize)(this.tcFindList)).EndInit();
            this.tcFindList.ResumeLayout(false);
            this.tcFindList.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcMasterInfo)).EndInit();
            this.gcMasterInfo.ResumeLayout(false);
            this.gcMasterInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcFindTJ)).EndInit();
            this.gcFindTJ.ResumeLayout(false);
            this.gcFindTJ.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtFindNeedScore.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFindGrade.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkYJ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFHRate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtYJMoney.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtYXDays.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtZKRate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtJFRate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNeedScore.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGrade.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.SimpleButton btnFind;
        private DevExpress.XtraEditors.TextEdit txtFindNeedScore;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit txtFindGrade;
        private DevExpress.XtraEditors.LabelControl labfindlb;
        private DevExpress.XtraEditors.CheckEdit chkYJ;
        private DevExpress.XtraEditors.TextEdit txtFHRate;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.TextEdit txtYJMoney;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.TextEdit txtYXDays;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.TextEdit txtZKRate;
        private DevExpress.XtraEditors.TextEdit txtJFRate;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit txtNeedScore;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.TextEdit txtGrade;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraGrid.GridControl fg;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.LabelControl labCount;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labGradeID;
        private DevExpress.XtraEditors.SimpleButton btnFindClear;
    }
}
