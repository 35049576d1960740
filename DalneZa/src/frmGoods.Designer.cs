namespace DalneZa
{
    partial class frmGoods
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.gcSelect = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gcJFRate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcZKRate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcMemberGrade = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtisDiscount = new DevExpress.XtraEditors.CheckEdit();
            this.txtisBuyByScore = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.txtNeedScore = new DevExpress.XtraEditors.TextEdit();
            this.txtisJF = new DevExpress.XtraEditors.CheckEdit();
            this.groupControl3 = new DevExpress.XtraEditors.GroupControl();
            this.txtisBuyByTime = new DevExpress.XtraEditors.CheckEdit();
            this.pcTimeBuy = new DevExpress.XtraEditors.PanelControl();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.txtMoneys = new DevExpress.XtraEditors.TextEdit();
            this.txtMinutes = new DevExpress.XtraEditors.TextEdit();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.txtisCTC = new DevExpress.XtraEditors.CheckEdit();
            this.txtisJETC = new DevExpress.XtraEditors.CheckEdit();
            this.txtFindTypeID = new System.Windows.Forms.ComboBox();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.comboBox2 = new System.Windows.Forms.ComboBox();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.txtPrice = new DevExpress.XtraEditors.TextEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.txtName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.txtNo = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtFindNo = new DevExpress.XtraEditors.TextEdit();
            this.btnFindClear = new DevExpress.XtraEditors.SimpleButton();
            this.btnFind = new DevExpress.XtraEditors.SimpleButton();
            this.txtFindName = new DevExpress.XtraEditors.TextEdit();
            this.fg = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.labCount = new DevExpress.XtraEditors.LabelControl();
            this.groupControl5 = new DevExpress.XtraEditors.GroupControl();
            this.fgRate = new DevExpress.XtraGrid.GridControl();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.txtTypeID = new System.Windows.Forms.ComboBox();
            this.txtID = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.tcFindList)).BeginInit();
            this.tcFindList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcMasterInfo)).BeginInit();
            this.gcMasterInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcFindTJ)).BeginInit();
            this.gcFindTJ.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtisDiscount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtisBuyByScore.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNeedScore.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtisJF.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).BeginInit();
            this.groupControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtisBuyByTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcTimeBuy)).BeginInit();
            this.pcTimeBuy.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtMoneys.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMinutes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtisCTC.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtisJETC.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFindNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFindName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl5)).BeginInit();
            this.groupControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fgRate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            this.SuspendLayout();
            // 
            // ucOperatorButtons1
            // 
            this.ucOperatorButtons1.Size = new System.Drawing.Size(492, 29);
            // 
            // tcFindList
            // 
            this.tcFindList.Controls.Add(this.labCount);
            this.tcFindList.Controls.Add(this.fg);
            this.tcFindList.TabIndex = 3;
            this.tcFindList.Controls.SetChildIndex(this.fg, 0);
            this.tcFindList.Controls.SetChildIndex(this.labCount, 0);
            // 
            // gcMasterInfo
            // 
            this.gcMasterInfo.Controls.Add(this.txtID);
            this.gcMasterInfo.Controls.Add(this.txtName);
            this.gcMasterInfo.Controls.Add(this.txtNo);
            this.gcMasterInfo.Controls.Add(this.txtPrice);
            this.gcMasterInfo.Controls.Add(this.txtTypeID);
            this.gcMasterInfo.Controls.Add(this.comboBox2);
            this.gcMasterInfo.Controls.Add(this.labelControl5);
            this.gcMasterInfo.Controls.Add(this.labelControl6);
            this.gcMasterInfo.Controls.Add(this.labelControl1);
            this.gcMasterInfo.Controls.Add(this.labelControl7);
            this.gcMasterInfo.Size = new System.Drawing.Size(505, 107);
            this.gcMasterInfo.TabIndex = 2;
            // 
            // gcFindTJ
            // 
            this.gcFindTJ.Controls.Add(this.txtFindNo);
            this.gcFindTJ.Controls.Add(this.btnFindClear);
            this.gcFindTJ.Controls.Add(this.btnFind);
            this.gcFindTJ.Controls.Add(this.txtFindName);
            this.gcFindTJ.TabIndex = 1;
            // 
            // gcSelect
            // 
            this.gcSelect.Caption = "选择";
            this.gcSelect.ColumnEdit = this.repositoryItemCheckEdit1;
            this.gcSelect.Name = "gcSelect";
            this.gcSelect.Visible = true;
            this.gcSelect.VisibleIndex = 0;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // gcJFRate
            // 
            this.gcJFRate.Caption = "积分比例";
            this.gcJFRate.Name = "gcJFRate";
            this.gcJFRate.Visible = true;
            this.gcJFRate.VisibleIndex = 2;
            // 
            // gcZKRate
            // 
            this.gcZKRate.Caption = "折扣比例";
            this.gcZKRate.Name = "gcZKRate";
            this.gcZKRate.Visible = true;
            this.gcZKRate.VisibleIndex = 3;
            // 
            // gcMemberGrade
            // 
            this.gcMemberGrade.Caption = "会员类别";
            this.gcMemberGrade.FieldName = "CardNo";
            this.gcMemberGrade.Name = "gcMemberGrade";
            this.gcMemberGrade.Visible = true;
            this.gcMemberGrade.VisibleIndex = 1;
            // 
            // txtisDiscount
            // 
            this.txtisDiscount.Location = new System.Drawing.Point(30, 34);
            this.txtisDiscount.Name = "txtisDiscount";
            this.txtisDiscount.Properties.Caption = "是否打折";
            this.txtisDiscount.Size = new System.Drawing.Size(79, 19);
            this.txtisDiscount.TabIndex = 114;
            // 
            // txtisBuyByScore
            // 
            this.txtisBuyByScore.Location = new System.Drawing.Point(30, 63);
            this.txtisBuyByScore.Name = "txtisBuyByScore";
            this.txtisBuyByScore.Properties.Caption = "允许积分购买";
            this.txtisBuyByScore.Size = new System.Drawing.Size(98, 19);
            this.txtisBuyByScore.TabIndex = 116;
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(254, 63);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(52, 14);
            this.labelControl8.TabIndex = 0;
            this.labelControl8.Text = "所需积分:";
            // 
            // txtNeedScore
            // 
            this.txtNeedScore.EditValue = "0";
            this.txtNeedScore.Location = new System.Drawing.Point(312, 60);
            this.txtNeedScore.Name = "txtNeedScore";
            this.txtNeedScore.Size = new System.Drawing.Size(94, 21);
            this.txtNeedScore.TabIndex = 117;
            // 
            // txtisJF
            // 
            this.txtisJF.EditValue = true;
            this.txtisJF.Location = new System.Drawing.Point(252, 31);
            this.txtisJF.Name = "txtisJF";
            this.txtisJF.Properties.Caption = "是否积分";
            this.txtisJF.Size = new System.Drawing.Size(79, 19);
            this.txtisJF.TabIndex = 115;
            // 
            // groupControl3
            // 
            this.groupControl3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControl3.Controls.Add(this.txtisBuyByTime);
            this.groupControl3.Controls.Add(this.pcTimeBuy);
            this.groupControl3.Controls.Add(this.txtisCTC);
            this.groupControl3.Controls.Add(this.txtisJETC);
            this.groupControl3.Controls.Add(this.txtisBuyByScore);
            this.groupControl3.Controls.Add(this.txtisDiscount);
            this.groupControl3.Controls.Add(this.txtisJF);
            this.groupControl3.Controls.Add(this.labelControl8);
            this.groupControl3.Controls.Add(this.txtNeedScore);
            this.groupControl3.Location = new System.Drawing.Point(282, 114);
            this.groupControl3.Name = "groupControl3";
            this.groupControl3.Size = new System.Drawing.Size(505, 153);
            this.groupControl3.TabIndex = 4;
            this.groupControl3.Text = "其他设置(可选)";
            // 
            // txtisBuyByTime
            // 
            this.txtisBuyByTime.Location = new System.Drawing.Point(30, 121);
            this.txtisBuyByTime.Name = "txtisBuyByTime";
            this.txtisBuyByTime.Properties.Caption = "计时产品";
            this.txtisBuyByTime.Size = new System.Drawing.Size(101, 19);
            this.txtisBuyByTime.TabIndex = 120;
            this.txtisBuyByTime.CheckedChanged += new System.EventHandler(this.txtisBuyByTime_CheckedChanged);
            // 
            // pcTimeBuy
            // 
            this.pcTimeBuy.Controls.Add(this.labelControl17);
            this.pcTimeBuy.Controls.Add(this.txtMoneys);
            this.pcTimeBuy.Controls.Add(this.txtMinutes);
            this.pcTimeBuy.Controls.Add(this.labelControl16);
            this.pcTimeBuy.Controls.Add(this.labelControl14);
            this.pcTimeBuy.Location = new System.Drawing.Point(254, 114);
            this.pcTimeBuy.Name = "pcTimeBuy";
            this.pcTimeBuy.Size = new System.Drawing.Size(198, 33);
            this.pcTimeBuy.TabIndex = 103;
            this.pcTimeBuy.Visible = false;
            // 
            // labelControl17
            // 
            this.labelControl17.Location = new System.Drawing.Point(12, 8);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(28, 14);
            this.labelControl17.TabIndex = 102;
            this.labelControl17.Text = "费率:";
            // 
            // txtMoneys
            // 
            this.txtMoneys.EditValue = "5.00";
            this.txtMoneys.Location = new System.Drawing.Point(120, 5);
            this.txtMoneys.Name = "txtMoneys";
            this.txtMoneys.Properties.Mask.EditMask = "f";
            this.txtMoneys.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtMoneys.Size = new System.Drawing.Size(43, 21);
            this.txtMoneys.TabIndex = 122;
            // 
            // txtMinutes
            // 
            this.txtMinutes.EditValue = "1";
            this.txtMinutes.Location = new System.Drawing.Point(43, 5);
            this.txtMinutes.Name = "txtMinutes";
            this.txtMinutes.Properties.Mask.EditMask = "d";
            this.txtMinutes.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtMinutes.Size = new System.Drawing.Size(43, 21);
            this.txtMinutes.TabIndex = 121;
            // 
            // labelControl16
            // 
            this.labelControl16.Location = new System.Drawing.Point(169, 8);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(12, 14);
            this.labelControl16.TabIndex = 101;
            this.labelControl16.Text = "元";
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(90, 8);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(24, 14);
            this.labelControl14.TabIndex = 101;
            this.labelControl14.Text = "分钟";
            // 
            // txtisCTC
            // 
            this.txtisCTC.Location = new System.Drawing.Point(252, 89);
            this.txtisCTC.Name = "txtisCTC";
            this.txtisCTC.Properties.Caption = "是否次提成";
            this.txtisCTC.Size = new System.Drawing.Size(98, 19);
            this.txtisCTC.TabIndex = 119;
            // 
            // txtisJETC
            // 
            this.txtisJETC.Location = new System.Drawing.Point(30, 92);
            this.txtisJETC.Name = "txtisJETC";
            this.txtisJETC.Properties.Caption = "是否金额提成";
            this.txtisJETC.Size = new System.Drawing.Size(98, 19);
            this.txtisJETC.TabIndex = 118;
            // 
            // txtFindTypeID
            // 
            this.txtFindTypeID.FormattingEnabled = true;
            this.txtFindTypeID.Location = new System.Drawing.Point(87, 80);
            this.txtFindTypeID.Name = "txtFindTypeID";
            this.txtFindTypeID.Size = new System.Drawing.Size(113, 22);
            this.txtFindTypeID.TabIndex = 109;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(21, 83);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(52, 14);
            this.labelControl4.TabIndex = 86;
            this.labelControl4.Text = "所属类别:";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(21, 56);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(52, 14);
            this.labelControl3.TabIndex = 87;
            this.labelControl3.Text = "产品名称:";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(21, 29);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(52, 14);
            this.labelControl2.TabIndex = 88;
            this.labelControl2.Text = "产品编码:";
            // 
            // comboBox2
            // 
            this.comboBox2.FormattingEnabled = true;
            this.comboBox2.Location = new System.Drawing.Point(310, 31);
            this.comboBox2.Name = "comboBox2";
            this.comboBox2.Size = new System.Drawing.Size(148, 22);
            this.comboBox2.TabIndex = 102;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(249, 34);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(52, 14);
            this.labelControl6.TabIndex = 101;
            this.labelControl6.Text = "所属类别:";
            // 
            // txtPrice
            // 
            this.txtPrice.Location = new System.Drawing.Point(310, 67);
            this.txtPrice.Name = "txtPrice";
            this.txtPrice.Properties.Mask.EditMask = "f";
            this.txtPrice.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtPrice.Size = new System.Drawing.Size(148, 21);
            this.txtPrice.TabIndex = 113;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(249, 70);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(52, 14);
            this.labelControl7.TabIndex = 97;
            this.labelControl7.Text = "产品价格:";
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(108, 67);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(119, 21);
            this.txtName.TabIndex = 112;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(32, 70);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(52, 14);
            this.labelControl5.TabIndex = 96;
            this.labelControl5.Text = "产品名称:";
            // 
            // txtNo
            // 
            this.txtNo.Location = new System.Drawing.Point(108, 31);
            this.txtNo.Name = "txtNo";
            this.txtNo.Size = new System.Drawing.Size(119, 21);
            this.txtNo.TabIndex = 110;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(32, 34);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(52, 14);
            this.labelControl1.TabIndex = 95;
            this.labelControl1.Text = "产品编码:";
            // 
            // txtFindNo
            // 
            this.txtFindNo.Location = new System.Drawing.Point(83, 22);
            this.txtFindNo.Name = "txtFindNo";
            this.txtFindNo.Size = new System.Drawing.Size(113, 21);
            this.txtFindNo.TabIndex = 105;
            // 
            // btnFindClear
            // 
            this.btnFindClear.Image = global::DalneZa.Properties.Resources.FormFieldClear;
            this.btnFindClear.Location = new System.Drawing.Point(203, 26);
            this.btnFindClear.Name = "btnFindClear";
            this.btnFindClear.Size = new System.Drawing.Size(65, 23);
            this.btnFindClear.TabIndex = 107;
            this.btnFindClear.Text = "清除";
            this.btnFindClear.Click += new System.EventHandler(this.btnFindClear_Click);
            // 
            // btnFind
            // 
            this.btnFind.Image = global::DalneZa.Properties.Resources.SelectMenuExcel;
            this.btnFind.Location = new System.Drawing.Point(202, 70);
            this.btnFind.Name = "btnFind";
            this.btnFind.Size = new System.Drawing.Size(65, 23);
            this.btnFind.TabIndex = 108;
            this.btnFind.Text = "查找";
            this.btnFind.Click += new System.EventHandler(this.btnFind_Click);
            // 
            // txtFindName
            // 
            this.txtFindName.Location = new System.Drawing.Point(83, 49);
            this.txtFindName.Name = "txtFindName";
            this.txtFindName.Size = new System.Drawing.Size(113, 21);
            this.txtFindName.TabIndex = 106;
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
            this.fg.TabIndex = 95;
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
            this.labCount.Location = new System.Drawing.Point(114, 471);
            this.labCount.Name = "labCount";
            this.labCount.Size = new System.Drawing.Size(21, 14);
            this.labCount.TabIndex = 96;
            this.labCount.Text = "120";
            // 
            // groupControl5
            // 
            this.groupControl5.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControl5.Controls.Add(this.fgRate);
            this.groupControl5.Location = new System.Drawing.Point(282, 272);
            this.groupControl5.Name = "groupControl5";
            this.groupControl5.Size = new System.Drawing.Size(507, 299);
            this.groupControl5.TabIndex = 5;
            this.groupControl5.Text = "积分比例_折扣比例 设置";
            // 
            // fgRate
            // 
            this.fgRate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fgRate.Location = new System.Drawing.Point(2, 23);
            this.fgRate.MainView = this.gridView2;
            this.fgRate.Name = "fgRate";
            this.fgRate.Size = new System.Drawing.Size(503, 274);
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
            // txtTypeID
            // 
            this.txtTypeID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.txtTypeID.FormattingEnabled = true;
            this.txtTypeID.Location = new System.Drawing.Point(310, 31);
            this.txtTypeID.Name = "txtTypeID";
            this.txtTypeID.Size = new System.Drawing.Size(148, 22);
            this.txtTypeID.TabIndex = 111;
            // 
            // txtID
            // 
            this.txtID.Location = new System.Drawing.Point(233, 52);
            this.txtID.Name = "txtID";
            this.txtID.Size = new System.Drawing.Size(11, 14);
            this.txtID.TabIndex = 114;
            this.txtID.Text = "-1";
            this.txtID.Visible = false;
            // 
            // frmGoods
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(790, 616);
            this.Controls.Add(this.groupControl5);
            this.Controls.Add(this.txtFindTypeID);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.groupControl3);
            this.Name = "frmGoods";
            this.Text = "产品管理";
            this.Load += new System.EventHandler(this.frmGoods_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmGoods_FormClosed);
            this.Controls.SetChildIndex(this.groupControl3, 0);
            this.Controls.SetChildIndex(this.gcFindTJ, 0);
            this.Controls.SetChildIndex(this.gcMasterInfo, 0);
            this.Controls.SetChildIndex(this.labelControl2, 0);
            this.Controls.SetChildIndex(this.labelControl3, 0);
            this.Controls.SetChildIndex(this.labelControl4, 0);
            this.Controls.SetChildIndex(this.txtFindTypeID, 0);
            this.Controls.SetChildIndex(this.groupControl5, 0);
            this.Controls.SetChildIndex(this.tcFindList, 0);
            this.Controls.SetChildIndex(this.ucOperatorButtons1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.tcFindList)).EndInit();
            this.tcFindList.ResumeLayout(false);
            this.tcFindList.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcMasterInfo)).EndInit();
            this.gcMasterInfo.ResumeLayout(false);
            this.gcMasterInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcFindTJ)).EndInit();
            this.gcFindTJ.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtisDiscount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtisBuyByScore.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNeedScore.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtisJF.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).EndInit();
            this.groupControl3.ResumeLayout(false);
            this.groupControl3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtisBuyByTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcTimeBuy)).EndInit();
            this.pcTimeBuy.ResumeLayout(false);
            this.pcTimeBuy.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtMoneys.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMinutes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtisCTC.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtisJETC.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFindNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFindName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl5)).EndInit();
            this.groupControl5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.fgRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraGrid.Columns.GridColumn gcSelect;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn gcMemberGrade;
        private DevExpress.XtraGrid.Columns.GridColumn gcJFRate;
        private DevExpress.XtraGrid.Columns.GridColumn gcZKRate;
        private DevExpress.XtraEditors.CheckEdit txtisDiscount;
        private DevExpress.XtraEditors.CheckEdit txtisBuyByScore;
        private DevExpress.XtraEditors.TextEdit txtNeedScore;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.CheckEdit txtisJF;
        private DevExpress.XtraEditors.GroupControl groupControl3;
        private DevExpress.XtraEditors.CheckEdit txtisJETC;
        private DevExpress.XtraEditors.CheckEdit txtisCTC;
        private System.Windows.Forms.ComboBox txtFindTypeID;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private System.Windows.Forms.ComboBox comboBox2;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.TextEdit txtPrice;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.TextEdit txtName;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit txtNo;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.CheckEdit txtisBuyByTime;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.TextEdit txtMoneys;
        private DevExpress.XtraEditors.TextEdit txtMinutes;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.PanelControl pcTimeBuy;
        private DevExpress.XtraEditors.TextEdit txtFindNo;
        private DevExpress.XtraEditors.SimpleButton btnFindClear;
        private DevExpress.XtraEditors.SimpleButton btnFind;
        private DevExpress.XtraEditors.TextEdit txtFindName;
        private DevExpress.XtraGrid.GridControl fg;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.LabelControl labCount;
        private DevExpress.XtraEditors.GroupControl groupControl5;
        private DevExpress.XtraGrid.GridControl fgRate;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private System.Windows.Forms.ComboBox txtTypeID;
        private DevExpress.XtraEditors.LabelControl txtID;
    }
}
