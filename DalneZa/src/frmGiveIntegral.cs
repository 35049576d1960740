/*
 * A member points-gift form: the operator reads a card, the matching member's details appear, and
 * an amount and reason are sent to the server through _Member. btnReadCard_Click gets a card value
 * and a member table from SystemPublic.ReadCard. ShowData picks the matching row, fills the labels
 * and calls ShowInputMoney, which loads that member's gift history into the grid. btnOK_Click
 * submits using the hidden labID and labCardID values set by ShowData, and ClearData resets the
 * form after a successful gift or on a failed lookup. txtMoneyAdd_TextChanged keeps a preview of
 * the points total after the gift.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using MidaRen;
using FYUnit;
using DalneZa.Properties;
using FYEntity;

namespace DalneZa
{
    public class frmGiveIntegral : FormBase
    {
        /// <summary>
        /// Shared agent for both server calls: MemberZSDetail submits a gift and GetMemberZSDetail
        /// returns the history shown in the grid.
        /// </summary>
        DalneZaAgent _Member = new DalneZaAgent();
        /// <summary>
        /// Last history table bound to gridControl1; it is replaced on each successful
        /// ShowInputMoney.
        /// </summary>
        DataTable _dtMain = null;
        DevExpress.XtraEditors.LabelControl labelControl11;
        DevExpress.XtraEditors.SimpleButton btnReDo;
        DevExpress.XtraEditors.SimpleButton btnReadCard;
        DevExpress.XtraEditors.SimpleButton btnOK;
        DevExpress.XtraEditors.LabelControl labCardID;
        DevExpress.XtraEditors.GroupControl groupControl1;
        DevExpress.XtraEditors.LabelControl labCompany;
        DevExpress.XtraEditors.LabelControl labelControl10;
        DevExpress.XtraEditors.LabelControl labCurScore;
        DevExpress.XtraEditors.LabelControl labCardName;
        DevExpress.XtraEditors.LabelControl labelControl8;
        DevExpress.XtraEditors.LabelControl labGrade;
        DevExpress.XtraEditors.LabelControl labelControl6;
        DevExpress.XtraEditors.LabelControl labCurBank;
        DevExpress.XtraEditors.LabelControl labelControl4;
        DevExpress.XtraEditors.LabelControl labCardNo;
        DevExpress.XtraEditors.LabelControl labelControl1;
        DevExpress.XtraEditors.TextEdit txtMoneyAdd;
        DevExpress.XtraEditors.CheckEdit chkMsg;
        DevExpress.XtraEditors.GroupControl groupControl2;
        DevExpress.XtraEditors.LabelControl labelControl18;
        DevExpress.XtraEditors.LabelControl labAfterAdd;
        DevExpress.XtraEditors.LabelControl labelControl20;
        DevExpress.XtraGrid.Views.Grid.GridView fg;
        DevExpress.XtraGrid.Columns.GridColumn gCardID;
        DevExpress.XtraGrid.Columns.GridColumn gMemberName;
        DevExpress.XtraGrid.Columns.GridColumn gZSJiFen;
        DevExpress.XtraGrid.Columns.GridColumn gCurrScore;
        DevExpress.XtraGrid.Columns.GridColumn gOperator;
        DevExpress.XtraGrid.Columns.GridColumn gCustName;
        DevExpress.XtraGrid.GridControl gridControl1;
        DevExpress.XtraEditors.GroupControl groupControl3;
        DevExpress.XtraEditors.LabelControl labelControl2;
        DevExpress.XtraEditors.MemoEdit txtZSYY;
        /// <summary>
        /// Hidden label holding the member row's ID; btnOK_Click sends it to the server, and
        /// ShowInputMoney parses it to filter history, so empty text means no member is loaded.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl labID;
        private DevExpress.XtraEditors.LabelControl labMobile;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private System.ComponentModel.IContainer components = null;

        public frmGiveIntegral()
        {
            InitializeComponent();
        }

        /// <summary>
        /// ShowData runs only when ReadCard returns true; focusing and selecting the amount box
        /// afterwards lets typed digits replace the default "0". Exceptions are written to the log
        /// without a message box.
        /// </summary>
        private void btnReadCard_Click(object sender, EventArgs e)
        {
            try
            {
                string strCardID = "";
                DataTable dtNow = new DataTable();
                if (SystemPublic.ReadCard(ref strCardID, ref dtNow))
                {
                    ShowData(strCardID, dtNow);
                    txtMoneyAdd.Focus();
                    txtMoneyAdd.SelectAll();
                }
            }
            catch (Exception ex)
            {
                string strDebug = "";
                strDebug += "错误:\r\n";
                strDebug += "模块名称:　 frmGiveIntegral\r\n";
                strDebug += "函数名称:　 btnReadCard_Click\r\n";
                strDebug += "错误信息:   " + ex.Message + "\r\n";
                FYUnit.Unit.WriteLog(strDebug);
            }
        }

        /// <summary>
        /// The read value is compared with three columns, so a card ID, a card number or a mobile
        /// number can each find the member; only the first matching row is used.
        /// </summary>
        private void ShowData(string strCardID, DataTable dtNow)
        {
            DataRow[] dRows;
            string strDebug;
            try
            {
                // Doubling single quotes keeps the value a literal inside the Select expression,
                // e.g. O'K becomes 'O''K'; a null value becomes an empty string.
                string strFilterID = (strCardID ?? "").Replace("'", "''");
                dRows = dtNow.Select(" (CardID ='" + strFilterID + "' or CardNo ='" + strFilterID + "' or Mobile ='" + strFilterID + "')");
                if (dRows.Length > 0)
                {
                    this.labID.Text = dRows[0]["ID"].ToString();
                    this.labCardID.Text = dRows[0]["CardID"].ToString();
                    this.labCardNo.Text = dRows[0]["CardNo"].ToString();
                    this.labCardName.Text = dRows[0]["Name"].ToString();
                    this.labGrade.Text = dRows[0]["GradeName"].ToString();
                    this.labCurBank.Text = dRows[0]["CurrAmount"].ToString();
                    this.labCurScore.Text = dRows[0]["CurrIntegral"].ToString();
                    this.labCompany.Text = dRows[0]["CustName"].ToString();
                    this.labMobile.Text = dRows[0]["Mobile"].ToString();
                    // The labels, labID included, are filled before ShowInputMoney is called
                    // because it reads labID to choose whose history to load.
                    btnOK.Enabled = true;
                    ShowInputMoney();
                }
                else
                {
                    // With no match, everything is cleared and the OK button is disabled, so an
                    // earlier member cannot be gifted by mistake.
                    ClearData();
                    btnOK.Enabled = false;
                    FYUnit.Unit.ShowErrMsg("会员不存在,请检查!");
                    return;
                }
            }
            catch (Exception ex)
            {
                strDebug = "";
                strDebug += "错误:\r\n";
                strDebug += "模块名称:　 frmGiveIntegral\r\n";
                strDebug += "函数名称:　 ShowData\r\n";
                strDebug += "错误信息:   " + ex.Message + "\r\n";
                FYUnit.Unit.WriteLog(strDebug);
            }
        }

        /// <summary>
        /// Setting txtMoneyAdd to "0" fires TextChanged, which can rewrite labAfterAdd; it is
        /// blanked again afterwards for that reason. The final ShowInputMoney finds labID empty and
        /// unbinds the grid.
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
                txtMoneyAdd.Text = "0";
                txtZSYY.Text = "";
                labMobile.Text = "";
                txtZSYY.Text = "";
                btnOK.Enabled = false;
                labAfterAdd.Text = "";
                ShowInputMoney();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Any reply from MemberZSDetail other than "OK" is shown to the operator as a warning. On
        /// an exception, the message asks the operator to re-read the card, because the gift may
        /// already have been saved.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            string strDebug;
            try
            {
                // labCardID is only filled by a successful ShowData, so empty text means no member
                // has been looked up.
                if (labCardID.Text.Trim() == "")
                {
                    FYUnit.Unit.ShowWarnMsg("请先选择会员!");
                    return;
                }
                // The amount is passed as the raw text of the box, together with the reason and
                // the session's customer, agent and operator IDs as strings.
                string Msg = _Member.MemberZSDetail(labID.Text.Trim(), this.txtMoneyAdd.Text, this.txtZSYY.Text,SystemPublic.CustomerID.ToString(),SystemPublic.AgentID.ToString(),SystemPublic.OperatorID.ToString());
                if (Msg == "OK")
                {
                    FYUnit.Unit.ShowInfoMsg("赠送成功!");
                    SystemPublic.WriteLog(this.Text, "赠送积分", "会员:" + labCardName.Text + " 赠送:" + txtMoneyAdd.Text);
                    // Printing happens only when SystemSettings.bPrint is set, and always before
                    // ClearData empties the labels.
                    if (SystemSettings.bPrint)
                    {
                        PrintData();
                    }
                    ClearData();
                    return;
                }
                else
                {
                    FYUnit.Unit.ShowWarnMsg(Msg);
                    return;
                }
            }
            catch (Exception ex)
            {
                strDebug = "";
                strDebug += "错误:\r\n";
                strDebug += "模块名称:　 frmGiveIntegral\r\n";
                strDebug += "函数名称:　 btnOK_Click\r\n";
                strDebug += "错误信息:   " + ex.Message + "\r\n";
                FYUnit.Unit.WriteLog(strDebug);
                FYUnit.Unit.ShowErrMsg("赠送出错,请读卡核实积分是否已赠送!\r\n" + ex.Message);
            }
        }

        /// <summary>
        /// Builds an extra filter clause, compresses it, sends it to the server and decompresses
        /// the reply into a table. For example, labID "123" and AgentID 5 give " And A.CardID =
        /// 123  And A.AgentID =  5".
        /// </summary>
        public void ShowInputMoney()
        {
            string strData = "";
            string strDebug;
            try
            {
                long lngID;
                // Only text that parses as a long is put into the clause; empty or non-numeric
                // text unbinds the grid instead.
                if (!long.TryParse(labID.Text.Trim(), out lngID))
                {
                    gridControl1.DataSource = null;
                    return;
                }
                strData += " And A.CardID =  " + lngID.ToString() + " ";
                // An AgentID of 0 adds no agent condition, so history from every agent is
                // returned.
                if (SystemPublic.AgentID != 0)
                {
                    strData += " And A.AgentID =  " + SystemPublic.AgentID.ToString();
                }
                string strValue = NetTransport.NetTransport.Decompress(_Member.GetMemberZSDetail(NetTransport.NetTransport.Compress(strData)));
                // A reply equal to Unit.ErrString marks a failed query and leaves the grid empty.
                if (strValue != FYUnit.Unit.ErrString)
                {
                    _dtMain = Unit.StringToDataTable(strValue);
                    gridControl1.DataSource = _dtMain;
                    // The grid view is set up again after each new data source is bound.
                    Unit.InitGridView(fg);
                }
                else
                {
                    gridControl1.DataSource = null;
                }

            }
            catch (Exception ex)
            {
                strDebug = "";
                strDebug += "错误:\r\n";
                strDebug += "模块名称:　 frmGiveIntegral\r\n";
                strDebug += "函数名称:　 ShowInputMoney\r\n";
                strDebug += "错误信息:   " + ex.Message + "\r\n";
                FYUnit.Unit.WriteLog(strDebug);
            }


        }
        private void PrintData()
        {
        }

        /// <summary>
        /// The rights lookup is keyed by the form's Tag, and its PostRec flag enables or disables
        /// both buttons. If the lookup throws, the empty catch leaves the designer defaults: read
        /// card enabled, OK disabled.
        /// </summary>
        private void frmGiveIntegral_Load(object sender, EventArgs e)
        {
            try
            {
                Unit.InitGridView(fg);
                bool bright = SystemPublic.CheckRight(Tag.ToString()).PostRec;
                btnReadCard.Enabled = bright;
                btnOK.Enabled = bright;
            }
            catch
            {
            }
        }

        private void beGift_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
        }

        /// <summary>
        /// Preview only: the current points plus the typed amount, e.g. 150 + 30 shows "180". The
        /// server still receives the raw text.
        /// </summary>
        private void txtMoneyAdd_TextChanged(object sender, EventArgs e)
        {
            try
            {
                double db = FYUnit.Unit.NullToDouble(labCurScore.Text) + FYUnit.Unit.NullToDouble(txtMoneyAdd.Text);
                labAfterAdd.Text = db.ToString();
            }
            catch (Exception ex)
            {
                string strDebug = "";
                strDebug += "错误:\r\n";
                strDebug += "模块名称:　 frmGiveIntegral\r\n";
                strDebug += "函数名称:　 txtMoneyAdd_TextChanged\r\n";
                strDebug += "错误信息:   " + ex.Message + "\r\n";
                FYUnit.Unit.WriteLog(strDebug);
            }
        }

        private void btnReDo_Click(object sender, EventArgs e)
        {
            ClearData();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// txtMoneyAdd gets a numeric mask "d" with a default of "0". The grid columns bind to the
        /// field names CardNo, MemberName, dJF, Name, CustName, inputdate and Remark from the
        /// history reply.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.btnReDo = new DevExpress.XtraEditors.SimpleButton();
            this.btnReadCard = new DevExpress.XtraEditors.SimpleButton();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.labCardID = new DevExpress.XtraEditors.LabelControl();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.labID = new DevExpress.XtraEditors.LabelControl();
            this.labMobile = new DevExpress.XtraEditors.LabelControl();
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
            this.txtMoneyAdd = new DevExpress.XtraEditors.TextEdit();
            this.chkMsg = new DevExpress.XtraEditors.CheckEdit();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.txtZSYY = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.labAfterAdd = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.fg = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gCardID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gMemberName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gZSJiFen = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gOperator = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gCustName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gCurrScore = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.groupControl3 = new DevExpress.XtraEditors.GroupControl();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtMoneyAdd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMsg.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtZSYY.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).BeginInit();
            this.groupControl3.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(36, 179);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(60, 14);
            this.labelControl11.TabIndex = 12;
            this.labelControl11.Text = "办卡单位：";
            // 
            // btnReDo
            // 
            this.btnReDo.Image = global::DalneZa.Properties.Resources.FormFieldClear;
            this.btnReDo.Location = new System.Drawing.Point(313, 264);
            this.btnReDo.Name = "btnReDo";
            this.btnReDo.Size = new System.Drawing.Size(75, 23);
            this.btnReDo.TabIndex = 86;
            this.btnReDo.Text = "重置";
            this.btnReDo.Click += new System.EventHandler(this.btnReDo_Click);
            // 
            // btnReadCard
            // 
            this.btnReadCard.Image = global::DalneZa.Properties.Resources.duka;
            this.btnReadCard.Location = new System.Drawing.Point(136, 262);
            this.btnReadCard.Name = "btnReadCard";
            this.btnReadCard.Size = new System.Drawing.Size(75, 23);
            this.btnReadCard.TabIndex = 32;
            this.btnReadCard.Text = "读卡";
            this.btnReadCard.Click += new System.EventHandler(this.btnReadCard_Click);
            // 
            // btnOK
            // 
            this.btnOK.Enabled = false;
            this.btnOK.Image = global::DalneZa.Properties.Resources.AcceptProposal;
            this.btnOK.Location = new System.Drawing.Point(232, 264);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 4;
            this.btnOK.Text = "确定";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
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
            this.groupControl1.TabIndex = 24;
            this.groupControl1.Text = "卡片信息";
            // 
            // labID
            // 
            this.labID.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labID.Appearance.Options.UseForeColor = true;
            this.labID.Location = new System.Drawing.Point(193, 251);
            this.labID.Name = "labID";
            this.labID.Size = new System.Drawing.Size(0, 14);
            this.labID.TabIndex = 46;
            this.labID.Visible = false;
            // 
            // labMobile
            // 
            this.labMobile.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labMobile.Appearance.Options.UseForeColor = true;
            this.labMobile.Location = new System.Drawing.Point(56, 251);
            this.labMobile.Name = "labMobile";
            this.labMobile.Size = new System.Drawing.Size(0, 14);
            this.labMobile.TabIndex = 45;
            this.labMobile.Visible = false;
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
            // txtMoneyAdd
            // 
            this.txtMoneyAdd.EditValue = "0";
            this.txtMoneyAdd.Location = new System.Drawing.Point(136, 55);
            this.txtMoneyAdd.Name = "txtMoneyAdd";
            this.txtMoneyAdd.Properties.Mask.EditMask = "d";
            this.txtMoneyAdd.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtMoneyAdd.Size = new System.Drawing.Size(252, 21);
            this.txtMoneyAdd.TabIndex = 2;
            this.txtMoneyAdd.TextChanged += new System.EventHandler(this.txtMoneyAdd_TextChanged);
            // 
            // chkMsg
            // 
            this.chkMsg.EditValue = true;
            this.chkMsg.Location = new System.Drawing.Point(13, 266);
            this.chkMsg.Name = "chkMsg";
            this.chkMsg.Properties.Caption = "短信提醒";
            this.chkMsg.Size = new System.Drawing.Size(75, 19);
            this.chkMsg.TabIndex = 6;
            // 
            // groupControl2
            // 
            this.groupControl2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControl2.Controls.Add(this.txtZSYY);
            this.groupControl2.Controls.Add(this.btnReDo);
            this.groupControl2.Controls.Add(this.btnReadCard);
            this.groupControl2.Controls.Add(this.chkMsg);
            this.groupControl2.Controls.Add(this.btnOK);
            this.groupControl2.Controls.Add(this.txtMoneyAdd);
            this.groupControl2.Controls.Add(this.labelControl18);
            this.groupControl2.Controls.Add(this.labAfterAdd);
            this.groupControl2.Controls.Add(this.labelControl2);
            this.groupControl2.Controls.Add(this.labelControl20);
            this.groupControl2.Location = new System.Drawing.Point(368, 4);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(417, 301);
            this.groupControl2.TabIndex = 25;
            this.groupControl2.Text = "赠送积分信息";
            // 
            // txtZSYY
            // 
            this.txtZSYY.Location = new System.Drawing.Point(136, 119);
            this.txtZSYY.Name = "txtZSYY";
            this.txtZSYY.Size = new System.Drawing.Size(252, 108);
            this.txtZSYY.TabIndex = 87;
            // 
            // labelControl18
            // 
            this.labelControl18.Location = new System.Drawing.Point(70, 58);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(60, 14);
            this.labelControl18.TabIndex = 6;
            this.labelControl18.Text = "本次赠送：";
            // 
            // labAfterAdd
            // 
            this.labAfterAdd.Location = new System.Drawing.Point(136, 91);
            this.labAfterAdd.Name = "labAfterAdd";
            this.labAfterAdd.Size = new System.Drawing.Size(0, 14);
            this.labAfterAdd.TabIndex = 5;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(70, 121);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(60, 14);
            this.labelControl2.TabIndex = 4;
            this.labelControl2.Text = "赠送原因：";
            // 
            // labelControl20
            // 
            this.labelControl20.Location = new System.Drawing.Point(58, 91);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Size = new System.Drawing.Size(72, 14);
            this.labelControl20.TabIndex = 4;
            this.labelControl20.Text = "赠送后积分：";
            // 
            // fg
            // 
            this.fg.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gCardID,
            this.gMemberName,
            this.gZSJiFen,
            this.gOperator,
            this.gCustName,
            this.gridColumn1,
            this.gCurrScore});
            this.fg.GridControl = this.gridControl1;
            this.fg.Name = "fg";
            // 
            // gCardID
            // 
            this.gCardID.Caption = "会员编号";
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
            // gZSJiFen
            // 
            this.gZSJiFen.Caption = "赠送积分";
            this.gZSJiFen.FieldName = "dJF";
            this.gZSJiFen.Name = "gZSJiFen";
            this.gZSJiFen.Visible = true;
            this.gZSJiFen.VisibleIndex = 2;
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
            this.gCustName.Caption = "充值店铺";
            this.gCustName.FieldName = "CustName";
            this.gCustName.Name = "gCustName";
            this.gCustName.Visible = true;
            this.gCustName.VisibleIndex = 4;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "赠送日期";
            this.gridColumn1.FieldName = "inputdate";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 5;
            // 
            // gCurrScore
            // 
            this.gCurrScore.Caption = "赠送原因";
            this.gCurrScore.FieldName = "Remark";
            this.gCurrScore.Name = "gCurrScore";
            this.gCurrScore.Visible = true;
            this.gCurrScore.VisibleIndex = 6;
            // 
            // gridControl1
            // 
            this.gridControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControl1.Location = new System.Drawing.Point(5, 26);
            this.gridControl1.MainView = this.fg;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(771, 262);
            this.gridControl1.TabIndex = 0;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.fg});
            // 
            // groupControl3
            // 
            this.groupControl3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControl3.Controls.Add(this.gridControl1);
            this.groupControl3.Location = new System.Drawing.Point(4, 312);
            this.groupControl3.Name = "groupControl3";
            this.groupControl3.Size = new System.Drawing.Size(781, 293);
            this.groupControl3.TabIndex = 26;
            this.groupControl3.Text = "赠送明细";
            // 
            // frmGiveIntegral
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(789, 616);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.groupControl2);
            this.Controls.Add(this.groupControl3);
            this.Name = "frmGiveIntegral";
            this.Text = "赠送积分";
            this.Load += new System.EventHandler(this.frmGiveIntegral_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtMoneyAdd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMsg.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.groupControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtZSYY.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).EndInit();
            this.groupControl3.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
