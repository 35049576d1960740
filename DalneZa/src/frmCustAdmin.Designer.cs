namespace DalneZa
{
    partial class frmCustAdmin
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.txtName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txtNo = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.txtpwd = new DevExpress.XtraEditors.TextEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.btnChangeRight = new DevExpress.XtraEditors.SimpleButton();
            this.btnFindClear = new DevExpress.XtraEditors.SimpleButton();
            this.btnFind = new DevExpress.XtraEditors.SimpleButton();
            this.txtFindName = new DevExpress.XtraEditors.TextEdit();
            this.txtFindNo = new DevExpress.XtraEditors.TextEdit();
            this.fg = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.labCount = new DevExpress.XtraEditors.LabelControl();
            this.txtID = new DevExpress.XtraEditors.LabelControl();
            this.groupControl6 = new DevExpress.XtraEditors.GroupControl();
            this.txtEmail = new DevExpress.XtraEditors.TextEdit();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.txtMobile = new DevExpress.XtraEditors.TextEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.txtTels = new DevExpress.XtraEditors.TextEdit();
            this.txtKeyMan = new DevExpress.XtraEditors.TextEdit();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.txtAddress = new DevExpress.XtraEditors.TextEdit();
            this.txtCustomer = new SollaRo.ucCustomer();
            this.txtFindCustomer = new SollaRo.ucCustomer();
            this.fgRight = new DevExpress.XtraTreeList.TreeList();
            this.btnSaveRight = new DevExpress.XtraEditors.SimpleButton();
            this.chkPosted = new System.Windows.Forms.CheckBox();
            this.chkDeleteRec = new System.Windows.Forms.CheckBox();
            this.chkModify = new System.Windows.Forms.CheckBox();
            this.chkReadRec = new System.Windows.Forms.CheckBox();
            this.chkAddNew = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.tcFindList)).BeginInit();
            this.tcFindList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcMasterInfo)).BeginInit();
            this.gcMasterInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcFindTJ)).BeginInit();
            this.gcFindTJ.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtpwd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFindName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFindNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl6)).BeginInit();
            this.groupControl6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMobile.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTels.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKeyMan.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFindCustomer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fgRight)).BeginInit();
            this.SuspendLayout();
            // 
            // ucOperatorButtons1
            // 
            this.ucOperatorButtons1.TabIndex = 5;
            // 
            // tcFindList
            // 
            this.tcFindList.Controls.Add(this.fg);
            this.tcFindList.Controls.Add(this.labCount);
            this.tcFindList.TabIndex = 4;
            this.tcFindList.Controls.SetChildIndex(this.labCount, 0);
            this.tcFindList.Controls.SetChildIndex(this.fg, 0);
            // 
            // gcMasterInfo
            // 
            this.gcMasterInfo.Controls.Add(this.txtCustomer);
            this.gcMasterInfo.Controls.Add(this.txtID);
            this.gcMasterInfo.Controls.Add(this.labelControl4);
            this.gcMasterInfo.Controls.Add(this.txtName);
            this.gcMasterInfo.Controls.Add(this.labelControl2);
            this.gcMasterInfo.Controls.Add(this.txtpwd);
            this.gcMasterInfo.Controls.Add(this.labelControl11);
            this.gcMasterInfo.Controls.Add(this.labelControl10);
            this.gcMasterInfo.Controls.Add(this.txtNo);
            this.gcMasterInfo.Controls.Add(this.labelControl1);
            this.gcMasterInfo.Location = new System.Drawing.Point(281, 4);
            this.gcMasterInfo.TabIndex = 2;
            // 
            // gcFindTJ
            // 
            this.gcFindTJ.Controls.Add(this.txtFindCustomer);
            this.gcFindTJ.Controls.Add(this.txtFindName);
            this.gcFindTJ.Controls.Add(this.txtFindNo);
            this.gcFindTJ.Controls.Add(this.btnFind);
            this.gcFindTJ.Controls.Add(this.btnFindClear);
            this.gcFindTJ.Controls.Add(this.labelControl5);
            this.gcFindTJ.Controls.Add(this.labelControl7);
            this.gcFindTJ.Controls.Add(this.labelControl8);
            this.gcFindTJ.TabIndex = 1;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(11, 83);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(52, 14);
            this.labelControl5.TabIndex = 85;
            this.labelControl5.Text = "所属店铺:";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(11, 56);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(52, 14);
            this.labelControl7.TabIndex = 84;
            this.labelControl7.Text = "姓　　名:";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(11, 29);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(52, 14);
            this.labelControl8.TabIndex = 86;
            this.labelControl8.Text = "登录账号:";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(281, 60);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(52, 14);
            this.labelControl4.TabIndex = 4;
            this.labelControl4.Text = "所属店铺:";
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(75, 57);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(154, 21);
            this.txtName.TabIndex = 102;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(18, 60);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(52, 14);
            this.labelControl2.TabIndex = 3;
            this.labelControl2.Text = "姓　　名:";
            // 
            // txtNo
            // 
            this.txtNo.Location = new System.Drawing.Point(75, 30);
            this.txtNo.Name = "txtNo";
            this.txtNo.Size = new System.Drawing.Size(154, 21);
            this.txtNo.TabIndex = 101;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(18, 33);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(52, 14);
            this.labelControl1.TabIndex = 5;
            this.labelControl1.Text = "账　　号:";
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(281, 33);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(52, 14);
            this.labelControl10.TabIndex = 5;
            this.labelControl10.Text = "密　　码:";
            // 
            // txtpwd
            // 
            this.txtpwd.Location = new System.Drawing.Point(347, 30);
            this.txtpwd.Name = "txtpwd";
            this.txtpwd.Properties.PasswordChar = '*';
            this.txtpwd.Size = new System.Drawing.Size(130, 21);
            this.txtpwd.TabIndex = 103;
            // 
            // labelControl11
            // 
            this.labelControl11.Appearance.ForeColor = System.Drawing.Color.Maroon;
            this.labelControl11.Appearance.Options.UseForeColor = true;
            this.labelControl11.Location = new System.Drawing.Point(281, 83);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(184, 14);
            this.labelControl11.TabIndex = 5;
            this.labelControl11.Text = "如果不填写密码，默认密码是8888";
            // 
            // btnChangeRight
            // 
            this.btnChangeRight.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.btnChangeRight.Location = new System.Drawing.Point(282, 249);
            this.btnChangeRight.Name = "btnChangeRight";
            this.btnChangeRight.Size = new System.Drawing.Size(397, 23);
            this.btnChangeRight.TabIndex = 111;
            this.btnChangeRight.Text = "↓    更改权限    ↓";
            this.btnChangeRight.Click += new System.EventHandler(this.btnChangeRight_Click);
            // 
            // btnFindClear
            // 
            this.btnFindClear.Image = global::DalneZa.Properties.Resources.FormFieldClear;
            this.btnFindClear.Location = new System.Drawing.Point(203, 33);
            this.btnFindClear.Name = "btnFindClear";
            this.btnFindClear.Size = new System.Drawing.Size(65, 23);
            this.btnFindClear.TabIndex = 116;
            this.btnFindClear.Text = "清除";
            this.btnFindClear.Click += new System.EventHandler(this.btnFindClear_Click);
            // 
            // btnFind
            // 
            this.btnFind.Image = global::DalneZa.Properties.Resources.SelectMenuExcel;
            this.btnFind.Location = new System.Drawing.Point(203, 74);
            this.btnFind.Name = "btnFind";
            this.btnFind.Size = new System.Drawing.Size(65, 23);
            this.btnFind.TabIndex = 117;
            this.btnFind.Text = "查找";
            this.btnFind.Click += new System.EventHandler(this.btnFind_Click);
            // 
            // txtFindName
            // 
            this.txtFindName.Location = new System.Drawing.Point(73, 53);
            this.txtFindName.Name = "txtFindName";
            this.txtFindName.Size = new System.Drawing.Size(120, 21);
            this.txtFindName.TabIndex = 114;
            // 
            // txtFindNo
            // 
            this.txtFindNo.Location = new System.Drawing.Point(73, 26);
            this.txtFindNo.Name = "txtFindNo";
            this.txtFindNo.Size = new System.Drawing.Size(120, 21);
            this.txtFindNo.TabIndex = 113;
            // 
            // fg
            // 
            this.fg.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.fg.Location = new System.Drawing.Point(2, 24);
            this.fg.MainView = this.gridView1;
            this.fg.Name = "fg";
            this.fg.Size = new System.Drawing.Size(269, 440);
            this.fg.TabIndex = 118;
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
            this.labCount.TabIndex = 89;
            this.labCount.Text = "120";
            // 
            // txtID
            // 
            this.txtID.Location = new System.Drawing.Point(251, 83);
            this.txtID.Name = "txtID";
            this.txtID.Size = new System.Drawing.Size(11, 14);
            this.txtID.TabIndex = 97;
            this.txtID.Text = "-1";
            this.txtID.Visible = false;
            // 
            // groupControl6
            // 
            this.groupControl6.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControl6.Controls.Add(this.txtEmail);
            this.groupControl6.Controls.Add(this.labelControl16);
            this.groupControl6.Controls.Add(this.txtMobile);
            this.groupControl6.Controls.Add(this.labelControl12);
            this.groupControl6.Controls.Add(this.labelControl15);
            this.groupControl6.Controls.Add(this.txtTels);
            this.groupControl6.Controls.Add(this.txtKeyMan);
            this.groupControl6.Controls.Add(this.labelControl13);
            this.groupControl6.Controls.Add(this.labelControl14);
            this.groupControl6.Controls.Add(this.txtAddress);
            this.groupControl6.Location = new System.Drawing.Point(281, 114);
            this.groupControl6.Name = "groupControl6";
            this.groupControl6.Size = new System.Drawing.Size(507, 128);
            this.groupControl6.TabIndex = 3;
            this.groupControl6.Text = "联系信息";
            // 
            // txtEmail
            // 
            this.txtEmail.Location = new System.Drawing.Point(347, 65);
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Size = new System.Drawing.Size(130, 21);
            this.txtEmail.TabIndex = 110;
            // 
            // labelControl16
            // 
            this.labelControl16.Location = new System.Drawing.Point(281, 68);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(52, 14);
            this.labelControl16.TabIndex = 31;
            this.labelControl16.Text = "电子邮箱:";
            // 
            // txtMobile
            // 
            this.txtMobile.Location = new System.Drawing.Point(75, 65);
            this.txtMobile.Name = "txtMobile";
            this.txtMobile.Size = new System.Drawing.Size(154, 21);
            this.txtMobile.TabIndex = 109;
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(17, 68);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(52, 14);
            this.labelControl12.TabIndex = 30;
            this.labelControl12.Text = "手　　机:";
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(17, 34);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(52, 14);
            this.labelControl15.TabIndex = 27;
            this.labelControl15.Text = "联系人员:";
            // 
            // txtTels
            // 
            this.txtTels.Location = new System.Drawing.Point(347, 31);
            this.txtTels.Name = "txtTels";
            this.txtTels.Size = new System.Drawing.Size(130, 21);
            this.txtTels.TabIndex = 108;
            // 
            // txtKeyMan
            // 
            this.txtKeyMan.Location = new System.Drawing.Point(75, 31);
            this.txtKeyMan.Name = "txtKeyMan";
            this.txtKeyMan.Size = new System.Drawing.Size(154, 21);
            this.txtKeyMan.TabIndex = 107;
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(281, 34);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(52, 14);
            this.labelControl13.TabIndex = 29;
            this.labelControl13.Text = "电　　话:";
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(18, 101);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(52, 14);
            this.labelControl14.TabIndex = 28;
            this.labelControl14.Text = "地　　址:";
            // 
            // txtAddress
            // 
            this.txtAddress.Location = new System.Drawing.Point(75, 98);
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.Size = new System.Drawing.Size(402, 21);
            this.txtAddress.TabIndex = 110;
            // 
            // txtCustomer
            // 
            this.txtCustomer.Location = new System.Drawing.Point(347, 57);
            this.txtCustomer.Name = "txtCustomer";
            this.txtCustomer.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtCustomer.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.txtCustomer.Size = new System.Drawing.Size(130, 21);
            this.txtCustomer.strAgentID = "";
            this.txtCustomer.strID = "";
            this.txtCustomer.strName = "";
            this.txtCustomer.strNo = "";
            this.txtCustomer.TabIndex = 104;
            this.txtCustomer.ToolTip = "按Delete清除已选择内容";
            // 
            // txtFindCustomer
            // 
            this.txtFindCustomer.Location = new System.Drawing.Point(73, 80);
            this.txtFindCustomer.Name = "txtFindCustomer";
            this.txtFindCustomer.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtFindCustomer.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.txtFindCustomer.Size = new System.Drawing.Size(121, 21);
            this.txtFindCustomer.strAgentID = "";
            this.txtFindCustomer.strID = "";
            this.txtFindCustomer.strName = "";
            this.txtFindCustomer.strNo = "";
            this.txtFindCustomer.TabIndex = 115;
            this.txtFindCustomer.ToolTip = "按Delete清除已选择内容";
            // 
            // fgRight
            // 
            this.fgRight.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.fgRight.Location = new System.Drawing.Point(281, 301);
            this.fgRight.Name = "fgRight";
            this.fgRight.OptionsBehavior.AutoChangeParent = false;
            this.fgRight.OptionsBehavior.KeepSelectedOnClick = false;
            this.fgRight.OptionsBehavior.ShowEditorOnMouseUp = true;
            this.fgRight.Size = new System.Drawing.Size(507, 270);
            this.fgRight.TabIndex = 112;
            this.fgRight.Visible = false;
            // 
            // btnSaveRight
            // 
            this.btnSaveRight.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSaveRight.Location = new System.Drawing.Point(685, 249);
            this.btnSaveRight.Name = "btnSaveRight";
            this.btnSaveRight.Size = new System.Drawing.Size(103, 23);
            this.btnSaveRight.TabIndex = 113;
            this.btnSaveRight.Text = "保存权限";
            this.btnSaveRight.Click += new System.EventHandler(this.btnSaveRight_Click);
            // 
            // chkPosted
            // 
            this.chkPosted.AutoSize = true;
            this.chkPosted.Location = new System.Drawing.Point(708, 278);
            this.chkPosted.Name = "chkPosted";
            this.chkPosted.Size = new System.Drawing.Size(79, 18);
            this.chkPosted.TabIndex = 118;
            this.chkPosted.Text = "审核/权限";
            this.chkPosted.UseVisualStyleBackColor = true;
            this.chkPosted.Visible = false;
            this.chkPosted.CheckedChanged += new System.EventHandler(this.chkAll_CheckedChanged);
            // 
            // chkDeleteRec
            // 
            this.chkDeleteRec.AutoSize = true;
            this.chkDeleteRec.Location = new System.Drawing.Point(596, 278);
            this.chkDeleteRec.Name = "chkDeleteRec";
            this.chkDeleteRec.Size = new System.Drawing.Size(50, 18);
            this.chkDeleteRec.TabIndex = 117;
            this.chkDeleteRec.Text = "删除";
            this.chkDeleteRec.UseVisualStyleBackColor = true;
            this.chkDeleteRec.Visible = false;
            this.chkDeleteRec.CheckedChanged += new System.EventHandler(this.chkAll_CheckedChanged);
            // 
            // chkModify
            // 
            this.chkModify.AutoSize = true;
            this.chkModify.Location = new System.Drawing.Point(540, 278);
            this.chkModify.Name = "chkModify";
            this.chkModify.Size = new System.Drawing.Size(50, 18);
            this.chkModify.TabIndex = 116;
            this.chkModify.Text = "修改";
            this.chkModify.UseVisualStyleBackColor = true;
            this.chkModify.Visible = false;
            this.chkModify.CheckedChanged += new System.EventHandler(this.chkAll_CheckedChanged);
            // 
            // chkReadRec
            // 
            this.chkReadRec.AutoSize = true;
            this.chkReadRec.Location = new System.Drawing.Point(652, 278);
            this.chkReadRec.Name = "chkReadRec";
            this.chkReadRec.Size = new System.Drawing.Size(50, 18);
            this.chkReadRec.TabIndex = 115;
            this.chkReadRec.Text = "浏览";
            this.chkReadRec.UseVisualStyleBackColor = true;
            this.chkReadRec.Visible = false;
            this.chkReadRec.CheckedChanged += new System.EventHandler(this.chkAll_CheckedChanged);
            // 
            // chkAddNew
            // 
            this.chkAddNew.AutoSize = true;
            this.chkAddNew.Location = new System.Drawing.Point(484, 278);
            this.chkAddNew.Name = "chkAddNew";
            this.chkAddNew.Size = new System.Drawing.Size(50, 18);
            this.chkAddNew.TabIndex = 114;
            this.chkAddNew.Text = "新增";
            this.chkAddNew.UseVisualStyleBackColor = true;
            this.chkAddNew.Visible = false;
            this.chkAddNew.CheckedChanged += new System.EventHandler(this.chkAll_CheckedChanged);
            // 
            // frmCustAdmin
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(792, 616);
            this.Controls.Add(this.chkPosted);
            this.Controls.Add(this.chkDeleteRec);
            this.Controls.Add(this.chkModify);
            this.Controls.Add(this.chkReadRec);
            this.Controls.Add(this.chkAddNew);
            this.Controls.Add(this.btnSaveRight);
            this.Controls.Add(this.fgRight);
            this.Controls.Add(this.groupControl6);
            this.Controls.Add(this.btnChangeRight);
            this.Name = "frmCustAdmin";
            this.Text = "店铺管理员设置";
            this.Load += new System.EventHandler(this.frmStuf_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmStuf_FormClosed);
            this.Controls.SetChildIndex(this.ucOperatorButtons1, 0);
            this.Controls.SetChildIndex(this.gcFindTJ, 0);
            this.Controls.SetChildIndex(this.gcMasterInfo, 0);
            this.Controls.SetChildIndex(this.tcFindList, 0);
            this.Controls.SetChildIndex(this.btnChangeRight, 0);
            this.Controls.SetChildIndex(this.groupControl6, 0);
            this.Controls.SetChildIndex(this.fgRight, 0);
            this.Controls.SetChildIndex(this.btnSaveRight, 0);
            this.Controls.SetChildIndex(this.chkAddNew, 0);
            this.Controls.SetChildIndex(this.chkReadRec, 0);
            this.Controls.SetChildIndex(this.chkModify, 0);
            this.Controls.SetChildIndex(this.chkDeleteRec, 0);
            this.Controls.SetChildIndex(this.chkPosted, 0);
            ((System.ComponentModel.ISupportInitialize)(this.tcFindList)).EndInit();
            this.tcFindList.ResumeLayout(false);
            this.tcFindList.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcMasterInfo)).EndInit();
            this.gcMasterInfo.ResumeLayout(false);
            this.gcMasterInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcFindTJ)).EndInit();
            this.gcFindTJ.ResumeLayout(false);
            this.gcFindTJ.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtpwd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFindName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFindNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl6)).EndInit();
            this.groupControl6.ResumeLayout(false);
            this.groupControl6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMobile.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTels.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKeyMan.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFindCustomer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fgRight)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit txtName;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit txtNo;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit txtpwd;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.SimpleButton btnChangeRight;
        private DevExpress.XtraEditors.SimpleButton btnFindClear;
        private DevExpress.XtraEditors.SimpleButton btnFind;
        private DevExpress.XtraEditors.TextEdit txtFindName;
        private DevExpress.XtraEditors.TextEdit txtFindNo;
        private DevExpress.XtraGrid.GridControl fg;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.LabelControl labCount;
        private DevExpress.XtraEditors.LabelControl txtID;
        private DevExpress.XtraEditors.GroupControl groupControl6;
        private DevExpress.XtraEditors.TextEdit txtEmail;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.TextEdit txtMobile;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.TextEdit txtTels;
        private DevExpress.XtraEditors.TextEdit txtKeyMan;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.TextEdit txtAddress;
        private SollaRo.ucCustomer txtCustomer;
        private SollaRo.ucCustomer txtFindCustomer;
        private DevExpress.XtraTreeList.TreeList fgRight;
        private DevExpress.XtraEditors.SimpleButton btnSaveRight;
        private System.Windows.Forms.CheckBox chkPosted;
        private System.Windows.Forms.CheckBox chkDeleteRec;
        private System.Windows.Forms.CheckBox chkModify;
        private System.Windows.Forms.CheckBox chkReadRec;
        private System.Windows.Forms.CheckBox chkAddNew;
    }
}
