/*
 * Builds a report window that lists sent text messages. The user fills in a query panel docked at
 * the top with a date range, optional member, operator and shop selections, and a message-type
 * choice, then runs the query. GetWhere turns those inputs, plus the logged-in customer and agent
 * IDs from SystemPublic, into a SQL WHERE clause. FindData compresses that clause, sends it to the
 * FY_Report service, decompresses the reply into a DataTable and binds it to the grid with
 * per-column sums and formats. Print, preview and export all act on whatever the grid currently
 * holds, so they reflect the last successful query.
 */
namespace Report
{
    using DevExpress.Data;
    using DevExpress.Utils;
    using DevExpress.XtraBars.Docking;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Repository;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using MidaRen;
    using SollaRo;
    using FYUnit;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using DalneZa;

    /// <summary>
    /// Report form built on rptBase. The four overrides below hand rptBase this form's grid, view,
    /// dock manager and title, and the print and export helpers called here are inherited from
    /// rptBase.
    /// </summary>
    public class frmMsgSendMX : rptBase
    {
        /// <summary>
        /// Service object used only by FindData to fetch the message rows; it is created once per
        /// form.
        /// </summary>
        private FY_Report _FY_Report = new FY_Report();
        private ControlContainer dockPanel1_Container;
        private DockManager dockManager1;
        private DockPanel dpCX;
        private DateEdit dtEnd;
        private DateEdit dtStart;
        /// <summary>
        /// Selection strings returned by the three pick dialogs. GetWhere pastes each one verbatim
        /// inside an SQL IN (...) list, and an empty string means no filter.
        /// </summary>
        private string dsCustFind = "";
        private string dsMemberFind = "";
        private string dsOperator = "";
        private GridView gvData;
        private IContainer components = null;
        private ButtonEdit beCust;
        private ButtonEdit beMember;
        private ButtonEdit beOperator;
        private SimpleButton btnExport;
        private SimpleButton btnFind;
        private SimpleButton btnPrint;
        private SimpleButton btnView;
        /// <summary>
        /// Holds the last successfully loaded result set, which is also the grid's data source.
        /// </summary>
        private DataTable dt;
        private GridControl fgControl;
        private LabelControl labCust;
        private LabelControl labelControl1;
        private LabelControl labelControl2;
        private LabelControl labelControl5;
        private LabelControl labelControl8;
        private RadioGroup rgChgType;
        private RepositoryItemProgressBar rpbHKL;

        public override BaseView ExportView
        {
            get
            {
                return this.gvData;
            }
        }

        public override GridControl gGrid
        {
            get
            {
                return this.fgControl;
            }
        }

        public override DockManager DockManager1
        {
            get
            {
                return this.dockManager1;
            }
        }

        public override string strFormName
        {
            get
            {
                return this.Text;
            }
        }

