namespace DalneZa
{
    partial class frmGift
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

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.chkZC = new DevExpress.XtraEditors.CheckEdit();
            this.chkGQ = new DevExpress.XtraEditors.CheckEdit();
            this.btnFind = new DevExpress.XtraEditors.SimpleButton();
            this.txtFindName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.txtFindNo = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labCount = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtRemark = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.txtEndDate = new DevExpress.XtraEditors.DateEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.txtNeedScore = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.txtName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl24 = new DevExpress.XtraEditors.LabelControl();
            this.txtNo = new DevExpress.XtraEditors.TextEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labState = new DevExpress.XtraEditors.LabelControl();
            this.fg = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.btnFindClear = new DevExpress.XtraEditors.SimpleButton();
            this.txtID = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.tcFindList)).BeginInit();
            this.tcFindList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcMasterInfo)).BeginInit();
            this.gcMasterInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcFindTJ)).BeginInit();
            this.gcFindTJ.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkZC.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkGQ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFindName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFindNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEndDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEndDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNeedScore.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // ucOperatorButtons1
            // 
            this.ucOperatorButtons1.TabIndex = 111;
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
            this.gcMasterInfo.Controls.Add(this.txtID);
            this.gcMasterInfo.Controls.Add(this.txtNo);
            this.gcMasterInfo.Controls.Add(this.labState);
            this.gcMasterInfo.Controls.Add(this.labelControl1);
            this.gcMasterInfo.Controls.Add(this.labelControl7);
            this.gcMasterInfo.Controls.Add(this.labelControl24);
            this.gcMasterInfo.Controls.Add(this.txtRemark);
            this.gcMasterInfo.Controls.Add(this.txtName);
            this.gcMasterInfo.Controls.Add(this.labelControl9);
            this.gcMasterInfo.Controls.Add(this.labelControl3);
            this.gcMasterInfo.Controls.Add(this.txtEndDate);
            this.gcMasterInfo.Controls.Add(this.txtNeedScore);
            this.gcMasterInfo.Controls.Add(this.labelControl4);
            this.gcMasterInfo.Size = new System.Drawing.Size(507, 568);
            this.gcMasterInfo.TabIndex = 2;
            // 
            // gcFindTJ
            // 
            this.gcFindTJ.Controls.Add(this.btnFindClear);
            this.gcFindTJ.Controls.Add(this.btnFind);
            this.gcFindTJ.TabIndex = 1;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(19, 89);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(60, 14);
            this.labelControl6.TabIndex = 87;
            this.labelControl6.Text = "状　　态：";
            // 
            // chkZC
            // 
            this.chkZC.Location = new System.Drawing.Point(144, 87);
            this.chkZC.Name = "chkZC";
            this.chkZC.Properties.Caption = "正常";
            this.chkZC.Size = new System.Drawing.Size(55, 19);
            this.chkZC.TabIndex = 104;
            this.chkZC.CheckedChanged += new System.EventHandler(this.chkZC_CheckedChanged);
            // 
            // chkGQ
            // 
            this.chkGQ.Location = new System.Drawing.Point(83, 87);
            this.chkGQ.Name = "chkGQ";
            this.chkGQ.Properties.Caption = "过期";
            this.chkGQ.Size = new System.Drawing.Size(55, 19);
            this.chkGQ.TabIndex = 103;
            this.chkGQ.CheckedChanged += new System.EventHandler(this.chkGQ_CheckedChanged);
            // 
            // btnFind
            // 
            this.btnFind.Image = global::DalneZa.Properties.Resources.SelectMenuExcel;
            this.btnFind.Location = new System.Drawing.Point(200, 75);
            this.btnFind.Name = "btnFind";
            this.btnFind.Size = new System.Drawing.Size(65, 23);
            this.btnFind.TabIndex = 106;
            this.btnFind.Text = "查找";
            this.btnFind.Click += new System.EventHandler(this.btnFind_Click);
            // 
            // txtFindName
            // 
            this.txtFindName.Location = new System.Drawing.Point(85, 59);
            this.txtFindName.Name = "txtFindName";
            this.txtFindName.Size = new System.Drawing.Size(113, 21);
            this.txtFindName.TabIndex = 102;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(19, 62);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(60, 14);
            this.labelControl5.TabIndex = 81;
            this.labelControl5.Text = "礼品名称：";
            // 
            // txtFindNo
            // 
            this.txtFindNo.Location = new System.Drawing.Point(85, 31);
            this.txtFindNo.Name = "txtFindNo";
            this.txtFindNo.Size = new System.Drawing.Size(113, 21);
            this.txtFindNo.TabIndex = 101;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(19, 34);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(60, 14);
            this.labelControl2.TabIndex = 80;
            this.labelControl2.Text = "礼品编号：";
            // 
            // labCount
            // 
            this.labCount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labCount.Location = new System.Drawing.Point(114, 471);
            this.labCount.Name = "labCount";
            this.labCount.Size = new System.Drawing.Size(21, 14);
            this.labCount.TabIndex = 89;
            this.labCount.Text = "120";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(89, 207);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(36, 14);
            this.labelControl1.TabIndex = 101;
            this.labelControl1.Text = "状态：";
            // 
            // txtRemark
            // 
            this.txtRemark.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.txtRemark.Location = new System.Drawing.Point(143, 243);
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(248, 143);
            this.txtRemark.TabIndex = 111;
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(89, 245);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(36, 14);
            this.labelControl9.TabIndex = 96;
            this.labelControl9.Text = "简介：";
            // 
            // txtEndDate
            // 
            this.txtEndDate.EditValue = null;
            this.txtEndDate.Location = new System.Drawing.Point(143, 163);
            this.txtEndDate.Name = "txtEndDate";
            this.txtEndDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtEndDate.Properties.VistaDisplayMode = DevExpress.Utils.DefaultBoolean.True;
            this.txtEndDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtEndDate.Size = new System.Drawing.Size(248, 21);
            this.txtEndDate.TabIndex = 110;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(65, 166);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(60, 14);
            this.labelControl4.TabIndex = 97;
            this.labelControl4.Text = "有效期至：";
            // 
            // txtNeedScore
            // 
            this.txtNeedScore.EditValue = "0";
            this.txtNeedScore.Location = new System.Drawing.Point(143, 122);
            this.txtNeedScore.Name = "txtNeedScore";
            this.txtNeedScore.Properties.Mask.EditMask = "d";
            this.txtNeedScore.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtNeedScore.Size = new System.Drawing.Size(248, 21);
            this.txtNeedScore.TabIndex = 109;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(65, 125);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(60, 14);
            this.labelControl3.TabIndex = 95;
            this.labelControl3.Text = "所需积分：";
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(143, 81);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(248, 21);
            this.txtName.TabIndex = 108;
            // 
            // labelControl24
            // 
            this.labelControl24.Location = new System.Drawing.Point(65, 84);
            this.labelControl24.Name = "labelControl24";
            this.labelControl24.Size = new System.Drawing.Size(60, 14);
            this.labelControl24.TabIndex = 94;
            this.labelControl24.Text = "礼品名称：";
            // 
            // txtNo
            // 
            this.txtNo.Location = new System.Drawing.Point(143, 40);
            this.txtNo.Name = "txtNo";
            this.txtNo.Size = new System.Drawing.Size(248, 21);
            this.txtNo.TabIndex = 107;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(65, 43);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(60, 14);
            this.labelControl7.TabIndex = 90;
            this.labelControl7.Text = "礼品编号：";
            // 
            // labState
            // 
            this.labState.Appearance.ForeColor = System.Drawing.Color.Maroon;
            this.labState.Appearance.Options.UseForeColor = true;
            this.labState.Location = new System.Drawing.Point(143, 207);
            this.labState.Name = "labState";
            this.labState.Size = new System.Drawing.Size(0, 14);
            this.labState.TabIndex = 112;
            // 
            // fg
            // 
            this.fg.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.fg.Location = new System.Drawing.Point(2, 23);
            this.fg.MainView = this.gridView1;
            this.fg.Name = "fg";
            this.fg.Size = new System.Drawing.Size(269, 435);
            this.fg.TabIndex = 92;
            this.fg.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.fg;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(this.gridView1_RowCellClick);
            // 
            // btnFindClear
            // 
            this.btnFindClear.Image = global::DalneZa.Properties.Resources.FormFieldClear;
            this.btnFindClear.Location = new System.Drawing.Point(200, 30);
            this.btnFindClear.Name = "btnFindClear";
            this.btnFindClear.Size = new System.Drawing.Size(65, 23);
            this.btnFindClear.TabIndex = 105;
            this.btnFindClear.Text = "清除";
            this.btnFindClear.Click += new System.EventHandler(this.btnFindClear_Click);
            // 
            // txtID
            // 
            this.txtID.Location = new System.Drawing.Point(465, 39);
            this.txtID.Name = "txtID";
            this.txtID.Size = new System.Drawing.Size(11, 14);
            this.txtID.TabIndex = 111;
            this.txtID.Text = "-1";
            this.txtID.Visible = false;
            // 
            // frmGift
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(792, 616);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.chkZC);
            this.Controls.Add(this.chkGQ);
            this.Controls.Add(this.txtFindName);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.txtFindNo);
            this.Controls.Add(this.labelControl2);
            this.Name = "frmGift";
            this.Text = "礼品设置";
            this.Load += new System.EventHandler(this.frmGift_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmGift_FormClosed);
            this.Controls.SetChildIndex(this.gcMasterInfo, 0);
            this.Controls.SetChildIndex(this.tcFindList, 0);
            this.Controls.SetChildIndex(this.gcFindTJ, 0);
            this.Controls.SetChildIndex(this.labelControl2, 0);
            this.Controls.SetChildIndex(this.txtFindNo, 0);
            this.Controls.SetChildIndex(this.labelControl5, 0);
            this.Controls.SetChildIndex(this.txtFindName, 0);
            this.Controls.SetChildIndex(this.chkGQ, 0);
            this.Controls.SetChildIndex(this.chkZC, 0);
            this.Controls.SetChildIndex(this.labelControl6, 0);
            this.Controls.SetChildIndex(this.ucOperatorButtons1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.tcFindList)).EndInit();
            this.tcFindList.ResumeLayout(false);
            this.tcFindList.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcMasterInfo)).EndInit();
            this.gcMasterInfo.ResumeLayout(false);
            this.gcMasterInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcFindTJ)).EndInit();
            this.gcFindTJ.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkZC.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkGQ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFindName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFindNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEndDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEndDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNeedScore.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.CheckEdit chkZC;
        private DevExpress.XtraEditors.CheckEdit chkGQ;
        private DevExpress.XtraEditors.SimpleButton btnFind;
        private DevExpress.XtraEditors.TextEdit txtFindName;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit txtFindNo;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labCount;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.MemoEdit txtRemark;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.DateEdit txtEndDate;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit txtNeedScore;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit txtName;
        private DevExpress.XtraEditors.LabelControl labelControl24;
        private DevExpress.XtraEditors.TextEdit txtNo;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labState;
        private DevExpress.XtraGrid.GridControl fg;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
           private DevExpress.XtraEditors.SimpleButton btnFindClear;
        private DevExpress.XtraEditors.LabelControl txtID;
    }
}
