namespace Report
{
    partial class rptMemberTJ
    {
        private DevExpress.XtraBars.Docking.DockManager dockManager1;
        private DevExpress.XtraBars.Docking.DockPanel dpCX;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
        private DevExpress.XtraGrid.GridControl fgControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gvData;
        private DevExpress.XtraEditors.Repository.RepositoryItemProgressBar rpbHKL;
        private DevExpress.XtraEditors.DateEdit dtEnd;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.ButtonEdit beMember;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton btnPrint;
        private DevExpress.XtraEditors.LabelControl labCust;
        private DevExpress.XtraEditors.ButtonEdit beCust;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.SimpleButton btnExport;
        private DevExpress.XtraEditors.DateEdit dtStart;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.SimpleButton btnView;
        private DevExpress.XtraEditors.SimpleButton btnFind;
        private DevExpress.XtraEditors.ButtonEdit beOperator;

        private System.Data.DataTable dt;

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(rptMemberTJ));
            this.dockManager1 = new DevExpress.XtraBars.Docking.DockManager(this.components);
            this.dpCX = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.dtEnd = new DevExpress.XtraEditors.DateEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.beMember = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.btnPrint = new DevExpress.XtraEditors.SimpleButton();
            this.labCust = new DevExpress.XtraEditors.LabelControl();
            this.beCust = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.btnExport = new DevExpress.XtraEditors.SimpleButton();
            this.dtStart = new DevExpress.XtraEditors.DateEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.btnView = new DevExpress.XtraEditors.SimpleButton();
            this.btnFind = new DevExpress.XtraEditors.SimpleButton();
            this.beOperator = new DevExpress.XtraEditors.ButtonEdit();
            this.fgControl = new DevExpress.XtraGrid.GridControl();
            gvData = new DevExpress.XtraGrid.Views.Grid.GridView();
            rpbHKL = new DevExpress.XtraEditors.Repository.RepositoryItemProgressBar();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).BeginInit();
            this.dpCX.SuspendLayout();
            this.dockPanel1_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtEnd.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEnd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.beMember.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.beCust.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtStart.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtStart.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.beOperator.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fgControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gvData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(rpbHKL)).BeginInit();
            this.SuspendLayout();
            // 
            // dockManager1
            // 
            this.dockManager1.Form = this;
            this.dockManager1.RootPanels.AddRange(new DevExpress.XtraBars.Docking.DockPanel[] {
            this.dpCX});
            this.dockManager1.TopZIndexControls.AddRange(new string[] {
            "DevExpress.XtraBars.BarDockControl",
            "DevExpress.XtraBars.StandaloneBarDockControl",
            "System.Windows.Forms.StatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonStatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonControl"});
            // 
            // dpCX
            // 
            this.dpCX.Controls.Add(this.dockPanel1_Container);
            this.dpCX.Dock = DevExpress.XtraBars.Docking.DockingStyle.Top;
            this.dpCX.ID = new System.Guid("a1c0ed71-63e0-4b16-9626-6f07c4c96a6a");
            this.dpCX.Location = new System.Drawing.Point(0, 0);
            this.dpCX.Name = "dpCX";
            this.dpCX.OriginalSize = new System.Drawing.Size(200, 123);
            this.dpCX.Size = new System.Drawing.Size(648, 123);
            this.dpCX.Text = "查询条件";
            // 
            // dockPanel1_Container
            // 
            this.dockPanel1_Container.Controls.Add(this.dtEnd);
            this.dockPanel1_Container.Controls.Add(this.labelControl2);
            this.dockPanel1_Container.Controls.Add(this.beMember);
            this.dockPanel1_Container.Controls.Add(this.labelControl1);
            this.dockPanel1_Container.Controls.Add(this.btnPrint);
            this.dockPanel1_Container.Controls.Add(this.labCust);
            this.dockPanel1_Container.Controls.Add(this.beCust);
            this.dockPanel1_Container.Controls.Add(this.labelControl5);
            this.dockPanel1_Container.Controls.Add(this.btnExport);
            this.dockPanel1_Container.Controls.Add(this.dtStart);
            this.dockPanel1_Container.Controls.Add(this.labelControl8);
            this.dockPanel1_Container.Controls.Add(this.btnView);
            this.dockPanel1_Container.Controls.Add(this.btnFind);
            this.dockPanel1_Container.Controls.Add(this.beOperator);
            this.dockPanel1_Container.Location = new System.Drawing.Point(3, 25);
            this.dockPanel1_Container.Name = "dockPanel1_Container";
            this.dockPanel1_Container.Size = new System.Drawing.Size(642, 95);
            this.dockPanel1_Container.TabIndex = 0;
            // 
            // dtEnd
            // 
            this.dtEnd.EditValue = null;
            this.dtEnd.Location = new System.Drawing.Point(295, 14);
            this.dtEnd.Name = "dtEnd";
            this.dtEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtEnd.Properties.VistaDisplayMode = DevExpress.Utils.DefaultBoolean.True;
            this.dtEnd.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtEnd.Size = new System.Drawing.Size(137, 21);
            this.dtEnd.TabIndex = 96;
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.labelControl2.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl2.Appearance.Options.UseBackColor = true;
            this.labelControl2.Appearance.Options.UseForeColor = true;
            this.labelControl2.Location = new System.Drawing.Point(35, 44);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(36, 14);
            this.labelControl2.TabIndex = 103;
            this.labelControl2.Text = "会员：";
            // 
            // beMember
            // 
            this.beMember.Location = new System.Drawing.Point(77, 40);
            this.beMember.Name = "beMember";
            this.beMember.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.beMember.Size = new System.Drawing.Size(137, 21);
            this.beMember.TabIndex = 97;
            this.beMember.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.beMember_ButtonClick);
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.labelControl1.Appearance.Options.UseBackColor = true;
            this.labelControl1.Location = new System.Drawing.Point(250, 17);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(9, 14);
            this.labelControl1.TabIndex = 101;
            this.labelControl1.Text = "~";
            // 
            // btnPrint
            // 
            this.btnPrint.Image = ((System.Drawing.Image)(resources.GetObject("btnPrint.Image")));
            this.btnPrint.Location = new System.Drawing.Point(554, 35);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(75, 23);
            this.btnPrint.TabIndex = 93;
            this.btnPrint.Text = "打　印";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // labCust
            // 
            this.labCust.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.labCust.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labCust.Appearance.Options.UseBackColor = true;
            this.labCust.Appearance.Options.UseForeColor = true;
            this.labCust.Location = new System.Drawing.Point(35, 70);
            this.labCust.Name = "labCust";
            this.labCust.Size = new System.Drawing.Size(36, 14);
            this.labCust.TabIndex = 104;
            this.labCust.Text = "店铺：";
            // 
            // beCust
            // 
            this.beCust.Location = new System.Drawing.Point(77, 67);
            this.beCust.Name = "beCust";
            this.beCust.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.beCust.Size = new System.Drawing.Size(137, 21);
            this.beCust.TabIndex = 99;
            this.beCust.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.beCust_ButtonClick);
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.labelControl5.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl5.Appearance.Options.UseBackColor = true;
            this.labelControl5.Appearance.Options.UseForeColor = true;
            this.labelControl5.Location = new System.Drawing.Point(35, 17);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(36, 14);
            this.labelControl5.TabIndex = 102;
            this.labelControl5.Text = "日期：";
            // 
            // btnExport
            // 
            this.btnExport.Image = ((System.Drawing.Image)(resources.GetObject("btnExport.Image")));
            this.btnExport.Location = new System.Drawing.Point(554, 62);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(75, 23);
            this.btnExport.TabIndex = 94;
            this.btnExport.Text = "导　出";
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // dtStart
            // 
            this.dtStart.EditValue = null;
            this.dtStart.Location = new System.Drawing.Point(77, 14);
            this.dtStart.Name = "dtStart";
            this.dtStart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtStart.Properties.VistaDisplayMode = DevExpress.Utils.DefaultBoolean.True;
            this.dtStart.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtStart.Size = new System.Drawing.Size(137, 21);
            this.dtStart.TabIndex = 95;
            // 
            // labelControl8
            // 
            this.labelControl8.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.labelControl8.Appearance.Options.UseBackColor = true;
            this.labelControl8.Location = new System.Drawing.Point(241, 43);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(48, 14);
            this.labelControl8.TabIndex = 100;
            this.labelControl8.Text = "操作员：";
            // 
            // btnView
            // 
            this.btnView.Image = ((System.Drawing.Image)(resources.GetObject("btnView.Image")));
            this.btnView.Location = new System.Drawing.Point(554, 8);
            this.btnView.Name = "btnView";
            this.btnView.Size = new System.Drawing.Size(75, 23);
            this.btnView.TabIndex = 91;
            this.btnView.Text = "预览(&V)";
            this.btnView.Click += new System.EventHandler(this.btnView_Click);
            // 
            // btnFind
            // 
            this.btnFind.Image = ((System.Drawing.Image)(resources.GetObject("btnFind.Image")));
            this.btnFind.Location = new System.Drawing.Point(459, 62);
            this.btnFind.Name = "btnFind";
            this.btnFind.Size = new System.Drawing.Size(75, 23);
            this.btnFind.TabIndex = 89;
            this.btnFind.Text = "查询(&F)";
            this.btnFind.Click += new System.EventHandler(this.btnFind_Click);
            // 
            // beOperator
            // 
            this.beOperator.Location = new System.Drawing.Point(295, 40);
            this.beOperator.Name = "beOperator";
            this.beOperator.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.beOperator.Size = new System.Drawing.Size(137, 21);
            this.beOperator.TabIndex = 98;
            this.beOperator.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.beOperator_ButtonClick);
            // 
            // fgControl
            // 
            this.fgControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fgControl.Location = new System.Drawing.Point(0, 123);
            this.fgControl.MainView = gvData;
            this.fgControl.Name = "fgControl";
            this.fgControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            rpbHKL});
            this.fgControl.Size = new System.Drawing.Size(648, 376);
            this.fgControl.TabIndex = 29;
            this.fgControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            gvData});
            // 
            // gvData
            // 
            this.gvData.GridControl = this.fgControl;
            this.gvData.Name = "gvData";
            // 
            // rpbHKL
            // 
            this.rpbHKL.Name = "rpbHKL";
            this.rpbHKL.ShowTitle = true;
            // 
            // rptMemberTJ
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(648, 499);
            this.Controls.Add(this.fgControl);
            this.Controls.Add(this.dpCX);
            this.Name = "rptMemberTJ";
            this.Text = "会员统计";
            this.Load += new System.EventHandler(this.rptMemberTJ_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).EndInit();
            this.dpCX.ResumeLayout(false);
            this.dockPanel1_Container.ResumeLayout(false);
            this.dockPanel1_Container.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtEnd.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.beMember.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.beCust.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtStart.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtStart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.beOperator.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fgControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gvData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(rpbHKL)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion


    }
}
