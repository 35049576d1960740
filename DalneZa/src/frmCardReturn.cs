/*
 * A member-card return form: it reads a card, shows the member's details, and cancels the card
 * after a password check and a zero-balance check. btnReadCard_Click gets a card value and a
 * member table from SystemPublic.ReadCard, and ShowData finds the matching row and fills the
 * labels. ShowData also stores the row's ID in the hidden labID, which every later server call
 * through _Member uses as its key. btnOK_Click checks the password and balance, calls ReturnCard,
 * and on success logs, may print, may send an SMS, and then runs ClearData. ShowInputMoney refills
 * the history grid whenever the selected member is set or cleared.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using DevExpress.XtraEditors;
using FYEntity;
using MidaRen;
using DevExpress.XtraReports.UI;
using NetTransport;

namespace DalneZa
{
    /// <summary>
    /// 会员退卡
    /// </summary>
    public class frmCardReturn : FormBase
    {
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.LabelControl labMobile;
        /// <summary>
        /// Hidden label holding the member's CardID; btnOK_Click treats an empty value here as "no
        /// member selected".
        /// </summary>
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
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.TextEdit txtBackRemark;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        /// <summary>
        /// Single agent instance shared by every server call on this form: history query, password
        /// check, balance query and card return.
        /// </summary>
        private MidaRen.DalneZaAgent _Member = new MidaRen.DalneZaAgent();
        /// <summary>
        /// Latest history table bound to the grid; each successful ShowInputMoney call replaces it.
        /// </summary>
        private System.Data.DataTable _dtMain = null;
        private DevExpress.XtraEditors.GroupControl groupControl3;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView fg;
        private DevExpress.XtraGrid.Columns.GridColumn gCardID;
        private DevExpress.XtraGrid.Columns.GridColumn gMemberName;
        private DevExpress.XtraGrid.Columns.GridColumn gRemark;
        private DevExpress.XtraGrid.Columns.GridColumn gOperator;
        private DevExpress.XtraGrid.Columns.GridColumn gCustName;
        /// <summary>
        /// Hidden label carrying the row's ID column from ShowData; it is the key for CheckPwd,
        /// GetMemberMoney, ReturnCard and the history filter.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl labID;
        /// <summary>
        /// SMS reminder checkbox, checked by default in the designer; after a successful return it
        /// decides whether a message is sent.
        /// </summary>
        private CheckEdit chkInMoney;
        private SimpleButton btnClear;
        private SimpleButton btnOK;
        private SimpleButton btnReadCard;
        private DevExpress.XtraGrid.Columns.GridColumn gDate;
        private System.ComponentModel.IContainer components = null;

        public frmCardReturn()
        {
            InitializeComponent();
        }

        #region 窗体事件
        /// <summary>
        /// 窗体加载事件
        /// </summary>
        private void frmCardReturn_Load(object sender, EventArgs e)
        {
            try
            {
                FYUnit.Unit.InitGridView(fg);
                // The PostRec flag from the right attached to the form's Tag enables both the read
                // and return buttons. If Tag is null, ToString throws, and the empty catch leaves
                // the buttons as the designer set them.
                Boolean bRight = SystemPublic.CheckRight(base.Tag.ToString()).PostRec;
                btnReadCard.Enabled = bRight;
                btnOK.Enabled = bRight;

                this.btnReadCard.Select();
                this.btnReadCard.Focus();
            }
            catch { }
        }
        #endregion

        /// <summary>
        /// Loads return records for the currently selected member into the grid. It builds a filter
        /// fragment whose clauses each begin with " And ".
        /// </summary>
        public void ShowInputMoney()
        {
            string strWhere;
            string Rtn;
            string strDesc;
            try
            {                
                strWhere = "";                
                // Single quotes are doubled before being placed inside the quoted literal, so an
                // ID of A'1 becomes A''1. The value compared with A.CardID is the ID column stored
                // in labID.
                strWhere = strWhere + " And A.CardID = '" + labID.Text.Trim().Replace("'", "''") + "' ";
                // An AgentID of 0 adds no agent clause. Any other value limits the rows to that
                // agent.
                if (SystemPublic.AgentID != 0)
                {
                    strWhere = strWhere + " And A.AgentID =  " + SystemPublic.AgentID.ToString();
                }
                // The filter travels compressed and the reply comes back compressed. A reply equal
                // to FYUnit.Unit.ErrString is treated as failure and unbinds the grid.
                Rtn = NetTransport.NetTransport.Decompress(_Member.GetMemberReturn(NetTransport.NetTransport.Compress(strWhere)));
                if (Rtn != FYUnit.Unit.ErrString)
                {
                    _dtMain = FYUnit.Unit.StringToDataTable(Rtn);
                    gridControl1.DataSource = _dtMain;
                    // The grid view is initialised again after each rebind to the new table.
                    FYUnit.Unit.InitGridView(fg);
                }
                else
                {
                    gridControl1.DataSource = null;
                }              
            }
            catch (Exception ex)
            {
                strDesc = "";
                strDesc += "错误:\r\n";
                strDesc += "模块名称:　 frmCardReturn\r\n";
                strDesc += "函数名称:　 ShowInputMoney\r\n";
                strDesc += "错误信息:   " + ex.Message + "\r\n";
                FYUnit.Unit.WriteLog(strDesc);
            }
        }

        /// <summary>
        /// 显示会员信息
        /// </summary>
        /// <param name="strCardID"></param>
        /// <param name="dtNow"></param>
        private void ShowData(string strCardID, DataTable dtNow)
        {
            // Fills the card labels from the member table returned by the card reader and enables
            // the return button when a match is found.
            DataRow[] rows;
            string strDesc;
            try
            {
                // The read value may match CardID, CardNo or Mobile, and only the first matching
                // row is used. For example, a value A100 matches a row whose CardNo is A100 even
                // if its CardID differs.
                rows = dtNow.Select(" (CardID ='" + strCardID + "' or CardNo ='" + strCardID + "'  or Mobile ='" + strCardID + "')");
                if (rows.Length > 0)
                {
                    labID.Text = rows[0]["ID"].ToString();

                    labCardID.Text = rows[0]["CardID"].ToString();
                    labCardNo.Text = rows[0]["CardNo"].ToString();
                    labCardName.Text = rows[0]["Name"].ToString();
                    labGrade.Text = rows[0]["GradeName"].ToString();
                    labCurBank.Text = rows[0]["CurrAmount"].ToString();
                    labCurScore.Text = rows[0]["CurrIntegral"].ToString();
                    labCompany.Text = rows[0]["CustName"].ToString();
                    labMobile.Text = rows[0]["Mobile"].ToString();
                    btnOK.Enabled = true;

                    // This call must come after labID is set, because ShowInputMoney filters the
                    // history on labID.
                    ShowInputMoney();
                }
                else
                {
                    // When nothing matches, the old member's labels are cleared so a return cannot
                    // run against stale data. The return button is disabled again.
                    this.ClearData();
                    btnOK.Enabled = false;
                    FYUnit.Unit.ShowErrMsg("会员不存在,请检查!");
                }              
            }
            catch (Exception ex)
            {
                strDesc = "";
                strDesc += "错误:\r\n";
                strDesc += "模块名称:　 frmCardReturn\r\n";
                strDesc += "函数名称:　 ShowData\r\n";
                strDesc += "错误信息:   " + ex.Message + "\r\n";
                FYUnit.Unit.WriteLog(strDesc);
            }
        }

        /// <summary>
        /// 读卡
        /// </summary>
        private void btnReadCard_Click(object sender, EventArgs e)
        {
            try
            {
                string strCardID;
                DataTable dt;
                strCardID = "";
                dt = new DataTable();
                // ReadCard fills both the card value and the table by reference. A false result
                // leaves the form unchanged.
                if (SystemPublic.ReadCard(ref strCardID, ref dt))
                {
                    ShowData(strCardID, dt);
                    // Focus moves to the reason box, which is the next input the operator needs.
                    txtBackRemark.Focus();
                }
            }
            catch (Exception ex)
            {
                string strDesc = "";
                strDesc += "错误:\r\n";
                strDesc += "模块名称:　 frmCardReturn\r\n";
                strDesc += "函数名称:　 btnReadCard_Click\r\n";
                strDesc += "错误信息:   " + ex.Message + "\r\n";
                FYUnit.Unit.WriteLog(strDesc);
            }
        }

        /// <summary>
        /// 退卡
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                // Guard against pressing return before any member has been loaded.
                if (labCardID.Text.Trim() == "")
                {
                    FYUnit.Unit.ShowWarnMsg("请先选择会员!");
                    return;
                }
                
                string strCardID;
                frmInputPwd frm;
                string Pwd;
                
                // The key sent to the server is the row ID from labID, not the visible card
                // number.
                strCardID = labID.Text.Trim();      

                frm = new frmInputPwd();
                // The password dialog is modal, so Pwd is read only after it closes. A blank
                // password ends the attempt with a warning.
                frm.ShowDialog();
                Pwd = frm.Pwd.Trim();
                if (Pwd == "")
                {
                    FYUnit.Unit.ShowWarnMsg("请先输入密码!");
                    return;
                }
                else
                {
                    // The entered password is sent compressed together with the member ID. A
                    // failed check shows a warning and nothing is returned.
                    if (_Member.CheckPwd(strCardID, NetTransport.NetTransport.Compress(Pwd)))
                    {
                        // The balance is compared as text, so only a reply of exactly "0" lets the
                        // return go ahead. Any other string, such as "0.00", blocks it with a
                        // request to refund first.
                        if (_Member.GetMemberMoney(strCardID) != "0")
                        {
                            FYUnit.Unit.ShowWarnMsg("会员余额不为0,不允许退卡,请先执行退款操作!");
                            return;
                        }

                        string strReturn;
                        // The call sends the member ID, the free-text reason, and the current
                        // customer, agent and operator IDs as strings. The reply "OK" means
                        // success; any other reply is shown to the user as the message.
                        strReturn = _Member.ReturnCard(labID.Text.Trim(), txtBackRemark.Text,
                            SystemPublic.CustomerID.ToString(), SystemPublic.AgentID.ToString(),
                            SystemPublic.OperatorID.ToString());

                        if (strReturn == "OK")
                        {
                            FYUnit.Unit.ShowWarnMsg("退卡成功!");

                            // The operation log records the visible card number, not the internal
                            // ID.
                            SystemPublic.WriteLog(this.Text, "退卡", "会员编号:" + labCardNo.Text);

                            // The receipt is printed only when the printing setting is on. This
                            // happens before ClearData, because PrintData reads labCardNo and
                            // txtBackRemark.
                            if (SystemSettings.bPrint)
                            {
                                PrintData();                                
                            }
                            #region 发送短信
                            // An SMS is sent only when the checkbox is ticked and the member has a
                            // mobile number. Template "4" has its name, date and shop placeholders
                            // replaced first.
                            if (chkInMoney.Checked && labMobile.Text.Trim() != "")
                            {
                                CommonAgent ComAgent;
                                string strMsg;
                                ComAgent = new CommonAgent();
                                strMsg = ComAgent.GetMsgContent("4");
                                strMsg = strMsg.Replace("[$name$]", this.labCardName.Text);
                                strMsg = strMsg.Replace("[$Time$]", DateTime.Now.ToShortDateString());
                                strMsg = strMsg.Replace("[$Cust$]", SystemPublic.CustomerNa);
                                SystemPublic.SendMsg(labCardID.Text, labMobile.Text, strMsg);
                            }
                            #endregion
                            // Clearing after success disables the return button and reloads the
                            // grid, so the same card cannot be returned twice from stale labels.
                            ClearData();
                           
                        }
                        else
                        {
                            FYUnit.Unit.ShowWarnMsg(strReturn);
                        }
                    }
                    else
                    {
                        FYUnit.Unit.ShowWarnMsg("密码错误,请重新输入!");
                        return;
                    }                
                }
            }
            catch (Exception ex)
            {
                string strDesc;
                strDesc = "";
                strDesc += "错误:\r\n";
                strDesc += "模块名称:　 frmCardReturn\r\n";
                strDesc += "函数名称:　 btnOK_Click\r\n";
                strDesc += "错误信息:   " + ex.Message + "\r\n";
                FYUnit.Unit.WriteLog(strDesc);
            }
        }

        /// <summary>
        /// 打印小票
        /// </summary>
        private void PrintData()
        {
            // Loads TuiKaReport.repx from RptFiles under the startup folder, fills its parameters
            // from the session and the labels, and shows a print preview.
            DevExpress.Utils.WaitDialogForm dlg;
            XtraReport m_rp;
            string strDesc;
            try
            {
                dlg = new DevExpress.Utils.WaitDialogForm();
                dlg.Caption = "会员退卡成功,正在打印小票,请稍等..";
                m_rp = XtraReport.FromFile(System.IO.Path.Combine(Application.StartupPath, @"RptFiles\TuiKaReport.repx"), true);
                // Gives the loaded report its own printing system before the parameters are set
                // and it is previewed.
                m_rp.PrintingSystem = new DevExpress.XtraPrinting.PrintingSystem();
                m_rp.Parameters["CustNo"].Value = SystemPublic.CustomerNo;
                m_rp.Parameters["CustNa"].Value = SystemPublic.CustomerNa;
                m_rp.Parameters["Date"].Value = SystemPublic.ServerDate.ToString();
                m_rp.Parameters["CardNo"].Value = labCardNo.Text;
                // The report's Amount parameter receives the text of the reason box.
                m_rp.Parameters["Amount"].Value = txtBackRemark.Text;
                m_rp.Parameters["Operator"].Value = SystemPublic.OperatorNa;
                m_rp.Parameters["PiaoWei"].Value = SystemSettings.PiaoWei;
                // The wait dialog is closed before the modal preview opens, so it does not stay on
                // screen behind the preview.
                dlg.Close();
                dlg.Dispose();
                m_rp.ShowPreviewDialog();
            }
            catch (Exception ex)
            {
                strDesc = "";
                strDesc += "错误:\r\n";
                strDesc += "模块名称:　 frmCardReturn\r\n";
                strDesc += "函数名称:　 PrintData\r\n";
                strDesc += "错误信息:   " + ex.Message + "\r\n";
                FYUnit.Unit.WriteLog(strDesc);
            }
        }

        /// <summary>
        /// The reset button has the same effect as the clearing done after a successful return.
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e)
        {
            this.ClearData();
        }

        /// <summary>
        /// 清除控件
        /// </summary>
        public void ClearData()
        {
            try
            {
                labID.Text = "";
                labCardID.Text = "";
                labCardNo.Text = "";
                labCardName.Text = "";
                labGrade.Text = "";
                labCurBank.Text = "";
                labCurScore.Text = "";
                labCompany.Text = "";
                txtBackRemark.Text = "";
                labMobile.Text = "";
                btnOK.Enabled = false;
                // ShowInputMoney runs after labID has been blanked, so the history query uses an
                // empty card filter.
                ShowInputMoney();
            }
            catch (Exception ex)
            {
                string strDesc = "";
                strDesc += "错误:\r\n";
                strDesc += "模块名称:　 frmCardReturn\r\n";
                strDesc += "函数名称:　 ClearData\r\n";
                strDesc += "错误信息:   " + ex.Message + "\r\n";
                FYUnit.Unit.WriteLog(strDesc);
            }
        }

        private void txtBackRemark_Enter(object sender, EventArgs e)
        {
        }

        #region 自动生成代码
        
        /// <summary>
        /// Disposes designer-created components before the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout with three groups: card details on the left, warnings with the reason
        /// box and buttons on the right, and a history grid below. The grid columns bind to CardNo,
        /// MemberName, Remark, Name, CustName and InputDate. The return button starts disabled
        /// here, and the button Click and form Load handlers are attached here.
        /// </summary>
        private void InitializeComponent()
        {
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
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.chkInMoney = new DevExpress.XtraEditors.CheckEdit();
            this.btnClear = new DevExpress.XtraEditors.SimpleButton();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.btnReadCard = new DevExpress.XtraEditors.SimpleButton();
            this.txtBackRemark = new DevExpress.XtraEditors.TextEdit();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.groupControl3 = new DevExpress.XtraEditors.GroupControl();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.fg = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gCardID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gMemberName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gRemark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gOperator = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gCustName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gDate = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkInMoney.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBackRemark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).BeginInit();
            this.groupControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fg)).BeginInit();
            base.SuspendLayout();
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
            this.groupControl1.TabIndex = 43;
            this.groupControl1.Text = "卡片信息";
            // 
            // labID
            // 
            this.labID.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.labID.Appearance.Options.UseForeColor = true;
            this.labID.Location = new System.Drawing.Point(140, 226);
            this.labID.Name = "labID";
            this.labID.Size = new System.Drawing.Size(0, 14);
            this.labID.TabIndex = 48;
            this.labID.Visible = false;
            // 
            // labMobile
            // 
            this.labMobile.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.labMobile.Appearance.Options.UseForeColor = true;
            this.labMobile.Location = new System.Drawing.Point(111, 226);
            this.labMobile.Name = "labMobile";
            this.labMobile.Size = new System.Drawing.Size(0, 14);
            this.labMobile.TabIndex = 47;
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
            // groupControl2
            // 
            this.groupControl2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControl2.Controls.Add(this.chkInMoney);
            this.groupControl2.Controls.Add(this.btnClear);
            this.groupControl2.Controls.Add(this.btnOK);
            this.groupControl2.Controls.Add(this.btnReadCard);
            this.groupControl2.Controls.Add(this.txtBackRemark);
            this.groupControl2.Controls.Add(this.labelControl18);
            this.groupControl2.Controls.Add(this.labelControl17);
            this.groupControl2.Controls.Add(this.labelControl16);
            this.groupControl2.Controls.Add(this.labelControl15);
            this.groupControl2.Controls.Add(this.labelControl14);
            this.groupControl2.Controls.Add(this.labelControl13);
            this.groupControl2.Location = new System.Drawing.Point(368, 4);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(411, 302);
            this.groupControl2.TabIndex = 44;
            this.groupControl2.Text = "退卡提醒";
            // 
            // chkInMoney
            // 
            this.chkInMoney.EditValue = true;
            this.chkInMoney.Location = new System.Drawing.Point(13, 270);
            this.chkInMoney.Name = "chkInMoney";
            this.chkInMoney.Properties.Caption = "短信提醒";
            this.chkInMoney.Size = new System.Drawing.Size(75, 19);
            this.chkInMoney.TabIndex = 49;
            // 
            // btnClear
            // 
            this.btnClear.Image = global::DalneZa.Properties.Resources.FormFieldClear;
            this.btnClear.Location = new System.Drawing.Point(303, 266);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(75, 23);
            this.btnClear.TabIndex = 48;
            this.btnClear.Text = "重置";
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnOK
            // 
            this.btnOK.Enabled = false;
            this.btnOK.Image = global::DalneZa.Properties.Resources.tuika;
            this.btnOK.Location = new System.Drawing.Point(222, 266);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 47;
            this.btnOK.Text = "退卡";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnReadCard
            // 
            this.btnReadCard.Image = global::DalneZa.Properties.Resources.duka;
            this.btnReadCard.Location = new System.Drawing.Point(141, 266);
            this.btnReadCard.Name = "btnReadCard";
            this.btnReadCard.Size = new System.Drawing.Size(75, 23);
            this.btnReadCard.TabIndex = 46;
            this.btnReadCard.Text = "读卡";
            this.btnReadCard.Click += new System.EventHandler(this.btnReadCard_Click);
            // 
            // txtBackRemark
            // 
            this.txtBackRemark.Location = new System.Drawing.Point(81, 207);
            this.txtBackRemark.Name = "txtBackRemark";
            this.txtBackRemark.Size = new System.Drawing.Size(297, 21);
            this.txtBackRemark.TabIndex = 1;
            this.txtBackRemark.Enter += new System.EventHandler(this.txtBackRemark_Enter);
            // 
            // labelControl18
            // 
            this.labelControl18.Location = new System.Drawing.Point(15, 210);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(60, 14);
            this.labelControl18.TabIndex = 12;
            this.labelControl18.Text = "退卡原因：";
            // 
            // labelControl17
            // 
            this.labelControl17.Appearance.ForeColor = System.Drawing.Color.DarkRed;
            this.labelControl17.Appearance.Options.UseForeColor = true;
            this.labelControl17.Location = new System.Drawing.Point(32, 168);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(259, 14);
            this.labelControl17.TabIndex = 11;
            this.labelControl17.Text = "4、为了保证会员卡的安全，您需填写退卡原因。";
            // 
            // labelControl16
            // 
            this.labelControl16.Appearance.ForeColor = System.Drawing.Color.DarkRed;
            this.labelControl16.Appearance.Options.UseForeColor = true;
            this.labelControl16.Location = new System.Drawing.Point(32, 139);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(271, 14);
            this.labelControl16.TabIndex = 10;
            this.labelControl16.Text = "3、确保会员卡中余额为零。否则请先做退款操作。";
            // 
            // labelControl15
            // 
            this.labelControl15.Appearance.ForeColor = System.Drawing.Color.DarkRed;
            this.labelControl15.Appearance.Options.UseForeColor = true;
            this.labelControl15.Location = new System.Drawing.Point(32, 109);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(163, 14);
            this.labelControl15.TabIndex = 9;
            this.labelControl15.Text = "2、退卡需持卡人输入个人密码";
            // 
            // labelControl14
            // 
            this.labelControl14.Appearance.ForeColor = System.Drawing.Color.DarkRed;
            this.labelControl14.Appearance.Options.UseForeColor = true;
            this.labelControl14.Location = new System.Drawing.Point(32, 80);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(367, 14);
            this.labelControl14.TabIndex = 8;
            this.labelControl14.Text = "1、您现在操作的是会员退卡工作，退卡后该会员卡信息将全部丢失。";
            // 
            // labelControl13
            // 
            this.labelControl13.Appearance.Font = new System.Drawing.Font("黑体", 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelControl13.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl13.Appearance.Options.UseFont = true;
            this.labelControl13.Appearance.Options.UseForeColor = true;
            this.labelControl13.Location = new System.Drawing.Point(15, 36);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(87, 29);
            this.labelControl13.TabIndex = 7;
            this.labelControl13.Text = "注意：";
            // 
            // groupControl3
            // 
            this.groupControl3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControl3.Controls.Add(this.gridControl1);
            this.groupControl3.Location = new System.Drawing.Point(4, 312);
            this.groupControl3.Name = "groupControl3";
            this.groupControl3.Size = new System.Drawing.Size(775, 299);
            this.groupControl3.TabIndex = 46;
            this.groupControl3.Text = "本月退卡明细";
            // 
            // gridControl1
            // 
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(2, 23);
            this.gridControl1.MainView = this.fg;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(771, 274);
            this.gridControl1.TabIndex = 2;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.fg});
            // 
            // fg
            // 
            this.fg.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gCardID,
            this.gMemberName,
            this.gRemark,
            this.gOperator,
            this.gCustName,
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
            // gRemark
            // 
            this.gRemark.Caption = "退卡原因";
            this.gRemark.FieldName = "Remark";
            this.gRemark.Name = "gRemark";
            this.gRemark.Visible = true;
            this.gRemark.VisibleIndex = 2;
            // 
            // gOperator
            // 
            this.gOperator.Caption = "操作员";
            this.gOperator.FieldName = "Name";
            this.gOperator.Name = "gOperator";
            this.gOperator.Visible = true;
            this.gOperator.VisibleIndex = 3;
            // 
            // gCustName
            // 
            this.gCustName.Caption = "退款店铺";
            this.gCustName.FieldName = "CustName";
            this.gCustName.Name = "gCustName";
            this.gCustName.Visible = true;
            this.gCustName.VisibleIndex = 4;
            // 
            // gDate
            // 
            this.gDate.Caption = "退卡日期";
            this.gDate.FieldName = "InputDate";
            this.gDate.Name = "gDate";
            this.gDate.Visible = true;
            this.gDate.VisibleIndex = 5;
            // 
            // frmCardReturn
            // 
            base.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            base.ClientSize = new System.Drawing.Size(786, 621);
            base.Controls.Add(this.groupControl3);
            base.Controls.Add(this.groupControl2);
            base.Controls.Add(this.groupControl1);
            base.Name = "frmCardReturn";
            this.Text = "卡回收";
            this.Load += new System.EventHandler(this.frmCardReturn_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.groupControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkInMoney.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBackRemark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).EndInit();
            this.groupControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fg)).EndInit();
            base.ResumeLayout(false);
        }

        #endregion
    }
}
