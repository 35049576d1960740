/*
 * Queries report rows from a remote report service and shows them in a DevExpress grid, with
 * preview, print, Excel export and a separate text export. The picker buttons store their
 * selections in string fields, and GetWhere turns those fields plus the session's customer and
 * agent IDs and the date range into a SQL WHERE clause. FindData compresses that clause, sends it
 * through _FY_Report, decompresses the reply, converts it to a DataTable, binds it and sets up the
 * summaries. The text export sends the same clause to a different service call and writes the
 * result to a file without touching the grid. Both paths overwrite the shared dt field.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using FYUnit;
using MidaRen;
using NetTransport;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using System.Runtime.InteropServices;
using DevExpress.XtraGrid.Views.Layout;
using DalneZa;

namespace Report
{
    /// <summary>
    /// Builds on rptBase, and its overridden properties hand this form's grid, view, dock manager
    /// and title to the inherited print and export helpers.
    /// </summary>
    public class rptFZJSuanMX : rptBase
    {
        private DevExpress.XtraBars.Docking.DockManager dockManager1;
        private DevExpress.XtraBars.Docking.DockPanel dpCX;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
        private DevExpress.XtraGrid.GridControl fgControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gvData;
        private DevExpress.XtraEditors.Repository.RepositoryItemProgressBar rpbHKL;
        private DevExpress.XtraEditors.SimpleButton btnPrint;
        private DevExpress.XtraEditors.SimpleButton btnView;
        private DevExpress.XtraEditors.SimpleButton btnExport;
        private DevExpress.XtraEditors.SimpleButton btnFind;
        private DevExpress.XtraEditors.ButtonEdit beMember;
        private DevExpress.XtraEditors.ButtonEdit beCust;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.DateEdit dtStart;
        private DevExpress.XtraEditors.ButtonEdit beOperator;
        private DevExpress.XtraEditors.DateEdit dtEnd;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labCust;
        private DevExpress.XtraEditors.SimpleButton btnExportTxt;

        /// <summary>
        /// Holds designer components such as the dock manager, and is disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Service proxy for both queries; it receives and returns compressed strings.
        /// </summary>
        FY_Report _FY_Report = new FY_Report();

        /// <summary>
        /// Selections from the picker dialogs; an empty string means no filter, and a non-empty
        /// value is pasted verbatim between the parentheses of an SQL IN clause in GetWhere.
        /// </summary>
        string dsOperator = "";
        string dsCustFind = "";
        string dsMemberFind = "";
        /// <summary>
        /// Last table returned by either FindData or the text export; the grid stays bound to
        /// whichever table FindData assigned last.
        /// </summary>
        DataTable dt;


        #region "构造函数"
        public rptFZJSuanMX()
        {
            InitializeComponent();
        }
        #endregion

        #region "释放资源"
        /// <summary>
        /// Disposes the designer container only on an explicit dispose, then lets the base form
        /// release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region "初始化窗体"
        /// <summary>
        /// Designer layout: the query controls sit in a panel docked to the top and the grid fills
        /// the rest; the member and operator pickers and their labels start hidden, and InitContral
        /// decides beCust's visibility.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(rptFZJSuanMX));
            this.dockManager1 = new DevExpress.XtraBars.Docking.DockManager(this.components);
            this.dpCX = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.btnPrint = new DevExpress.XtraEditors.SimpleButton();
            this.btnView = new DevExpress.XtraEditors.SimpleButton();
            this.beMember = new DevExpress.XtraEditors.ButtonEdit();
            this.btnExport = new DevExpress.XtraEditors.SimpleButton();
            this.beCust = new DevExpress.XtraEditors.ButtonEdit();
            this.btnFind = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.dtStart = new DevExpress.XtraEditors.DateEdit();
            this.beOperator = new DevExpress.XtraEditors.ButtonEdit();
            this.dtEnd = new DevExpress.XtraEditors.DateEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labCust = new DevExpress.XtraEditors.LabelControl();
            this.fgControl = new DevExpress.XtraGrid.GridControl();
            this.gvData = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.rpbHKL = new DevExpress.XtraEditors.Repository.RepositoryItemProgressBar();
            this.btnExportTxt = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).BeginInit();
            this.dpCX.SuspendLayout();
            this.dockPanel1_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.beMember.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.beCust.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtStart.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtStart.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.beOperator.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEnd.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEnd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fgControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpbHKL)).BeginInit();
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
            this.dpCX.ID = new System.Guid("2744420b-0597-47ea-beb9-01ee95aecf58");
            this.dpCX.Location = new System.Drawing.Point(0, 0);
            this.dpCX.Name = "dpCX";
            this.dpCX.OriginalSize = new System.Drawing.Size(200, 114);
            this.dpCX.Size = new System.Drawing.Size(624, 114);
            this.dpCX.Text = "查询条件";
            // 
            // dockPanel1_Container
            // 
            this.dockPanel1_Container.Controls.Add(this.btnPrint);
            this.dockPanel1_Container.Controls.Add(this.btnView);
            this.dockPanel1_Container.Controls.Add(this.beMember);
            this.dockPanel1_Container.Controls.Add(this.btnExport);
            this.dockPanel1_Container.Controls.Add(this.beCust);
            this.dockPanel1_Container.Controls.Add(this.btnExportTxt);
            this.dockPanel1_Container.Controls.Add(this.btnFind);
            this.dockPanel1_Container.Controls.Add(this.labelControl8);
            this.dockPanel1_Container.Controls.Add(this.dtStart);
            this.dockPanel1_Container.Controls.Add(this.beOperator);
            this.dockPanel1_Container.Controls.Add(this.dtEnd);
            this.dockPanel1_Container.Controls.Add(this.labelControl2);
            this.dockPanel1_Container.Controls.Add(this.labelControl5);
            this.dockPanel1_Container.Controls.Add(this.labelControl1);
            this.dockPanel1_Container.Controls.Add(this.labCust);
            this.dockPanel1_Container.Location = new System.Drawing.Point(3, 25);
            this.dockPanel1_Container.Name = "dockPanel1_Container";
            this.dockPanel1_Container.Size = new System.Drawing.Size(618, 86);
            this.dockPanel1_Container.TabIndex = 0;
            // 
            // btnPrint
            // 
            this.btnPrint.Image = ((System.Drawing.Image)(resources.GetObject("btnPrint.Image")));
            this.btnPrint.Location = new System.Drawing.Point(540, 6);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(75, 23);
            this.btnPrint.TabIndex = 35;
            this.btnPrint.Text = "打　印";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnView
            // 
            this.btnView.Image = ((System.Drawing.Image)(resources.GetObject("btnView.Image")));
            this.btnView.Location = new System.Drawing.Point(459, 6);
            this.btnView.Name = "btnView";
            this.btnView.Size = new System.Drawing.Size(75, 23);
            this.btnView.TabIndex = 34;
            this.btnView.Text = "预览(&V)";
            this.btnView.Click += new System.EventHandler(this.btnView_Click);
            // 
            // beMember
            // 
            this.beMember.Location = new System.Drawing.Point(293, 35);
            this.beMember.Name = "beMember";
            this.beMember.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.beMember.Size = new System.Drawing.Size(137, 21);
            this.beMember.TabIndex = 93;
            this.beMember.Visible = false;
            this.beMember.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.beMember_ButtonClick);
            // 
            // btnExport
            // 
            this.btnExport.Image = ((System.Drawing.Image)(resources.GetObject("btnExport.Image")));
            this.btnExport.Location = new System.Drawing.Point(540, 33);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(75, 23);
            this.btnExport.TabIndex = 36;
            this.btnExport.Text = "导Excel";
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // beCust
            // 
            this.beCust.Location = new System.Drawing.Point(75, 54);
            this.beCust.Name = "beCust";
            this.beCust.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.beCust.Size = new System.Drawing.Size(137, 21);
            this.beCust.TabIndex = 95;
            this.beCust.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.beCust_ButtonClick);
            // 
            // btnFind
            // 
            this.btnFind.Image = ((System.Drawing.Image)(resources.GetObject("btnFind.Image")));
            this.btnFind.Location = new System.Drawing.Point(459, 60);
            this.btnFind.Name = "btnFind";
            this.btnFind.Size = new System.Drawing.Size(75, 23);
            this.btnFind.TabIndex = 33;
            this.btnFind.Text = "查询(&F)";
            this.btnFind.Click += new System.EventHandler(this.btnFind_Click);
            // 
            // labelControl8
            // 
            this.labelControl8.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.labelControl8.Appearance.Options.UseBackColor = true;
            this.labelControl8.Location = new System.Drawing.Point(239, 65);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(48, 14);
            this.labelControl8.TabIndex = 96;
            this.labelControl8.Text = "操作员：";
            this.labelControl8.Visible = false;
            // 
            // dtStart
            // 
            this.dtStart.EditValue = null;
            this.dtStart.Location = new System.Drawing.Point(75, 8);
            this.dtStart.Name = "dtStart";
            this.dtStart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtStart.Properties.VistaDisplayMode = DevExpress.Utils.DefaultBoolean.False;
            this.dtStart.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtStart.Size = new System.Drawing.Size(137, 21);
            this.dtStart.TabIndex = 91;
            // 
            // beOperator
            // 
            this.beOperator.Location = new System.Drawing.Point(293, 62);
            this.beOperator.Name = "beOperator";
            this.beOperator.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.beOperator.Size = new System.Drawing.Size(137, 21);
            this.beOperator.TabIndex = 94;
            this.beOperator.Visible = false;
            this.beOperator.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.beOperator_ButtonClick);
            // 
            // dtEnd
            // 
            this.dtEnd.EditValue = null;
            this.dtEnd.Location = new System.Drawing.Point(293, 8);
            this.dtEnd.Name = "dtEnd";
            this.dtEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtEnd.Properties.VistaDisplayMode = DevExpress.Utils.DefaultBoolean.False;
            this.dtEnd.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtEnd.Size = new System.Drawing.Size(137, 21);
            this.dtEnd.TabIndex = 92;
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.labelControl2.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl2.Appearance.Options.UseBackColor = true;
            this.labelControl2.Appearance.Options.UseForeColor = true;
            this.labelControl2.Location = new System.Drawing.Point(251, 39);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(36, 14);
            this.labelControl2.TabIndex = 99;
            this.labelControl2.Text = "会员：";
            this.labelControl2.Visible = false;
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.labelControl5.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl5.Appearance.Options.UseBackColor = true;
            this.labelControl5.Appearance.Options.UseForeColor = true;
            this.labelControl5.Location = new System.Drawing.Point(33, 11);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(36, 14);
            this.labelControl5.TabIndex = 98;
            this.labelControl5.Text = "日期：";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.labelControl1.Appearance.Options.UseBackColor = true;
            this.labelControl1.Location = new System.Drawing.Point(248, 11);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(9, 14);
            this.labelControl1.TabIndex = 97;
            this.labelControl1.Text = "~";
            // 
            // labCust
            // 
            this.labCust.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.labCust.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labCust.Appearance.Options.UseBackColor = true;
            this.labCust.Appearance.Options.UseForeColor = true;
            this.labCust.Location = new System.Drawing.Point(9, 57);
            this.labCust.Name = "labCust";
            this.labCust.Size = new System.Drawing.Size(60, 14);
            this.labCust.TabIndex = 100;
            this.labCust.Text = "消费店铺：";
            // 
            // fgControl
            // 
            this.fgControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fgControl.Location = new System.Drawing.Point(0, 114);
            this.fgControl.MainView = this.gvData;
            this.fgControl.Name = "fgControl";
            this.fgControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.rpbHKL});
            this.fgControl.Size = new System.Drawing.Size(624, 304);
            this.fgControl.TabIndex = 29;
            this.fgControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvData});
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
            // btnExportTxt
            // 
            this.btnExportTxt.Image = global::Report.Properties.Resources.FormFieldProperties;
            this.btnExportTxt.Location = new System.Drawing.Point(459, 33);
            this.btnExportTxt.Name = "btnExportTxt";
            this.btnExportTxt.Size = new System.Drawing.Size(75, 23);
            this.btnExportTxt.TabIndex = 33;
            this.btnExportTxt.Text = "导出Txt";
            this.btnExportTxt.Click += new System.EventHandler(this.btnExportTxt_Click);
            // 
            // rptFZJSuanMX
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(624, 418);
            this.Controls.Add(this.fgControl);
            this.Controls.Add(this.dpCX);
            this.Name = "rptFZJSuanMX";
            this.Text = "分账结算表";
            this.Load += new System.EventHandler(this.rptFZJSuanMX_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).EndInit();
            this.dpCX.ResumeLayout(false);
            this.dockPanel1_Container.ResumeLayout(false);
            this.dockPanel1_Container.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.beMember.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.beCust.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtStart.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtStart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.beOperator.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEnd.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fgControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpbHKL)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion

        #region "公共属性"
        /// <summary>
        /// Gives the inherited export code the grid view to export.
        /// </summary>
        public override DevExpress.XtraGrid.Views.Base.BaseView ExportView
        {
            get
            {
                return this.gvData;
            }
        }

        /// <summary>
        /// Gives the inherited print code the grid control.
        /// </summary>
        public override DevExpress.XtraGrid.GridControl gGrid
        {
            get
            {
                return this.fgControl;
            }
        }

        /// <summary>
        /// Exposes the dock manager that owns the query panel.
        /// </summary>
        public override DevExpress.XtraBars.Docking.DockManager DockManager1
        {
            get
            {
                return this.dockManager1;
            }
        }

        /// <summary>
        /// Uses the window caption as the report name in inherited code.
        /// </summary>
        public override string strFormName
        {
            get
            {
                return this.Text;
            }
        }
        #endregion

        #region "初始化用户控件"
        /// <summary>
        /// Run once from the Load handler; a non-zero CustomerID means the session is bound to one
        /// customer, so the customer picker is hidden because GetWhere already forces that customer
        /// into the filter.
        /// </summary>
        public void InitContral()
        {
            try
            {
                if (SystemPublic.CustomerID != 0)
                {
                    this.labCust.Visible = false;
                    this.beCust.Visible = false;
                }
                else
                {
                    this.labCust.Visible = true;
                    this.beCust.Visible = true;
                }

                // Attaches the inherited context menu to the query panel, the form and the grid so
                // it opens from any of them.
                this.dpCX.ContextMenuStrip = this.contextMenuStrip1;
                this.ContextMenuStrip = this.contextMenuStrip1;
                this.fgControl.ContextMenuStrip = this.contextMenuStrip1;
            }
            catch (System.Exception E)
            {
                Unit.ShowErrMsg(this.Text + "_InitContral : " + E.Message);
            }
        }
        #endregion

        #region "初始化控件值"


        /// <summary>
        /// Opens the staff picker; on OK the selection replaces dsOperator, on cancel the earlier
        /// selection is kept, and the caption reflects whichever value remains, because GetWhere
        /// uses the operator filter only while the caption reads "已选择".
        /// </summary>
        private void beOperator_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                StufFindForm _StufFind = new StufFindForm();
                _StufFind.WindowState = FormWindowState.Normal;
                if (_StufFind.ShowDialog() == DialogResult.OK)
                {
                    dsOperator = _StufFind.GetSelectedData();
                }
                if (dsOperator != "")
                {
                    this.beOperator.Text = "已选择";
                }
                else
                {
                    this.beOperator.Text = "未选择";
                }
            }
            catch (System.Exception E)
            {
                XtraMessageBox.Show(E.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Same pattern as the operator picker, filling dsCustFind for the customer IN filter.
        /// </summary>
        private void beCust_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                CustomerFindForm _CustomerFind = new CustomerFindForm();
                _CustomerFind.WindowState = FormWindowState.Normal;
                if (_CustomerFind.ShowDialog() == DialogResult.OK)
                {
                    dsCustFind = _CustomerFind.GetSelectedData();
                }
                if (dsCustFind != "")
                {
                    this.beCust.Text = "已选择";
                }
                else
                {
                    this.beCust.Text = "未选择";
                }
            }
            catch (System.Exception E)
            {
                XtraMessageBox.Show(E.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Same pattern again, filling dsMemberFind for the member IN filter.
        /// </summary>
        private void beMember_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                MemberFindForm _MemberFind = new MemberFindForm();
                _MemberFind.WindowState = FormWindowState.Normal;
                if (_MemberFind.ShowDialog() == DialogResult.OK)
                {
                    dsMemberFind = _MemberFind.GetSelectedData();
                }
                if (dsMemberFind != "")
                {
                    this.beMember.Text = "已选择";
                }
                else
                {
                    this.beMember.Text = "未选择";
                }
            }
            catch (System.Exception E)
            {
                XtraMessageBox.Show(E.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }


        #endregion

        #region "窗体控件事件"
        /// <summary>
        /// The query itself reports its own errors; this catch only covers failures outside
        /// FindData's handler.
        /// </summary>
        private void btnFind_Click(object sender, EventArgs e)
        {
            try
            {
                this.FindData();
            }
            catch (System.Exception E)
            {
                XtraMessageBox.Show(E.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// The header shows the end as dtEnd plus one day, the exclusive upper bound GetWhere
        /// sends, so an end date D prints as D+1; the final true argument selects preview rather
        /// than direct printing.
        /// </summary>
        private void btnView_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.gvData != null && this.gvData.GridControl != null)
                {
                    string s1 = "查询区间:" + this.dtStart.DateTime.ToString("yyyy-MM-dd") + "--" + this.dtEnd.DateTime.AddDays(1).ToString("yyyy-MM-dd");
                    this.PrintViewEx(this.fgControl, this.Text, (s1 + "    打印人:" + SystemPublic.OperatorNa), true);
                }
            }
            catch (System.Exception E)
            {
                XtraMessageBox.Show(E.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Identical to the preview handler except that the final argument is false.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.gvData != null && this.gvData.GridControl != null)
                {
                    string s1 = "查询区间:" + this.dtStart.DateTime.ToString("yyyy-MM-dd") + "--" + this.dtEnd.DateTime.AddDays(1).ToString("yyyy-MM-dd");
                    this.PrintViewEx(this.fgControl, this.Text, (s1 + "    打印人:" + SystemPublic.OperatorNa), false);
                }
            }
            catch (System.Exception E)
            {
                XtraMessageBox.Show(E.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            try
            {
                // An empty file name means the save dialog was cancelled, and then nothing is
                // exported.
                string FileName = Unit.ShowSaveFileDialog("Microsoft Excel Document", "Microsoft Excel|*.xls", this.Text);
                if (FileName != "")
                {
                    this.ExportToEx(FileName);
                    if (Unit.ShowQuestionMsg("是否打开导出的文件?") == DialogResult.Yes)
                    {
                        Unit.OpenFile(FileName);
                    }
                }
            }
            catch (System.Exception E)
            {
                XtraMessageBox.Show(E.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #region "窗体事件"
        /// <summary>
        /// The wait dialog is closed and disposed in finally, so it disappears even when
        /// initialisation throws.
        /// </summary>
        private void rptFZJSuanMX_Load(object sender, EventArgs e)
        {
            //等待对话框
            DevExpress.Utils.WaitDialogForm _WaitDialogForm = new DevExpress.Utils.WaitDialogForm();
            try
            {
                //设置模块名称
                _WaitDialogForm.Caption = "正在初始化窗体,请稍等...";
                //初始化用户控件
                this.InitContral();
            }
            catch (System.Exception E)
            {
                Unit.ShowErrMsg(this.Text + "_Form_Load : " + E.Message);
            }
            finally
            {
                //等待窗体关闭
                _WaitDialogForm.Close();
                //释放资源
                _WaitDialogForm.Dispose();
            }
        }
        #endregion

        #region "执行查询"
        /// <summary>
        /// The find button stays disabled while the query runs and is re-enabled in finally on
        /// every exit path.
        /// </summary>
        private void FindData()
        {
            //等待对话框
            DevExpress.Utils.WaitDialogForm _WaitDialogForm = new DevExpress.Utils.WaitDialogForm();
            try
            {
                this.btnFind.Enabled = false;
                //设置模块名称
                _WaitDialogForm.Caption = "正在获取查询条件,请稍等...";
                //获取WHERE条件
                string WhereString = this.GetWhere();
                //设置模块名称
                _WaitDialogForm.Caption = "正在执行查询,请稍等...";
                //执行查询
                string _retStr = NetTransport.NetTransport.Decompress(_FY_Report.GetFZJSuanData(NetTransport.NetTransport.Compress(WhereString)));

                //判断是否出错
                if (_retStr != Unit.ErrString)
                {
                    // When the service returns Unit.ErrString, no message is shown and the grid
                    // keeps its previous data.
                    this.dt = Unit.StringToDataTable(_retStr);
                }
                else
                {
                    //关闭等待窗口
                    _WaitDialogForm.Close();
                    //释放资源
                    _WaitDialogForm.Dispose();
                    // This early return still runs finally, which closes and disposes the wait
                    // dialog a second time and re-enables the button.
                    return;
                }

                // Binding replaces the previous table, and the column setup below is redone on the
                // new columns after InitGrid.
                this.fgControl.DataSource = this.dt;
                this.fgControl.RefreshDataSource();

                //设置模块名称
                _WaitDialogForm.Caption = "正在设置表格格式,请稍等...";
                //设置表格格式
                this.InitGrid(this.gvData);

                // Group summaries are cleared first because each query adds them again, and
                // repeated searches would otherwise stack duplicates.
                gvData.GroupSummary.Clear();
                //统计内容
                gvData.Columns[0].SummaryItem.DisplayFormat = "合计";
                // The first column's footer shows the "合计" label through a Custom summary type
                // instead of a computed value.
                gvData.Columns[0].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Custom;
                // Each group row gets a row count, for example "(行数 = 3)" for a group of three
                // rows.
                gvData.GroupSummary.Add(new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Count, "", null, "(行数 =  {0:D})"));
                foreach (DevExpress.XtraGrid.Columns.GridColumn _GridColumn in this.gvData.Columns)
                {
                    // Only int, double and decimal columns are summed, and columns whose names
                    // contain 价 or 率 or equal 折扣 are skipped because adding those up gives no
                    // meaningful total; a decimal column named 金额 gets a sum, while 单价 does not.
                    if ((_GridColumn.ColumnType == typeof(int) || _GridColumn.ColumnType == typeof(double) || _GridColumn.ColumnType == typeof(decimal)) && !_GridColumn.FieldName.Contains("价") && _GridColumn.FieldName != "折扣" && !_GridColumn.FieldName.Contains("率"))
                    {
                        _GridColumn.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                        _GridColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                        _GridColumn.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                        gvData.GroupSummary.Add(new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, _GridColumn.FieldName, _GridColumn, ""));
                    }

                    // Any column whose name contains 日期 is shown with both date and time to the
                    // second.
                    if (_GridColumn.FieldName.Contains("日期"))
                    {
                        _GridColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
                        _GridColumn.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
                    }

                }
                // A customer-bound session sees only its own store, so the store column is hidden
                // when it exists.
                if (SystemPublic.CustomerID != 0)
                {
                    if (this.gvData.Columns["店铺"] != null)
                        this.gvData.Columns["店铺"].Visible = false;
                }

                // Widths are fitted last, so they account for the formats set above.
                this.gvData.BestFitColumns();
            }
            catch (Exception E)
            {
                // Errors are reported here rather than rethrown, so btnFind_Click's handler does
                // not see them.
                Unit.ShowErrMsg(E.Message, this.Text);
            }
            finally
            {
                //关闭等待窗口
                _WaitDialogForm.Close();
                //释放资源
                _WaitDialogForm.Dispose();
                this.btnFind.Enabled = true;
            }
        }

        /// <summary>
        /// 获取WHERE条件
        /// </summary>
        /// <returns></returns>
        private string GetWhere()
        {
            // Used by both the query and the text export, so both apply the same filters; it also
            // resets the customer picker's visibility on every call.
            try
            {
                // Starting with 1=1 lets each condition be appended with And; with CustomerID 5
                // and no other filters, the clause is " WHERE 1=1  And A.CustID=5".
                string WhereString = " WHERE 1=1 ";
                if (SystemPublic.CustomerID != 0)
                {
                    WhereString += " And A.CustID=" + SystemPublic.CustomerID.ToString();
                    this.labCust.Visible = false;
                    this.beCust.Visible = false;
                }
                else
                {
                    this.labCust.Visible = true;
                    this.beCust.Visible = true;
                }

                // A non-zero AgentID restricts rows to that agent.
                if (SystemPublic.AgentID != 0)
                {
                    WhereString += " And A.AgentID=" + SystemPublic.AgentID.ToString();
                }
                // An empty editor adds no bound; the end bound is the day after dtEnd with "<", so
                // rows anywhere on the end day are included.
                if (this.dtStart.Text.Trim() != "")
                {
                    WhereString += "  And A.InDate >= '" + this.dtStart.DateTime.ToString("yyyy-MM-dd") + "'";
                }
                if (this.dtEnd.Text.Trim() != "")
                {
                    WhereString += "  And A.InDate < '" + this.dtEnd.DateTime.AddDays(1).ToString("yyyy-MM-dd") + "'";
                }

                // Each list filter needs both a non-empty selection and the "已选择" caption, so a
                // picker whose caption reads "未选择" adds nothing even if its string field still
                // holds a value.
                if (this.dsMemberFind != "" && this.beMember.Text == "已选择")
                {
                    WhereString += "   And C.ID  IN (   " + dsMemberFind + ")";
                }
                if (this.dsOperator != "" && this.beOperator.Text == "已选择")
                {
                    WhereString += "   And G.No IN (  " + dsOperator + ")";
                }
                if (this.dsCustFind != "" && this.beCust.Text == "已选择")
                {
                    WhereString += "   And  D.No  IN (   " + dsCustFind + ")";
                }
                return WhereString;
            }
            catch (System.Exception ex)
            {
                // On failure the error is logged and an empty string is returned, and callers send
                // that empty string to the service as the condition.
                string sErr = "";
                sErr += "错误:\r\n";
                sErr += "模块名称:　 rptFZJSuanMX\r\n";
                sErr += "函数名称:　 GetWhere \r\n";
                sErr += "错误信息:   " + ex.Message + "\r\n";
                Unit.WriteLog(sErr);
                return "";
            }
        }
        #endregion

        /// <summary>
        /// Runs its own query through GetFZJSuanOutData rather than reusing the grid's data, stores
        /// the result in dt without binding it, and writes it with the inherited ExportToTxt.
        /// </summary>
        private void btnExportTxt_Click(object sender, EventArgs e)
        {
            //等待对话框
            DevExpress.Utils.WaitDialogForm _WaitDialogForm = new DevExpress.Utils.WaitDialogForm();
            try
            {
                this.btnExportTxt.Enabled = false;
                //设置模块名称
                _WaitDialogForm.Caption = "正在获取查询条件,请稍等...";
                //获取WHERE条件
                string WhereString = this.GetWhere();
                //设置模块名称
                _WaitDialogForm.Caption = "正在执行查询,请稍等...";
                //执行查询
                string _retStr = NetTransport.NetTransport.Decompress(_FY_Report.GetFZJSuanOutData(NetTransport.NetTransport.Compress(WhereString)));

                //判断是否出错
                if (_retStr != Unit.ErrString)
                {
                    this.dt = Unit.StringToDataTable(_retStr);
                }
                else
                {
                    //关闭等待窗口
                    _WaitDialogForm.Close();
                    //释放资源
                    _WaitDialogForm.Dispose();
                    return;
                }

                _WaitDialogForm.Caption = "正在分析数据,请稍等...";
                // An empty result only shows a message; the return still passes through finally,
                // which closes the dialog and re-enables the button.
                if (this.dt.Rows.Count <= 0)
                {
                    Unit.ShowInfoMsg("没有数据");
                    return;
                }
                _WaitDialogForm.Caption = "正在导出,请稍等...";
                // A cancelled save dialog returns an empty name, and then nothing is written.
                string FileName = Unit.ShowSaveFileDialog("Text Document", "Text Files|*.txt", this.Text);
                if (FileName != "")
                {
                    this.ExportToTxt(this.dt, FileName);
                    if (Unit.ShowQuestionMsg("是否打开导出的文件?") == DialogResult.Yes)
                    {
                        Unit.OpenFile(FileName);
                    }
                }
            }
            catch (System.Exception E)
            {
                Unit.ShowErrMsg(E.Message, this.Text);
            }
            finally
            {
                //等待窗体关闭
                _WaitDialogForm.Close();
                //释放资源
                _WaitDialogForm.Dispose();
                this.btnExportTxt.Enabled = true;
            }
        }
    }
}