        public frmMsgSendMX()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Opens the shop picker. Only an OK result replaces dsCustFind, so cancelling keeps the
        /// earlier choice. The box text then shows 已选择 (selected) or 未选择 (not selected), and
        /// GetWhere checks that text before applying the filter.
        /// </summary>
        private void beCust_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                CustomerFindForm form1 = new CustomerFindForm();
                form1.WindowState = FormWindowState.Normal;
                if (form1.ShowDialog() == DialogResult.OK)
                {
                    this.dsCustFind = form1.GetSelectedData();
                }
                if (this.dsCustFind != "")
                {
                    this.beCust.Text = "已选择";
                }
                else
                {
                    this.beCust.Text = "未选择";
                }
            }
            catch (Exception exception)
            {
                XtraMessageBox.Show(exception.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Member picker; it follows the same pattern as beCust_ButtonClick and feeds dsMemberFind,
        /// which becomes the A.Cardid IN list.
        /// </summary>
        private void beMember_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                MemberFindForm form1 = new MemberFindForm();
                form1.WindowState = FormWindowState.Normal;
                if (form1.ShowDialog() == DialogResult.OK)
                {
                    this.dsMemberFind = form1.GetSelectedData();
                }
                if (this.dsMemberFind != "")
                {
                    this.beMember.Text = "已选择";
                }
                else
                {
                    this.beMember.Text = "未选择";
                }
            }
            catch (Exception exception)
            {
                XtraMessageBox.Show(exception.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Operator picker; it follows the same pattern and feeds dsOperator, which becomes the
        /// A.OperatorNo IN list.
        /// </summary>
        private void beOperator_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                StufFindForm form1 = new StufFindForm();
                form1.WindowState = FormWindowState.Normal;
                if (form1.ShowDialog() == DialogResult.OK)
                {
                    this.dsOperator = form1.GetSelectedData();
                }
                if (this.dsOperator != "")
                {
                    this.beOperator.Text = "已选择";
                }
                else
                {
                    this.beOperator.Text = "未选择";
                }
            }
            catch (Exception exception)
            {
                XtraMessageBox.Show(exception.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            try
            {
                // An empty path returned from the save dialog skips the export and the open-file
                // prompt.
                string str1 = Unit.ShowSaveFileDialog("Microsoft Excel Document", "Microsoft Excel|*.xls", this.Text);
                if (str1 != "")
                {
                    this.ExportToEx(str1);
                    if (Unit.ShowQuestionMsg("是否打开导出的文件?") == DialogResult.Yes)
                    {
                        Unit.OpenFile(str1);
                    }
                }
            }
            catch (Exception exception)
            {
                XtraMessageBox.Show(exception.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void btnFind_Click(object sender, EventArgs e)
        {
            try
            {
                this.FindData();
            }
            catch (Exception exception)
            {
                XtraMessageBox.Show(exception.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                if ((this.gvData != null) && (this.gvData.GridControl != null))
                {
                    // The header shows the day after the chosen end date, which matches the
                    // exclusive upper bound GetWhere puts on A.InputDate.
                    object[] objArray1 = new object[] { "查询区间:", this.dtStart.DateTime.ToString("yyyy-MM-dd"), "--", this.dtEnd.DateTime.AddDays(1.0).ToString("yyyy-MM-dd") };
                    string text1 = string.Concat(objArray1);
                    // Passes false as the last flag; btnView_Click makes the same call with true.
                    this.PrintViewEx(this.fgControl, this.Text, text1 + "    打印人:" + SystemPublic.OperatorNa, false);
                }
            }
            catch (Exception exception)
            {
                XtraMessageBox.Show(exception.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void btnView_Click(object sender, EventArgs e)
        {
            try
            {
                if ((this.gvData != null) && (this.gvData.GridControl != null))
                {
                    string[] textArray1 = new string[] { "查询区间:", this.dtStart.DateTime.ToString("yyyy-MM-dd"), "--", this.dtEnd.DateTime.AddDays(1.0).ToString("yyyy-MM-dd") };
                    string text1 = string.Concat(textArray1);
                    this.PrintViewEx(this.fgControl, this.Text, text1 + "    打印人:" + SystemPublic.OperatorNa, true);
                }
            }
            catch (Exception exception)
            {
                XtraMessageBox.Show(exception.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Runs the query while a wait dialog shows progress, and disables the Find button so a
        /// second query cannot start meanwhile. If an exception is thrown, the message is shown and
        /// the grid keeps its previous data.
        /// </summary>
        private void FindData()
        {
            WaitDialogForm form1 = new WaitDialogForm();
            try
            {
                this.btnFind.Enabled = false;
                form1.Caption = "正在获取查询条件,请稍等...";
                string str1 = this.GetWhere();
                form1.Caption = "正在执行查询,请稍等...";
                // The WHERE clause travels compressed, and the reply is a compressed string that
                // is decompressed before it is parsed.
                string str2 = NetTransport.NetTransport.Decompress(this._FY_Report.GetMsgSendMXData(NetTransport.NetTransport.Compress(str1)));
                // Unit.ErrString marks a failed server call. In that case the method returns early
                // and the grid keeps its old data, while the finally block still re-enables the
                // button.
                if (str2 != Unit.ErrString)
                {
                    this.dt = Unit.StringToDataTable(str2);
                }
                else
                {
                    form1.Close();
                    form1.Dispose();
                    return;
                }
                this.fgControl.DataSource = this.dt;
                this.fgControl.RefreshDataSource();
                form1.Caption = "正在设置表格格式,请稍等...";
                // InitGrid runs after binding, because the columns only exist once the DataTable
                // is attached. The summary setup below depends on those columns.
                this.InitGrid(this.gvData);
                this.gvData.GroupSummary.Clear();
                // The first column's footer shows the label 合计 (total) instead of a computed
                // value. Each group row shows its row count.
                this.gvData.Columns[0].SummaryItem.DisplayFormat = "合计";
                this.gvData.Columns[0].SummaryItem.SummaryType = SummaryItemType.Custom;
                this.gvData.GroupSummary.Add(new GridGroupSummaryItem(SummaryItemType.Count, "", null, "(行数 =  {0:D})"));
                foreach (GridColumn column1 in this.gvData.Columns)
                {
                    if (((column1.ColumnType == typeof(int)) || (column1.ColumnType == typeof(double))) || (column1.ColumnType == typeof(decimal)))
                    {
                        // Numeric columns get a footer and group sum unless the field name
                        // contains 价 (price) or equals 折扣 (discount). Adding up unit prices or
                        // discount rates would give a meaningless total.
                        if (!column1.FieldName.Contains("价") && (column1.FieldName != "折扣"))
                        {
                            column1.SummaryItem.SummaryType = SummaryItemType.Sum;
                            column1.DisplayFormat.FormatType = FormatType.Numeric;
                            column1.GroupFormat.FormatType = FormatType.Numeric;
                            this.gvData.GroupSummary.Add(new GridGroupSummaryItem(SummaryItemType.Sum, column1.FieldName, column1, ""));
                        }
                    }
                    // Any column whose name contains 日期 (date) is shown with seconds, whatever its
                    // type.
                    if (column1.FieldName.Contains("日期"))
                    {
                        column1.DisplayFormat.FormatType = FormatType.DateTime;
                        column1.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
                    }
                }
                // A logged-in shop user already sees only its own rows, because GetWhere forces
                // A.CustID, so the 店铺 (shop) column is hidden.
                if ((SystemPublic.CustomerID != 0) && (this.gvData.Columns["店铺"] != null))
                {
                    this.gvData.Columns["店铺"].Visible = false;
                }
                this.gvData.BestFitColumns();
            }
            catch (Exception exception)
            {
                Unit.ShowErrMsg(exception.Message, this.Text);
            }
            finally
            {
                form1.Close();
                form1.Dispose();
                this.btnFind.Enabled = true;
            }
        }

        /// <summary>
        /// Only wiring happens at load time; no query runs until Find is pressed.
        /// </summary>
        private void frmMsgSendMX_Load(object sender, EventArgs e)
        {
            WaitDialogForm form1 = new WaitDialogForm();
            try
            {
                form1.Caption = "正在初始化窗体,请稍等...";
                this.InitContral();
            }
            catch (Exception exception1)
            {
                Unit.ShowErrMsg(this.Text + "_Form_Load : " + exception1.Message);
            }
            finally
            {
                form1.Close();
                form1.Dispose();
            }
        }

        /// <summary>
        /// Builds the WHERE clause text. It also shows or hides the shop picker depending on
        /// SystemPublic.CustomerID, the same way InitContral does.
        /// </summary>
        private string GetWhere()
        {
            try
            {
                // Starting with 1=1 lets every later condition be appended with a leading And,
                // whichever of them apply.
                string str1 = " WHERE 1=1 ";
                if (SystemPublic.CustomerID != 0)
                {
                    // A non-zero CustomerID restricts results to that shop and hides the shop
                    // picker. Any shop selection made earlier may still add its own IN condition
                    // below.
                    str1 = str1 + " And A.CustID=" + SystemPublic.CustomerID.ToString();
                    this.labCust.Visible = false;
                    this.beCust.Visible = false;
                }
                else
                {
                    this.labCust.Visible = true;
                    this.beCust.Visible = true;
                }
                if (SystemPublic.AgentID != 0)
                {
                    str1 = str1 + " And A.AgentID=" + SystemPublic.AgentID.ToString();
                }
                // An empty date box adds no bound, so leaving both boxes empty queries all dates.
                if (this.dtStart.Text.Trim() != "")
                {
                    str1 = str1 + "  And A.InputDate >= '" + this.dtStart.DateTime.ToString("yyyy-MM-dd") + "'";
                }
                if (this.dtEnd.Text.Trim() != "")
                {
                    // The end bound is exclusive and one day later, so the whole end day is
                    // included. For example, an end date of the 5th becomes InputDate < the 6th,
                    // which keeps messages sent at 23:59 on the 5th.
                    str1 = str1 + "  And A.InputDate < '" + this.dtEnd.DateTime.AddDays(1.0).ToString("yyyy-MM-dd") + "'";
                }
                // A list is applied only while the box still reads 已选择 (selected). Clearing that
                // text disables the filter without clearing the stored list.
                if ((this.dsMemberFind != "") && (this.beMember.Text == "已选择"))
                {
                    str1 = str1 + "   And A.Cardid  IN (   " + this.dsMemberFind + ")";
                }
                if ((this.dsOperator != "") && (this.beOperator.Text == "已选择"))
                {
                    str1 = str1 + "   And A.OperatorNo IN (  " + this.dsOperator + ")";
                }
                if ((this.dsCustFind != "") && (this.beCust.Text == "已选择"))
                {
                    // The shop picker returns shop numbers, so a subquery on FY_vCustomer maps
                    // them to the IDs that A.CustID holds.
                    str1 = str1 + "   And  A.CustID  IN (SELECT ID FROM FY_vCustomer WHERE No IN (   " + this.dsCustFind + "))";
                }
                // The radio index follows the item order set in InitializeComponent. Index 0 is
                // all messages, index 1 (提醒) filters MsgTypeID 0, and index 2 (群发) filters
                // MsgTypeID 1. Any other index, such as -1 when nothing is chosen, adds no type
                // filter.
                if (this.rgChgType.SelectedIndex == 0)
                {
                    return str1;
                }
                if (this.rgChgType.SelectedIndex == 1)
                {
                    return (str1 + "  And A.MsgTypeID = 0 ");
                }
                if (this.rgChgType.SelectedIndex == 2)
                {
                    str1 = str1 + "  And A.MsgTypeID = 1 ";
                }
                return str1;
            }
            catch (Exception exception1)
            {
                // On any exception the error is written to the log and an empty string is
                // returned, and FindData sends that empty string as the clause.
                string text1 = "";
                text1 = text1 + "错误:\r\n";
                text1 = text1 + "模块名称:　 frmMsgSendMX\r\n";
                text1 = text1 + "函数名称:　 GetWhere \r\n";
                text1 = text1 + "错误信息:   " + exception1.Message + "\r\n";
                Unit.WriteLog(text1);
                return "";
            }
        }

        /// <summary>
        /// Sets the shop picker's visibility from CustomerID and attaches the inherited
        /// contextMenuStrip1 to the query panel, the form and the grid.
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
                this.dpCX.ContextMenuStrip = this.contextMenuStrip1;
                this.ContextMenuStrip = this.contextMenuStrip1;
                this.fgControl.ContextMenuStrip = this.contextMenuStrip1;
            }
            catch (Exception exception1)
            {
                Unit.ShowErrMsg(this.Text + "_InitContral : " + exception1.Message);
            }
        }

        /// <summary>
        /// Designer layout. dpCX is docked at the top and holds every query control, while
        /// fgControl fills the rest of the form with gvData as its only view. The rgChgType item
        /// order here defines the indices GetWhere checks. The event handlers and the Load handler
        /// are attached here, so the form is inert until this has run.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMsgSendMX));
            this.dockManager1 = new DockManager(this.components);
            this.dpCX = new DockPanel();
            this.dockPanel1_Container = new ControlContainer();
            this.rgChgType = new RadioGroup();
            this.dtEnd = new DateEdit();
            this.labelControl2 = new LabelControl();
            this.beMember = new ButtonEdit();
            this.labelControl1 = new LabelControl();
            this.btnPrint = new SimpleButton();
            this.labCust = new LabelControl();
            this.beCust = new ButtonEdit();
            this.labelControl5 = new LabelControl();
            this.btnExport = new SimpleButton();
            this.dtStart = new DateEdit();
            this.labelControl8 = new LabelControl();
            this.btnView = new SimpleButton();
            this.btnFind = new SimpleButton();
            this.beOperator = new ButtonEdit();
            this.fgControl = new GridControl();
            this.gvData = new GridView();
            this.rpbHKL = new RepositoryItemProgressBar();
            this.dockManager1.BeginInit();
            this.dpCX.SuspendLayout();
            this.dockPanel1_Container.SuspendLayout();
            this.dtEnd.Properties.VistaTimeProperties.BeginInit();
            this.dtEnd.Properties.BeginInit();
            this.beMember.Properties.BeginInit();
            this.beCust.Properties.BeginInit();
            this.dtStart.Properties.VistaTimeProperties.BeginInit();
            this.dtStart.Properties.BeginInit();
            this.beOperator.Properties.BeginInit();
            this.fgControl.BeginInit();
            this.gvData.BeginInit();
            this.rpbHKL.BeginInit();
            this.rgChgType.Properties.BeginInit();
            base.SuspendLayout();
            this.dockManager1.Form = this;
            this.dockManager1.RootPanels.AddRange(new DockPanel[] { this.dpCX });
            this.dockManager1.TopZIndexControls.AddRange(new string[] { "DevExpress.XtraBars.BarDockControl", "DevExpress.XtraBars.StandaloneBarDockControl", "System.Windows.Forms.StatusBar", "DevExpress.XtraBars.Ribbon.RibbonStatusBar", "DevExpress.XtraBars.Ribbon.RibbonControl" });
            this.dpCX.Controls.Add(this.dockPanel1_Container);
            this.dpCX.Dock = DockingStyle.Top;
            this.dpCX.ID = new Guid("3bd108cf-9549-4ab1-889c-90847aaf106d");
            this.dpCX.Location = new Point(0, 0);
            this.dpCX.Name = "dpCX";
            this.dpCX.OriginalSize = new Size(200, 121);
            this.dpCX.Size = new Size(638, 121);
            this.dpCX.Text = "查询条件";
            this.dockPanel1_Container.Controls.Add(this.rgChgType);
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
            this.dockPanel1_Container.Location = new Point(3, 0x19);
            this.dockPanel1_Container.Name = "dockPanel1_Container";
            this.dockPanel1_Container.Size = new Size(0x27c, 0x5d);
            this.dockPanel1_Container.TabIndex = 0;
            this.dtEnd.EditValue = null;
            this.dtEnd.Location = new Point(0x124, 12);
            this.dtEnd.Name = "dtEnd";
            this.dtEnd.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.dtEnd.Properties.VistaDisplayMode = DefaultBoolean.False;
            this.dtEnd.Properties.VistaTimeProperties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
            this.dtEnd.Size = new Size(0x89, 0x15);
            this.dtEnd.TabIndex = 0x60;
            this.labelControl2.Appearance.BackColor = Color.Transparent;
            this.labelControl2.Appearance.ForeColor = Color.Black;
            this.labelControl2.Appearance.Options.UseBackColor = true;
            this.labelControl2.Appearance.Options.UseForeColor = true;
            this.labelControl2.Location = new Point(0x20, 0x2a);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new Size(0x24, 14);
            this.labelControl2.TabIndex = 0x67;
            this.labelControl2.Text = "会员：";
            this.beMember.Location = new Point(0x4a, 0x26);
            this.beMember.Name = "beMember";
            this.beMember.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
            this.beMember.Size = new Size(0x89, 0x15);
            this.beMember.TabIndex = 0x61;
            this.beMember.ButtonClick += new ButtonPressedEventHandler(this.beMember_ButtonClick);
            this.labelControl1.Appearance.BackColor = Color.Transparent;
            this.labelControl1.Appearance.Options.UseBackColor = true;
            this.labelControl1.Location = new Point(0xf7, 15);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new Size(9, 14);
            this.labelControl1.TabIndex = 0x65;
            this.labelControl1.Text = "~";
            this.btnPrint.Image = (Image) resources.GetObject("btnPrint.Image");
            this.btnPrint.Location = new Point(0x227, 0x21);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new Size(0x4b, 0x17);
            this.btnPrint.TabIndex = 0x5d;
            this.btnPrint.Text = "打　印";
            this.btnPrint.Click += new EventHandler(this.btnPrint_Click);
            this.labCust.Appearance.BackColor = Color.Transparent;
            this.labCust.Appearance.ForeColor = Color.Black;
            this.labCust.Appearance.Options.UseBackColor = true;
            this.labCust.Appearance.Options.UseForeColor = true;
            this.labCust.Location = new Point(8, 0x44);
            this.labCust.Name = "labCust";
            this.labCust.Size = new Size(60, 14);
            this.labCust.TabIndex = 0x68;
            this.labCust.Text = "发送店铺：";
            this.beCust.Location = new Point(0x4a, 0x41);
            this.beCust.Name = "beCust";
            this.beCust.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
            this.beCust.Size = new Size(0x89, 0x15);
            this.beCust.TabIndex = 0x63;
            this.beCust.ButtonClick += new ButtonPressedEventHandler(this.beCust_ButtonClick);
            this.labelControl5.Appearance.BackColor = Color.Transparent;
            this.labelControl5.Appearance.ForeColor = Color.Black;
            this.labelControl5.Appearance.Options.UseBackColor = true;
            this.labelControl5.Appearance.Options.UseForeColor = true;
            this.labelControl5.Location = new Point(0x20, 15);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new Size(0x24, 14);
            this.labelControl5.TabIndex = 0x66;
            this.labelControl5.Text = "日期：";
            this.btnExport.Image = (Image) resources.GetObject("btnExport.Image");
            this.btnExport.Location = new Point(0x227, 60);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new Size(0x4b, 0x17);
            this.btnExport.TabIndex = 0x5e;
            this.btnExport.Text = "导　出";
            this.btnExport.Click += new EventHandler(this.btnExport_Click);
            this.dtStart.EditValue = null;
            this.dtStart.Location = new Point(0x4a, 12);
            this.dtStart.Name = "dtStart";
            this.dtStart.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.dtStart.Properties.VistaDisplayMode = DefaultBoolean.False;
            this.dtStart.Properties.VistaTimeProperties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
            this.dtStart.Size = new Size(0x89, 0x15);
            this.dtStart.TabIndex = 0x5f;
            this.labelControl8.Appearance.BackColor = Color.Transparent;
            this.labelControl8.Appearance.Options.UseBackColor = true;
            this.labelControl8.Location = new Point(0xee, 0x29);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new Size(0x30, 14);
            this.labelControl8.TabIndex = 0x64;
            this.labelControl8.Text = "操作员：";
            this.btnView.Image = (Image) resources.GetObject("btnView.Image");
            this.btnView.Location = new Point(0x227, 6);
            this.btnView.Name = "btnView";
            this.btnView.Size = new Size(0x4b, 0x17);
            this.btnView.TabIndex = 0x5b;
            this.btnView.Text = "预览(&V)";
            this.btnView.Click += new EventHandler(this.btnView_Click);
            this.btnFind.Image = (Image) resources.GetObject("btnFind.Image");
            this.btnFind.Location = new Point(0x1c8, 60);
            this.btnFind.Name = "btnFind";
            this.btnFind.Size = new Size(0x4b, 0x17);
            this.btnFind.TabIndex = 0x59;
            this.btnFind.Text = "查询(&F)";
            this.btnFind.Click += new EventHandler(this.btnFind_Click);
            this.beOperator.Location = new Point(0x124, 0x26);
            this.beOperator.Name = "beOperator";
            this.beOperator.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
            this.beOperator.Size = new Size(0x89, 0x15);
            this.beOperator.TabIndex = 0x62;
            this.beOperator.ButtonClick += new ButtonPressedEventHandler(this.beOperator_ButtonClick);
            this.fgControl.Dock = DockStyle.Fill;
            this.fgControl.Location = new Point(0, 0x79);
            this.fgControl.MainView = this.gvData;
            this.fgControl.Name = "fgControl";
            this.fgControl.RepositoryItems.AddRange(new RepositoryItem[] { this.rpbHKL });
            this.fgControl.Size = new Size(0x27e, 0x137);
            this.fgControl.TabIndex = 0x1d;
            this.fgControl.ViewCollection.AddRange(new BaseView[] { this.gvData });
            this.gvData.GridControl = this.fgControl;
            this.gvData.Name = "gvData";
            this.rpbHKL.Name = "rpbHKL";
            this.rpbHKL.ShowTitle = true;
            this.rgChgType.Location = new Point(0xe0, 0x41);
            this.rgChgType.Name = "rgChgType";
            this.rgChgType.Properties.Items.AddRange(new RadioGroupItem[] { new RadioGroupItem(null, "全部"), new RadioGroupItem(null, "提醒"), new RadioGroupItem(null, "群发") });
            this.rgChgType.Size = new Size(0xcd, 0x19);
            this.rgChgType.TabIndex = 0x62;
            base.AutoScaleDimensions = new SizeF(7f, 14f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x27e, 0x1b0);
            base.Controls.Add(this.fgControl);
            base.Controls.Add(this.dpCX);
            base.Name = "frmMsgSendMX";
            this.Text = "短信发送明细";
            base.Load += new EventHandler(this.frmMsgSendMX_Load);
            this.dockManager1.EndInit();
            this.dpCX.ResumeLayout(false);
            this.dockPanel1_Container.ResumeLayout(false);
            this.dockPanel1_Container.PerformLayout();
            this.dtEnd.Properties.VistaTimeProperties.EndInit();
            this.dtEnd.Properties.EndInit();
            this.beMember.Properties.EndInit();
            this.beCust.Properties.EndInit();
            this.dtStart.Properties.VistaTimeProperties.EndInit();
            this.dtStart.Properties.EndInit();
            this.beOperator.Properties.EndInit();
            this.fgControl.EndInit();
            this.gvData.EndInit();
            this.rpbHKL.EndInit();
            this.rgChgType.Properties.EndInit();
            base.ResumeLayout(false);
        }
    }
}
