namespace DalneZa
{
    partial class frmGoodsType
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
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            this.groupControl5 = new DevExpress.XtraEditors.GroupControl();
            this.fgRate = new DevExpress.XtraGrid.GridControl();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.btnFind = new DevExpress.XtraEditors.SimpleButton();
            this.txtFindName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labCount = new DevExpress.XtraEditors.LabelControl();
            this.txtName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.fg = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.txtID = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.tcFindList)).BeginInit();
            this.tcFindList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcMasterInfo)).BeginInit();
            this.gcMasterInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcFindTJ)).BeginInit();
            this.gcFindTJ.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl5)).BeginInit();
            this.groupControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fgRate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFindName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).BeginInit();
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
            this.gcMasterInfo.Controls.Add(this.txtID);
            this.gcMasterInfo.Controls.Add(this.txtName);
            this.gcMasterInfo.Controls.Add(this.labelControl1);
            // 
            // gcFindTJ
            // 
            this.gcFindTJ.Controls.Add(this.txtFindName);
            this.gcFindTJ.Controls.Add(this.btnFind);
            this.gcFindTJ.Controls.Add(this.labelControl2);
            // 
            // groupControl5
            // 
            this.groupControl5.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControl5.Controls.Add(this.fgRate);
            this.groupControl5.Location = new System.Drawing.Point(282, 114);
            this.groupControl5.Name = "groupControl5";
            this.groupControl5.Size = new System.Drawing.Size(507, 457);
            this.groupControl5.TabIndex = 82;
            this.groupControl5.Text = "积分比例_折扣比例 设置";
            // 
            // fgRate
            // 
            this.fgRate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fgRate.Location = new System.Drawing.Point(2, 23);
            this.fgRate.MainView = this.gridView2;
            this.fgRate.Name = "fgRate";
            this.fgRate.Size = new System.Drawing.Size(503, 432);
            this.fgRate.TabIndex = 93;
            this.fgRate.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView2});
            // 
            // gridView2
            // 
            this.gridView2.GridControl = this.fgRate;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsView.ShowGroupPanel = false;
            this.gridView2.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.gridView2_ValidatingEditor);
            // 
            // labelControl6
            // 
            this.labelControl6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelControl6.Appearance.ForeColor = System.Drawing.Color.Maroon;
            this.labelControl6.Appearance.Options.UseForeColor = true;
            this.labelControl6.Location = new System.Drawing.Point(67, 408);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(168, 14);
            this.labelControl6.TabIndex = 0;
            this.labelControl6.Text = "从列表中选取要修改的会员类别";
            // 
            // labelControl3
            // 
            this.labelControl3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelControl3.Location = new System.Drawing.Point(9, 408);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(52, 14);
            this.labelControl3.TabIndex = 0;
            this.labelControl3.Text = "批量更改:";
            // 
            // btnFind
            // 
            this.btnFind.Image = global::DalneZa.Properties.Resources.SelectMenuExcel;
            this.btnFind.Location = new System.Drawing.Point(198, 51);
            this.btnFind.Name = "btnFind";
            this.btnFind.Size = new System.Drawing.Size(65, 23);
            this.btnFind.TabIndex = 85;
            this.btnFind.Text = "查找";
            this.btnFind.Click += new System.EventHandler(this.btnFind_Click);
            // 
            // txtFindName
            // 
            this.txtFindName.Location = new System.Drawing.Point(79, 53);
            this.txtFindName.Name = "txtFindName";
            this.txtFindName.Size = new System.Drawing.Size(113, 21);
            this.txtFindName.TabIndex = 84;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(13, 56);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(52, 14);
            this.labelControl2.TabIndex = 83;
            this.labelControl2.Text = "产品类别:";
            // 
            // labCount
            // 
            this.labCount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labCount.Location = new System.Drawing.Point(114, 471);
            this.labCount.Name = "labCount";
            this.labCount.Size = new System.Drawing.Size(21, 14);
            this.labCount.TabIndex = 87;
            this.labCount.Text = "120";
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(98, 53);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(148, 21);
            this.txtName.TabIndex = 89;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(40, 56);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(52, 14);
            this.labelControl1.TabIndex = 88;
            this.labelControl1.Text = "产品类别:";
            // 
            // fg
            // 
            this.fg.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.fg.Location = new System.Drawing.Point(2, 24);
            this.fg.MainView = this.gridView1;
            this.fg.Name = "fg";
            this.fg.Size = new System.Drawing.Size(269, 442);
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
            // txtID
            // 
            this.txtID.Location = new System.Drawing.Point(297, 51);
            this.txtID.Name = "txtID";
            this.txtID.Size = new System.Drawing.Size(11, 14);
            this.txtID.TabIndex = 96;
            this.txtID.Text = "-1";
            this.txtID.Visible = false;
            // 
            // frmGoodsType
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(792, 616);
            this.Controls.Add(this.groupControl5);
            this.Name = "frmGoodsType";
            this.Text = "产品类别";
            this.Load += new System.EventHandler(this.frmGoodsType_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmGoodsType_FormClosed);
            this.Controls.SetChildIndex(this.gcMasterInfo, 0);
            this.Controls.SetChildIndex(this.tcFindList, 0);
            this.Controls.SetChildIndex(this.gcFindTJ, 0);
            this.Controls.SetChildIndex(this.groupControl5, 0);
            this.Controls.SetChildIndex(this.ucOperatorButtons1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.tcFindList)).EndInit();
            this.tcFindList.ResumeLayout(false);
            this.tcFindList.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcMasterInfo)).EndInit();
            this.gcMasterInfo.ResumeLayout(false);
            this.gcMasterInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcFindTJ)).EndInit();
            this.gcFindTJ.ResumeLayout(false);
            this.gcFindTJ.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl5)).EndInit();
            this.groupControl5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.fgRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFindName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl groupControl5;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.SimpleButton btnFind;
        private DevExpress.XtraEditors.TextEdit txtFindName;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labCount;
        private DevExpress.XtraEditors.TextEdit txtName;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraGrid.GridControl fg;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.GridControl fgRate;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraEditors.LabelControl txtID;
    }
}
