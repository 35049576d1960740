/*
 * Runs a member top-up screen: the operator reads a card, the member is shown, an amount and a
 * payment method are entered, and confirming posts the top-up through the agent object. The labels
 * filled from the card lookup are the form's working state. labID keys both the top-up call and
 * the history query, labBeforeAdd and txtMoneyAdd give the computed labAfterAdd, and labCardID
 * gates confirmation. After a successful top-up the form logs the action, may print a receipt and
 * may send a text message, all read from those labels, and only then clears them. Exceptions
 * caught in the handlers are logged or dropped, not shown to the operator.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using System.IO;

using DevExpress.XtraEditors;
using DevExpress.Utils;

using FYUnit;

namespace DalneZa
{
    /// <summary>
    /// Top-up form built on FormBase, whose Tag is read on load to look up the operator's rights.
    /// </summary>
    public class frmMemberMoneyIn : FormBase
    {
        private DevExpress.XtraEditors.GroupControl groupControl3;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.SimpleButton btnReadCard;
        private DevExpress.XtraEditors.SimpleButton btnReDo;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.LabelControl labMobile;
        private DevExpress.XtraEditors.LabelControl labCardID;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.LabelControl labCompany;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labCurScore;
        private DevExpress.XtraEditors.LabelControl labCardName;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labGrade;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labCurBank;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labCardNo;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.ComboBoxEdit cmbAddType;
        private DevExpress.XtraEditors.TextEdit txtRemark;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.TextEdit txtMoneyAdd;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labAfterAdd;
        private DevExpress.XtraEditors.LabelControl labelControl20;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labBeforeAdd;
        private DevExpress.XtraEditors.LabelControl labelControl24;
        private DevExpress.XtraEditors.LabelControl labelControl22;
        private DevExpress.XtraEditors.CheckEdit chkInMoney;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView fg;
        private DevExpress.XtraGrid.Columns.GridColumn gCardID;
        private DevExpress.XtraGrid.Columns.GridColumn gMemberName;
        private DevExpress.XtraGrid.Columns.GridColumn gInputMoney;
        private DevExpress.XtraGrid.Columns.GridColumn gInputType;
        private DevExpress.XtraGrid.Columns.GridColumn gOperator;
        private DevExpress.XtraGrid.Columns.GridColumn gCustName;
        private DevExpress.XtraGrid.Columns.GridColumn gRemark;
        private LabelControl labID;
        private DevExpress.XtraGrid.Columns.GridColumn gDate;

        /// <summary>
        /// Disposes the designer's component container when there is one, then lets the base form
        /// release its own resources.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing && components != null )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupControl3 = new DevExpress.XtraEditors.GroupControl();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.fg = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gCardID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gMemberName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gInputMoney = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gInputType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gOperator = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gCustName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gRemark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.chkInMoney = new DevExpress.XtraEditors.CheckEdit();
            this.cmbAddType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtRemark = new DevExpress.XtraEditors.TextEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.txtMoneyAdd = new DevExpress.XtraEditors.TextEdit();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labAfterAdd = new DevExpress.XtraEditors.LabelControl();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labBeforeAdd = new DevExpress.XtraEditors.LabelControl();
            this.labelControl24 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl22 = new DevExpress.XtraEditors.LabelControl();
            this.btnReDo = new DevExpress.XtraEditors.SimpleButton();
            this.btnReadCard = new DevExpress.XtraEditors.SimpleButton();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.labID = new DevExpress.XtraEditors.LabelControl();
            this.labMobile = new DevExpress.XtraEditors.LabelControl();
            this.labCardID = new DevExpress.XtraEditors.LabelControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.labCompany = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labCurScore = new DevExpress.XtraEditors.LabelControl();
            this.labCardName = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labGrade = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labCurBank = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labCardNo = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.gDate = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).BeginInit();
            this.groupControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkInMoney.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAddType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMoneyAdd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupControl3
            // 
            this.groupControl3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControl3.Controls.Add(this.gridControl1);
            this.groupControl3.Location = new System.Drawing.Point(4, 312);
            this.groupControl3.Name = "groupControl3";
            this.groupControl3.Size = new System.Drawing.Size(775, 293);
            this.groupControl3.TabIndex = 3;
            this.groupControl3.Text = "充值明细";
            // 
            // gridControl1
            // 
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(2, 23);
            this.gridControl1.MainView = this.fg;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(771, 268);
            this.gridControl1.TabIndex = 1;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.fg});
            // 
            // fg
            // 
            this.fg.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gCardID,
            this.gMemberName,
            this.gInputMoney,
            this.gInputType,
            this.gOperator,
            this.gCustName,
            this.gRemark,
            this.gDate});
            this.fg.GridControl = this.gridControl1;
            this.fg.Name = "fg";
            // 
            // gCardID
            // 
            this.gCardID.Caption = "编号";
            this.gCardID.FieldName = "CardNo";
            this.gCardID.Name = "gCardID";
            this.gCardID.Visible = true;
            this.gCardID.VisibleIndex = 0;
            // 
            // gMemberName
            // 
            this.gMemberName.Caption = "姓名";
            this.gMemberName.FieldName = "MemberName";
            this.gMemberName.Name = "gMemberName";
            this.gMemberName.Visible = true;
            this.gMemberName.VisibleIndex = 1;
            // 
            // gInputMoney
            // 
            this.gInputMoney.Caption = "充值金额";
            this.gInputMoney.FieldName = "InputMoney";
            this.gInputMoney.Name = "gInputMoney";
            this.gInputMoney.Visible = true;
            this.gInputMoney.VisibleIndex = 2;
            // 
            // gInputType
            // 
            this.gInputType.Caption = "充值方式";
            this.gInputType.FieldName = "InputType";
            this.gInputType.Name = "gInputType";
            this.gInputType.Visible = true;
            this.gInputType.VisibleIndex = 3;
            // 
            // gOperator
            // 
            this.gOperator.Caption = "操作员";
            this.gOperator.FieldName = "Name";
            this.gOperator.Name = "gOperator";
            this.gOperator.Visible = true;
            this.gOperator.VisibleIndex = 4;
            // 
            // gCustName
            // 
            this.gCustName.Caption = "充值店铺";
            this.gCustName.FieldName = "CustName";
            this.gCustName.Name = "gCustName";
            this.gCustName.Visible = true;
            this.gCustName.VisibleIndex = 5;
            // 
            // gRemark
            // 
            this.gRemark.Caption = "备注";
            this.gRemark.FieldName = "Remark";
            this.gRemark.Name = "gRemark";
            this.gRemark.Visible = true;
            this.gRemark.VisibleIndex = 6;
            // 
            // groupControl2
            // 
            this.groupControl2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControl2.Controls.Add(this.chkInMoney);
            this.groupControl2.Controls.Add(this.cmbAddType);
            this.groupControl2.Controls.Add(this.txtRemark);
            this.groupControl2.Controls.Add(this.labelControl9);
            this.groupControl2.Controls.Add(this.txtMoneyAdd);
            this.groupControl2.Controls.Add(this.labelControl18);
            this.groupControl2.Controls.Add(this.labelControl3);
            this.groupControl2.Controls.Add(this.labAfterAdd);
            this.groupControl2.Controls.Add(this.labelControl20);
            this.groupControl2.Controls.Add(this.labelControl2);
            this.groupControl2.Controls.Add(this.labBeforeAdd);
            this.groupControl2.Controls.Add(this.labelControl24);
            this.groupControl2.Controls.Add(this.labelControl22);
            this.groupControl2.Controls.Add(this.btnReDo);
            this.groupControl2.Controls.Add(this.btnReadCard);
            this.groupControl2.Controls.Add(this.btnOK);
            this.groupControl2.Location = new System.Drawing.Point(368, 4);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(409, 302);
            this.groupControl2.TabIndex = 2;
            this.groupControl2.Text = "充值信息";
            // 
            // chkInMoney
            // 
            this.chkInMoney.EditValue = true;
            this.chkInMoney.Location = new System.Drawing.Point(22, 262);
            this.chkInMoney.Name = "chkInMoney";
            this.chkInMoney.Properties.Caption = "短信提醒";
            this.chkInMoney.Size = new System.Drawing.Size(75, 19);
            this.chkInMoney.TabIndex = 99;
            // 
            // cmbAddType
            // 
            this.cmbAddType.EditValue = "请选择充值方式";
            this.cmbAddType.Location = new System.Drawing.Point(149, 58);
            this.cmbAddType.Name = "cmbAddType";
            this.cmbAddType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown)});
            this.cmbAddType.Properties.Items.AddRange(new object[] {
            "现金充值",
            "银行卡充值",
            "支票充值"});
            this.cmbAddType.Size = new System.Drawing.Size(119, 21);
            this.cmbAddType.TabIndex = 100;
            // 
            // txtRemark
            // 
            this.txtRemark.EditValue = "";
            this.txtRemark.Location = new System.Drawing.Point(149, 175);
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(228, 21);
            this.txtRemark.TabIndex = 102;
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(107, 178);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(36, 14);
            this.labelControl9.TabIndex = 98;
            this.labelControl9.Text = "备注：";
            // 
            // txtMoneyAdd
            // 
            this.txtMoneyAdd.EditValue = "0.00";
            this.txtMoneyAdd.Location = new System.Drawing.Point(149, 117);
            this.txtMoneyAdd.Name = "txtMoneyAdd";
            this.txtMoneyAdd.Properties.Mask.EditMask = "f";
            this.txtMoneyAdd.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtMoneyAdd.Size = new System.Drawing.Size(119, 21);
            this.txtMoneyAdd.TabIndex = 101;
            this.txtMoneyAdd.EditValueChanged += new System.EventHandler(this.txtMoneyAdd_EditValueChanged);
            this.txtMoneyAdd.Enter += new System.EventHandler(this.txtMoneyAdd_Enter);
            this.txtMoneyAdd.TextChanged += new System.EventHandler(this.txtMoneyAdd_TextChanged);
            // 
            // labelControl18
            // 
            this.labelControl18.Location = new System.Drawing.Point(83, 120);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(60, 14);
            this.labelControl18.TabIndex = 97;
            this.labelControl18.Text = "本次充值：";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(256, 149);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(12, 14);
            this.labelControl3.TabIndex = 95;
            this.labelControl3.Text = "元";
            // 
            // labAfterAdd
            // 
            this.labAfterAdd.Location = new System.Drawing.Point(149, 149);
            this.labAfterAdd.Name = "labAfterAdd";
            this.labAfterAdd.Size = new System.Drawing.Size(0, 14);
            this.labAfterAdd.TabIndex = 96;
            // 
            // labelControl20
            // 
            this.labelControl20.Location = new System.Drawing.Point(71, 149);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Size = new System.Drawing.Size(72, 14);
            this.labelControl20.TabIndex = 94;
            this.labelControl20.Text = "充值后金额：";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(256, 90);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(12, 14);
            this.labelControl2.TabIndex = 88;
            this.labelControl2.Text = "元";
            // 
            // labBeforeAdd
            // 
            this.labBeforeAdd.Location = new System.Drawing.Point(149, 91);
            this.labBeforeAdd.Name = "labBeforeAdd";
            this.labBeforeAdd.Size = new System.Drawing.Size(0, 14);
            this.labBeforeAdd.TabIndex = 89;
            // 
            // labelControl24
            // 
            this.labelControl24.Location = new System.Drawing.Point(71, 91);
            this.labelControl24.Name = "labelControl24";
            this.labelControl24.Size = new System.Drawing.Size(72, 14);
            this.labelControl24.TabIndex = 87;
            this.labelControl24.Text = "充值前金额：";
            // 
            // labelControl22
            // 
            this.labelControl22.Location = new System.Drawing.Point(83, 62);
            this.labelControl22.Name = "labelControl22";
            this.labelControl22.Size = new System.Drawing.Size(60, 14);
            this.labelControl22.TabIndex = 91;
            this.labelControl22.Text = "充值方式：";
            // 
            // btnReDo
            // 
            this.btnReDo.Image = global::DalneZa.Properties.Resources.FormFieldClear;
            this.btnReDo.Location = new System.Drawing.Point(301, 258);
            this.btnReDo.Name = "btnReDo";
            this.btnReDo.Size = new System.Drawing.Size(75, 23);
            this.btnReDo.TabIndex = 105;
            this.btnReDo.Text = "重置";
            this.btnReDo.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnReadCard
            // 
            this.btnReadCard.Image = global::DalneZa.Properties.Resources.duka;
            this.btnReadCard.Location = new System.Drawing.Point(137, 258);
            this.btnReadCard.Name = "btnReadCard";
            this.btnReadCard.Size = new System.Drawing.Size(75, 23);
            this.btnReadCard.TabIndex = 120;
            this.btnReadCard.Text = "读卡";
            this.btnReadCard.Click += new System.EventHandler(this.btnReadCard_Click);
            // 
            // btnOK
            // 
            this.btnOK.Enabled = false;
            this.btnOK.Image = global::DalneZa.Properties.Resources.AcceptProposal;
            this.btnOK.Location = new System.Drawing.Point(220, 258);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 104;
            this.btnOK.Text = "确定";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.labID);
            this.groupControl1.Controls.Add(this.labMobile);
            this.groupControl1.Controls.Add(this.labCardID);
            this.groupControl1.Controls.Add(this.labelControl11);
            this.groupControl1.Controls.Add(this.labCompany);
            this.groupControl1.Controls.Add(this.labelControl10);
            this.groupControl1.Controls.Add(this.labCurScore);
            this.groupControl1.Controls.Add(this.labCardName);
            this.groupControl1.Controls.Add(this.labelControl8);
            this.groupControl1.Controls.Add(this.labGrade);
            this.groupControl1.Controls.Add(this.labelControl6);
            this.groupControl1.Controls.Add(this.labCurBank);
            this.groupControl1.Controls.Add(this.labelControl4);
            this.groupControl1.Controls.Add(this.labCardNo);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Location = new System.Drawing.Point(4, 4);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(358, 302);
            this.groupControl1.TabIndex = 1;
            this.groupControl1.Text = "卡片信息";
            // 
            // labID
            // 
            this.labID.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labID.Appearance.Options.UseForeColor = true;
            this.labID.Location = new System.Drawing.Point(253, 239);
            this.labID.Name = "labID";
            this.labID.Size = new System.Drawing.Size(0, 14);
            this.labID.TabIndex = 46;
            this.labID.Visible = false;
            // 
            // labMobile
            // 
            this.labMobile.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.labMobile.Appearance.Options.UseForeColor = true;
            this.labMobile.Location = new System.Drawing.Point(146, 239);
            this.labMobile.Name = "labMobile";
            this.labMobile.Size = new System.Drawing.Size(0, 14);
            this.labMobile.TabIndex = 45;
            this.labMobile.Visible = false;
            // 
            // labCardID
            // 
            this.labCardID.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labCardID.Appearance.Options.UseForeColor = true;
            this.labCardID.Location = new System.Drawing.Point(271, 91);
            this.labCardID.Name = "labCardID";
            this.labCardID.Size = new System.Drawing.Size(0, 14);
            this.labCardID.TabIndex = 44;
            this.labCardID.Visible = false;
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(36, 179);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(60, 14);
            this.labelControl11.TabIndex = 12;
            this.labelControl11.Text = "办卡单位：";
            // 
            // labCompany
            // 
            this.labCompany.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.labCompany.Appearance.Options.UseForeColor = true;
            this.labCompany.Location = new System.Drawing.Point(111, 179);
            this.labCompany.Name = "labCompany";
            this.labCompany.Size = new System.Drawing.Size(0, 14);
            this.labCompany.TabIndex = 11;
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(36, 150);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(60, 14);
            this.labelControl10.TabIndex = 9;
            this.labelControl10.Text = "可用积分：";
            // 
            // labCurScore
            // 
            this.labCurScore.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.labCurScore.Appearance.Options.UseForeColor = true;
            this.labCurScore.Location = new System.Drawing.Point(111, 150);
            this.labCurScore.Name = "labCurScore";
            this.labCurScore.Size = new System.Drawing.Size(0, 14);
            this.labCurScore.TabIndex = 8;
            // 
            // labCardName
            // 
            this.labCardName.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.labCardName.Appearance.Options.UseForeColor = true;
            this.labCardName.Location = new System.Drawing.Point(111, 62);
            this.labCardName.Name = "labCardName";
            this.labCardName.Size = new System.Drawing.Size(0, 14);
            this.labCardName.TabIndex = 7;
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(36, 62);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(60, 14);
            this.labelControl8.TabIndex = 6;
            this.labelControl8.Text = "姓　　名：";
            // 
            // labGrade
            // 
            this.labGrade.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.labGrade.Appearance.Options.UseForeColor = true;
            this.labGrade.Location = new System.Drawing.Point(111, 91);
            this.labGrade.Name = "labGrade";
            this.labGrade.Size = new System.Drawing.Size(0, 14);
            this.labGrade.TabIndex = 5;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(36, 91);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(60, 14);
            this.labelControl6.TabIndex = 4;
            this.labelControl6.Text = "类　　别：";
            // 
            // labCurBank
            // 
            this.labCurBank.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.labCurBank.Appearance.Options.UseForeColor = true;
            this.labCurBank.Location = new System.Drawing.Point(111, 121);
            this.labCurBank.Name = "labCurBank";
            this.labCurBank.Size = new System.Drawing.Size(0, 14);
            this.labCurBank.TabIndex = 3;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(36, 121);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(60, 14);
            this.labelControl4.TabIndex = 2;
            this.labelControl4.Text = "可用余额：";
            // 
            // labCardNo
            // 
            this.labCardNo.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.labCardNo.Appearance.Options.UseForeColor = true;
            this.labCardNo.Location = new System.Drawing.Point(111, 33);
            this.labCardNo.Name = "labCardNo";
            this.labCardNo.Size = new System.Drawing.Size(0, 14);
            this.labCardNo.TabIndex = 1;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(36, 33);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(60, 14);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "编　　号：";
            // 
            // gDate
            // 
            this.gDate.Caption = "充值日期";
            this.gDate.FieldName = "InputDate";
            this.gDate.Name = "gDate";
            this.gDate.Visible = true;
            this.gDate.VisibleIndex = 7;
            // 
            // frmMemberMoneyIn
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(792, 616);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.groupControl3);
            this.Controls.Add(this.groupControl2);
            this.Name = "frmMemberMoneyIn";
            this.Text = "会员充值";
            this.Load += new System.EventHandler(this.frmMemberMoneyIn_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).EndInit();
            this.groupControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.groupControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkInMoney.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAddType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMoneyAdd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion


        #region msg
        /// <summary>
        /// Builds the controls and wires their events; no card data is loaded until a card is read.
        /// </summary>
        public frmMemberMoneyIn()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }
        #endregion

        #region "变量"
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// One agent instance serves both the top-up call and the history query for the life of the
        /// form.
        /// </summary>
        private MidaRen.DalneZaAgent _Member =  new MidaRen.DalneZaAgent();

        /// <summary>
        /// Holds the last history table bound to the grid; it is replaced on each refresh and is
        /// not read anywhere else in this file.
        /// </summary>
        private DataTable _dtMain = null;
        #endregion

        private void frmMemberMoneyIn_Load(object sender, System.EventArgs e)
        {
            try
            {
                // Applies the shared grid setup before any data is bound.
                FYUnit.Unit.InitGridView(this.fg);	
                
                // If Tag is null, ToString throws and the empty catch leaves both buttons in their
                // designer states: read-card enabled, confirm disabled.
                bool bPost = SystemPublic.CheckRight(this.Tag.ToString()).PostRec;
                this.btnReadCard.Enabled = bPost;
                // This can enable confirm before any card is read, so btnOK_Click checks labCardID
                // itself rather than relying on the button state.
                this.btnOK.Enabled = bPost;
            }
            catch
            {
            }
        }

        private void btnReadCard_Click(object sender, System.EventArgs e)
        {
            try
            {
                string strCardID = "";
                System.Data.DataTable dtCard = new System.Data.DataTable();
                // Only a true result from ReadCard goes on to display; a false result leaves the
                // form unchanged.
                if ((SystemPublic.ReadCard(ref strCardID, ref dtCard)))
                {	
                    this.ShowData(strCardID,dtCard);
                    // Moves the operator straight to the amount box, where the Enter handler
                    // selects the old text so typing replaces it.
                    this.txtMoneyAdd.Focus();		
                }
            }
            catch(Exception ex)
            {
                // Every logged error has the same shape: form name, method name and exception
                // message, one per line.
                string strErr = "";
                strErr += "错误:\r\n";
                strErr += "模块名称:　 " + this.Name + "\r\n";
                strErr += "函数名称:　 " + "btnReadCard_Click" + "\r\n";
                strErr += "错误信息:   " + ex.Message + "\r\n";
                FYUnit.Unit.WriteLog(strErr);
            }
        }
 
        /// <summary>
        /// Finds the member by matching the read key against CardID, CardNo or Mobile in the
        /// supplied table and copies the first match into the labels.
        /// </summary>
        private void ShowData(string strCardID,System.Data.DataTable dtNow)
        {
            try
            {
                // Doubles single quotes so the key stays one literal in the Select filter; for
                // example O'Brien becomes O''Brien, and a null key becomes an empty string.
                string strKey = (strCardID ?? "").Replace("'", "''");
                DataRow[] dr = dtNow.Select(" (CardID ='" + strKey  + "' or CardNo ='"  + 
                    strKey  + "' or Mobile ='" + 
                    strKey  + "')");
                // If several rows match, for instance a card number equal to another row's mobile
                // number, the first row in table order is used.
                if(dr.Length>0)
                {
                    this.labID.Text             = dr[0]["ID"].ToString();
                    
                    this.labCardID.Text         = dr[0]["CardID"].ToString();
                    this.labCardNo.Text         = dr[0]["CardNo"].ToString();
                    this.labCardName.Text       = dr[0]["Name"].ToString();
                    this.labGrade.Text          = dr[0]["GradeName"].ToString();
                    this.labCurBank.Text        = dr[0]["CurrAmount"].ToString();
                    this.labBeforeAdd.Text      = dr[0]["CurrAmount"].ToString();
                    // Setting labBeforeAdd does not raise the amount box's TextChanged, so the
                    // after-top-up total is recomputed by hand. It must come after labBeforeAdd is
                    // set.
                    this.txtMoneyAdd_TextChanged(this.txtMoneyAdd, EventArgs.Empty);
                    this.labCurScore.Text       = dr[0]["CurrIntegral"].ToString();
                    this.labCompany.Text        = dr[0]["CustName"].ToString();
                    this.labMobile.Text         = dr[0]["Mobile"].ToString();
                    this.btnOK.Enabled          = true;

                    // Called after labID is set, because ShowInputMoney parses labID to decide
                    // what history to load.
                    ShowInputMoney();

                }	
                else
                {
                    // Clearing first keeps a previous member's data from staying on screen beside
                    // the not-found message.
                    ClearData();
                    this.btnOK.Enabled          = false;
                    FYUnit.Unit.ShowErrMsg("会员不存在,请检查!");
                }
            }	
            catch(Exception ex)
            {
                string strErr = "";
                strErr += "错误:\r\n";
                strErr += "模块名称:　 " + this.Name + "\r\n";
                strErr += "函数名称:　 " + "ShowData" + "\r\n";
                strErr += "错误信息:   " + ex.Message + "\r\n";
                FYUnit.Unit.WriteLog(strErr);
            }
        }

        /// <summary>
        /// Recomputes the after-top-up balance as the balance before plus the entered amount. For
        /// example, 100.5 and 20.00 give 120.5, formatted by double.ToString and not padded to two
        /// decimals.
        /// </summary>
        private void txtMoneyAdd_TextChanged(object sender, System.EventArgs e)
        {
 
            try
            {
                double dbAfterAdd = FYUnit.Unit.NullToDouble(this.labBeforeAdd.Text)+FYUnit.Unit.NullToDouble(this.txtMoneyAdd.Text);
                this.labAfterAdd.Text = dbAfterAdd.ToString();
            }
            catch(Exception ex)
            {
                string strErr = "";
                strErr += "错误:\r\n";
                strErr += "模块名称:　 " + this.Name + "\r\n";
                strErr += "函数名称:　 " + "txtMoneyAdd_TextChanged" + "\r\n";
                strErr += "错误信息:   " + ex.Message + "\r\n";
                FYUnit.Unit.WriteLog(strErr);
            }
        }

        private void btnClear_Click(object sender, System.EventArgs e)
        {
            this.ClearData();
        }

        /// <summary>
        /// Resets every member label, the amount and the remark, and disables confirm. The payment
        /// method and the text-message checkbox keep their current values.
        /// </summary>
        public void ClearData()
        {
            try
            {
                this.labID.Text             = "";
                this.labCardID.Text         = "";
                this.labCardNo.Text         = "";
                this.labCardName.Text       = "";
                this.labGrade.Text          = "";
                this.labCurBank.Text        = "";
                this.labBeforeAdd.Text      = "";
                this.labCurScore.Text       = "";
                this.labCompany.Text        = "";
                this.labAfterAdd.Text       = "";
                this.txtMoneyAdd.Text       = "0.00";
                this.labMobile.Text         = "";
                this.txtRemark.Text         = "";

                // labID is emptied above before this call, so ShowInputMoney fails to parse it and
                // unbinds the grid.
                this.btnOK.Enabled          = false;
                ShowInputMoney();
            }	
            catch
            {
            }
		}

        /// <summary>
        /// Validates that a member is loaded and a payment method is chosen, posts the top-up, and
        /// on success runs the follow-up steps before clearing the form.
        /// </summary>
        private void btnOK_Click(object sender, System.EventArgs e)
        {
            try
            {
                if(this.labCardID.Text.Trim()=="")
                {
                    FYUnit.Unit.ShowWarnMsg("请先选择会员!");
                    return;
                }
                // The combo's starting text is a prompt that is not one of its items, so
                // SelectedIndex stays -1 until a real method is picked.
                if(this.cmbAddType.SelectedIndex==-1)
                {
                    FYUnit.Unit.ShowWarnMsg("请选择充值方式!");
                    return;
                }

                // The record key sent is labID, the row's ID, not the card's CardID. The amount is
                // the converted text of the amount box.
                string strMsg = _Member.AddMoney(this.labID.Text.Trim(),FYUnit.Unit.NullToDouble(this.txtMoneyAdd.Text),this.cmbAddType.Text,SystemPublic.CustomerID.ToString(),SystemPublic.AgentID.ToString(),SystemPublic.OperatorID.ToString(),this.txtRemark.Text);

                // Only the exact reply "OK" counts as success; any other reply is shown to the
                // operator as the reason.
                if(strMsg=="OK")
                {
                    FYUnit.Unit.ShowWarnMsg("充值成功!");
                    SystemPublic.WriteLog(this.Text,"会员充值","会员编号:" + this.labCardNo.Text);
                    if (SystemSettings.bPrint)
                    {
                        PrintData();
                    }
                    // A message is sent only when the checkbox is ticked and the member has a
                    // non-blank mobile number.
                    if (chkInMoney.Checked && labMobile.Text.Trim() != "")
                    {
                        MidaRen.CommonAgent _Comm = new MidaRen.CommonAgent();
                        string strMsg1;
                        strMsg1 = _Comm.GetMsgContent("2");

                        // Fills the template's placeholders with the member's name, today's date,
                        // the store name, the amount just added and the locally computed new
                        // balance.
                        strMsg1 = strMsg1.Replace("[$name$]", labCardName.Text);
                        strMsg1 = strMsg1.Replace("[$Time$]", System.DateTime.Now.ToShortDateString());
                        strMsg1 = strMsg1.Replace("[$Cust$]", SystemPublic.CustomerNa);
                        strMsg1 = strMsg1.Replace("[$czBank$]", this.txtMoneyAdd.Text);
                        strMsg1 = strMsg1.Replace("[$Bank$]", this.labAfterAdd.Text);

                        SystemPublic.SendMsg(this.labCardID.Text, this.labMobile.Text, strMsg1);
                    }
                    // Must stay last: the log entry, the receipt and the message all read label
                    // values that ClearData wipes.
                    ClearData();
                }
                else
                {
                    FYUnit.Unit.ShowWarnMsg(strMsg);
                }
            }	
            catch(Exception ex)
            {
                string strErr = "";
                strErr += "错误:\r\n";
                strErr += "模块名称:　 " + this.Name + "\r\n";
                strErr += "函数名称:　 " + "btnOK_Click" + "\r\n";
                strErr += "错误信息:   " + ex.Message + "\r\n";
                FYUnit.Unit.WriteLog(strErr);
            }		
        }

        /// <summary>
        /// Loads the top-up history for the member in labID into the grid, or unbinds the grid when
        /// no member is loaded or the query reports an error.
        /// </summary>
        public void ShowInputMoney()
        {
            try
            {
                long nCardKey;
                // Parsing to long means only a number reaches the condition text, and an empty
                // labID leaves the grid empty.
                if (!long.TryParse(this.labID.Text.Trim(), out nCardKey))
                {
                    this.gridControl1.DataSource    = null;
                    return;
                }

                // Builds a condition fragment starting with "And". For labID 57 and AgentID 3 it
                // reads " And A.CardID = 57  And A.AgentID =  3".
                string condition = "";
                condition = condition + " And A.CardID = " + nCardKey.ToString() + " ";

                // An AgentID of 0 adds no agent filter, so history from every agent is listed.
                if (SystemPublic.AgentID != 0)
                {
                    condition = condition + " And A.AgentID =  " + SystemPublic.AgentID.ToString();
                }

                // The condition is compressed before the call and the reply is decompressed before
                // use; the reply is compared with ErrString to detect failure.
                string strMsg = NetTransport.NetTransport.Decompress(_Member.GetMoneyInDetail(NetTransport.NetTransport.Compress(condition)));
                if(strMsg!=FYUnit.Unit.ErrString)
                {
                    this._dtMain         = FYUnit.Unit.StringToDataTable(strMsg);
                    this.gridControl1.DataSource    = this._dtMain;
                    // Grid setup is reapplied after each new data source is bound.
                    FYUnit.Unit.InitGridView(this.fg);
                }
                else
                {
                    this.gridControl1.DataSource    = null;
                }
            }		
            catch(Exception ex)
            {
                string strErr = "";
                strErr += "错误:\r\n";
                strErr += "模块名称:　 " + this.Name + "\r\n";
                strErr += "函数名称:　 " + "ShowInputMoney" + "\r\n";
                strErr += "错误信息:   " + ex.Message + "\r\n";
                FYUnit.Unit.WriteLog(strErr);
            }
        }

        /// <summary>
        /// Loads the receipt layout from RptFiles under the startup folder, fills its parameters
        /// from the session and the current form values, and shows a print preview.
        /// </summary>
        private void PrintData()
        {
            DevExpress.Utils.WaitDialogForm wForm = new DevExpress.Utils.WaitDialogForm();
            wForm.Caption = "会员充值成功,正在打印小票,请稍等..";
            try
            {
                DevExpress.XtraReports.UI.XtraReport xrPrint = DevExpress.XtraReports.UI.XtraReport.FromFile(System.IO.Path.Combine(Application.StartupPath, "RptFiles\\RechargeReport.repx"), true);
                xrPrint.PrintingSystem = new DevExpress.XtraPrinting.PrintingSystem();

                //参数赋值
                xrPrint.Parameters["CustNo"].Value = SystemPublic.CustomerNo;
                // Each parameter name must match one defined in the report file.
                xrPrint.Parameters["CustNa"].Value = SystemPublic.CustomerNa;
                xrPrint.Parameters["Date"].Value = SystemPublic.ServerDate.ToString();
                xrPrint.Parameters["CardNo"].Value = this.labCardNo.Text;
                xrPrint.Parameters["Amount"].Value = this.txtMoneyAdd.Text;
                xrPrint.Parameters["Operator"].Value = SystemPublic.OperatorNa;
                xrPrint.Parameters["InMoneyType"].Value = this.cmbAddType.Text;
                xrPrint.Parameters["PiaoWei"].Value = SystemSettings.PiaoWei;
                // The wait dialog is closed before the preview opens, so it does not stay up over
                // the preview window.
                wForm.Close(); wForm.Dispose();
                xrPrint.ShowPreviewDialog();
            }
            catch (Exception ex)
            {
                // The wait dialog is also closed on failure so it does not stay on screen after an
                // error.
                wForm.Close();
                wForm.Dispose();
                string strErr = "";
                strErr += "错误:\r\n";
                strErr += "模块名称:　 " + this.Name + "\r\n";
                strErr += "函数名称:　 " + "PrintData" + "\r\n";
                strErr += "错误信息:   " + ex.Message + "\r\n";
                FYUnit.Unit.WriteLog(strErr);
            }
        }

        private void txtMoneyAdd_Enter(object sender, System.EventArgs e)
        {
            // Selects the whole amount on focus so typing replaces the default 0.00 rather than
            // adding to it.
            this.txtMoneyAdd.SelectAll();
        }

        private void txtMoneyAdd_EditValueChanged(object sender, EventArgs e)
        {

        }
    }
}
