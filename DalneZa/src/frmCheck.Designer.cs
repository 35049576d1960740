namespace DalneZa
{
    partial class frmCheck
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
            this.gcGoods = new DevExpress.XtraEditors.GroupControl();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.fg1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gProductNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gProductName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gOriPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gZheKou = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gQuatity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gScore = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gSum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcContrals = new DevExpress.XtraEditors.GroupControl();
            this.btnFindGoods = new System.Windows.Forms.Button();
            this.btnPayOther = new DevExpress.XtraEditors.SimpleButton();
            this.btnEditPrice = new DevExpress.XtraEditors.SimpleButton();
            this.btnEditQuantity = new DevExpress.XtraEditors.SimpleButton();
            this.btnClear = new DevExpress.XtraEditors.SimpleButton();
            this.btnBuyNow = new DevExpress.XtraEditors.SimpleButton();
            this.labReadCard = new DevExpress.XtraEditors.LabelControl();
            this.txtNo = new DevExpress.XtraEditors.TextEdit();
            this.groupControl3 = new DevExpress.XtraEditors.GroupControl();
            this.labCardGradeID = new DevExpress.XtraEditors.LabelControl();
            this.labMobile = new DevExpress.XtraEditors.LabelControl();
            this.labCardNo = new DevExpress.XtraEditors.LabelControl();
            this.labCardID = new DevExpress.XtraEditors.LabelControl();
            this.labBank = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labCardGrade = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labScore = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labCardName = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.gcHeJi = new DevExpress.XtraEditors.GroupControl();
            this.labGetJiFen = new DevExpress.XtraEditors.LabelControl();
            this.labYinFuJinE = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labHeJiJinE = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.pbPay = new DevExpress.XtraEditors.ProgressBarControl();
            this.labPayState = new DevExpress.XtraEditors.LabelControl();
            this.labID = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.gcGoods)).BeginInit();
            this.gcGoods.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fg1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcContrals)).BeginInit();
            this.gcContrals.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).BeginInit();
            this.groupControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcHeJi)).BeginInit();
            this.gcHeJi.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbPay.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gcGoods
            // 
            this.gcGoods.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.gcGoods.Controls.Add(this.gridControl1);
            this.gcGoods.Location = new System.Drawing.Point(12, 112);
            this.gcGoods.Name = "gcGoods";
            this.gcGoods.Size = new System.Drawing.Size(532, 276);
            this.gcGoods.TabIndex = 0;
            this.gcGoods.Text = "产品区";
            // 
            // gridControl1
            // 
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(2, 23);
            this.gridControl1.MainView = this.fg1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(528, 251);
            this.gridControl1.TabIndex = 0;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.fg1});
            // 
            // fg1
            // 
            this.fg1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gProductNo,
            this.gProductName,
            this.gOriPrice,
            this.gZheKou,
            this.gPrice,
            this.gQuatity,
            this.gScore,
            this.gSum});
            this.fg1.GridControl = this.gridControl1;
            this.fg1.Name = "fg1";
            this.fg1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.fg1_KeyDown);
            // 
            // gProductNo
            // 
            this.gProductNo.Caption = "产品编号";
            this.gProductNo.FieldName = "GoodsNo";
            this.gProductNo.Name = "gProductNo";
            this.gProductNo.SummaryItem.DisplayFormat = "合计";
            this.gProductNo.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Custom;
            this.gProductNo.Visible = true;
            this.gProductNo.VisibleIndex = 0;
            // 
            // gProductName
            // 
            this.gProductName.Caption = "产品名称";
            this.gProductName.FieldName = "GoodsName";
            this.gProductName.Name = "gProductName";
            this.gProductName.Visible = true;
            this.gProductName.VisibleIndex = 1;
            // 
            // gOriPrice
            // 
            this.gOriPrice.Caption = "原价";
            this.gOriPrice.FieldName = "OriPrice";
            this.gOriPrice.Name = "gOriPrice";
            this.gOriPrice.Visible = true;
            this.gOriPrice.VisibleIndex = 2;
            // 
            // gZheKou
            // 
            this.gZheKou.Caption = "折扣";
            this.gZheKou.FieldName = "ZheKou";
            this.gZheKou.Name = "gZheKou";
            this.gZheKou.Visible = true;
            this.gZheKou.VisibleIndex = 3;
            // 
            // gPrice
            // 
            this.gPrice.Caption = "折后价";
            this.gPrice.FieldName = "Price";
            this.gPrice.Name = "gPrice";
            this.gPrice.Visible = true;
            this.gPrice.VisibleIndex = 4;
            // 
            // gQuatity
            // 
            this.gQuatity.Caption = "数量";
            this.gQuatity.FieldName = "Quantity";
            this.gQuatity.Name = "gQuatity";
            this.gQuatity.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.gQuatity.Visible = true;
            this.gQuatity.VisibleIndex = 5;
            // 
            // gScore
            // 
            this.gScore.Caption = "所得积分";
            this.gScore.FieldName = "Score";
            this.gScore.Name = "gScore";
            this.gScore.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.gScore.Visible = true;
            this.gScore.VisibleIndex = 6;
            // 
            // gSum
            // 
            this.gSum.Caption = "小计(元)";
            this.gSum.FieldName = "Total";
            this.gSum.Name = "gSum";
            this.gSum.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.gSum.Visible = true;
            this.gSum.VisibleIndex = 7;
            // 
            // gcContrals
            // 
            this.gcContrals.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.gcContrals.Controls.Add(this.btnFindGoods);
            this.gcContrals.Controls.Add(this.btnPayOther);
            this.gcContrals.Controls.Add(this.btnEditPrice);
            this.gcContrals.Controls.Add(this.btnEditQuantity);
            this.gcContrals.Controls.Add(this.btnClear);
            this.gcContrals.Controls.Add(this.btnBuyNow);
            this.gcContrals.Controls.Add(this.labReadCard);
            this.gcContrals.Controls.Add(this.txtNo);
            this.gcContrals.Location = new System.Drawing.Point(12, 394);
            this.gcContrals.Name = "gcContrals";
            this.gcContrals.Size = new System.Drawing.Size(744, 94);
            this.gcContrals.TabIndex = 1;
            this.gcContrals.Text = "功能区";
            // 
            // btnFindGoods
            // 
            this.btnFindGoods.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFindGoods.Location = new System.Drawing.Point(167, 55);
            this.btnFindGoods.Name = "btnFindGoods";
            this.btnFindGoods.Size = new System.Drawing.Size(26, 21);
            this.btnFindGoods.TabIndex = 5;
            this.btnFindGoods.Text = "...";
            this.btnFindGoods.UseVisualStyleBackColor = true;
            this.btnFindGoods.Visible = false;
            this.btnFindGoods.Click += new System.EventHandler(this.btnFindGoods_Click);
            // 
            // btnPayOther
            // 
            this.btnPayOther.Enabled = false;
            this.btnPayOther.Location = new System.Drawing.Point(657, 36);
            this.btnPayOther.Name = "btnPayOther";
            this.btnPayOther.Size = new System.Drawing.Size(82, 49);
            this.btnPayOther.TabIndex = 4;
            this.btnPayOther.Text = "F5 其他支付";
            this.btnPayOther.Visible = false;
            this.btnPayOther.Click += new System.EventHandler(this.btnPayOther_Click);
            // 
            // btnEditPrice
            // 
            this.btnEditPrice.Enabled = false;
            this.btnEditPrice.Location = new System.Drawing.Point(558, 36);
            this.btnEditPrice.Name = "btnEditPrice";
            this.btnEditPrice.Size = new System.Drawing.Size(82, 49);
            this.btnEditPrice.TabIndex = 4;
            this.btnEditPrice.Text = "F4 修改单价";
            this.btnEditPrice.Click += new System.EventHandler(this.btnEditPrice_Click);
            // 
            // btnEditQuantity
            // 
            this.btnEditQuantity.Enabled = false;
            this.btnEditQuantity.Location = new System.Drawing.Point(470, 36);
            this.btnEditQuantity.Name = "btnEditQuantity";
            this.btnEditQuantity.Size = new System.Drawing.Size(82, 49);
            this.btnEditQuantity.TabIndex = 3;
            this.btnEditQuantity.Text = "F3 修改数量";
            this.btnEditQuantity.Click += new System.EventHandler(this.btnEditQuantity_Click);
            // 
            // btnClear
            // 
            this.btnClear.Location = new System.Drawing.Point(361, 36);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(103, 49);
            this.btnClear.TabIndex = 2;
            this.btnClear.Text = "F2 新会员消费";
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnBuyNow
            // 
            this.btnBuyNow.Appearance.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnBuyNow.Appearance.ForeColor = System.Drawing.Color.Red;
            this.btnBuyNow.Appearance.Options.UseFont = true;
            this.btnBuyNow.Appearance.Options.UseForeColor = true;
            this.btnBuyNow.Enabled = false;
            this.btnBuyNow.Location = new System.Drawing.Point(255, 36);
            this.btnBuyNow.Name = "btnBuyNow";
            this.btnBuyNow.Size = new System.Drawing.Size(72, 49);
            this.btnBuyNow.TabIndex = 1;
            this.btnBuyNow.Text = "F1 结账";
            this.btnBuyNow.Click += new System.EventHandler(this.btnBuyNow_Click);
            // 
            // labReadCard
            // 
            this.labReadCard.Location = new System.Drawing.Point(10, 26);
            this.labReadCard.Name = "labReadCard";
            this.labReadCard.Size = new System.Drawing.Size(52, 14);
            this.labReadCard.TabIndex = 1;
            this.labReadCard.Text = "会员读卡:";
            // 
            // txtNo
            // 
            this.txtNo.Location = new System.Drawing.Point(10, 55);
            this.txtNo.Name = "txtNo";
            this.txtNo.Size = new System.Drawing.Size(151, 21);
            this.txtNo.TabIndex = 0;
            this.txtNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtNo_KeyDown);
            // 
            // groupControl3
            // 
            this.groupControl3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControl3.Controls.Add(this.labID);
            this.groupControl3.Controls.Add(this.labCardGradeID);
            this.groupControl3.Controls.Add(this.labMobile);
            this.groupControl3.Controls.Add(this.labCardNo);
            this.groupControl3.Controls.Add(this.labCardID);
            this.groupControl3.Controls.Add(this.labBank);
            this.groupControl3.Controls.Add(this.labelControl5);
            this.groupControl3.Controls.Add(this.labCardGrade);
            this.groupControl3.Controls.Add(this.labelControl3);
            this.groupControl3.Controls.Add(this.labScore);
            this.groupControl3.Controls.Add(this.labelControl4);
            this.groupControl3.Controls.Add(this.labCardName);
            this.groupControl3.Controls.Add(this.labelControl2);
            this.groupControl3.Location = new System.Drawing.Point(12, 12);
            this.groupControl3.Name = "groupControl3";
            this.groupControl3.Size = new System.Drawing.Size(532, 94);
            this.groupControl3.TabIndex = 2;
            this.groupControl3.Text = "会员信息";
            // 
            // labCardGradeID
            // 
            this.labCardGradeID.Location = new System.Drawing.Point(419, 75);
            this.labCardGradeID.Name = "labCardGradeID";
            this.labCardGradeID.Size = new System.Drawing.Size(0, 14);
            this.labCardGradeID.TabIndex = 48;
            this.labCardGradeID.Visible = false;
            // 
            // labMobile
            // 
            this.labMobile.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.labMobile.Appearance.Options.UseForeColor = true;
            this.labMobile.Location = new System.Drawing.Point(317, 75);
            this.labMobile.Name = "labMobile";
            this.labMobile.Size = new System.Drawing.Size(0, 14);
            this.labMobile.TabIndex = 47;
            this.labMobile.Visible = false;
            // 
            // labCardNo
            // 
            this.labCardNo.Location = new System.Drawing.Point(446, 75);
            this.labCardNo.Name = "labCardNo";
            this.labCardNo.Size = new System.Drawing.Size(0, 14);
            this.labCardNo.TabIndex = 0;
            this.labCardNo.Visible = false;
            // 
            // labCardID
            // 
            this.labCardID.Location = new System.Drawing.Point(365, 75);
            this.labCardID.Name = "labCardID";
            this.labCardID.Size = new System.Drawing.Size(0, 14);
            this.labCardID.TabIndex = 0;
            this.labCardID.Visible = false;
            // 
            // labBank
            // 
            this.labBank.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.labBank.Appearance.Options.UseForeColor = true;
            this.labBank.Location = new System.Drawing.Point(269, 56);
            this.labBank.Name = "labBank";
            this.labBank.Size = new System.Drawing.Size(0, 14);
            this.labBank.TabIndex = 0;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(211, 56);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(52, 14);
            this.labelControl5.TabIndex = 0;
            this.labelControl5.Text = "卡内余额:";
            // 
            // labCardGrade
            // 
            this.labCardGrade.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.labCardGrade.Appearance.Options.UseForeColor = true;
            this.labCardGrade.Location = new System.Drawing.Point(269, 36);
            this.labCardGrade.Name = "labCardGrade";
            this.labCardGrade.Size = new System.Drawing.Size(0, 14);
            this.labCardGrade.TabIndex = 0;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(211, 36);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(52, 14);
            this.labelControl3.TabIndex = 0;
            this.labelControl3.Text = "会员类别:";
            // 
            // labScore
            // 
            this.labScore.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.labScore.Appearance.Options.UseForeColor = true;
            this.labScore.Location = new System.Drawing.Point(68, 56);
            this.labScore.Name = "labScore";
            this.labScore.Size = new System.Drawing.Size(0, 14);
            this.labScore.TabIndex = 0;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(10, 56);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(52, 14);
            this.labelControl4.TabIndex = 0;
            this.labelControl4.Text = "当前积分:";
            // 
            // labCardName
            // 
            this.labCardName.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.labCardName.Appearance.Options.UseForeColor = true;
            this.labCardName.Location = new System.Drawing.Point(68, 36);
            this.labCardName.Name = "labCardName";
            this.labCardName.Size = new System.Drawing.Size(0, 14);
            this.labCardName.TabIndex = 0;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(10, 36);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(52, 14);
            this.labelControl2.TabIndex = 0;
            this.labelControl2.Text = "会员名称:";
            // 
            // gcHeJi
            // 
            this.gcHeJi.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.gcHeJi.Controls.Add(this.labGetJiFen);
            this.gcHeJi.Controls.Add(this.labYinFuJinE);
            this.gcHeJi.Controls.Add(this.labelControl7);
            this.gcHeJi.Controls.Add(this.labHeJiJinE);
            this.gcHeJi.Controls.Add(this.labelControl6);
            this.gcHeJi.Location = new System.Drawing.Point(550, 12);
            this.gcHeJi.Name = "gcHeJi";
            this.gcHeJi.Size = new System.Drawing.Size(206, 376);
            this.gcHeJi.TabIndex = 3;
            this.gcHeJi.Text = "统计";
            // 
            // labGetJiFen
            // 
            this.labGetJiFen.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labGetJiFen.Appearance.ForeColor = System.Drawing.Color.OrangeRed;
            this.labGetJiFen.Appearance.Options.UseFont = true;
            this.labGetJiFen.Appearance.Options.UseForeColor = true;
            this.labGetJiFen.Location = new System.Drawing.Point(20, 327);
            this.labGetJiFen.Name = "labGetJiFen";
            this.labGetJiFen.Size = new System.Drawing.Size(39, 25);
            this.labGetJiFen.TabIndex = 1;
            this.labGetJiFen.Text = "0.00";
            this.labGetJiFen.Visible = false;
            // 
            // labYinFuJinE
            // 
            this.labYinFuJinE.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labYinFuJinE.Appearance.ForeColor = System.Drawing.Color.OrangeRed;
            this.labYinFuJinE.Appearance.Options.UseFont = true;
            this.labYinFuJinE.Appearance.Options.UseForeColor = true;
            this.labYinFuJinE.Location = new System.Drawing.Point(93, 175);
            this.labYinFuJinE.Name = "labYinFuJinE";
            this.labYinFuJinE.Size = new System.Drawing.Size(39, 25);
            this.labYinFuJinE.TabIndex = 0;
            this.labYinFuJinE.Text = "0.00";
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl7.Appearance.ForeColor = System.Drawing.Color.OrangeRed;
            this.labelControl7.Appearance.Options.UseFont = true;
            this.labelControl7.Appearance.Options.UseForeColor = true;
            this.labelControl7.Location = new System.Drawing.Point(19, 133);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(91, 25);
            this.labelControl7.TabIndex = 0;
            this.labelControl7.Text = "应付金额:";
            // 
            // labHeJiJinE
            // 
            this.labHeJiJinE.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labHeJiJinE.Appearance.ForeColor = System.Drawing.Color.OrangeRed;
            this.labHeJiJinE.Appearance.Options.UseFont = true;
            this.labHeJiJinE.Appearance.Options.UseForeColor = true;
            this.labHeJiJinE.Location = new System.Drawing.Point(93, 75);
            this.labHeJiJinE.Name = "labHeJiJinE";
            this.labHeJiJinE.Size = new System.Drawing.Size(39, 25);
            this.labHeJiJinE.TabIndex = 0;
            this.labHeJiJinE.Text = "0.00";
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl6.Appearance.ForeColor = System.Drawing.Color.OrangeRed;
            this.labelControl6.Appearance.Options.UseFont = true;
            this.labelControl6.Appearance.Options.UseForeColor = true;
            this.labelControl6.Location = new System.Drawing.Point(19, 33);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(91, 25);
            this.labelControl6.TabIndex = 0;
            this.labelControl6.Text = "合计金额:";
            // 
            // pbPay
            // 
            this.pbPay.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.pbPay.Location = new System.Drawing.Point(12, 494);
            this.pbPay.Name = "pbPay";
            this.pbPay.Size = new System.Drawing.Size(576, 18);
            this.pbPay.TabIndex = 5;
            // 
            // labPayState
            // 
            this.labPayState.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.labPayState.Location = new System.Drawing.Point(594, 494);
            this.labPayState.Name = "labPayState";
            this.labPayState.Size = new System.Drawing.Size(0, 14);
            this.labPayState.TabIndex = 6;
            // 
            // labID
            // 
            this.labID.Location = new System.Drawing.Point(470, 36);
            this.labID.Name = "labID";
            this.labID.Size = new System.Drawing.Size(0, 14);
            this.labID.TabIndex = 49;
            this.labID.Visible = false;
            // 
            // frmCheck
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(768, 515);
            this.Controls.Add(this.labPayState);
            this.Controls.Add(this.pbPay);
            this.Controls.Add(this.gcHeJi);
            this.Controls.Add(this.groupControl3);
            this.Controls.Add(this.gcContrals);
            this.Controls.Add(this.gcGoods);
            this.KeyPreview = true;
            this.Name = "frmCheck";
            this.Text = "消费";
            this.Load += new System.EventHandler(this.frmCheck_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmCheck_FormClosed);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmCheck_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.gcGoods)).EndInit();
            this.gcGoods.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fg1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcContrals)).EndInit();
            this.gcContrals.ResumeLayout(false);
            this.gcContrals.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).EndInit();
            this.groupControl3.ResumeLayout(false);
            this.groupControl3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcHeJi)).EndInit();
            this.gcHeJi.ResumeLayout(false);
            this.gcHeJi.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbPay.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl gcGoods;
        private DevExpress.XtraEditors.GroupControl gcContrals;
        private DevExpress.XtraEditors.GroupControl groupControl3;
        private DevExpress.XtraEditors.GroupControl gcHeJi;
        private DevExpress.XtraEditors.SimpleButton btnEditPrice;
        private DevExpress.XtraEditors.SimpleButton btnEditQuantity;
        private DevExpress.XtraEditors.SimpleButton btnClear;
        private DevExpress.XtraEditors.SimpleButton btnBuyNow;
        private DevExpress.XtraEditors.LabelControl labReadCard;
        private DevExpress.XtraEditors.TextEdit txtNo;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView fg1;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labYinFuJinE;
        private DevExpress.XtraEditors.LabelControl labHeJiJinE;
        private DevExpress.XtraEditors.LabelControl labBank;
        private DevExpress.XtraEditors.LabelControl labCardGrade;
        private DevExpress.XtraEditors.LabelControl labScore;
        private DevExpress.XtraEditors.LabelControl labCardName;
        private DevExpress.XtraEditors.LabelControl labCardID;
        private DevExpress.XtraGrid.Columns.GridColumn gProductNo;
        private DevExpress.XtraGrid.Columns.GridColumn gProductName;
        private DevExpress.XtraGrid.Columns.GridColumn gPrice;
        private DevExpress.XtraGrid.Columns.GridColumn gZheKou;
        private DevExpress.XtraGrid.Columns.GridColumn gQuatity;
        private DevExpress.XtraGrid.Columns.GridColumn gSum;
        private DevExpress.XtraGrid.Columns.GridColumn gOriPrice;
        private System.Windows.Forms.Button btnFindGoods;
        private DevExpress.XtraEditors.SimpleButton btnPayOther;
        private DevExpress.XtraEditors.ProgressBarControl pbPay;
        private DevExpress.XtraEditors.LabelControl labPayState;
        private DevExpress.XtraGrid.Columns.GridColumn gScore;
        private DevExpress.XtraEditors.LabelControl labCardNo;
        private DevExpress.XtraEditors.LabelControl labMobile;
        private DevExpress.XtraEditors.LabelControl labCardGradeID;
        private DevExpress.XtraEditors.LabelControl labGetJiFen;
        private DevExpress.XtraEditors.LabelControl labID;
        private System.Data.DataTable _dt;
    }
}
