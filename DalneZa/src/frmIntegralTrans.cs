/*
 * Lets an operator move loyalty points from one member to another. The donor comes from
 * SystemPublic.ReadCard and is shown by ShowData. The recipient is looked up on the server when
 * Enter is pressed in txtToCard. btnOK_Click checks both, asks for the donor's password and sends
 * the transfer through _Member. Hidden labels labID, labCardID and labToID carry the chosen
 * members' identifiers between these handlers, so the donor and recipient must be chosen before
 * the gift button is used. ShowInputMoney reloads the transfer history grid after each card read
 * and each ClearData call.
 */
using System;
using System.Drawing;
using System.Data;
using System.ComponentModel;
using System.Windows.Forms;
namespace DalneZa
{
    /// <summary>
    /// frmIntegralTrans 的摘要说明。
    /// </summary>
    public class frmIntegralTrans : FormBase
    {
        /// <summary>
        /// Hidden label (Visible is false) holding the donor's CardID; btnOK_Click treats an empty
        /// value as meaning no donor has been chosen.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl labCardID;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView fg;
        private DevExpress.XtraGrid.Columns.GridColumn gCardID;
        private DevExpress.XtraGrid.Columns.GridColumn gMemberName;
        private DevExpress.XtraGrid.Columns.GridColumn gInputMoney;
        private DevExpress.XtraGrid.Columns.GridColumn gInputType;
        private DevExpress.XtraGrid.Columns.GridColumn gOperator;
        private DevExpress.XtraGrid.Columns.GridColumn gCustName;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.LabelControl labCompany;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labCurScore;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labCardName;
        private DevExpress.XtraEditors.GroupControl groupControl3;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl20;
        private DevExpress.XtraEditors.LabelControl labGrade;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labCurBank;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labAfterAdd;
        private DevExpress.XtraEditors.SimpleButton btnReDo;
        private DevExpress.XtraEditors.SimpleButton btnReadCard;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.LabelControl labCardNo;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.TextEdit txtToCard;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labToCardName;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.LabelControl labToGrade;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labToCardNo;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit txtZSJiFen;
        private DevExpress.XtraEditors.TextEdit txtRemark;
        private DevExpress.XtraEditors.CheckEdit chkMsg;
        /// <summary>
        /// Hidden label holding the donor's ID column; this value is the key passed to CheckPwd,
        /// MemberJFZZDetail and the history filter.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl labID;
        private DevExpress.XtraEditors.LabelControl labMobile;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        /// <summary>
        /// Hidden label holding the recipient's ID; it is compared with labID to block giving to
        /// oneself and is sent as the transfer target.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl labToID;
        private DevExpress.XtraEditors.LabelControl labToScore;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;

        /// <summary>
        /// Every server call on this form goes through this agent: password check, transfer,
        /// history and member lookup.
        /// </summary>
        private MidaRen.DalneZaAgent _Member = new MidaRen.DalneZaAgent();
        /// <summary>
        /// Last history table bound to gridControl1; it is replaced on each successful
        /// ShowInputMoney call.
        /// </summary>
        private DataTable _dtMain = null;
        /// <summary>
        /// Designer container; InitializeComponent never assigns it, so it stays null and Dispose
        /// skips it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public frmIntegralTrans()
        {
            // 该调用是 Windows 窗体设计器所必需的。
            InitializeComponent();
        }

