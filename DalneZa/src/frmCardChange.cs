/*
 * Runs the member card change screen. Reading a card fills a lookup table, and ShowData finds the
 * member by card ID, card number or mobile, fills the labels and loads that member's change
 * history through ShowChangeCard. btnOK_Click then asks for the member's password and a card
 * number in two dialogs before calling MemberChangeCard. The hidden labels labID and labCardID
 * hold the selected member between these steps. ClearData resets them and refreshes the history
 * grid.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace DalneZa
{
    public partial class frmCardChange : FormBase
    {
        public frmCardChange()
        {
            InitializeComponent();
        }


        private void btnReDo_Click(object sender, EventArgs e)
        {

        }

        private void frmCardChange_Load(object sender, EventArgs e)
        {
            try
            {
                FYUnit.Unit.InitGridView(fg);
                // Tag must carry the form's right key; if it is null the exception is swallowed
                // and the buttons keep their designer states (read card enabled, change card
                // disabled).
                bool bRight = SystemPublic.CheckRight(Tag.ToString()).PostRec;
                btnReadCard.Enabled = bRight;
                btnOK.Enabled = bRight;
            }
            catch
            {
            }
        }

        #region 读卡
        private void btnReadCard_Click(object sender, EventArgs e)
        {
            try
            {
                string strCard = "";
                DataTable dt = new DataTable();
                // ReadCard fills both the card string and the member table by reference; nothing
                // is shown unless it returns true.
                if (SystemPublic.ReadCard(ref strCard, ref dt))
                {
                    ShowData(strCard, dt);
                    // Focus moves to the new number box so the operator can type it straight after
                    // reading.
                    txtNewCardNo.Focus();
                }
            }
            catch (Exception ex)
            {
                // Failures are only written to the log as a multi-line text; the user sees no
                // message.
                string strErr = "";
                strErr = strErr + "错误:\r\n";
                strErr = strErr + "模块名称:　" + "frmMemberMoneyIn" + "\r\n";
                strErr = strErr + "函数名称:　" + "btnReadCard_Click" + "\r\n";
                strErr = strErr + "错误信息:   " + ex.Message + "\r\n";
                FYUnit.Unit.WriteLog(strErr);
            }
        }
        #endregion

        #region 显示数据
        //显示卡信息
        private void ShowData(string strCardID, DataTable dtNow)
        {
            DataRow[] drs;
            string strErr;
            try
            {
                // Doubling single quotes keeps the DataTable.Select literal valid, e.g. O'Neil
                // becomes O''Neil; a null card string becomes an empty key.
                string strKey = (strCardID ?? "").Replace("'", "''");
                // The key may match any of three columns; if several rows match, only the first is
                // shown.
                drs = dtNow.Select(" (CardID ='" + strKey + "' or CardNo ='" + strKey + "' or Mobile ='" + strKey + "')");
                if (drs.Length > 0)
                {
                    // labID must be set before ShowChangeCard runs, since that method builds its
                    // filter from this label.
                    labID.Text = drs[0]["ID"].ToString();
                    labCardID.Text = drs[0]["CardID"].ToString();
                    labCardNo.Text = drs[0]["CardNo"].ToString();
                    labCardName.Text = drs[0]["Name"].ToString();
                    labGrade.Text = drs[0]["GradeName"].ToString();
                    labCurBank.Text = drs[0]["CurrAmount"].ToString();
                    labCurScore.Text = drs[0]["CurrIntegral"].ToString();
                    labCompany.Text = drs[0]["CustName"].ToString();
                    labMobile.Text = drs[0]["Mobile"].ToString();
                    btnOK.Enabled = true;
                    ShowChangeCard();
                }
                else
                {
                    // An unknown card wipes the panel and disables the change button so a stale
                    // member cannot be changed.
                    ClearData();
                    btnOK.Enabled = false;
                    FYUnit.Unit.ShowErrMsg("会员不存在,请检查!");
                }
            }
            catch (Exception ex)
            {
                strErr = "";
                strErr = strErr + "错误:\r\n";
                strErr = strErr + "模块名称:　" + "frmMemberMoneyIn" + "\r\n";
                strErr = strErr + "函数名称:　" + "ShowData" + "\r\n";
                strErr = strErr + "错误信息:   " + ex.Message + "\r\n";
                FYUnit.Unit.WriteLog(strErr);
            }
        }
        #endregion

        #region 清除数据
        /// <summary>
        /// The reset button is wired to this handler in the designer.
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e)
        {
            ClearData();
        }

        //清除界面数据
        public void ClearData()
        {
            try
            {
                // The ID is reset to -1 rather than empty, so the ShowChangeCard call below
                // queries with NewCardID '-1'.
                labID.Text = "-1";
                labCardID.Text = "";
                labCardNo.Text = "";
                labCardName.Text = "";
                labGrade.Text = "";
                labCurBank.Text = "";
                labCurScore.Text = "";
                labCompany.Text = "";
                labMobile.Text = "";
                txtNewCardNo.Text = "";
                txtRemark.Text = ""; 
                btnOK.Enabled = false;
                ShowChangeCard();
            }
            catch
            {
            }
        }
        #endregion

        #region 换卡
        private void btnOK_Click(object sender, EventArgs e)
        {
            string strCardID;
            frmInputPwd frmIP;
            string strPwd;
            InputCardForm frm;
            string strCardNo;
            string strRet;
            string strErr;
            try
            {
                // An empty hidden card ID means no member has been loaded by ShowData.
                if (labCardID.Text.Trim() == "")
                {
                    FYUnit.Unit.ShowWarnMsg("请先选择会员!");
                    return;
                }
                if (txtNewCardNo.Text.Trim() == "")
                {
                    FYUnit.Unit.ShowWarnMsg("请先输入卡编号!");
                    return;
                }

                strCardID = labCardID.Text.Trim();
                frmIP = new frmInputPwd();
                frmIP.ShowDialog();
                // The password is read from the dialog after it closes; an empty value stops the
                // change.
                strPwd = frmIP.Pwd.Trim();
                if (strPwd == "")
                {
                    FYUnit.Unit.ShowWarnMsg("请先输入密码!");
                    return;
                }

                // The password is checked against the member's internal ID in labID, not the card
                // ID, and is sent compressed.
                if (_Member.CheckPwd(labID.Text, NetTransport.NetTransport.Compress(strPwd)))
                {
                    frm = new InputCardForm();
                    frm.ShowDialog();
                    // The card number comes from a second dialog; an empty result aborts before
                    // any server call.
                    strCardNo = frm._CardNo;
                    if (strCardNo == "")
                    {
                        FYUnit.Unit.ShowWarnMsg("卡号错误,请重新输入!");
                        return;
                    }
                    // Arguments are old card ID, dialog card number, new number, the untrimmed
                    // remark, then the session's customer, agent and operator IDs.
                    strRet = _Member.MemberChangeCard(labCardID.Text.Trim(),
                        strCardNo,
                        txtNewCardNo.Text.Trim(),
                        txtRemark.Text,
                        SystemPublic.CustomerID.ToString(),
                        SystemPublic.AgentID.ToString(),
                        SystemPublic.OperatorID.ToString());
                    // Only the exact reply "OK" counts as success; any other reply is shown to the
                    // user as the warning text.
                    if (strRet == "OK")
                    {
                        FYUnit.Unit.ShowInfoMsg("换卡成功!");
                        // Logging and printing must happen before ClearData, which empties the
                        // labels they read.
                        SystemPublic.WriteLog(this.Text, "换卡", "旧卡编号" + labCardNo.Text + ",新卡编号" + txtNewCardNo.Text);
                        if (SystemSettings.bPrint)
                        {
                            PrintData();
                        }
                        if (chkChangeCard.Checked)
                        {
                            if (labMobile.Text.Trim() != "")
                            {
                            }
                        }

                        // Clearing also resets labID, so the grid is reloaded with the -1
                        // placeholder ID.
                        ClearData();
                    }
                    else
                    {
                        FYUnit.Unit.ShowWarnMsg(strRet);
                    }
                }
                else
                {
                    FYUnit.Unit.ShowWarnMsg("密码错误,请重新输入!");
                    return;
                }

            }
            catch (Exception ex)
            {
                strErr = "";
                strErr = strErr + "错误:\r\n";
                strErr = strErr + "模块名称:　" + "frmMemberMoneyIn" + "\r\n";
                strErr = strErr + "函数名称:　" + "btnOK_Click" + "\r\n";
                strErr = strErr + "错误信息:   " + ex.Message + "\r\n";
                FYUnit.Unit.WriteLog(strErr);
            }
        }
        #endregion

        #region 显示换卡明细
        public void ShowChangeCard()
        {
            string strWhere;
            string strDate;
            string strRet;
            try
            {
                strWhere = "";
                // Each condition begins with " And ", so the string is a list of extra conditions;
                // e.g. ID 15 and agent 3 give " And A.NewCardID = '15' And A.AgentID =  3".
                strWhere = strWhere + " And A.NewCardID = '" + labID.Text.Trim().Replace("'", "''") + "'";
                // An agent ID of 0 adds no agent condition, so rows for every agent are returned.
                if (SystemPublic.AgentID != 0)
                {
                    strWhere = strWhere + " And A.AgentID =  " + SystemPublic.AgentID.ToString();
                }
                // The filter is compressed before sending and the reply decompressed before it is
                // checked.
                strDate = NetTransport.NetTransport.Compress(strWhere);
                strRet = _Member.GetCardChange(strDate);
                strRet = NetTransport.NetTransport.Decompress(strRet);
                // A reply equal to ErrString unbinds the grid instead of parsing it as a table.
                if (strRet != FYUnit.Unit.ErrString)
                {
                    _dtMain = FYUnit.Unit.StringToDataTable(strRet);
                    gridControl1.DataSource = _dtMain;
                    // The view is set up again after each rebind to the new table.
                    FYUnit.Unit.InitGridView(fg);
                }
                else
                {
                    gridControl1.DataSource = null;
                }
            }
            catch (Exception ex)
            {
                // strDate is reused here to build the log text.
                strDate = "";
                strDate = strDate + "错误:\r\n";
                strDate = strDate + "模块名称:　" + "frmMemberMoneyIn" + "\r\n";
                strDate = strDate + "函数名称:　" + "ShowChangeCard" + "\r\n";
                strDate = strDate + "错误信息:   " + ex.Message + "\r\n";
                FYUnit.Unit.WriteLog(strDate);
            }
        }
        #endregion

        #region 打印
        //打印数据
        private void PrintData()
        {
        }
        #endregion
    }
}
