namespace DalneZa
{
	partial class frmStuf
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
			this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
			this.txtDepartID = new System.Windows.Forms.ComboBox();
			this.txtFindDepartID = new System.Windows.Forms.ComboBox();
			this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
			this.labCount = new DevExpress.XtraEditors.LabelControl();
			this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
			this.txtFindName = new DevExpress.XtraEditors.TextEdit();
			this.txtFindNo = new DevExpress.XtraEditors.TextEdit();
			this.btnFind = new DevExpress.XtraEditors.SimpleButton();
			this.btnFindClear = new DevExpress.XtraEditors.SimpleButton();
			this.txtName = new DevExpress.XtraEditors.TextEdit();
			this.txtpwd = new DevExpress.XtraEditors.TextEdit();
			this.txtNo = new DevExpress.XtraEditors.TextEdit();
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
			this.fg = new DevExpress.XtraGrid.GridControl();
			this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.txtID = new DevExpress.XtraEditors.LabelControl();
			this.chkPosted = new System.Windows.Forms.CheckBox();
			this.chkDeleteRec = new System.Windows.Forms.CheckBox();
			this.chkModify = new System.Windows.Forms.CheckBox();
			this.chkReadRec = new System.Windows.Forms.CheckBox();
			this.chkAddNew = new System.Windows.Forms.CheckBox();
			this.btnSaveRight = new DevExpress.XtraEditors.SimpleButton();
			this.fgRight = new DevExpress.XtraTreeList.TreeList();
			this.btnChangeRight = new DevExpress.XtraEditors.SimpleButton();
			((System.ComponentModel.ISupportInitialize)(this.tcFindList)).BeginInit();
			this.tcFindList.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gcMasterInfo)).BeginInit();
			this.gcMasterInfo.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gcFindTJ)).BeginInit();
			this.gcFindTJ.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtFindName.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtFindNo.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtpwd.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtNo.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.groupControl6)).BeginInit();
			this.groupControl6.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtEmail.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtMobile.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTels.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtKeyMan.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtAddress.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fg)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fgRight)).BeginInit();
			this.SuspendLayout();
			// 
			// ucOperatorButtons1
			// 
			this.ucOperatorButtons1.TabIndex = 4;
			// 
			// tcFindList
			// 
			this.tcFindList.Controls.Add(this.fg);
			this.tcFindList.Controls.Add(this.labCount);
			this.tcFindList.TabIndex = 5;
			this.tcFindList.Controls.SetChildIndex(this.labCount, 0);
			this.tcFindList.Controls.SetChildIndex(this.fg, 0);
			// 
			// gcMasterInfo
			// 
			this.gcMasterInfo.Controls.Add(this.txtID);
			this.gcMasterInfo.Controls.Add(this.txtName);
			this.gcMasterInfo.Controls.Add(this.txtpwd);
			this.gcMasterInfo.Controls.Add(this.txtNo);
			this.gcMasterInfo.Controls.Add(this.labelControl2);
			this.gcMasterInfo.Controls.Add(this.labelControl11);
			this.gcMasterInfo.Controls.Add(this.labelControl10);
			this.gcMasterInfo.Controls.Add(this.labelControl1);
			this.gcMasterInfo.Controls.Add(this.txtDepartID);
			this.gcMasterInfo.Controls.Add(this.labelControl4);
			this.gcMasterInfo.Size = new System.Drawing.Size(507, 107);
			this.gcMasterInfo.TabIndex = 2;
			// 
			// gcFindTJ
			// 
			this.gcFindTJ.Controls.Add(this.txtFindName);
			this.gcFindTJ.Controls.Add(this.txtFindNo);
			this.gcFindTJ.Controls.Add(this.btnFind);
			this.gcFindTJ.Controls.Add(this.btnFindClear);
			this.gcFindTJ.Controls.Add(this.txtFindDepartID);
			this.gcFindTJ.Controls.Add(this.labelControl5);
			this.gcFindTJ.Controls.Add(this.labelControl7);
			this.gcFindTJ.Controls.Add(this.labelControl8);
			this.gcFindTJ.TabIndex = 1;
			// 
			// labelControl4
			// 
			this.labelControl4.Location = new System.Drawing.Point(281, 60);
			this.labelControl4.Name = "labelControl4";
			this.labelControl4.Size = new System.Drawing.Size(52, 14);
			this.labelControl4.TabIndex = 0;
			this.labelControl4.Text = "所属部门:";
			// 
			// txtDepartID
			// 
			this.txtDepartID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.txtDepartID.FormattingEnabled = true;
			this.txtDepartID.Location = new System.Drawing.Point(347, 57);
			this.txtDepartID.Name = "txtDepartID";
			this.txtDepartID.Size = new System.Drawing.Size(130, 22);
			this.txtDepartID.TabIndex = 104;
			// 
			// txtFindDepartID
			// 
			this.txtFindDepartID.FormattingEnabled = true;
			this.txtFindDepartID.Location = new System.Drawing.Point(71, 80);
			this.txtFindDepartID.Name = "txtFindDepartID";
			this.txtFindDepartID.Size = new System.Drawing.Size(121, 22);
			this.txtFindDepartID.TabIndex = 114;
			// 
			// labelControl5
			// 
			this.labelControl5.Location = new System.Drawing.Point(10, 83);
			this.labelControl5.Name = "labelControl5";
			this.labelControl5.Size = new System.Drawing.Size(52, 14);
			this.labelControl5.TabIndex = 4;
			this.labelControl5.Text = "所属部门:";
			// 
			// labelControl7
			// 
			this.labelControl7.Location = new System.Drawing.Point(10, 56);
			this.labelControl7.Name = "labelControl7";
			this.labelControl7.Size = new System.Drawing.Size(52, 14);
			this.labelControl7.TabIndex = 3;
			this.labelControl7.Text = "员工姓名:";
			// 
			// labelControl8
			// 
			this.labelControl8.Location = new System.Drawing.Point(10, 29);
			this.labelControl8.Name = "labelControl8";
			this.labelControl8.Size = new System.Drawing.Size(52, 14);
			this.labelControl8.TabIndex = 5;
			this.labelControl8.Text = "员工工号:";
			// 
			// labCount
			// 
			this.labCount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.labCount.Location = new System.Drawing.Point(114, 471);
			this.labCount.Name = "labCount";
			this.labCount.Size = new System.Drawing.Size(21, 14);
			this.labCount.TabIndex = 85;
			this.labCount.Text = "120";
			// 
			// labelControl2
			// 
			this.labelControl2.Location = new System.Drawing.Point(18, 60);
			this.labelControl2.Name = "labelControl2";
			this.labelControl2.Size = new System.Drawing.Size(52, 14);
			this.labelControl2.TabIndex = 8;
			this.labelControl2.Text = "员工姓名:";
			// 
			// labelControl11
			// 
			this.labelControl11.Appearance.ForeColor = System.Drawing.Color.Maroon;
			this.labelControl11.Appearance.Options.UseForeColor = true;
			this.labelControl11.Location = new System.Drawing.Point(293, 83);
			this.labelControl11.Name = "labelControl11";
			this.labelControl11.Size = new System.Drawing.Size(184, 14);
			this.labelControl11.TabIndex = 11;
			this.labelControl11.Text = "如果不填写密码，默认密码是6666";
			// 
			// labelControl10
			// 
			this.labelControl10.Location = new System.Drawing.Point(281, 33);
			this.labelControl10.Name = "labelControl10";
			this.labelControl10.Size = new System.Drawing.Size(52, 14);
			this.labelControl10.TabIndex = 10;
			this.labelControl10.Text = "密　　码:";
			// 
			// labelControl1
			// 
			this.labelControl1.Location = new System.Drawing.Point(18, 33);
			this.labelControl1.Name = "labelControl1";
			this.labelControl1.Size = new System.Drawing.Size(52, 14);
			this.labelControl1.TabIndex = 9;
			this.labelControl1.Text = "员工工号:";
			// 
			// txtFindName
			// 
			this.txtFindName.Location = new System.Drawing.Point(72, 53);
			this.txtFindName.Name = "txtFindName";
			this.txtFindName.Size = new System.Drawing.Size(120, 21);
			this.txtFindName.TabIndex = 113;
			// 
			// txtFindNo
			// 
			this.txtFindNo.Location = new System.Drawing.Point(72, 26);
			this.txtFindNo.Name = "txtFindNo";
			this.txtFindNo.Size = new System.Drawing.Size(120, 21);
			this.txtFindNo.TabIndex = 112;
			// 
			// btnFind
			// 
			this.btnFind.Image = global::DalneZa.Properties.Resources.SelectMenuExcel;
			this.btnFind.Location = new System.Drawing.Point(202, 74);
			this.btnFind.Name = "btnFind";
			this.btnFind.Size = new System.Drawing.Size(65, 23);
			this.btnFind.TabIndex = 116;
			this.btnFind.Text = "查找";
			this.btnFind.Click += new System.EventHandler(this.btnFind_Click);
			// 
			// btnFindClear
			// 
			this.btnFindClear.Image = global::DalneZa.Properties.Resources.FormFieldClear;
			this.btnFindClear.Location = new System.Drawing.Point(202, 33);
			this.btnFindClear.Name = "btnFindClear";
			this.btnFindClear.Size = new System.Drawing.Size(65, 23);
			this.btnFindClear.TabIndex = 115;
			this.btnFindClear.Text = "清除";
			this.btnFindClear.Click += new System.EventHandler(this.btnFindClear_Click);
			// 
			// txtName
			// 
			this.txtName.Location = new System.Drawing.Point(75, 57);
			this.txtName.Name = "txtName";
			this.txtName.Size = new System.Drawing.Size(154, 21);
			this.txtName.TabIndex = 102;
			// 
			// txtpwd
			// 
			this.txtpwd.Location = new System.Drawing.Point(347, 30);
			this.txtpwd.Name = "txtpwd";
			this.txtpwd.Properties.PasswordChar = '*';
			this.txtpwd.Size = new System.Drawing.Size(130, 21);
			this.txtpwd.TabIndex = 103;
			// 
			// txtNo
			// 
			this.txtNo.Location = new System.Drawing.Point(75, 30);
			this.txtNo.Name = "txtNo";
			this.txtNo.Size = new System.Drawing.Size(154, 21);
			this.txtNo.TabIndex = 101;
			// 
			// groupControl6
			// 
			this.groupControl6.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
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
			this.groupControl6.Location = new System.Drawing.Point(282, 114);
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
			this.txtEmail.TabIndex = 108;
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
			this.txtMobile.TabIndex = 107;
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
			this.txtTels.TabIndex = 106;
			// 
			// txtKeyMan
			// 
			this.txtKeyMan.Location = new System.Drawing.Point(75, 31);
			this.txtKeyMan.Name = "txtKeyMan";
			this.txtKeyMan.Size = new System.Drawing.Size(154, 21);
			this.txtKeyMan.TabIndex = 105;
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
			this.txtAddress.TabIndex = 109;
			// 
			// fg
			// 
			this.fg.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.fg.Location = new System.Drawing.Point(2, 25);
			this.fg.MainView = this.gridView1;
			this.fg.Name = "fg";
			this.fg.Size = new System.Drawing.Size(269, 440);
			this.fg.TabIndex = 117;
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
			this.txtID.Location = new System.Drawing.Point(231, 83);
			this.txtID.Name = "txtID";
			this.txtID.Size = new System.Drawing.Size(11, 14);
			this.txtID.TabIndex = 98;
			this.txtID.Text = "-1";
			this.txtID.Visible = false;
			// 
			// chkPosted
			// 
			this.chkPosted.AutoSize = true;
			this.chkPosted.Location = new System.Drawing.Point(708, 277);
			this.chkPosted.Name = "chkPosted";
			this.chkPosted.Size = new System.Drawing.Size(79, 18);
			this.chkPosted.TabIndex = 126;
			this.chkPosted.Text = "审核/权限";
			this.chkPosted.UseVisualStyleBackColor = true;
			this.chkPosted.Visible = false;
			this.chkPosted.CheckedChanged += new System.EventHandler(this.chkAll_CheckedChanged);
			// 
			// chkDeleteRec
			// 
			this.chkDeleteRec.AutoSize = true;
			this.chkDeleteRec.Location = new System.Drawing.Point(596, 277);
			this.chkDeleteRec.Name = "chkDeleteRec";
			this.chkDeleteRec.Size = new System.Drawing.Size(50, 18);
			this.chkDeleteRec.TabIndex = 125;
			this.chkDeleteRec.Text = "删除";
			this.chkDeleteRec.UseVisualStyleBackColor = true;
			this.chkDeleteRec.Visible = false;
			this.chkDeleteRec.CheckedChanged += new System.EventHandler(this.chkAll_CheckedChanged);
			// 
			// chkModify
			// 
			this.chkModify.AutoSize = true;
			this.chkModify.Location = new System.Drawing.Point(540, 277);
			this.chkModify.Name = "chkModify";
			this.chkModify.Size = new System.Drawing.Size(50, 18);
			this.chkModify.TabIndex = 124;
			this.chkModify.Text = "修改";
			this.chkModify.UseVisualStyleBackColor = true;
			this.chkModify.Visible = false;
			this.chkModify.CheckedChanged += new System.EventHandler(this.chkAll_CheckedChanged);
			// 
			// chkReadRec
			// 
			this.chkReadRec.AutoSize = true;
			this.chkReadRec.Location = new System.Drawing.Point(652, 277);
			this.chkReadRec.Name = "chkReadRec";
			this.chkReadRec.Size = new System.Drawing.Size(50, 18);
			this.chkReadRec.TabIndex = 123;
			this.chkReadRec.Text = "浏览";
			this.chkReadRec.UseVisualStyleBackColor = true;
			this.chkReadRec.Visible = false;
			this.chkReadRec.CheckedChanged += new System.EventHandler(this.chkAll_CheckedChanged);
			// 
			// chkAddNew
			// 
			this.chkAddNew.AutoSize = true;
			this.chkAddNew.Location = new System.Drawing.Point(484, 277);
			this.chkAddNew.Name = "chkAddNew";
			this.chkAddNew.Size = new System.Drawing.Size(50, 18);
			this.chkAddNew.TabIndex = 122;
			this.chkAddNew.Text = "新增";
			this.chkAddNew.UseVisualStyleBackColor = true;
			this.chkAddNew.Visible = false;
			this.chkAddNew.CheckedChanged += new System.EventHandler(this.chkAll_CheckedChanged);
			// 
			// btnSaveRight
			// 
			this.btnSaveRight.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnSaveRight.Location = new System.Drawing.Point(685, 248);
			this.btnSaveRight.Name = "btnSaveRight";
			this.btnSaveRight.Size = new System.Drawing.Size(103, 23);
			this.btnSaveRight.TabIndex = 121;
			this.btnSaveRight.Text = "保存权限";
			this.btnSaveRight.Click += new System.EventHandler(this.btnSaveRight_Click);
			// 
			// fgRight
			// 
			this.fgRight.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.fgRight.Location = new System.Drawing.Point(281, 300);
			this.fgRight.Name = "fgRight";
			this.fgRight.OptionsBehavior.AutoChangeParent = false;
			this.fgRight.OptionsBehavior.KeepSelectedOnClick = false;
			this.fgRight.OptionsBehavior.ShowEditorOnMouseUp = true;
			this.fgRight.Size = new System.Drawing.Size(507, 270);
			this.fgRight.TabIndex = 120;
			this.fgRight.Visible = false;
			// 
			// btnChangeRight
			// 
			this.btnChangeRight.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.btnChangeRight.Location = new System.Drawing.Point(282, 248);
			this.btnChangeRight.Name = "btnChangeRight";
			this.btnChangeRight.Size = new System.Drawing.Size(397, 23);
			this.btnChangeRight.TabIndex = 119;
			this.btnChangeRight.Text = "↓    更改权限    ↓";
			this.btnChangeRight.Click += new System.EventHandler(this.btnChangeRight_Click);
			// 
			// frmStuf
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
			this.Controls.Add(this.btnChangeRight);
			this.Controls.Add(this.groupControl6);
			this.Name = "frmStuf";
			this.Text = "员工管理";
			this.Load += new System.EventHandler(this.frmStuf_Load);
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmStuf_FormClosed);
			this.Controls.SetChildIndex(this.ucOperatorButtons1, 0);
			this.Controls.SetChildIndex(this.gcFindTJ, 0);
			this.Controls.SetChildIndex(this.gcMasterInfo, 0);
			this.Controls.SetChildIndex(this.tcFindList, 0);
			this.Controls.SetChildIndex(this.groupControl6, 0);
			this.Controls.SetChildIndex(this.btnChangeRight, 0);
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
			((System.ComponentModel.ISupportInitialize)(this.txtFindName.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtFindNo.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtpwd.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtNo.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.groupControl6)).EndInit();
			this.groupControl6.ResumeLayout(false);
			this.groupControl6.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtEmail.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtMobile.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTels.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtKeyMan.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtAddress.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fg)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fgRight)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		private DevExpress.XtraEditors.LabelControl labelControl4;
		private System.Windows.Forms.ComboBox txtDepartID;
		private System.Windows.Forms.ComboBox txtFindDepartID;
		private DevExpress.XtraEditors.LabelControl labelControl5;
		private DevExpress.XtraEditors.LabelControl labelControl7;
		private DevExpress.XtraEditors.LabelControl labelControl8;
		private DevExpress.XtraEditors.LabelControl labCount;
		private DevExpress.XtraEditors.LabelControl labelControl2;
		private DevExpress.XtraEditors.LabelControl labelControl11;
		private DevExpress.XtraEditors.LabelControl labelControl10;
		private DevExpress.XtraEditors.LabelControl labelControl1;
		private DevExpress.XtraEditors.TextEdit txtFindName;
		private DevExpress.XtraEditors.TextEdit txtFindNo;
		private DevExpress.XtraEditors.SimpleButton btnFind;
		private DevExpress.XtraEditors.SimpleButton btnFindClear;
		private DevExpress.XtraEditors.TextEdit txtName;
		private DevExpress.XtraEditors.TextEdit txtpwd;
		private DevExpress.XtraEditors.TextEdit txtNo;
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
		private DevExpress.XtraGrid.GridControl fg;
		private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
		private DevExpress.XtraEditors.LabelControl txtID;
		private System.Windows.Forms.CheckBox chkPosted;
		private System.Windows.Forms.CheckBox chkDeleteRec;
		private System.Windows.Forms.CheckBox chkModify;
		private System.Windows.Forms.CheckBox chkReadRec;
		private System.Windows.Forms.CheckBox chkAddNew;
		private DevExpress.XtraEditors.SimpleButton btnSaveRight;
		private DevExpress.XtraTreeList.TreeList fgRight;
		private DevExpress.XtraEditors.SimpleButton btnChangeRight;
	}
}