        /// <summary>
        /// Sets up the grid view, then enables or disables the read-card and gift buttons from the
        /// PostRec right looked up by this form's Tag. Any exception is swallowed, including the
        /// one ToString throws on a null Tag, and the buttons then keep their designer states
        /// (btnOK starts disabled).
        /// </summary>
        private void frmIntegralTrans_Load(object sender, EventArgs e)
        {
            try
            {
                //*******************创建表结构
                FYUnit.Unit.InitGridView(fg);
                //*******************创建表结构

                if (SystemPublic.CheckRight(this.Tag.ToString()).PostRec == true)
                {
                    this.btnReadCard.Enabled = true;
                    this.btnOK.Enabled = true;
                }
                else
                {
                    this.btnReadCard.Enabled = false;
                    this.btnOK.Enabled = false;
                }

            }
            catch
            {

            }
        }
        /// <summary>
        /// SystemPublic.ReadCard fills the card key and a member table through its ref parameters.
        /// Only when it returns true is the donor shown and focus moved to the recipient box, so
        /// the next entry is the recipient.
        /// </summary>
        private void btnReadCard_Click(object sender, EventArgs e)
        {
            try
            {
                String strCardID = "";
                DataTable dtCard = new DataTable();
                if (SystemPublic.ReadCard(ref strCardID, ref dtCard) == true)
                {
                    this.ShowData(strCardID, dtCard);
                    this.txtToCard.Focus();
                    this.txtToCard.SelectAll();
                }
            }
            catch (System.Exception err)
            {
                // Errors are only written to the log through FYUnit.Unit.WriteLog; the user sees
                // no message.
                string strErr;
                strErr = "";
                strErr += "错误:\r\n";
                strErr += "模块名称:　 frmGiveIntegral\r\n";
                strErr += "函数名称:　 " + "btnReadCard_Click" + "\r\n";
                strErr += "错误信息:   " + err.Message + "\r\n";
                FYUnit.Unit.WriteLog(strErr);
            }
        }
        /// <summary>
        /// 读卡成功,将会员信息显示到控件上
        /// </summary>
        private void ShowData(String strCardID, DataTable dtNow)
        {
            DataRow[] dr;
            string strErr;
            try
            {
                // The read key is matched against CardID, CardNo or Mobile, so a card ID, a member
                // number or a phone number all resolve; if several rows match, the first one is
                // used.
                dr = dtNow.Select(" (CardID ='" + strCardID + "' or CardNo ='" + strCardID + "' or Mobile ='" + strCardID + "')");
                if (dr.Length > 0)
                {
                    this.labID.Text = dr[0]["ID"].ToString();
                    this.labCardID.Text = dr[0]["CardID"].ToString();
                    this.labCardNo.Text = dr[0]["CardNo"].ToString();
                    this.labCardName.Text = dr[0]["Name"].ToString();
                    this.labGrade.Text = dr[0]["GradeName"].ToString();
                    this.labCurBank.Text = dr[0]["CurrAmount"].ToString();
                    this.labCurScore.Text = dr[0]["CurrIntegral"].ToString();
                    this.labCompany.Text = dr[0]["CustName"].ToString();
                    this.labMobile.Text = dr[0]["Mobile"].ToString();
                    // Enables gifting and loads this donor's past transfers; the recipient and the
                    // amount are still checked in btnOK_Click.
                    this.btnOK.Enabled = true;
                    ShowInputMoney();
                }
                else
                {
                    // No match: all fields are reset and gifting is disabled before the error
                    // message is shown.
                    this.ClearData();
                    this.btnOK.Enabled = false;
                    FYUnit.Unit.ShowErrMsg("会员不存在,请检查!");
                    return;
                }
            }
            catch (System.Exception err)
            {
                strErr = "";
                strErr += "错误:\r\n";
                strErr += "模块名称:　 frmGiveIntegral\r\n";
                strErr += "函数名称:　 " + "ShowData" + "\r\n";
                strErr += "错误信息:   " + err.Message + "\r\n";
                FYUnit.Unit.WriteLog(strErr);
            }
        }
        /// <summary>
        /// 清空数据
        /// </summary>
        public void ClearData()
        {
            // Resets donor and recipient labels, the remark and the target box, disables btnOK and
            // refreshes the history grid. It runs after a successful transfer and from the reset
            // button.
            try
            {
                this.labID.Text = "";
                this.labCardID.Text = "";
                this.labCardNo.Text = "";
                this.labCardName.Text = "";
                this.labGrade.Text = "";
                this.labCurBank.Text = "";
                this.labCurScore.Text = "";
                this.labCompany.Text = "";
                this.labMobile.Text = "";
                this.btnOK.Enabled = false;
                this.labAfterAdd.Text = "";
                this.labToCardNo.Text = "";
                this.labToCardName.Text = "";
                this.labToGrade.Text = "";
                this.labToID.Text = "";
                this.txtRemark.Text = "";
                this.txtToCard.Text = "";
                // The gift amount goes back to "0" rather than empty, matching the designer's
                // initial EditValue.
                this.txtZSJiFen.Text = "0";
                ShowInputMoney();
            }
            catch
            {

            }
        }

