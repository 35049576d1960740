/*
 * Report form with a query panel docked at the top, holding print, preview, export and find
 * buttons, above a grid that fills the rest. Its overridden properties hand the grid, the grid
 * view and the dock manager to rptBase, and its empty virtual handlers for load and the four
 * buttons are left for subclasses to override.
 */
namespace Report
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using DevExpress.XtraBars;
    using DevExpress.XtraBars.Docking;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;

    public class frmReportBaseEx : rptBase
    {
        public DevExpress.XtraBars.Docking.DockManager dockManager1;
        public DevExpress.XtraBars.Docking.DockPanel dpCX;
        private DevExpress.XtraEditors.Repository.RepositoryItemProgressBar rpbHKL;
        public DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
        private DevExpress.XtraEditors.Repository.RepositoryItemProgressBar repositoryItemProgressBar1;
        public DevExpress.XtraGrid.GridControl fgControl;
        public DevExpress.XtraGrid.Views.Grid.GridView gvData;
        public DevExpress.XtraEditors.SimpleButton btnPrint;
        public DevExpress.XtraEditors.SimpleButton btnView;
        public DevExpress.XtraEditors.SimpleButton btnExport;
        public DevExpress.XtraEditors.SimpleButton btnFind;

        /// <summary>
        /// components owns dockManager1, which InitializeComponent creates with it, so disposing it
        /// also disposes the dock manager.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if ( disposing && (components != null) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        /// <summary>
        /// The grid starts at y 145, below the 145-high query panel, so in the 670 by 447 client it
        /// is 670 by 302. The BeginInit/EndInit and layout suspends hold off layout until every
        /// property is set.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof (frmReportBaseEx));
            this.dockManager1 = new DevExpress.XtraBars.Docking.DockManager(this.components);
            this.dpCX = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.btnPrint = new DevExpress.XtraEditors.SimpleButton();
            this.btnView = new DevExpress.XtraEditors.SimpleButton();
            this.btnExport = new DevExpress.XtraEditors.SimpleButton();
            this.btnFind = new DevExpress.XtraEditors.SimpleButton();
            this.rpbHKL = new DevExpress.XtraEditors.Repository.RepositoryItemProgressBar();
            this.fgControl = new DevExpress.XtraGrid.GridControl();
            this.gvData = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.repositoryItemProgressBar1 = new DevExpress.XtraEditors.Repository.RepositoryItemProgressBar();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).BeginInit();
            this.dpCX.SuspendLayout();
            this.dockPanel1_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rpbHKL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fgControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemProgressBar1)).BeginInit();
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
            this.dpCX.ID = new System.Guid("4ea5811e-5fb9-4d4b-b6d2-97876758b4dc");
            this.dpCX.Location = new System.Drawing.Point(0, 0);
            this.dpCX.Name = "dpCX";
            this.dpCX.OriginalSize = new System.Drawing.Size(200, 145);
            this.dpCX.Size = new System.Drawing.Size(670, 145);
            this.dpCX.Text = "查询条件";
            // 
            // dockPanel1_Container
            // 
            this.dockPanel1_Container.Controls.Add(this.btnPrint);
            this.dockPanel1_Container.Controls.Add(this.btnView);
            this.dockPanel1_Container.Controls.Add(this.btnExport);
            this.dockPanel1_Container.Controls.Add(this.btnFind);
            this.dockPanel1_Container.Location = new System.Drawing.Point(3, 25);
            this.dockPanel1_Container.Name = "dockPanel1_Container";
            this.dockPanel1_Container.Size = new System.Drawing.Size(664, 117);
            this.dockPanel1_Container.TabIndex = 0;
            // 
            // btnPrint
            // 
            this.btnPrint.Image = ((System.Drawing.Image)(resources.GetObject("btnPrint.Image")));
            this.btnPrint.Location = new System.Drawing.Point(579, 45);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(75, 23);
            this.btnPrint.TabIndex = 97;
            this.btnPrint.Text = "打　印";
            // 
            // btnView
            // 
            this.btnView.Image = ((System.Drawing.Image)(resources.GetObject("btnView.Image")));
            this.btnView.Location = new System.Drawing.Point(579, 18);
            this.btnView.Name = "btnView";
            this.btnView.Size = new System.Drawing.Size(75, 23);
            this.btnView.TabIndex = 96;
            this.btnView.Text = "预览(&V)";
            // 
            // btnExport
            // 
            this.btnExport.Image = ((System.Drawing.Image)(resources.GetObject("btnExport.Image")));
            this.btnExport.Location = new System.Drawing.Point(579, 72);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(75, 23);
            this.btnExport.TabIndex = 98;
            this.btnExport.Text = "导　出";
            // 
            // btnFind
            // 
            this.btnFind.Image = ((System.Drawing.Image)(resources.GetObject("btnFind.Image")));
            this.btnFind.Location = new System.Drawing.Point(484, 72);
            this.btnFind.Name = "btnFind";
            this.btnFind.Size = new System.Drawing.Size(75, 23);
            this.btnFind.TabIndex = 95;
            this.btnFind.Text = "查询(&F)";
            // 
            // rpbHKL
            // 
            this.rpbHKL.Name = "rpbHKL";
            this.rpbHKL.ShowTitle = true;
            // 
            // fgControl
            // 
            this.fgControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fgControl.Location = new System.Drawing.Point(0, 145);
            this.fgControl.MainView = this.gvData;
            this.fgControl.Name = "fgControl";
            this.fgControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemProgressBar1});
            this.fgControl.Size = new System.Drawing.Size(670, 302);
            this.fgControl.TabIndex = 30;
            this.fgControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvData});
            // 
            // gvData
            // 
            this.gvData.GridControl = this.fgControl;
            this.gvData.Name = "gvData";
            // 
            // repositoryItemProgressBar1
            // 
            this.repositoryItemProgressBar1.Name = "repositoryItemProgressBar1";
            this.repositoryItemProgressBar1.ShowTitle = true;
            // 
            // frmReportBaseEx
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.ClientSize = new System.Drawing.Size(670, 447);
            this.Controls.Add(this.fgControl);
            this.Controls.Add(this.dpCX);
            this.Name = "frmReportBaseEx";
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).EndInit();
            this.dpCX.ResumeLayout(false);
            this.dockPanel1_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.rpbHKL)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fgControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemProgressBar1)).EndInit();
            this.ResumeLayout(false);

        }

        private System.ComponentModel.IContainer components = null;

        public frmReportBaseEx()
        {
            InitializeComponent();
        }

        public override DevExpress.XtraGrid.Views.Base.BaseView ExportView
        {
            get
            {
                return gvData;
            }
        }

        public override DevExpress.XtraGrid.GridControl gGrid
        {
            get
            {
                return fgControl;
            }
        }

        public override DockManager DockManager1
        {
            get
            {
                return dockManager1;
            }
        }

        /// <summary>
        /// InitializeComponent wires no event to these handlers, so they run only where other code
        /// attaches or calls them.
        /// </summary>
        public virtual void frmReportBaseEx_Load( object sender, EventArgs e )
        {
        }

        public virtual void btnFind_Click( object sender, EventArgs e )
        {
        }

        public virtual void btnView_Click( object sender, EventArgs e )
        {
        }

        public virtual void btnPrint_Click( object sender, EventArgs e )
        {
        }

        public virtual void btnExport_Click( object sender, EventArgs e )
        {
        }
    }
}
