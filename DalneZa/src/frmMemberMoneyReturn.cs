/*
 * A member refund screen. Reading a card loads the member's details into labels. The typed refund
 * amount is subtracted live from the pre-refund balance. Confirming asks for the member's password
 * before the refund is posted through the DalneZaAgent. After a successful post the form may print
 * a receipt, writes an operation log, may send an SMS built from a template, and then resets. The
 * hidden labels labID, labCardID and labMobile hold the selected member as shared state; ClearData
 * empties them and ShowInputMoney reloads the refund history grid keyed on labID. Most methods
 * write caught exceptions to the log, while ClearData and the Load handler discard them silently.
 */
namespace DalneZa
{
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Mask;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraPrinting;
    using DevExpress.XtraReports.UI;
    using DalneZa.Properties;
    using MidaRen;
    using FYUnit;
    using NetTransport;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.IO;
    using System.Windows.Forms;

    public class frmMemberMoneyReturn : FormBase
    {
        private GroupControl groupControl3;
        private GroupControl groupControl2;
        private SimpleButton btnReDo;
        private SimpleButton btnReadCard;
        private SimpleButton btnOK;
        private GroupControl groupControl1;
        private LabelControl labMobile;
        private LabelControl labCardID;
        private LabelControl labelControl11;
        private LabelControl labCompany;
        private LabelControl labelControl10;
        private LabelControl labCurScore;
        private LabelControl labCardName;
        private LabelControl labelControl8;
        private LabelControl labGrade;
        private LabelControl labelControl6;
        private LabelControl labCurBank;
        private LabelControl labelControl4;
        private LabelControl labCardNo;
        private LabelControl labelControl1;
        private TextEdit txtMoneyBack;
        private LabelControl labelControl3;
        private LabelControl labAfterAdd;
        private LabelControl labelControl2;
        private LabelControl labBeforeAdd;
        private TextEdit txtBackRemark;
        private LabelControl labelControl16;
        private LabelControl labelControl18;
        private LabelControl labelControl20;
        private LabelControl labelControl24;
        private CheckEdit chkInMoney;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private GridView fg;
        private GridColumn gCardID;
        private GridColumn gMemberName;
        private GridColumn gOutMoney;
        private GridColumn gRemark;
        private GridColumn gOperator;
        private GridColumn gCustName;
        /// <summary>
        /// Hidden label holding the member record's ID, which is the key passed to CheckPwd,
        /// BackMoney and the history filter in ShowInputMoney.
        /// </summary>
        private LabelControl labID;
        /// <summary>
        /// Server agent used for the password check, the refund posting and the refund history
        /// query.
        /// </summary>
        private DalneZaAgent _Member = new DalneZaAgent();
        /// <summary>
        /// Last refund history table loaded by ShowInputMoney and bound to the grid.
        /// </summary>
        private DataTable _dtMain = null;
        private IContainer components = null;
        private GridColumn gDate;

        public frmMemberMoneyReturn()
        {
            this.InitializeComponent();
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            this.ClearData();
        }