        /// <summary>
        /// The checks run in this order: donor chosen, recipient chosen, not the same ID, enough
        /// points. The password dialog appears only after all of them pass.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            string strCardID;
            frmInputPwd fPassword;
            string Pwd;
            string strMsg;
            string strErr;
            try
            {
                if (this.labCardID.Text.Trim() == "")
                {
                    FYUnit.Unit.ShowWarnMsg("请先选择会员!");
                    return;
                }
                if (this.labToCardNo.Text.Trim() == "")
                {
                    FYUnit.Unit.ShowWarnMsg("请先选择受赠会员!");
                    return;
                }
                // Compares the hidden ID labels, not the displayed numbers, so the same member
                // found through a different key (for example by mobile number) is still rejected.
                if (this.labID.Text.Trim() == this.labToID.Text.Trim())
                {
                    FYUnit.Unit.ShowWarnMsg("不可以转赠给自己,请重新录入受赠会员信息!");
                    return;
                }
                // Example: with 100 points available, entering 150 gives -50 and is refused, while
                // entering 100 gives 0 and passes, so the whole balance can be given.
                if (FYUnit.Unit.NullToDouble(labCurScore.Text) - FYUnit.Unit.NullToDouble(txtZSJiFen.Text) < 0)
                {
                    FYUnit.Unit.ShowWarnMsg("积分不够赠送,请检查!");
                    return;
                }
                strCardID = this.labCardID.Text.Trim();
                // Shown as a modal dialog; its Pwd property is read after it closes, and a blank
                // entry stops the transfer here.
                fPassword = new frmInputPwd();
                fPassword.ShowDialog();
                Pwd = fPassword.Pwd.Trim();
                if (Pwd == "")
                {
                    FYUnit.Unit.ShowWarnMsg("请先输入密码!");
                    return;
                }
                // The password is compressed with NetTransport before sending, the same encoding
                // used for the query filters, and is checked against the donor's ID.
                if (_Member.CheckPwd(this.labID.Text, NetTransport.NetTransport.Compress(Pwd)) == true)
                {
                    // Sends donor ID, recipient ID, amount text, remark and the session's
                    // customer, agent and operator IDs. A reply of exactly "OK" means success; any
                    // other text is shown to the user as the reason.
                    strMsg = _Member.MemberJFZZDetail(this.labID.Text.Trim(), this.labToID.Text, this.txtZSJiFen.Text, this.txtRemark.Text, SystemPublic.CustomerID.ToString(), SystemPublic.AgentID.ToString(), SystemPublic.OperatorID.ToString());
                    if (strMsg == "OK")
                    {
                        FYUnit.Unit.ShowInfoMsg("积分转赠成功!");
                        // Success is written to the operation log with the donor name, amount and
                        // recipient name before printing and clearing.
                        SystemPublic.WriteLog(this.Text, "积分转赠", "会员:" + this.labCardName.Text + " 赠送:" + this.txtZSJiFen.Text + "积分 给" + this.labToCardName.Text);
                        if (SystemSettings.bPrint == true)
                        {
                            PrintData();
                        }
                        if (chkMsg.Checked == true && this.labMobile.Text.Trim() != "")
                        {
                        }
                        // Clears both members, so the next transfer must start with a fresh card
                        // read and a new recipient lookup.
                        this.ClearData();
                        return;
                    }
                    else
                    {
                        FYUnit.Unit.ShowWarnMsg(strMsg);
                        return;
                    }
                }
                else
                {
                    FYUnit.Unit.ShowWarnMsg("密码错误,请重新输入!");
                    return;
                }
            }
            catch (System.Exception err)
            {
                strErr = "";
                strErr += "错误:\r\n";
                strErr += "模块名称:　 frmGiveIntegral\r\n";
                strErr += "函数名称:　 " + "btnOK_Click" + "\r\n";
                strErr += "错误信息:   " + err.Message + "\r\n";
                FYUnit.Unit.WriteLog(strErr);
            }
        }
        /// <summary>
        /// 转赠明细
        /// </summary>
        public void ShowInputMoney()
        {
            String strFilter;
            String strReturn;
            string strErr;
            try
            {
                // 条件
                strFilter = "";
                // Filter fragments begin with "And" and use the A. table alias, the same shape as
                // the condition built in txtToCard_KeyDown; the donor ID is inserted without
                // quotes.
                strFilter += " And A.CardID =  " + this.labID.Text.Trim() + " ";
                // An AgentID of 0 adds no agent condition; any other value limits the list to
                // transfers recorded under the current agent.
                if (SystemPublic.AgentID != 0)
                {
                    strFilter += " And A.AgentID =  " + SystemPublic.AgentID.ToString();
                }
                // 读取符合条件的记录
                strReturn = NetTransport.NetTransport.Decompress(_Member.GetMemberJFZZDetail(NetTransport.NetTransport.Compress(strFilter)));
                // The filter is compressed for sending and the reply decompressed.
                // FYUnit.Unit.ErrString marks a failed call, and in that case the grid is unbound
                // instead of keeping old rows.
                if (strReturn != FYUnit.Unit.ErrString)
                {
                    _dtMain = FYUnit.Unit.StringToDataTable(strReturn);
                    this.gridControl1.DataSource = _dtMain;
                    // The view is set up again after each rebind to the new table.
                    FYUnit.Unit.InitGridView(fg);
                }
                else
                {
                    this.gridControl1.DataSource = null;
                }
            }
            catch (System.Exception err)
            {
                strErr = "";
                strErr += "错误:\r\n";
                strErr += "模块名称:　 frmGiveIntegral\r\n";
                strErr += "函数名称:　 " + "ShowInputMoney" + "\r\n";
                strErr += "错误信息:   " + err.Message + "\r\n";
                FYUnit.Unit.WriteLog(strErr);
            }
        }
        /// <summary>
        /// 打印
        /// </summary>
        private void PrintData()
        {
          
        }

