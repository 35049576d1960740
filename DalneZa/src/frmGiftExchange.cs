/*
 * Drives the points-for-gift exchange screen. Reading a card fills the member labels in ShowData,
 * which then refreshes the points preview and loads that member's exchange history through
 * ShowInputMoney. Picking a gift or changing the count recomputes the points to deduct and the
 * points left. The label texts (labID, labCardID, labCurScore, labSYJF) hold the current member's
 * state between handlers. btnOK_Click checks those labels, submits the exchange through _Member
 * and on success resets everything with ClearData.
 */
using System;
using DevExpress.XtraGrid.Repository;
using System.Windows.Forms;
using FYUnit;
using NetTransport;
using System.Data;

namespace DalneZa
{
    public partial class frmGiftExchange : FormBase
    {
        /// <summary>
        /// Single agent used both to submit exchanges (ScoreGiftChange) and to fetch the history
        /// (GetGiftChange).
        /// </summary>
        private MidaRen.DalneZaAgent _Member = new MidaRen.DalneZaAgent();
        /// <summary>
        /// Last history table loaded by ShowInputMoney and bound to the grid.
        /// </summary>
        private DataTable _dtMain = null;
        public frmGiftExchange()
        {
            InitializeComponent();
        }


        /// <summary>
        /// The form is filled only when SystemPublic.ReadCard returns true. Exceptions are only
        /// written to the log, so the user sees nothing.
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
                    beGift.Focus();
                }
            }
            catch (Exception ex)
            {
                string strError = "";
                strError += "错误:\r\n";
                strError += "模块名称:　 frmMemberMoneyIn\r\n";
                strError += "函数名称:　 btnReadCard_Click\r\n";
                strError += "错误信息:   " + ex.Message + "\r\n";
                Unit.WriteLog(strError);
            }
        }


        private void ShowData(string strCardID, DataTable dtNow)
        {
            DataRow[] ar;
            try
            {
                // Single quotes are doubled so the key stays inside the quoted literals of the
                // DataTable.Select filter (O'B becomes O''B), and a null card ID becomes an empty
                // string.
                string strKey = (strCardID ?? "").Replace("'", "''");
                // The key may match the card ID, card number or mobile. When several rows match,
                // only the first is used.
                ar = dtNow.Select(" (CardID ='" + strKey + "' or CardNo ='" + strKey + "' or Mobile ='" + strKey + "')");

                if (ar.Length > 0)
                {
                    labID.Text = ar[0]["ID"].ToString();
                    labCardID.Text = ar[0]["CardID"].ToString();
                    labCardNo.Text = ar[0]["CardNo"].ToString();
                    labCardName.Text = ar[0]["Name"].ToString();
                    labGrade.Text = ar[0]["GradeName"].ToString();
                    labCurBank.Text = ar[0]["CurrAmount"].ToString();
                    labCurScore.Text = ar[0]["CurrIntegral"].ToString();
                    // Must run after labCurScore is set, because the recomputation reads the
                    // current points from that label.
                    beGift_AfterSelectDo();
                    labCompany.Text = ar[0]["CustName"].ToString();
                    labMobile.Text = ar[0]["Mobile"].ToString();
                    btnOK.Enabled = true;
                    // Depends on labID having been set above, since the history query filters on
                    // it.
                    ShowInputMoney();
                }
                else
                {
                    ClearData();
                    btnOK.Enabled = false;
                    Unit.ShowErrMsg("会员不存在,请检查!");
                }
            }
            catch (Exception ex)
            {
                string strError = "";
                strError += "错误:\r\n";
                strError += "模块名称:　 frmMemberMoneyIn\r\n";
                strError += "函数名称:　 ShowData\r\n";
                strError += "错误信息:   " + ex.Message + "\r\n";
                Unit.WriteLog(strError);
            }
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            ClearData();
        }


        /// <summary>
        /// Gift fields are cleared before txtCount is reset. If setting the count raises
        /// txtCount_TextChanged, that handler then takes its no-gift branch instead of recomputing.
        /// ShowInputMoney runs last so the grid follows the cleared member.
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
                beGift.Text = "";
                beGift.strName = "";
                beGift.strNo = "";
                beGift.strID = "";
                // The preview labels are reset to 0.00 and not to an empty string, so they still
                // parse as numbers.
                labKCJF.Text = "0.00";
                labSYJF.Text = "0.00";
                labMobile.Text = "";
                txtRemark.Text = "";
                btnOK.Enabled = false;
                txtCount.Text = "1";
                ShowInputMoney();
            }
            catch { }
        }

        /// <summary>
        /// Checks run in order: member loaded, gift chosen, remaining points not negative. The last
        /// check relies on labSYJF already having been recomputed by the count or gift handlers.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            string msg = null;
            try
            {
                if (labCardID.Text.Trim() == "")
                {
                    Unit.ShowWarnMsg("请先选择会员!");
                    return;
                }
                if (beGift.Text == "")
                {
                    Unit.ShowWarnMsg("请选择兑换礼品!");
                    return;
                }
                if (Unit.NullToDouble (labSYJF.Text )<0)
                {
                    Unit.ShowWarnMsg("您的积分不够,不允许兑换!");
                    return;
                }
                // Sends the row ID held in labID, not the card ID, together with the count as raw
                // text and the gift's unit score. Any reply other than "OK" is shown to the user
                // as a warning.
                msg = _Member.ScoreGiftChange(labID.Text.Trim(), txtCount.Text , beGift.dScore.ToString(), beGift.strID, txtRemark.Text, SystemPublic.CustomerID.ToString(), SystemPublic.AgentID.ToString(), SystemPublic.OperatorID.ToString());
                if (msg == "OK")
                {
                    Unit.ShowInfoMsg("兑换成功!");
                    SystemPublic.WriteLog(this.Text, "兑换礼品", "会员:" + labCardName.Text + " 礼品:" + beGift.Text + " 个数:" + txtCount.Text);
                    if (SystemSettings.bPrint) PrintData();
                    if (chkGiftChange.Checked && labMobile.Text.Trim() != "")
                    {
                    }
                    // Resetting also reloads the history grid through ShowInputMoney.
                    ClearData();
                }
                else
                    Unit.ShowWarnMsg(msg);
            }
            catch (Exception ex)
            {
                string strError = "";
                strError += "错误:\r\n";
                strError += "模块名称:　 frmMemberMoneyIn\r\n";
                strError += "函数名称:　 btnOK_Click\r\n";
                strError += "错误信息:   " + ex.Message + "\r\n";
                Unit.WriteLog(strError);
                // The user is asked to check the records because the exception may have been
                // raised after the server had already deducted the points.
                Unit.ShowErrMsg("兑换出错,请查询兑换记录确认积分是否已扣除!\r\n" + ex.Message);
            }
        }

        /// <summary>
        /// Builds a WHERE fragment that starts with " And", so it can be appended to a query. The
        /// fragment is compressed for the request and the reply is decompressed. A reply equal to
        /// Unit.ErrString clears the grid instead of binding it.
        /// </summary>
        public void ShowInputMoney()
        {
            string strWhere = "";
            string msg = "";
            try
            {
                strWhere = "";
                strWhere += " And A.CardID =  " + labID.Text.Trim() + " ";
                // AgentID 0 adds no agent filter, so records for all agents are returned.
                if (SystemPublic.AgentID != 0) strWhere += " And A.AgentID =  " + SystemPublic.AgentID.ToString();
                msg = NetTransport.NetTransport.Decompress(_Member.GetGiftChange(NetTransport.NetTransport.Compress(strWhere)));
                if (msg != Unit.ErrString)
                {
                    _dtMain = Unit.StringToDataTable(msg);
                    gridControl1.DataSource = _dtMain;
                    Unit.InitGridView(fg);
                }
                else
                {
                    gridControl1.DataSource = null;
                }
            }
            catch (Exception ex)
            {
                string strError = "";
                strError += "错误:\r\n";
                strError += "模块名称:　 frmMemberMoneyIn\r\n";
                strError += "函数名称:　 ShowInputMoney\r\n";
                strError += "错误信息:   " + ex.Message + "\r\n";
                Unit.WriteLog(strError);
            }
        }

        private void PrintData()
        {
        }

        private void frmGiftExchange_Load(object sender, EventArgs e)
        {
            try
            {
                Unit.InitGridView(fg);
                // The form's Tag identifies the permission to check. The PostRec right sets
                // whether both the read-card and confirm buttons are enabled, replacing the
                // designer's disabled state for btnOK.
                bool bPost = SystemPublic.CheckRight(Tag.ToString()).PostRec;
                btnReadCard.Enabled = bPost;
                btnOK.Enabled = bPost;
                string s = "";
                // Limits the gift picker to the current customer and agent. An ID of 0 skips that
                // condition.
                if (SystemPublic.CustomerID != 0)
                    s += " AND CustomerID = " + SystemPublic.CustomerID;
                if (SystemPublic.AgentID != 0)
                    s += " AND AgentID = " + SystemPublic.AgentID;
                beGift.sWhere = s;
            }
            catch { }
        }

        private void beGift_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {

        }

        /// <summary>
        /// The deducted points are the unit score times the count, and the remaining points are the
        /// current points minus the deducted points. Example: a gift worth 50 with a count of 3
        /// gives 150; with 400 current points, 250 remain. Without a selected gift it shows a
        /// warning and keeps the previous figures.
        /// </summary>
        private void txtCount_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (beGift.strID == "" || beGift.Text == "")
                {
                    Unit.ShowWarnMsg("请先选择礼品!");
                    return;
                }
                labKCJF.Text = (beGift.dScore * Unit.NullToInt(txtCount.Text)).ToString();
                labSYJF.Text = (Unit.NullToInt(labCurScore.Text) - Unit.NullToInt(labKCJF.Text)).ToString();
            }
            catch (Exception ex)
            {
                string strError = "";
                strError += "错误:\r\n";
                strError += "模块名称:　 frmMemberMoneyIn\r\n";
                strError += "函数名称:　 txtMoneyAdd_TextChanged\r\n";
                strError += "错误信息:   " + ex.Message + "\r\n";
                Unit.WriteLog(strError);
            }
        }

        /// <summary>
        /// Same recomputation as txtCount_TextChanged, but with no gift check. ShowData also calls
        /// it right after a card is read.
        /// </summary>
        private void beGift_AfterSelectDo()
        {
            try
            {
                labKCJF.Text = (beGift.dScore * Unit.NullToInt(txtCount.Text)).ToString();
                labSYJF.Text = (Unit.NullToInt(labCurScore.Text) - Unit.NullToInt(labKCJF.Text)).ToString();
            }
            catch { }
        }

        private void btnReDo_Click(object sender, EventArgs e)
        {
            ClearData();
        }
    }
}
