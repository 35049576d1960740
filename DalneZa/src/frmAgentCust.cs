/*
 * Maintains agent records, meaning customer rows with Type 10: it lists them in a grid, shows one
 * in editors, and adds, edits, deletes and searches them through the remote object fymgagent.
 * OpenData sends a compressed filter that always starts with Type = 10, decompresses the reply
 * into dt, and binds it to the grid. ShowData copies one dt row into the editors and records its
 * index in iRowCurrent. That index ties the grid to the save, undo and delete handlers. Saving
 * runs in two steps: the BeforeSave hook validates first, then the save handler fills fymg, calls
 * the server, and updates dt to match so the grid needs no reload. The province, city and area
 * combo boxes fill in cascade, each list filtered by the value selected in the level above.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System.ComponentModel;
using System.Drawing;
using FYUnit;
using FYEntity;
using MidaRen;
using TORLEZO;
namespace DalneZa
{
    /// <summary>
    /// 客户资料管理
    /// </summary>
    public class frmAgentCust : DalneZa.FormBaseInfo
    {
        private DevExpress.XtraEditors.TextEdit txtFindNo;
        private DevExpress.XtraEditors.SimpleButton btnFind;
        private DevExpress.XtraEditors.TextEdit txtFindNa;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.SimpleButton btnFindClear;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        /// <summary>
        /// Hidden label holding the ID of the displayed record. New records carry "-1", and that
        /// value is sent to the server on add.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl labID;
        private DevExpress.XtraEditors.TextEdit txtQYZheKou;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit txtNo;
        private DevExpress.XtraEditors.LabelControl labelControl24;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.TextEdit txtName;
        /// <summary>
        /// Lists the rows of dt; after GetGridTitle only the No and Name columns stay visible.
        /// </summary>
        private DevExpress.XtraGrid.GridControl fg;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.LabelControl labCount;
        private DevExpress.XtraEditors.GroupControl groupControl6;
        /// <summary>
        /// Area list; InitArea refills it from the city selected in txtCity.
        /// </summary>
        private System.Windows.Forms.ComboBox txtAare;
        private System.Windows.Forms.ComboBox txtCity;
        private System.Windows.Forms.ComboBox txtProvince;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.TextEdit txtEmail;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.TextEdit txtMobile;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.TextEdit txtTel;
        private DevExpress.XtraEditors.TextEdit txtKeyMan;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.TextEdit txtAddress;

        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Rows loaded by OpenData and bound to the grid. ShowData indexes into it, and save and
        /// delete edit it in place so the grid stays in step without another server call.
        /// </summary>
        private DataTable dt = new DataTable();
        private DataTable dtCode = new DataTable();
        /// <summary>
        /// Single entity object, overwritten from the editors on every save before it is
        /// serialized.
        /// </summary>
        private FY_Customer fymg = new FY_Customer();
        /// <summary>
        /// Remote access object used for loading, adding, updating, deleting and duplicate-number
        /// checks.
        /// </summary>
        private FY_CustomerAgent fymgagent = new FY_CustomerAgent();
        /// <summary>
        /// Wait dialog whose caption changes during Load; it is hidden at the end of Load and
        /// disposed in frmAgentCust_FormClosed.
        /// </summary>
        private DevExpress.Utils.WaitDialogForm fs = new DevExpress.Utils.WaitDialogForm();
        /// <summary>
        /// Index into dt of the displayed row. Edit-save, undo and delete rely on it, so it must
        /// stay valid whenever rows are added or removed.
        /// </summary>
        private int iRowCurrent = 0;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: places the search, detail and list controls into the panels tcFindList,
        /// gcMasterInfo and gcFindTJ and wires the button, grid, combo and Load events.
        /// </summary>
        private void InitializeComponent()
        {
            this.txtFindNo = new DevExpress.XtraEditors.TextEdit();
            this.btnFind = new DevExpress.XtraEditors.SimpleButton();
            this.txtFindNa = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.btnFindClear = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labID = new DevExpress.XtraEditors.LabelControl();
            this.txtQYZheKou = new DevExpress.XtraEditors.TextEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtNo = new DevExpress.XtraEditors.TextEdit();
            this.labelControl24 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.txtName = new DevExpress.XtraEditors.TextEdit();
            this.fg = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.labCount = new DevExpress.XtraEditors.LabelControl();
            this.groupControl6 = new DevExpress.XtraEditors.GroupControl();
            this.txtAare = new System.Windows.Forms.ComboBox();
            this.txtCity = new System.Windows.Forms.ComboBox();
            this.txtProvince = new System.Windows.Forms.ComboBox();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.txtEmail = new DevExpress.XtraEditors.TextEdit();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.txtMobile = new DevExpress.XtraEditors.TextEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.txtTel = new DevExpress.XtraEditors.TextEdit();
            this.txtKeyMan = new DevExpress.XtraEditors.TextEdit();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.txtAddress = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.tcFindList)).BeginInit();
            this.tcFindList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcMasterInfo)).BeginInit();
            this.gcMasterInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcFindTJ)).BeginInit();
            this.gcFindTJ.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtFindNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFindNa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQYZheKou.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl6)).BeginInit();
            this.groupControl6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMobile.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKeyMan.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddress.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // ucOperatorButtons1
            // 
            this.ucOperatorButtons1.Location = new System.Drawing.Point(418, 575);
            this.ucOperatorButtons1.Size = new System.Drawing.Size(362, 29);
            // 
            // tcFindList
            // 
            this.tcFindList.Controls.Add(this.fg);
            this.tcFindList.Controls.Add(this.labCount);
            this.tcFindList.Size = new System.Drawing.Size(273, 490);
            this.tcFindList.Controls.SetChildIndex(this.labCount, 0);
            this.tcFindList.Controls.SetChildIndex(this.fg, 0);
            // 
            // gcMasterInfo
            // 
            this.gcMasterInfo.Controls.Add(this.labID);
            this.gcMasterInfo.Controls.Add(this.txtQYZheKou);
            this.gcMasterInfo.Controls.Add(this.labelControl7);
            this.gcMasterInfo.Controls.Add(this.labelControl1);
            this.gcMasterInfo.Controls.Add(this.txtNo);
            this.gcMasterInfo.Controls.Add(this.labelControl24);
            this.gcMasterInfo.Controls.Add(this.labelControl8);
            this.gcMasterInfo.Controls.Add(this.txtName);
            this.gcMasterInfo.Location = new System.Drawing.Point(281, 4);
            // 
            // gcFindTJ
            // 
            this.gcFindTJ.Controls.Add(this.txtFindNo);
            this.gcFindTJ.Controls.Add(this.btnFind);
            this.gcFindTJ.Controls.Add(this.txtFindNa);
            this.gcFindTJ.Controls.Add(this.labelControl5);
            this.gcFindTJ.Controls.Add(this.btnFindClear);
            this.gcFindTJ.Controls.Add(this.labelControl2);
            // 
            // txtFindNo
            // 
            this.txtFindNo.Location = new System.Drawing.Point(78, 40);
            this.txtFindNo.Name = "txtFindNo";
            this.txtFindNo.Size = new System.Drawing.Size(111, 21);
            this.txtFindNo.TabIndex = 107;
            // 
            // btnFind
            // 
            this.btnFind.Image = global::DalneZa.Properties.Resources.SelectMenuExcel;
            this.btnFind.Location = new System.Drawing.Point(193, 65);
            this.btnFind.Name = "btnFind";
            this.btnFind.Size = new System.Drawing.Size(65, 23);
            this.btnFind.TabIndex = 110;
            this.btnFind.Text = "查找";
            this.btnFind.Click += new System.EventHandler(this.btnFind_Click);
            // 
            // txtFindNa
            // 
            this.txtFindNa.Location = new System.Drawing.Point(78, 67);
            this.txtFindNa.Name = "txtFindNa";
            this.txtFindNa.Size = new System.Drawing.Size(111, 21);
            this.txtFindNa.TabIndex = 108;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(8, 70);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(72, 14);
            this.labelControl5.TabIndex = 106;
            this.labelControl5.Text = "代理商名称：";
            // 
            // btnFindClear
            // 
            this.btnFindClear.Image = global::DalneZa.Properties.Resources.FormFieldClear;
            this.btnFindClear.Location = new System.Drawing.Point(193, 38);
            this.btnFindClear.Name = "btnFindClear";
            this.btnFindClear.Size = new System.Drawing.Size(65, 23);
            this.btnFindClear.TabIndex = 109;
            this.btnFindClear.Text = "清除";
            this.btnFindClear.Click += new System.EventHandler(this.btnFindClear_Click);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(8, 43);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(72, 14);
            this.labelControl2.TabIndex = 105;
            this.labelControl2.Text = "代理商编号：";
            // 
            // labID
            // 
            this.labID.Location = new System.Drawing.Point(405, 74);
            this.labID.Name = "labID";
            this.labID.Size = new System.Drawing.Size(11, 14);
            this.labID.TabIndex = 112;
            this.labID.Text = "-1";
            this.labID.Visible = false;
            // 
            // txtQYZheKou
            // 
            this.txtQYZheKou.Location = new System.Drawing.Point(85, 67);
            this.txtQYZheKou.Name = "txtQYZheKou";
            this.txtQYZheKou.Properties.Mask.EditMask = "f";
            this.txtQYZheKou.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtQYZheKou.Size = new System.Drawing.Size(98, 21);
            this.txtQYZheKou.TabIndex = 115;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(9, 39);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(72, 14);
            this.labelControl7.TabIndex = 108;
            this.labelControl7.Text = "代理商编号：";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl1.Appearance.Options.UseForeColor = true;
            this.labelControl1.Location = new System.Drawing.Point(179, 72);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(7, 14);
            this.labelControl1.TabIndex = 111;
            this.labelControl1.Text = "*";
            // 
            // txtNo
            // 
            this.txtNo.Location = new System.Drawing.Point(85, 36);
            this.txtNo.Name = "txtNo";
            this.txtNo.Size = new System.Drawing.Size(98, 21);
            this.txtNo.TabIndex = 113;
            // 
            // labelControl24
            // 
            this.labelControl24.Location = new System.Drawing.Point(21, 70);
            this.labelControl24.Name = "labelControl24";
            this.labelControl24.Size = new System.Drawing.Size(60, 14);
            this.labelControl24.TabIndex = 110;
            this.labelControl24.Text = "签约折扣：";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(190, 39);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(72, 14);
            this.labelControl8.TabIndex = 109;
            this.labelControl8.Text = "代理商名称：";
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(267, 36);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(210, 21);
            this.txtName.TabIndex = 114;
            // 
            // fg
            // 
            this.fg.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.fg.Location = new System.Drawing.Point(2, 23);
            this.fg.MainView = this.gridView1;
            this.fg.Name = "fg";
            this.fg.Size = new System.Drawing.Size(269, 441);
            this.fg.TabIndex = 93;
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
            // labCount
            // 
            this.labCount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labCount.Location = new System.Drawing.Point(114, 470);
            this.labCount.Name = "labCount";
            this.labCount.Size = new System.Drawing.Size(21, 14);
            this.labCount.TabIndex = 92;
            this.labCount.Text = "120";
            // 
            // groupControl6
            // 
            this.groupControl6.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControl6.Controls.Add(this.txtAare);
            this.groupControl6.Controls.Add(this.txtCity);
            this.groupControl6.Controls.Add(this.txtProvince);
            this.groupControl6.Controls.Add(this.labelControl17);
            this.groupControl6.Controls.Add(this.txtEmail);
            this.groupControl6.Controls.Add(this.labelControl16);
            this.groupControl6.Controls.Add(this.txtMobile);
            this.groupControl6.Controls.Add(this.labelControl12);
            this.groupControl6.Controls.Add(this.labelControl15);
            this.groupControl6.Controls.Add(this.txtTel);
            this.groupControl6.Controls.Add(this.txtKeyMan);
            this.groupControl6.Controls.Add(this.labelControl13);
            this.groupControl6.Controls.Add(this.labelControl14);
            this.groupControl6.Controls.Add(this.txtAddress);
            this.groupControl6.Location = new System.Drawing.Point(280, 116);
            this.groupControl6.Name = "groupControl6";
            this.groupControl6.Size = new System.Drawing.Size(508, 165);
            this.groupControl6.TabIndex = 80;
            this.groupControl6.Text = "联系信息";
            // 
            // txtAare
            // 
            this.txtAare.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.txtAare.FormattingEnabled = true;
            this.txtAare.Location = new System.Drawing.Point(354, 133);
            this.txtAare.Name = "txtAare";
            this.txtAare.Size = new System.Drawing.Size(123, 22);
            this.txtAare.TabIndex = 115;
            // 
            // txtCity
            // 
            this.txtCity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.txtCity.FormattingEnabled = true;
            this.txtCity.Location = new System.Drawing.Point(228, 133);
            this.txtCity.Name = "txtCity";
            this.txtCity.Size = new System.Drawing.Size(115, 22);
            this.txtCity.TabIndex = 114;
            this.txtCity.SelectedIndexChanged += new System.EventHandler(this.cmbCity_SelectedIndexChanged);
            // 
            // txtProvince
            // 
            this.txtProvince.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.txtProvince.FormattingEnabled = true;
            this.txtProvince.Location = new System.Drawing.Point(87, 133);
            this.txtProvince.Name = "txtProvince";
            this.txtProvince.Size = new System.Drawing.Size(135, 22);
            this.txtProvince.TabIndex = 113;
            this.txtProvince.SelectedIndexChanged += new System.EventHandler(this.cmbProvince_SelectedIndexChanged);
            // 
            // labelControl17
            // 
            this.labelControl17.Location = new System.Drawing.Point(23, 136);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(60, 14);
            this.labelControl17.TabIndex = 25;
            this.labelControl17.Text = "区　　域：";
            // 
            // txtEmail
            // 
            this.txtEmail.Location = new System.Drawing.Point(347, 65);
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Size = new System.Drawing.Size(130, 21);
            this.txtEmail.TabIndex = 111;
            // 
            // labelControl16
            // 
            this.labelControl16.Location = new System.Drawing.Point(281, 68);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(60, 14);
            this.labelControl16.TabIndex = 21;
            this.labelControl16.Text = "电子邮箱：";
            // 
            // txtMobile
            // 
            this.txtMobile.Location = new System.Drawing.Point(86, 65);
            this.txtMobile.Name = "txtMobile";
            this.txtMobile.Size = new System.Drawing.Size(188, 21);
            this.txtMobile.TabIndex = 110;
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(22, 68);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(60, 14);
            this.labelControl12.TabIndex = 19;
            this.labelControl12.Text = "手　　机：";
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(22, 34);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(60, 14);
            this.labelControl15.TabIndex = 13;
            this.labelControl15.Text = "联系人员：";
            // 
            // txtTel
            // 
            this.txtTel.Location = new System.Drawing.Point(347, 31);
            this.txtTel.Name = "txtTel";
            this.txtTel.Size = new System.Drawing.Size(130, 21);
            this.txtTel.TabIndex = 109;
            // 
            // txtKeyMan
            // 
            this.txtKeyMan.Location = new System.Drawing.Point(86, 31);
            this.txtKeyMan.Name = "txtKeyMan";
            this.txtKeyMan.Size = new System.Drawing.Size(188, 21);
            this.txtKeyMan.TabIndex = 108;
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(281, 34);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(60, 14);
            this.labelControl13.TabIndex = 17;
            this.labelControl13.Text = "电　　话：";
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(23, 101);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(60, 14);
            this.labelControl14.TabIndex = 15;
            this.labelControl14.Text = "地　　址：";
            // 
            // txtAddress
            // 
            this.txtAddress.Location = new System.Drawing.Point(86, 98);
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.Size = new System.Drawing.Size(392, 21);
            this.txtAddress.TabIndex = 112;
            // 
            // frmAgentCust
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(792, 616);
            this.Controls.Add(this.groupControl6);
            this.Name = "frmAgentCust";
            this.Text = "代理商管理";
            this.Load += new System.EventHandler(this.frmAgentCust_Load);
            this.Controls.SetChildIndex(this.ucOperatorButtons1, 0);
            this.Controls.SetChildIndex(this.gcFindTJ, 0);
            this.Controls.SetChildIndex(this.gcMasterInfo, 0);
            this.Controls.SetChildIndex(this.tcFindList, 0);
            this.Controls.SetChildIndex(this.groupControl6, 0);
            ((System.ComponentModel.ISupportInitialize)(this.tcFindList)).EndInit();
            this.tcFindList.ResumeLayout(false);
            this.tcFindList.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcMasterInfo)).EndInit();
            this.gcMasterInfo.ResumeLayout(false);
            this.gcMasterInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcFindTJ)).EndInit();
            this.gcFindTJ.ResumeLayout(false);
            this.gcFindTJ.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtFindNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFindNa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQYZheKou.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl6)).EndInit();
            this.groupControl6.ResumeLayout(false);
            this.groupControl6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMobile.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKeyMan.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddress.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        public frmAgentCust()
        {
            // The caption is set before InitializeComponent so the wait dialog has text while the
            // controls are built.
            fs.Caption = "正在初始化控件,请稍后....";
            InitializeComponent();
        }

        private void frmAgentCust_Load(object sender, EventArgs e)
        {
            // Order matters here. InitCity reads txtProvince.SelectedValue and InitArea reads
            // txtCity.SelectedValue, so provinces must bind first, then cities. Any exception
            // skips the remaining steps; the dialog is still hidden and the error only written to
            // the log.
            try
            {
                InitProvince();//初始化省
                InitCity();
                InitArea();
                ClearData();
                AllowEdit(false);
                fs.Caption = "正在读取权限,请稍后....";
                // SetRight reads this.Tag, so the form must be opened with a Tag set; a null Tag
                // throws here and the data is never loaded.
                SetRight(this.Tag.ToString(), this.Text);
                fs.Caption = "正在准备数据,请稍后....";
                OpenData("");
                fs.Caption = "正在设置表格,请稍后....";
                Unit.InitGridView(gridView1);
                // Runs after OpenData so the grid already has the columns generated from dt.
                GetGridTitle();
                fs.Hide();
            }
            catch (Exception ex)
            {
                fs.Hide();
                string strErr = "";
                strErr += "错误:\r\n";
                strErr += "模块名称:　 frmAgentCust\r\n";
                strErr += "函数名称:　 Load\r\n";
                strErr += "错误信息:   " + ex.Message + "\r\n";
                Unit.WriteLog(strErr);
            }
        }

        /// <summary>
        /// Makes only the No and Name columns visible, with display captions, and hides every other
        /// column dt contributes.
        /// </summary>
        private void GetGridTitle()
        {
            int i;
            string strErr;
            try
            {
                for (i = 0; i < gridView1.Columns.Count; i++)
                {
                    if (gridView1.Columns[i].FieldName == "Name" || gridView1.Columns[i].FieldName == "No")
                    {
                        gridView1.Columns[i].Visible = true;
                        switch (gridView1.Columns[i].FieldName)
                        {
                            case "Name":
                                gridView1.Columns[i].Caption = "代理商名称";
                                break;
                            case "No":
                                gridView1.Columns[i].Caption = "代理商编号";
                                break;
                            default:
                                break;
                        }
                    }
                    else
                    {
                        gridView1.Columns[i].Visible = false;
                    }
                }

            }
            catch (Exception e)
            {
                strErr = "";
                strErr += "错误:\r\n";
                strErr += "模块名称:　 frmAgentCust\r\n";
                strErr += "函数名称:　 GetGridTitle\r\n";
                strErr += "错误信息:   " + e.Message + "\r\n";
                Unit.WriteLog(strErr);
            }
        }

        /// <summary>
        /// Also disables the grid while editing, so a row click cannot call ShowData and overwrite
        /// values being typed.
        /// </summary>
        private void AllowEdit(bool isEdit)
        {
            txtNo.Enabled = isEdit;
            txtName.Enabled  = isEdit;
            txtQYZheKou.Enabled = isEdit;
            txtProvince.Enabled  = isEdit;
            txtCity.Enabled  = isEdit;
            txtAare.Enabled  = isEdit;
            txtKeyMan.Enabled = isEdit;
            txtTel.Enabled  = isEdit;
            txtMobile.Enabled = isEdit;
            txtAddress.Enabled = isEdit;
            txtEmail.Enabled = isEdit;
            fg.Enabled = !isEdit;
        }

        /// <summary>
        /// Resets every editor. labID becomes empty rather than "-1", so callers that need the
        /// new-record marker set it afterwards. The discount field gets "0" because its mask is
        /// numeric.
        /// </summary>
        private void ClearData()
        {
            labID.Text = string.Empty;
            txtNo.Text = string.Empty;
            txtName.Text = string.Empty;
            txtQYZheKou.Text = "0";
            txtProvince.Text = string.Empty;
            txtCity.Text = string.Empty;
            txtAare.Text = string.Empty;
            txtKeyMan.Text = string.Empty;
            txtTel.Text = string.Empty;
            txtMobile.Text = string.Empty;
            txtAddress.Text = string.Empty;
            txtEmail.Text = string.Empty;
            labCount.Text = "0";
            ucOperatorButtons1.SetNoDataStatues();
        }

        /// <summary>
        /// strFilter is appended to the fixed Type = 10 condition and must start with " AND" if not
        /// empty. When the reply equals Unit.ErrString, the form is cleared and the grid unbound.
        /// On success the first row is shown.
        /// </summary>
        private void OpenData(string strFilter)
        {
            try
            {
                string strData = NetTransport.NetTransport.Decompress(fymgagent.GetObjectsByFilter(NetTransport.NetTransport.Compress(" AND Type = 10  " + strFilter)));
                if (strData != Unit.ErrString)
                {
                    dt = Unit.StringToDataTable(strData);
                    fg.DataSource = dt;
                    // If dt comes back empty, ShowData only switches the buttons to the no-data
                    // state and sets labID to "-1", so the editors keep whatever they held.
                    ShowData(0);
                }
                else
                {
                    ClearData();
                    fg.DataSource = null;
                }

            }
            catch (Exception ex)
            {
                string strErr = "";
                strErr += "错误:\r\n";
                strErr += "模块名称:　 frmAgentCust\r\n";
                strErr += "函数名称:　 OpenData\r\n";
                strErr += "错误信息:   " + ex.Message + "\r\n";
                Unit.WriteLog(strErr);
            }

        }

        /// <summary>
        /// With three rows, i = 3 or i = -1 takes the no-data branch and leaves iRowCurrent
        /// unchanged. Fields are read by column name, so a missing column throws and is logged,
        /// leaving the editors partly filled.
        /// </summary>
        private void ShowData(int i)
        {
            string strErr;
            try
            {
                if (i < 0 || i >= dt.Rows.Count || dt.Rows.Count <= 0)
                {
                    ucOperatorButtons1.SetNoDataStatues();
                    labID.Text = "-1";
                    return;
                }

                iRowCurrent = i;
                labID.Text = dt.Rows[iRowCurrent]["ID"].ToString();
                txtNo.Text = dt.Rows[iRowCurrent]["No"].ToString();
                txtName.Text = dt.Rows[iRowCurrent]["Name"].ToString();
                txtQYZheKou.Text = dt.Rows[iRowCurrent]["QYZheKou"].ToString();
                txtProvince.Text = dt.Rows[iRowCurrent]["Province"].ToString();
                txtCity.Text = dt.Rows[iRowCurrent]["City"].ToString();
                txtAare.Text = dt.Rows[iRowCurrent]["Aare"].ToString();
                txtKeyMan.Text = dt.Rows[iRowCurrent]["KeyMan"].ToString();
                txtTel.Text = dt.Rows[iRowCurrent]["Tel"].ToString();
                txtMobile.Text = dt.Rows[iRowCurrent]["Mobile"].ToString();
                txtAddress.Text = dt.Rows[iRowCurrent]["Address"].ToString();
                txtEmail.Text = dt.Rows[iRowCurrent]["Email"].ToString();
                ucOperatorButtons1.SetViewStatues();
                // The record count label is refreshed only here and in ClearData.
                labCount.Text = dt.Rows.Count.ToString();

            }
            catch (Exception e)
            {
                strErr = "";
                strErr += "错误:\r\n";
                strErr += "模块名称:　 frmAgentCust\r\n";
                strErr += "函数名称:　 ShowData\r\n";
                strErr += "错误信息:   " + e.Message + "\r\n";
                Unit.WriteLog(strErr);
            }
        }

        protected override void ucOperatorButtons1_BtnNew_Click(object sender, EventArgs e)
        {
            ClearData();
            // Marks the record as new after ClearData blanked the ID, so a save sends ID -1.
            labID.Text = "-1";
            AllowEdit(true);
            txtNo.Focus();
        }

        /// <summary>
        /// Only unlocks the editors; the row being edited stays at iRowCurrent.
        /// </summary>
        protected override void ucOperatorButtons1_BtnEdit_Click(object sender, EventArgs e)
        {
            AllowEdit(true);
        }

        protected override void ucOperatorButtons1_BtnDel_Click(object sender, EventArgs e)
        {
            // The server delete uses the ID of the displayed row. dt is changed only if the server
            // reports success.
            bool bResult = fymgagent.DeleteObjectByID(labID.Text);
            if (bResult)
            {
                // The filter is built from the label text, so it expects a numeric ID; the
                // matching row, if any, is removed from the bound table.
                DataRow[] Drs = dt.Select(" ID =" + labID.Text);
                if (Drs.Length > 0)
                {
                    DataRow Dr = Drs[0];
                    dt.Rows.Remove(Dr);
                }
                AllowEdit(false);
                // After removing row 2, row 1 is shown. After removing row 0 while rows remain,
                // the row now at index 0 is shown. With no rows left, the form is cleared.
                if ((iRowCurrent - 1) >= 0)
                {
                    iRowCurrent = iRowCurrent - 1;
                    ShowData(iRowCurrent);
                }
                else if (dt.Rows.Count > 0)
                {
                    iRowCurrent = 0;
                    ShowData(0);
                }
                else
                {
                    ClearData();
                }
                Unit.ShowInfoMsg("删除成功!");
            }
            else
            {
                Unit.ShowWarnMsg("删除失败!");

            }
        }

        /// <summary>
        /// Cascade: a new province reloads the city list.
        /// </summary>
        private void cmbProvince_SelectedIndexChanged(object sender, EventArgs e)
        {
            InitCity();
        }

        /// <summary>
        /// Cascade: a new city reloads the area list.
        /// </summary>
        private void cmbCity_SelectedIndexChanged(object sender, EventArgs e)
        {
            InitArea();
        }

        /// <summary>
        /// Display text is the Province column and the selected value is ProvinceID, which InitCity
        /// uses as the parent key. On an error reply the combo keeps its old list.
        /// </summary>
        private void InitProvince()
        {
            DataTable data;
            string strData = NetTransport.NetTransport.Decompress(SystemPublic.GetCommonAgent().GetComboxData("province", ""));
            if (strData != FYUnit.Unit.ErrString)
            {
                data = Unit.StringToDataTable(strData);
                txtProvince.DataSource = data;
                txtProvince.DisplayMember = "Province";
                txtProvince.ValueMember = "ProvinceID";
            }
        }

        private void InitCity()
        {
            DataTable data;
            // Cities are filtered by Father equal to the selected province ID.
            string strData = NetTransport.NetTransport.Decompress(SystemPublic.GetCommonAgent().GetComboxData("city", " WHERE Father = " + txtProvince.SelectedValue.ToString()));
            if (strData != FYUnit.Unit.ErrString)
            {
                data = Unit.StringToDataTable(strData);
                txtCity.DataSource = data;
                txtCity.DisplayMember = "City";
                txtCity.ValueMember = "CityID";
            }
        }

        private void InitArea()
        {
            DataTable data;
            // Areas are filtered by Father equal to the selected city ID.
            string strData = NetTransport.NetTransport.Decompress(SystemPublic.GetCommonAgent().GetComboxData("area", " WHERE Father = " + txtCity.SelectedValue.ToString()));
            if (strData != FYUnit.Unit.ErrString)
            {
                data = Unit.StringToDataTable(strData);
                txtAare.DataSource = data;
                txtAare.DisplayMember = "Area";
                txtAare.ValueMember = "AreaID";
            }
        }

        /// <summary>
        /// Undoing a new record clears the form and shows the first row again. Undoing an edit
        /// reloads the current row from dt, which still holds the saved values, so typed changes
        /// are discarded.
        /// </summary>
        protected override void ucOperatorButtons1_BtnUndo_Click(object sender, EventArgs e)
        {
            //撤销
            if (ucOperatorButtons1.EditState == SollaRo.NavButtonState.NewState)
            {
                ClearData();
                ShowData(0);
            }
            else if (ucOperatorButtons1.EditState == SollaRo.NavButtonState.EditState)
            {
                ShowData(iRowCurrent);
            }
            AllowEdit(false);
        }

        protected override void ucOperatorButtons1_BtnSave_Click(object sender, EventArgs e)
        {
            //保存
            string strResult;
            DataRow Dr;
            bool bResult;
            string strErr;
            try
            {
                // Province, city and area are saved as the displayed names, not the IDs.
                // Commission rates, bank and login fields are always fixed to "0" or empty here,
                // and ParentShop is the current agent's ID.
                fymg.ID = labID.Text;
                fymg.No = txtNo.Text;
                fymg.Name = txtName.Text;
                fymg.Type = "10";
                fymg.QYZheKou = txtQYZheKou.Text;
                fymg.TiChengRate = "0";
                fymg.GGTiCheng = "0";
                fymg.Province = txtProvince.Text;
                fymg.City = txtCity.Text;
                fymg.Aare = txtAare.Text;
                fymg.ParentShop  = SystemPublic.AgentID.ToString();
                fymg.KeyMan = txtKeyMan.Text;
                fymg.Tel = txtTel.Text;
                fymg.Mobile = txtMobile.Text;
                fymg.Address = txtAddress.Text;
                fymg.Email = txtEmail.Text;
                fymg.BankName = "";
                fymg.BankID  = "";
                fymg.BankNo = "";
                fymg.CustAdmin = "";
                fymg.CustPwd = "";

                if (ucOperatorButtons1.EditState == SollaRo.NavButtonState.NewState)
                {
                    //新增状态
                    strResult = fymgagent.AddObject(NetTransport.NetTransport.Compress(FY_CustomerBLL.ObjectToString(fymg)));
                    // AddObject returns the new ID as text. Only a value that converts to a number
                    // above 0 counts as success, and that ID is stored in the new dt row.
                    if (Unit.NullToInt(strResult) > 0)
                    {
                        Unit.ShowInfoMsg("新增成功!");
                        Dr = dt.NewRow();
                        Dr["ID"] = strResult;
                        Dr["No"] = txtNo.Text;
                        Dr["Name"] = txtName.Text;
                        Dr["Type"] = "10";
                        Dr["QYZheKou"] = txtQYZheKou.Text;
                        Dr["TiChengRate"] = "0";
                        Dr["GGTiCheng"] = "0";
                        Dr["Province"] = txtProvince.Text;
                        Dr["City"] = txtCity.Text;
                        Dr["Aare"] = txtAare.Text;
                        Dr["ParentShop"] = SystemPublic.AgentID.ToString();
                        Dr["KeyMan"] = txtKeyMan.Text;
                        Dr["Tel"] = txtTel.Text;
                        Dr["Mobile"] = txtMobile.Text;
                        Dr["Address"] = txtAddress.Text;
                        Dr["Email"] = txtEmail.Text;
                        Dr["CustAdmin"] = "";
                        Dr["CustPwd"] = "";
                        // The appended row does not change iRowCurrent, so the ShowData call at
                        // the end redisplays the row that was current before the add.
                        dt.Rows.Add(Dr);
                        AllowEdit(false);
                        // Keeps the in-memory customer count in step with the limit checked in
                        // BeforeSave.
                        SystemPublic.CurrCustCount++;
                    }
                    else
                    {
                        ucOperatorButtons1.CancelSave = true;
                        Unit.ShowWarnMsg("新增失败!");
                        return;
                    }

                }
                else if (ucOperatorButtons1.EditState == SollaRo.NavButtonState.EditState)
                {
                    //编辑状态
                    bResult = fymgagent.UpdateObject(NetTransport.NetTransport.Compress(FY_CustomerBLL.ObjectToString(fymg)));
                    if (bResult)
                    {
                        Unit.ShowInfoMsg("修改成功!");
                        // If iRowCurrent no longer points into dt, a failure is shown even though
                        // the server update already succeeded.
                        if (iRowCurrent >= 0 && iRowCurrent < dt.Rows.Count)
                        {
                            Dr = dt.Rows[iRowCurrent];
                            Dr["ID"] = labID.Text;
                            Dr["No"] = txtNo.Text;
                            Dr["Name"] = txtName.Text;
                            Dr["Type"] = "10";
                            Dr["QYZheKou"] = txtQYZheKou.Text;
                            Dr["TiChengRate"] = "0";
                            Dr["GGTiCheng"] = "0";
                            Dr["Province"] = txtProvince.Text;
                            Dr["City"] = txtCity.Text;
                            Dr["Aare"] = txtAare.Text;
                            Dr["ParentShop"] = SystemPublic.AgentID.ToString();
                            Dr["KeyMan"] = txtKeyMan.Text;
                            Dr["Tel"] = txtTel.Text;
                            Dr["Mobile"] = txtMobile.Text;
                            Dr["Address"] = txtAddress.Text;
                            Dr["Email"] = txtEmail.Text;
                            Dr["CustAdmin"] = "";
                            Dr["CustPwd"] = "";
                            AllowEdit(false);
                        }
                        else
                        {
                            ucOperatorButtons1.CancelSave = true;
                            Unit.ShowWarnMsg("修改失败!");
                        }
                    }
                    else
                    {
                        ucOperatorButtons1.CancelSave = true;
                        Unit.ShowWarnMsg("修改失败!");
                        return;
                    }
                }
                // Reached after a successful add or update; every failure path either returns or
                // goes to the catch.
                ShowData(iRowCurrent);
            }
            catch (Exception ex)
            {
                // Exceptions also set CancelSave, for example a dt that lacks one of the written
                // columns.
                ucOperatorButtons1.CancelSave = true;
                strErr = "";
                strErr += "错误:\r\n";
                strErr += "模块名称:　 frmAgentCust\r\n";
                strErr += "函数名称:　 ucOperatorButtons1_BtnSave_Click\r\n";
                strErr += "错误信息:   " + ex.Message + "\r\n";
                Unit.WriteLog(strErr);
            }
        }

        /// <summary>
        /// Returns true to block the save and false to let it go ahead; an exception also returns
        /// true. g_Remark is set first, before any check.
        /// </summary>
        protected override bool ucOperatorButtons1_BeforeSave()
        {
            try
            {
                ucOperatorButtons1.g_Remark = "代理商:" + txtName.Text;

                if (ucOperatorButtons1.EditState == SollaRo.NavButtonState.NewState)
                {
                    CommonAgent ca = new CommonAgent();
                    int count = ca.GetCustCount();
                    // With CustCustCount "5" and CustZSCustCount "2" the limit is 7, so a count of
                    // 7 already blocks the add. Edits skip this check.
                    if (count >= (Unit.NullToInt(SystemPublic.CustCustCount) + Unit.NullToInt(SystemPublic.CustZSCustCount)))
                    {
                        Unit.ShowWarnMsg("店铺数量超过授权店铺数量,请检查数据!", "温馨提示");
                        return true;
                    }
                }

                if (txtNo.Text.Trim() == "")
                {
                    Unit.ShowWarnMsg("请先输入代理商编号!");
                    return true;
                }


                // The duplicate-number check runs only for new records; on edit the number can be
                // changed without it. Single quotes are doubled before the number goes into the
                // filter.
                if (ucOperatorButtons1.EditState == SollaRo.NavButtonState.NewState)
                {
                    //只有在新增时才验证
                    if (fymgagent.isExit(NetTransport.NetTransport.Compress(" AND NO='" + txtNo.Text.Replace("'", "''") + "'")))
                    {
                        Unit.ShowWarnMsg("代理商编号已存在,请重新输入!");
                        txtNo.Focus();
                        txtNo.SelectAll();
                        return true;
                    }
                }

                return false;

            }
            catch (Exception e)
            {
                string strErr = "";
                strErr += "错误:\r\n";
                strErr += "模块名称:　 frmAgentCust\r\n";
                strErr += "函数名称:　 ucOperatorButtons1_BeforeSave\r\n";
                strErr += "错误信息:   " + e.Message + "\r\n";
                Unit.WriteLog(strErr);
                return true;
            }
        }

        /// <summary>
        /// Sets the remark for the delete and leaves the decision to the base class.
        /// </summary>
        protected override bool ucOperatorButtons1_BeforeDelete()
        {
            ucOperatorButtons1.g_Remark = "代理商:" + txtName.Text;
            return base.ucOperatorButtons1_BeforeDelete();
        }

        private void gridView1_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {

        }

        private void gridView1_RowCellClick(object sender, DevExpress.XtraGrid.Views.Grid.RowCellClickEventArgs e)
        {
            // The row handle is converted to the dt index, so the right record is shown even after
            // the grid is sorted or filtered.
            ShowData(gridView1.GetDataSourceRowIndex(e.RowHandle));
        }

        /// <summary>
        /// The number matches anywhere in the field and the name only as a prefix. When both boxes
        /// have text both conditions apply; with both empty, all Type 10 rows are loaded. Quotes
        /// are doubled in each term.
        /// </summary>
        private void btnFind_Click(object sender, EventArgs e)
        {
            string strTJ = "";
            if (txtFindNo.Text != "")
            {
                strTJ = strTJ + " AND NO like '%" + txtFindNo.Text.Replace("'", "''") + "%'";
            }
            if (txtFindNa.Text != "")
            {
                strTJ = strTJ + " AND Name like '" + txtFindNa.Text.Replace("'", "''") + "%'"; 
            }
            OpenData(strTJ);
        }

        /// <summary>
        /// Only empties the search boxes; the grid keeps its current results until the next search.
        /// </summary>
        private void btnFindClear_Click(object sender, EventArgs e)
        {
            txtFindNo.Text = "";
            txtFindNa.Text = "";
        }

        private void frmAgentCust_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Releases the wait dialog created with the form.
            fs.Dispose();
        }

    }
}