        /// <summary>
        /// Same reset as after a successful transfer, including the history reload.
        /// </summary>
        private void btnReDo_Click(object sender, EventArgs e)
        {
            this.ClearData();
        }

        private void txtToCard_KeyPress(object sender, KeyPressEventArgs e)
        {

        }

        /// <summary>
        /// Only Enter with non-blank text starts a lookup; other keys are left to the text box.
        /// </summary>
        private void txtToCard_KeyDown(object sender, KeyEventArgs e)
        {
            bool bOK;
            DataRow[] dr;
            if (e.KeyCode == Keys.Return)
            {
                if (this.txtToCard.Text.Trim() != "")
                {
                    String strOwnerNO = this.txtToCard.Text.Trim();
                    // Single quotes are doubled so a quote typed in the box does not end the
                    // string literals in the server condition or in the local Select below.
                    String strSafeNO = strOwnerNO.Replace("'", "''");
                    String strCondition = "";
                    strCondition = " And (A.CardID = '" + strSafeNO + "' OR A.CardNo = '" + strSafeNO + "' OR A.Mobile = '" + strSafeNO + "')";
                    DataTable MyMemberTable = null;
                    // Asks the server for members whose CardID, CardNo or Mobile equals the entry;
                    // the compressed condition and decompressed reply follow the same pattern as
                    // ShowInputMoney.
                    String strReturn = NetTransport.NetTransport.Decompress(_Member.GetObjectsByFilter(NetTransport.NetTransport.Compress(strCondition)));

                    if (strReturn != FYUnit.Unit.ErrString)
                    {
                        MyMemberTable = FYUnit.Unit.StringToDataTable(strReturn);
                    }
                    if (MyMemberTable != null)
                    {
                        if (MyMemberTable.Rows.Count > 0)
                        {
                            bOK = false;
                            // Status is read from the first returned row, and only "0" allows a
                            // recipient. Statuses 1 to 4 each show their own error. Any other
                            // value leaves bOK false and returns with no message.
                            switch (MyMemberTable.Rows[0]["Status"].ToString())
                            {
                                case "0":
                                    bOK = true;
                                    break;
                                case "1":
                                    FYUnit.Unit.ShowErrMsg("会员已挂失,请检查!"); bOK = false;
                                    break;
                                case "2":
                                    FYUnit.Unit.ShowErrMsg("会员已过期,请检查!"); bOK = false;
                                    break;
                                case "3":
                                    FYUnit.Unit.ShowErrMsg("会员已换卡,请检查!"); bOK = false;
                                    break;
                                case "4":
                                    FYUnit.Unit.ShowErrMsg("会员已退卡,请检查!"); bOK = false;
                                    break;
                                default:
                                    break;
                            }
                            if (bOK == false)
                            {
                                MyMemberTable = null;
                                return;
                            }
                            // Selects again on the local table without the A. alias, because the
                            // returned table uses plain column names; if no row matches, the
                            // recipient labels and the text box stay unchanged.
                            dr = MyMemberTable.Select(" (CardID ='" + strSafeNO + "' or CardNo ='" + strSafeNO + "' or Mobile ='" + strSafeNO + "')");
                            if (dr.Length > 0)
                            {
                                this.labToID.Text = dr[0]["ID"].ToString(); 
                                this.labToCardNo.Text = dr[0]["CardNo"].ToString();
                                this.labToCardName.Text = dr[0]["Name"].ToString();
                                this.labToGrade.Text = dr[0]["GradeName"].ToString();
                                this.labToScore.Text = dr[0]["CurrIntegral"].ToString();
                                // The box is emptied after a match so the next Enter starts a new
                                // lookup.
                                this.txtToCard.Text = "";
                             }
                        }
                        else
                        {
                            // An empty result and a failed call (which leaves MyMemberTable null)
                            // end the same way: the box is cleared and a not-found error is shown.
                            this.txtToCard.Text = "";
                            FYUnit.Unit.ShowErrMsg("没有找到该会员,请检查!");
                        }
                    }
                    else
                    {
                        this.txtToCard.Text = "";
                        FYUnit.Unit.ShowErrMsg("没有找到该会员,请检查!");
                    }
                }                
             }
        }
        /// <summary>
        /// Releases the designer container's components, when present, before the base form
        /// releases its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码
        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.labCardID = new DevExpress.XtraEditors.LabelControl();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.fg = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gCardID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gMemberName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gInputMoney = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gInputType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gOperator = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gCustName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.labCompany = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labCurScore = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labCardName = new DevExpress.XtraEditors.LabelControl();
            this.groupControl3 = new DevExpress.XtraEditors.GroupControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.labGrade = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labCurBank = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labAfterAdd = new DevExpress.XtraEditors.LabelControl();
            this.btnReDo = new DevExpress.XtraEditors.SimpleButton();
            this.btnReadCard = new DevExpress.XtraEditors.SimpleButton();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.labID = new DevExpress.XtraEditors.LabelControl();
            this.labMobile = new DevExpress.XtraEditors.LabelControl();
            this.labCardNo = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.chkMsg = new DevExpress.XtraEditors.CheckEdit();
            this.txtRemark = new DevExpress.XtraEditors.TextEdit();
            this.txtZSJiFen = new DevExpress.XtraEditors.TextEdit();
            this.txtToCard = new DevExpress.XtraEditors.TextEdit();
            this.labToCardName = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.labToScore = new DevExpress.XtraEditors.LabelControl();
            this.labToGrade = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labToID = new DevExpress.XtraEditors.LabelControl();
            this.labToCardNo = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).BeginInit();
            this.groupControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkMsg.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtZSJiFen.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtToCard.Properties)).BeginInit();
            this.SuspendLayout();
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
            // gridControl1
            // 
            this.gridControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControl1.Location = new System.Drawing.Point(5, 26);
            this.gridControl1.MainView = this.fg;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(765, 262);
            this.gridControl1.TabIndex = 0;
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
            this.gridColumn1,
            this.gCustName,
            this.gridColumn2});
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
            this.gInputMoney.Caption = "赠送积分";
            this.gInputMoney.FieldName = "dJF";
            this.gInputMoney.Name = "gInputMoney";
            this.gInputMoney.Visible = true;
            this.gInputMoney.VisibleIndex = 2;
            // 
            // gInputType
            // 
            this.gInputType.Caption = "受赠会员编号";
            this.gInputType.FieldName = "ToCardNo";
            this.gInputType.Name = "gInputType";
            this.gInputType.Visible = true;
            this.gInputType.VisibleIndex = 3;
            // 
            // gOperator
            // 
            this.gOperator.Caption = "受赠会员姓名";
            this.gOperator.FieldName = "ToMemberName";
            this.gOperator.Name = "gOperator";
            this.gOperator.Visible = true;
            this.gOperator.VisibleIndex = 4;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "操作员";
            this.gridColumn1.FieldName = "Name";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 5;
            // 
            // gCustName
            // 
            this.gCustName.Caption = "积分转赠店铺";
            this.gCustName.FieldName = "CustName";
            this.gCustName.Name = "gCustName";
            this.gCustName.Visible = true;
            this.gCustName.VisibleIndex = 6;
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
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(41, 230);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(60, 14);
            this.labelControl2.TabIndex = 4;
            this.labelControl2.Text = "赠送原因：";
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
            // groupControl3
            // 
            this.groupControl3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControl3.Controls.Add(this.gridControl1);
            this.groupControl3.Location = new System.Drawing.Point(4, 312);
            this.groupControl3.Name = "groupControl3";
            this.groupControl3.Size = new System.Drawing.Size(775, 293);
            this.groupControl3.TabIndex = 29;
            this.groupControl3.Text = "赠送明细";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(36, 62);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(60, 14);
            this.labelControl8.TabIndex = 6;
            this.labelControl8.Text = "姓　　名：";
            // 
            // labelControl20
            // 
            this.labelControl20.Location = new System.Drawing.Point(41, 195);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Size = new System.Drawing.Size(60, 14);
            this.labelControl20.TabIndex = 4;
            this.labelControl20.Text = "赠送积分：";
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
            // labAfterAdd
            // 
            this.labAfterAdd.Location = new System.Drawing.Point(155, 99);
            this.labAfterAdd.Name = "labAfterAdd";
            this.labAfterAdd.Size = new System.Drawing.Size(0, 14);
            this.labAfterAdd.TabIndex = 5;
            // 
            // btnReDo
            // 
            this.btnReDo.Image = global::DalneZa.Properties.Resources.FormFieldClear;
            this.btnReDo.Location = new System.Drawing.Point(298, 264);
            this.btnReDo.Name = "btnReDo";
            this.btnReDo.Size = new System.Drawing.Size(75, 23);
            this.btnReDo.TabIndex = 86;
            this.btnReDo.Text = "重置";
            this.btnReDo.Click += new System.EventHandler(this.btnReDo_Click);
            // 
            // btnReadCard
            // 
            this.btnReadCard.Image = global::DalneZa.Properties.Resources.duka;
            this.btnReadCard.Location = new System.Drawing.Point(136, 264);
            this.btnReadCard.Name = "btnReadCard";
            this.btnReadCard.Size = new System.Drawing.Size(75, 23);
            this.btnReadCard.TabIndex = 32;
            this.btnReadCard.Text = "读卡";
            this.btnReadCard.Click += new System.EventHandler(this.btnReadCard_Click);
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
            this.groupControl1.Size = new System.Drawing.Size(358, 301);
            this.groupControl1.TabIndex = 27;
            this.groupControl1.Text = "卡片信息";
            // 
            // labID
            // 
            this.labID.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labID.Appearance.Options.UseForeColor = true;
            this.labID.Location = new System.Drawing.Point(189, 214);
            this.labID.Name = "labID";
            this.labID.Size = new System.Drawing.Size(0, 14);
            this.labID.TabIndex = 46;
            this.labID.Visible = false;
            // 
            // labMobile
            // 
            this.labMobile.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labMobile.Appearance.Options.UseForeColor = true;
            this.labMobile.Location = new System.Drawing.Point(47, 214);
            this.labMobile.Name = "labMobile";
            this.labMobile.Size = new System.Drawing.Size(0, 14);
            this.labMobile.TabIndex = 45;
            this.labMobile.Visible = false;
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
            // btnOK
            // 
            this.btnOK.Enabled = false;
            this.btnOK.Image = global::DalneZa.Properties.Resources.AcceptProposal;
            this.btnOK.Location = new System.Drawing.Point(217, 264);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 4;
            this.btnOK.Text = "赠送";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // labelControl18
            // 
            this.labelControl18.Location = new System.Drawing.Point(41, 57);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(60, 14);
            this.labelControl18.TabIndex = 6;
            this.labelControl18.Text = "赠送对象：";
            // 
            // groupControl2
            // 
            this.groupControl2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControl2.Controls.Add(this.chkMsg);
            this.groupControl2.Controls.Add(this.txtRemark);
            this.groupControl2.Controls.Add(this.txtZSJiFen);
            this.groupControl2.Controls.Add(this.txtToCard);
            this.groupControl2.Controls.Add(this.btnReDo);
            this.groupControl2.Controls.Add(this.btnReadCard);
            this.groupControl2.Controls.Add(this.btnOK);
            this.groupControl2.Controls.Add(this.labToCardName);
            this.groupControl2.Controls.Add(this.labelControl3);
            this.groupControl2.Controls.Add(this.labelControl13);
            this.groupControl2.Controls.Add(this.labToScore);
            this.groupControl2.Controls.Add(this.labToGrade);
            this.groupControl2.Controls.Add(this.labelControl18);
            this.groupControl2.Controls.Add(this.labelControl7);
            this.groupControl2.Controls.Add(this.labelControl9);
            this.groupControl2.Controls.Add(this.labAfterAdd);
            this.groupControl2.Controls.Add(this.labelControl2);
            this.groupControl2.Controls.Add(this.labelControl20);
            this.groupControl2.Controls.Add(this.labToID);
            this.groupControl2.Controls.Add(this.labToCardNo);
            this.groupControl2.Controls.Add(this.labelControl5);
            this.groupControl2.Location = new System.Drawing.Point(368, 4);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(412, 301);
            this.groupControl2.TabIndex = 28;
            this.groupControl2.Text = "转增积分信息";
            // 
            // chkMsg
            // 
            this.chkMsg.EditValue = true;
            this.chkMsg.Location = new System.Drawing.Point(15, 268);
            this.chkMsg.Name = "chkMsg";
            this.chkMsg.Properties.Caption = "短信提醒";
            this.chkMsg.Size = new System.Drawing.Size(75, 19);
            this.chkMsg.TabIndex = 91;
            // 
            // txtRemark
            // 
            this.txtRemark.Location = new System.Drawing.Point(107, 227);
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(147, 21);
            this.txtRemark.TabIndex = 90;
            // 
            // txtZSJiFen
            // 
            this.txtZSJiFen.EditValue = "0";
            this.txtZSJiFen.Location = new System.Drawing.Point(107, 192);
            this.txtZSJiFen.Name = "txtZSJiFen";
            this.txtZSJiFen.Properties.Mask.EditMask = "d";
            this.txtZSJiFen.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtZSJiFen.Size = new System.Drawing.Size(147, 21);
            this.txtZSJiFen.TabIndex = 89;
            // 
            // txtToCard
            // 
            this.txtToCard.Location = new System.Drawing.Point(107, 53);
            this.txtToCard.Name = "txtToCard";
            this.txtToCard.Size = new System.Drawing.Size(147, 21);
            this.txtToCard.TabIndex = 88;
            this.txtToCard.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtToCard_KeyPress);
            this.txtToCard.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtToCard_KeyDown);
            // 
            // labToCardName
            // 
            this.labToCardName.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.labToCardName.Appearance.Options.UseForeColor = true;
            this.labToCardName.Location = new System.Drawing.Point(182, 108);
            this.labToCardName.Name = "labToCardName";
            this.labToCardName.Size = new System.Drawing.Size(0, 14);
            this.labToCardName.TabIndex = 7;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(279, 55);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(94, 14);
            this.labelControl3.TabIndex = 6;
            this.labelControl3.Text = "卡号/编号/手机号";
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(107, 108);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(60, 14);
            this.labelControl13.TabIndex = 6;
            this.labelControl13.Text = "姓　　名：";
            // 
            // labToScore
            // 
            this.labToScore.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.labToScore.Appearance.Options.UseForeColor = true;
            this.labToScore.Location = new System.Drawing.Point(182, 154);
            this.labToScore.Name = "labToScore";
            this.labToScore.Size = new System.Drawing.Size(0, 14);
            this.labToScore.TabIndex = 5;
            // 
            // labToGrade
            // 
            this.labToGrade.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.labToGrade.Appearance.Options.UseForeColor = true;
            this.labToGrade.Location = new System.Drawing.Point(182, 134);
            this.labToGrade.Name = "labToGrade";
            this.labToGrade.Size = new System.Drawing.Size(0, 14);
            this.labToGrade.TabIndex = 5;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(107, 154);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(60, 14);
            this.labelControl7.TabIndex = 4;
            this.labelControl7.Text = "当前积分：";
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(107, 134);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(60, 14);
            this.labelControl9.TabIndex = 4;
            this.labelControl9.Text = "类　　别：";
            // 
            // labToID
            // 
            this.labToID.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.labToID.Appearance.Options.UseForeColor = true;
            this.labToID.Location = new System.Drawing.Point(279, 91);
            this.labToID.Name = "labToID";
            this.labToID.Size = new System.Drawing.Size(0, 14);
            this.labToID.TabIndex = 1;
            this.labToID.Visible = false;
            // 
            // labToCardNo
            // 
            this.labToCardNo.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.labToCardNo.Appearance.Options.UseForeColor = true;
            this.labToCardNo.Location = new System.Drawing.Point(182, 83);
            this.labToCardNo.Name = "labToCardNo";
            this.labToCardNo.Size = new System.Drawing.Size(0, 14);
            this.labToCardNo.TabIndex = 1;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(107, 83);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(60, 14);
            this.labelControl5.TabIndex = 0;
            this.labelControl5.Text = "编　　号：";
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "赠送原因";
            this.gridColumn2.FieldName = "Remark";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 7;
            // 
            // frmIntegralTrans
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(792, 616);
            this.Controls.Add(this.groupControl3);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.groupControl2);
            this.Name = "frmIntegralTrans";
            this.Text = "积分转赠";
            this.Load += new System.EventHandler(this.frmIntegralTrans_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).EndInit();
            this.groupControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.groupControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkMsg.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtZSJiFen.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtToCard.Properties)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