        /// <summary>
        /// Checks run in this order: a member is loaded (labCardID not empty), the projected
        /// balance in labAfterAdd is not negative, a password was typed, and the server accepts it;
        /// only then is BackMoney called. For example, a balance of 100 with a refund of 120 gives
        /// -20 in labAfterAdd and stops at the balance warning.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.labCardID.Text.Trim() == "")
                {
                    Unit.ShowWarnMsg("请先选择会员!");
                }
                else if (Unit.NullToDouble(this.labAfterAdd.Text) < 0.0)
                {
                    Unit.ShowWarnMsg("卡内余额不足!");
                }
                else
                {
                    frmInputPwd pwd = new frmInputPwd();
                    pwd.ShowDialog();
                    // The password is compressed with NetTransport.Compress before it is sent to
                    // CheckPwd.
                    string str2 = pwd.Pwd.Trim();
                    if (str2 == "")
                    {
                        Unit.ShowWarnMsg("请先输入密码!");
                    }
                    else if (this._Member.CheckPwd(this.labID.Text, NetTransport.Compress(str2)))
                    {
                        // The amount is parsed again from the text box, and the session's
                        // customer, agent and operator IDs are sent as strings; BackMoney returns
                        // the literal "OK" on success and any other text is shown as the error.
                        string str3 = this._Member.BackMoney(this.labID.Text.Trim(), Unit.NullToDouble(this.txtMoneyBack.Text), this.txtBackRemark.Text, SystemPublic.CustomerID.ToString(), SystemPublic.AgentID.ToString(), SystemPublic.OperatorID.ToString());
                        if (str3 == "OK")
                        {
                            // The receipt preview is modal, so the log entry and the success
                            // message wait until it is closed.
                            if (SystemSettings.bPrint)
                            {
                                this.PrintData();
                            }
                            SystemPublic.WriteLog(this.Text, "会员退款", "会员编号:" + this.labCardNo.Text);
                            Unit.ShowWarnMsg("退款成功!");
                            // The SMS needs both the checkbox (checked by default in the designer)
                            // and a mobile number read from the card row.
                            if (this.chkInMoney.Checked && (this.labMobile.Text.Trim() != ""))
                            {
                                CommonAgent agent = new CommonAgent();
                                // Template "3" has its placeholders replaced; labAfterAdd,
                                // computed before posting, is used as the new balance in the text.
                                string msgContent = agent.GetMsgContent("3");
                                msgContent = msgContent.Replace("[$name$]", this.labCardName.Text);
                                msgContent = msgContent.Replace("[$Time$]", DateTime.Now.ToShortDateString());
                                msgContent = msgContent.Replace("[$Cust$]", SystemPublic.CustomerNa);
                                msgContent = msgContent.Replace("[$czBank$]", this.txtMoneyBack.Text);
                                msgContent = msgContent.Replace("[$Bank$]", this.labAfterAdd.Text);
                                SystemPublic.SendMsg(this.labCardID.Text, this.labMobile.Text, msgContent);
                            }
                            // Resetting clears the member, so the next refund needs a new card
                            // read.
                            this.ClearData();
                        }
                        else
                        {
                            Unit.ShowWarnMsg(str3);
                        }
                    }
                    else
                    {
                        Unit.ShowWarnMsg("密码错误,请重新输入!");
                    }
                }
            }
            catch (Exception exception)
            {
                string str4 = "";
                str4 = str4 + "错误:\r\n";
                str4 = str4 + "模块名称:\u3000 frmMemberMoneyReturn\r\n";
                str4 = str4 + "函数名称:\u3000 btnOK_Click\r\n";
                str4 = str4 + "错误信息:   " + exception.Message + "\r\n";
                Unit.WriteLog(str4);
            }
        }

        private void btnReadCard_Click(object sender, EventArgs e)
        {
            try
            {
                string cardCode = "";
                DataTable dtNow = new DataTable();
                // ReadCard fills the card code and the member table by ref; when it returns false
                // the form is left unchanged.
                if (SystemPublic.ReadCard(ref cardCode, ref dtNow))
                {
                    this.ShowData(cardCode, dtNow);
                    // Focus moves to the amount box so the operator can type at once; its Enter
                    // handler selects the existing text.
                    this.txtMoneyBack.Select();
                    this.txtMoneyBack.Focus();
                }
            }
            catch (Exception exception)
            {
                string str2 = "";
                str2 = str2 + "错误:\r\n";
                str2 = str2 + "模块名称:\u3000 frmMemberMoneyReturn\r\n";
                str2 = str2 + "函数名称:\u3000 btnReadCard_Click\r\n";
                str2 = str2 + "错误信息:   " + exception.Message + "\r\n";
                Unit.WriteLog(str2);
            }
        }

        /// <summary>
        /// Empties all member labels, disables OK and refreshes the history grid for the now-empty
        /// ID.
        /// </summary>
        public void ClearData()
        {
            try
            {
                this.labID.Text = "";
                this.labCardID.Text = "";
                this.labCardNo.Text = "";
                this.labCardName.Text = "";
                this.labGrade.Text = "";
                this.labCurBank.Text = "";
                this.labBeforeAdd.Text = "";
                this.labCurScore.Text = "";
                this.labCompany.Text = "";
                this.labAfterAdd.Text = "";
                // Setting this text can raise txtMoneyBack_TextChanged, which writes labAfterAdd
                // again after it was cleared above.
                this.txtMoneyBack.Text = "0.00";
                this.txtBackRemark.Text = "";
                this.labMobile.Text = "";
                this.btnOK.Enabled = false;
                this.ShowInputMoney();
            }
            catch
            {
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
        /// Enables reading and confirming only when the right looked up from the form's Tag allows
        /// posting. If Tag is null, ToString throws and the empty catch leaves the designer
        /// defaults (OK disabled).
        /// </summary>
        private void frmMemberMoneyReturn_Load(object sender, EventArgs e)
        {
            try
            {
                Unit.InitGridView(this.fg);
                bool postRec = SystemPublic.CheckRight(base.Tag.ToString()).PostRec;
                this.btnReadCard.Enabled = postRec;
                // Enabling OK before a card is read is caught later by the empty labCardID check
                // in btnOK_Click.
                this.btnOK.Enabled = postRec;
                this.btnReadCard.Select();
                this.btnReadCard.Focus();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Designer layout. It also wires the Load, button, TextChanged and Enter handlers and
        /// binds the grid columns to the history fields CardNo, MemberName, OutMoney, Remark, Name,
        /// CustName and InputDate.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupControl3 = new GroupControl();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.fg = new GridView();
            this.gCardID = new GridColumn();
            this.gMemberName = new GridColumn();
            this.gOutMoney = new GridColumn();
            this.gRemark = new GridColumn();
            this.gOperator = new GridColumn();
            this.gCustName = new GridColumn();
            this.groupControl2 = new GroupControl();
            this.chkInMoney = new CheckEdit();
            this.txtMoneyBack = new TextEdit();
            this.labelControl3 = new LabelControl();
            this.labAfterAdd = new LabelControl();
            this.labelControl2 = new LabelControl();
            this.labBeforeAdd = new LabelControl();
            this.txtBackRemark = new TextEdit();
            this.labelControl16 = new LabelControl();
            this.labelControl18 = new LabelControl();
            this.labelControl20 = new LabelControl();
            this.labelControl24 = new LabelControl();
            this.btnReDo = new SimpleButton();
            this.btnReadCard = new SimpleButton();
            this.btnOK = new SimpleButton();
            this.groupControl1 = new GroupControl();
            this.labID = new LabelControl();
            this.labMobile = new LabelControl();
            this.labCardID = new LabelControl();
            this.labelControl11 = new LabelControl();
            this.labCompany = new LabelControl();
            this.labelControl10 = new LabelControl();
            this.labCurScore = new LabelControl();
            this.labCardName = new LabelControl();
            this.labelControl8 = new LabelControl();
            this.labGrade = new LabelControl();
            this.labelControl6 = new LabelControl();
            this.labCurBank = new LabelControl();
            this.labelControl4 = new LabelControl();
            this.labCardNo = new LabelControl();
            this.labelControl1 = new LabelControl();
            this.gDate = new GridColumn();
            this.groupControl3.BeginInit();
            this.groupControl3.SuspendLayout();
            this.gridControl1.BeginInit();
            this.fg.BeginInit();
            this.groupControl2.BeginInit();
            this.groupControl2.SuspendLayout();
            this.chkInMoney.Properties.BeginInit();
            this.txtMoneyBack.Properties.BeginInit();
            this.txtBackRemark.Properties.BeginInit();
            this.groupControl1.BeginInit();
            this.groupControl1.SuspendLayout();
            base.SuspendLayout();
            this.groupControl3.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.groupControl3.Controls.Add(this.gridControl1);
            this.groupControl3.Location = new Point(4, 0x138);
            this.groupControl3.Name = "groupControl3";
            this.groupControl3.Size = new Size(780, 0x124);
            this.groupControl3.TabIndex = 0x1b;
            this.groupControl3.Text = "退款明细";
            this.gridControl1.Dock = DockStyle.Fill;
            this.gridControl1.Location = new Point(2, 0x17);
            this.gridControl1.MainView = this.fg;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new Size(0x308, 0x10b);
            this.gridControl1.TabIndex = 2;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.fg });
            this.fg.Columns.AddRange(new GridColumn[] { this.gCardID, this.gMemberName, this.gOutMoney, this.gRemark, this.gOperator, this.gCustName, this.gDate });
            this.fg.GridControl = this.gridControl1;
            this.fg.Name = "fg";
            this.gCardID.Caption = "编号";
            this.gCardID.FieldName = "CardNo";
            this.gCardID.Name = "gCardID";
            this.gCardID.Visible = true;
            this.gCardID.VisibleIndex = 0;
            this.gMemberName.Caption = "姓名";
            this.gMemberName.FieldName = "MemberName";
            this.gMemberName.Name = "gMemberName";
            this.gMemberName.Visible = true;
            this.gMemberName.VisibleIndex = 1;
            this.gOutMoney.Caption = "退款金额";
            this.gOutMoney.FieldName = "OutMoney";
            this.gOutMoney.Name = "gOutMoney";
            this.gOutMoney.Visible = true;
            this.gOutMoney.VisibleIndex = 2;
            this.gRemark.Caption = "退款原因";
            this.gRemark.FieldName = "Remark";
            this.gRemark.Name = "gRemark";
            this.gRemark.Visible = true;
            this.gRemark.VisibleIndex = 3;
            this.gOperator.Caption = "操作员";
            this.gOperator.FieldName = "Name";
            this.gOperator.Name = "gOperator";
            this.gOperator.Visible = true;
            this.gOperator.VisibleIndex = 4;
            this.gCustName.Caption = "退款店铺";
            this.gCustName.FieldName = "CustName";
            this.gCustName.Name = "gCustName";
            this.gCustName.Visible = true;
            this.gCustName.VisibleIndex = 5;
            this.groupControl2.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.groupControl2.Controls.Add(this.chkInMoney);
            this.groupControl2.Controls.Add(this.txtMoneyBack);
            this.groupControl2.Controls.Add(this.labelControl3);
            this.groupControl2.Controls.Add(this.labAfterAdd);
            this.groupControl2.Controls.Add(this.labelControl2);
            this.groupControl2.Controls.Add(this.labBeforeAdd);
            this.groupControl2.Controls.Add(this.txtBackRemark);
            this.groupControl2.Controls.Add(this.labelControl16);
            this.groupControl2.Controls.Add(this.labelControl18);
            this.groupControl2.Controls.Add(this.labelControl20);
            this.groupControl2.Controls.Add(this.labelControl24);
            this.groupControl2.Controls.Add(this.btnReDo);
            this.groupControl2.Controls.Add(this.btnReadCard);
            this.groupControl2.Controls.Add(this.btnOK);
            this.groupControl2.Location = new Point(0x170, 4);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new Size(0x1a0, 0x12e);
            this.groupControl2.TabIndex = 0x1a;
            this.groupControl2.Text = "退款信息";
            this.chkInMoney.EditValue = true;
            this.chkInMoney.Location = new Point(0x15, 0x10c);
            this.chkInMoney.Name = "chkInMoney";
            this.chkInMoney.Properties.Caption = "短信提醒";
            this.chkInMoney.Size = new Size(0x4b, 0x13);
            this.chkInMoney.TabIndex = 0x63;
            this.txtMoneyBack.Location = new Point(130, 0x61);
            this.txtMoneyBack.Name = "txtMoneyBack";
            this.txtMoneyBack.Properties.Mask.EditMask = "f";
            this.txtMoneyBack.Properties.Mask.MaskType = MaskType.Numeric;
            this.txtMoneyBack.Size = new Size(0x75, 0x15);
            this.txtMoneyBack.TabIndex = 0x65;
            this.txtMoneyBack.TextChanged += new EventHandler(this.txtMoneyBack_TextChanged);
            this.txtMoneyBack.Enter += new EventHandler(this.txtMoneyBack_Enter);
            this.labelControl3.Location = new Point(0xeb, 0x8a);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new Size(12, 14);
            this.labelControl3.TabIndex = 0x61;
            this.labelControl3.Text = "元";
            this.labAfterAdd.Location = new Point(130, 0x8a);
            this.labAfterAdd.Name = "labAfterAdd";
            this.labAfterAdd.Size = new Size(0, 14);
            this.labAfterAdd.TabIndex = 0x60;
            this.labelControl2.Location = new Point(0xeb, 0x3e);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new Size(12, 14);
            this.labelControl2.TabIndex = 94;
            this.labelControl2.Text = "元";
            this.labBeforeAdd.Location = new Point(130, 0x3e);
            this.labBeforeAdd.Name = "labBeforeAdd";
            this.labBeforeAdd.Size = new Size(0, 14);
            this.labBeforeAdd.TabIndex = 0x5f;
            this.txtBackRemark.EditValue = "";
            this.txtBackRemark.Location = new Point(130, 0xae);
            this.txtBackRemark.Name = "txtBackRemark";
            this.txtBackRemark.Size = new Size(0xfe, 0x15);
            this.txtBackRemark.TabIndex = 0x66;
            this.labelControl16.Location = new Point(0x37, 0xb0);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new Size(60, 14);
            this.labelControl16.TabIndex = 0x5d;
            this.labelControl16.Text = "退款原因：";
            this.labelControl18.Location = new Point(0x37, 100);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new Size(60, 14);
            this.labelControl18.TabIndex = 0x5c;
            this.labelControl18.Text = "本次退款：";
            this.labelControl20.Location = new Point(0x2b, 0x8a);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Size = new Size(0x48, 14);
            this.labelControl20.TabIndex = 0x5b;
            this.labelControl20.Text = "退款后金额：";
            this.labelControl24.Location = new Point(0x2b, 0x3e);
            this.labelControl24.Name = "labelControl24";
            this.labelControl24.Size = new Size(0x48, 14);
            this.labelControl24.TabIndex = 90;
            this.labelControl24.Text = "退款前金额：";
            this.btnReDo.Image = Resources.FormFieldClear;
            this.btnReDo.Location = new Point(0x135, 0x108);
            this.btnReDo.Name = "btnReDo";
            this.btnReDo.Size = new Size(0x4b, 0x17);
            this.btnReDo.TabIndex = 0x68;
            this.btnReDo.Text = "重置";
            this.btnReDo.Click += new EventHandler(this.btnClear_Click);
            this.btnReadCard.Image = Resources.duka;
            this.btnReadCard.Location = new Point(0x80, 0x108);
            this.btnReadCard.Name = "btnReadCard";
            this.btnReadCard.Size = new Size(0x4b, 0x17);
            this.btnReadCard.TabIndex = 100;
            this.btnReadCard.Text = "读卡";
            this.btnReadCard.Click += new EventHandler(this.btnReadCard_Click);
            this.btnOK.Enabled = false;
            this.btnOK.Image = Resources.AcceptProposal;
            this.btnOK.Location = new Point(0xdb, 0x108);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(0x4b, 0x17);
            this.btnOK.TabIndex = 0x67;
            this.btnOK.Text = "确定";
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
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
            this.groupControl1.Location = new Point(4, 4);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new Size(358, 0x12e);
            this.groupControl1.TabIndex = 0x1c;
            this.groupControl1.Text = "卡片信息";
            this.labID.Appearance.ForeColor = Color.Blue;
            this.labID.Appearance.Options.UseForeColor = true;
            this.labID.Location = new Point(0xd3, 0xef);
            this.labID.Name = "labID";
            this.labID.Size = new Size(0, 14);
            this.labID.TabIndex = 0x31;
            this.labID.Visible = false;
            this.labMobile.Appearance.ForeColor = Color.Blue;
            this.labMobile.Appearance.Options.UseForeColor = true;
            this.labMobile.Location = new Point(120, 0xef);
            this.labMobile.Name = "labMobile";
            this.labMobile.Size = new Size(0, 14);
            this.labMobile.TabIndex = 0x2e;
            this.labMobile.Visible = false;
            this.labCardID.Appearance.ForeColor = Color.Red;
            this.labCardID.Appearance.Options.UseForeColor = true;
            this.labCardID.Location = new Point(0x10f, 0x5b);
            this.labCardID.Name = "labCardID";
            this.labCardID.Size = new Size(0, 14);
            this.labCardID.TabIndex = 0x2c;
            this.labCardID.Visible = false;
            this.labelControl11.Location = new Point(0x24, 0xb3);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new Size(60, 14);
            this.labelControl11.TabIndex = 12;
            this.labelControl11.Text = "办卡单位：";
            this.labCompany.Appearance.ForeColor = Color.Blue;
            this.labCompany.Appearance.Options.UseForeColor = true;
            this.labCompany.Location = new Point(0x6f, 0xb3);
            this.labCompany.Name = "labCompany";
            this.labCompany.Size = new Size(0, 14);
            this.labCompany.TabIndex = 11;
            this.labelControl10.Location = new Point(0x24, 150);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new Size(60, 14);
            this.labelControl10.TabIndex = 9;
            this.labelControl10.Text = "可用积分：";
            this.labCurScore.Appearance.ForeColor = Color.Blue;
            this.labCurScore.Appearance.Options.UseForeColor = true;
            this.labCurScore.Location = new Point(0x6f, 150);
            this.labCurScore.Name = "labCurScore";
            this.labCurScore.Size = new Size(0, 14);
            this.labCurScore.TabIndex = 8;
            this.labCardName.Appearance.ForeColor = Color.Blue;
            this.labCardName.Appearance.Options.UseForeColor = true;
            this.labCardName.Location = new Point(0x6f, 0x3e);
            this.labCardName.Name = "labCardName";
            this.labCardName.Size = new Size(0, 14);
            this.labCardName.TabIndex = 7;
            this.labelControl8.Location = new Point(0x24, 0x3e);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new Size(60, 14);
            this.labelControl8.TabIndex = 6;
            this.labelControl8.Text = "姓　　名：";
            this.labGrade.Appearance.ForeColor = Color.Blue;
            this.labGrade.Appearance.Options.UseForeColor = true;
            this.labGrade.Location = new Point(0x6f, 0x5b);
            this.labGrade.Name = "labGrade";
            this.labGrade.Size = new Size(0, 14);
            this.labGrade.TabIndex = 5;
            this.labelControl6.Location = new Point(0x24, 0x5b);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new Size(60, 14);
            this.labelControl6.TabIndex = 4;
            this.labelControl6.Text = "类　　别：";
            this.labCurBank.Appearance.ForeColor = Color.Blue;
            this.labCurBank.Appearance.Options.UseForeColor = true;
            this.labCurBank.Location = new Point(0x6f, 0x79);
            this.labCurBank.Name = "labCurBank";
            this.labCurBank.Size = new Size(0, 14);
            this.labCurBank.TabIndex = 3;
            this.labelControl4.Location = new Point(0x24, 0x79);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new Size(60, 14);
            this.labelControl4.TabIndex = 2;
            this.labelControl4.Text = "可用余额：";
            this.labCardNo.Appearance.ForeColor = Color.Blue;
            this.labCardNo.Appearance.Options.UseForeColor = true;
            this.labCardNo.Location = new Point(0x6f, 0x21);
            this.labCardNo.Name = "labCardNo";
            this.labCardNo.Size = new Size(0, 14);
            this.labCardNo.TabIndex = 1;
            this.labelControl1.Location = new Point(0x24, 0x21);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new Size(60, 14);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "编　　号：";
            this.gDate.Caption = "退款日期";
            this.gDate.FieldName = "InputDate";
            this.gDate.Name = "gDate";
            this.gDate.Visible = true;
            this.gDate.VisibleIndex = 6;
            base.AutoScaleDimensions = new SizeF(7f, 14f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x317, 0x268);
            base.Controls.Add(this.groupControl1);
            base.Controls.Add(this.groupControl3);
            base.Controls.Add(this.groupControl2);
            base.Name = "frmMemberMoneyReturn";
            this.Text = "会员退款";
            base.Load += new EventHandler(this.frmMemberMoneyReturn_Load);
            this.groupControl3.EndInit();
            this.groupControl3.ResumeLayout(false);
            this.gridControl1.EndInit();
            this.fg.EndInit();
            this.groupControl2.EndInit();
            this.groupControl2.ResumeLayout(false);
            this.groupControl2.PerformLayout();
            this.chkInMoney.Properties.EndInit();
            this.txtMoneyBack.Properties.EndInit();
            this.txtBackRemark.Properties.EndInit();
            this.groupControl1.EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            base.ResumeLayout(false);
        }

        /// <summary>
        /// Fills a report layout loaded from disk with the shop, date, card, amount and operator,
        /// then shows it in a modal preview.
        /// </summary>
        private void PrintData()
        {
            try
            {
                DevExpress.Utils.WaitDialogForm form = new DevExpress.Utils.WaitDialogForm();
                form.Caption = "退款成功,正在打印小票,请稍等..";
                // The .repx file must exist under RptFiles beside the executable and must define
                // every parameter set below; a missing file or parameter throws and is logged.
                XtraReport report = XtraReport.FromFile(Path.Combine(Application.StartupPath, @"RptFiles\TuiKuanReport.repx"), true);
                report.PrintingSystem = new PrintingSystem();
                report.Parameters["CustNo"].Value = SystemPublic.CustomerNo;
                report.Parameters["CustNa"].Value = SystemPublic.CustomerNa;
                report.Parameters["Date"].Value = SystemPublic.ServerDate.ToString();
                report.Parameters["CardNo"].Value = this.labCardNo.Text;
                report.Parameters["Amount"].Value = this.txtMoneyBack.Text;
                report.Parameters["Operator"].Value = SystemPublic.OperatorNa;
                report.Parameters["PiaoWei"].Value = SystemSettings.PiaoWei;
                // The wait dialog is closed before the modal preview opens so it does not stay on
                // screen behind it.
                form.Close();
                form.Dispose();
                report.ShowPreviewDialog();
            }
            catch (Exception exception)
            {
                string str = "";
                str = str + "错误:\r\n";
                str = str + "模块名称:\u3000 frmMemberMoneyReturn\r\n";
                str = str + "函数名称:\u3000 PrintData\r\n";
                str = str + "错误信息:   " + exception.Message + "\r\n";
                Unit.WriteLog(str);
            }
        }

        /// <summary>
        /// Builds a filter fragment that the server appends to its query, adding an agent
        /// restriction only when AgentID is not zero. For example, ID 15 and agent 3 give " And
        /// A.CardID = 15  And A.AgentID =  3".
        /// </summary>
        public void ShowInputMoney()
        {
            try
            {
                string str = "";
                str = str + " And A.CardID = " + this.labID.Text.Trim() + " ";
                if (SystemPublic.AgentID != 0)
                {
                    str = str + " And A.AgentID =  " + SystemPublic.AgentID.ToString();
                }
                // The request and the reply both pass through NetTransport compression; a reply
                // equal to Unit.ErrString means failure and unbinds the grid.
                string str2 = NetTransport.Decompress(this._Member.GetMoneyOutDetail(NetTransport.Compress(str)));
                if (str2 != Unit.ErrString)
                {
                    this._dtMain = Unit.StringToDataTable(str2);
                    this.gridControl1.DataSource = this._dtMain;
                    // The grid view is initialised again after a new data source is bound.
                    Unit.InitGridView(this.fg);
                }
                else
                {
                    this.gridControl1.DataSource = null;
                }
            }
            catch (Exception exception)
            {
                string str3 = "";
                str3 = str3 + "错误:\r\n";
                str3 = str3 + "模块名称:\u3000 frmMemberMoneyReturn\r\n";
                str3 = str3 + "函数名称:\u3000 ShowInputMoney\r\n";
                str3 = str3 + "错误信息:   " + exception.Message + "\r\n";
                Unit.WriteLog(str3);
            }
        }

        /// <summary>
        /// Finds the member among the rows from the card read by matching the code against CardID,
        /// CardNo or Mobile, uses the first match, and loads its history.
        /// </summary>
        private void ShowData(string strCardID, DataTable dtNow)
        {
            try
            {
                // Single quotes are doubled so the code stays one literal inside the
                // DataTable.Select expression.
                string strKey = (strCardID ?? "").Replace("'", "''");
                DataRow[] rowArray = dtNow.Select(" (CardID ='" + strKey + "' or CardNo ='" + strKey + "'  or Mobile ='" + strKey + "')");
                if (rowArray.Length > 0)
                {
                    this.labID.Text = rowArray[0]["ID"].ToString();
                    this.labCardID.Text = rowArray[0]["CardID"].ToString();
                    this.labCardNo.Text = rowArray[0]["CardNo"].ToString();
                    this.labCardName.Text = rowArray[0]["Name"].ToString();
                    this.labGrade.Text = rowArray[0]["GradeName"].ToString();
                    // Both balance labels start from CurrAmount; labBeforeAdd is the one the live
                    // calculation reads.
                    this.labCurBank.Text = rowArray[0]["CurrAmount"].ToString();
                    this.labBeforeAdd.Text = rowArray[0]["CurrAmount"].ToString();
                    // Called directly because the amount text has not changed, yet labAfterAdd
                    // must be recomputed from the new balance.
                    this.txtMoneyBack_TextChanged(this.txtMoneyBack, EventArgs.Empty);
                    this.labCurScore.Text = rowArray[0]["CurrIntegral"].ToString();
                    this.labCompany.Text = rowArray[0]["CustName"].ToString();
                    this.labMobile.Text = rowArray[0]["Mobile"].ToString();
                    this.btnOK.Enabled = true;
                    this.ShowInputMoney();
                }
                else
                {
                    // When no row matches, the form is reset and an error is shown, leaving OK
                    // disabled.
                    this.ClearData();
                    this.btnOK.Enabled = false;
                    Unit.ShowErrMsg("会员不存在,请检查!");
                }
            }
            catch (Exception exception)
            {
                string str = "";
                str = str + "错误:\r\n";
                str = str + "模块名称:\u3000 frmMemberMoneyReturn\r\n";
                str = str + "函数名称:\u3000 ShowData\r\n";
                str = str + "错误信息:   " + exception.Message + "\r\n";
                Unit.WriteLog(str);
            }
        }

        private void txtMoneyBack_Enter(object sender, EventArgs e)
        {
            // Selecting everything lets typing replace the default "0.00" instead of adding to it.
            this.txtMoneyBack.SelectAll();
        }

        /// <summary>
        /// Shows the balance after the refund as before minus amount, for example 100 - 30.5 giving
        /// "69.5"; double.ToString uses no fixed format, and btnOK_Click reads this label back for
        /// its balance check.
        /// </summary>
        private void txtMoneyBack_TextChanged(object sender, EventArgs e)
        {
            try
            {
                double num = Unit.NullToDouble(this.labBeforeAdd.Text) - Unit.NullToDouble(this.txtMoneyBack.Text);
                this.labAfterAdd.Text = num.ToString();
            }
            catch (Exception exception)
            {
                string str = "";
                str = str + "错误:\r\n";
                str = str + "模块名称:\u3000 frmMemberMoneyReturn\r\n";
                str = str + "函数名称:\u3000 txtMoneyBack_TextChanged\r\n";
                str = str + "错误信息:   " + exception.Message + "\r\n";
                Unit.WriteLog(str);
            }
        }
    }
}
