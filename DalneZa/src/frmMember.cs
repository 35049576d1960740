/*
 * Lists members scoped to the current shop and agent, narrowed by the card-number, name and mobile
 * search boxes, and runs card actions on the member focused in the grid. Load checks the modify
 * right and then calls FindData, which sends a compressed WHERE fragment through the shared
 * DalneZaAgent, adds readable status text and binds the result. Each action handler reads the
 * focused row through GetValue, confirms a row is selected, checks status or input, calls the
 * agent, and hands the outcome to AfterDo. AfterDo logs, reports the result and reloads the list.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using FYUnit;
using MidaRen;

namespace DalneZa
{
    /// <summary>
    /// 会员档案: 会员列表与查询, 以及挂失、解挂、补卡、修改密码、延期、余额转积分
    /// </summary>
    public partial class frmMember : FormBase
    {
        private IContainer components = null;
        /// <summary>
        /// Every server call on this form, both queries and card actions, goes through this one
        /// agent instance.
        /// </summary>
        private DalneZaAgent _Member = new DalneZaAgent();
        /// <summary>
        /// Stays null until the first successful query. Each FindData call replaces it with a
        /// freshly built table.
        /// </summary>
        private DataTable _dt = null;

        public frmMember()
        {
            this.InitializeComponent();
        }

        private void frmMember_Load(object sender, EventArgs e)
        {
            try
            {
                SystemPublic.InitGridView(fg);
                // 没有修改权限时只能查询
                bool bModify = SystemPublic.CheckRight(this.Tag == null ? "member" : this.Tag.ToString()).ModifyRec;
                btnGuaShi.Enabled = bModify;
                btnJieGua.Enabled = bModify;
                btnBuCard.Enabled = bModify;
                btnChangePwd.Enabled = bModify;
                btnYanQi.Enabled = bModify;
                btnMoneyScore.Enabled = bModify;
                FindData();
            }
            catch (Exception ex)
            {
                Unit.WriteLog("frmMember_Load:" + ex.Message);
            }
        }

        #region 查询
        /// <summary>
        /// 查询条件: 本店铺、本代理商的会员, 加上会员编号、姓名、手机
        /// </summary>
        private string GetWhere()
        {
            // Every clause starts with " AND " so the string can be appended after a condition the
            // server already has. Empty boxes and zero IDs add nothing. For CustomerID 5 and name
            // Li the result is " AND A.CustomerID = 5 AND A.Name LIKE '%Li%'".
            string strWhere = "";
            if (SystemPublic.CustomerID != 0)
                strWhere += " AND A.CustomerID = " + SystemPublic.CustomerID.ToString();
            if (SystemPublic.AgentID != 0)
                strWhere += " AND A.AgentID = " + SystemPublic.AgentID.ToString();
            if (txtFindCardNo.Text.Trim() != "")
                strWhere += " AND A.CardNo LIKE '%" + txtFindCardNo.Text.Trim().Replace("'", "''") + "%'";
            if (txtFindName.Text.Trim() != "")
                strWhere += " AND A.Name LIKE '%" + txtFindName.Text.Trim().Replace("'", "''") + "%'";
            if (txtFindMobile.Text.Trim() != "")
                strWhere += " AND A.Mobile LIKE '%" + txtFindMobile.Text.Trim().Replace("'", "''") + "%'";
            return strWhere;
        }

        private void FindData()
        {
            try
            {
                // The filter is compressed before sending and the reply is decompressed. A reply
                // equal to Unit.ErrString means the query failed, and the grid keeps its previous
                // data.
                string s = NetTransport.NetTransport.Decompress(_Member.GetObjectsByFilter(NetTransport.NetTransport.Compress(GetWhere())));
                if (s == Unit.ErrString)
                {
                    Unit.ShowWarnMsg("查询会员失败!");
                    return;
                }
                _dt = Unit.StringToDataTable(s);
                // 状态显示为文字
                _dt.Columns.Add("StatusName", typeof(string));
                foreach (DataRow dr in _dt.Rows)
                {
                    // Status codes outside 0 to 4 leave StatusName empty for that row.
                    switch (dr["Status"].ToString())
                    {
                        case "0": dr["StatusName"] = "正常"; break;
                        case "1": dr["StatusName"] = "挂失"; break;
                        case "2": dr["StatusName"] = "过期"; break;
                        case "3": dr["StatusName"] = "换卡"; break;
                        case "4": dr["StatusName"] = "退卡"; break;
                    }
                }
                gridControl1.DataSource = _dt;
                gridControl1.RefreshDataSource();
                labCount.Text = _dt.Rows.Count.ToString();
            }
            catch (Exception ex)
            {
                Unit.WriteLog("frmMember_FindData:" + ex.Message, true);
            }
        }

        private void btnFind_Click(object sender, EventArgs e)
        {
            FindData();
        }
        #endregion

        #region 会员操作
        /// <summary>
        /// 当前会员的字段值; 没有选中会员时提示并返回空
        /// </summary>
        private string GetValue(string strField)
        {
            // A negative handle means no data row is focused, for example when the grid is empty.
            // The empty string returned here is what CheckSelected treats as no selection.
            if (fg.FocusedRowHandle < 0)
            {
                return "";
            }
            // This returns display text, so the status checks below compare against "0" and "1"
            // and rely on the Status column showing the raw code.
            return fg.GetFocusedRowCellDisplayText(strField);
        }

        private bool CheckSelected()
        {
            if (GetValue("ID") == "")
            {
                Unit.ShowWarnMsg("请先选择会员!");
                return false;
            }
            return true;
        }

        /// <summary>
        /// 操作完成: 记日志, 提示, 刷新列表
        /// </summary>
        private void AfterDo(bool bOK, string strAction)
        {
            if (bOK)
            {
                // The log entry reads CardNo before FindData rebuilds the list, while the acted-on
                // row is still focused.
                SystemPublic.WriteLog(this.Text, strAction, "会员编号:" + GetValue("CardNo"));
                Unit.ShowInfoMsg(strAction + "成功!");
                FindData();
            }
            else
            {
                Unit.ShowWarnMsg(strAction + "失败!");
            }
        }

        //挂失
        private void btnGuaShi_Click(object sender, EventArgs e)
        {
            try
            {
                if (!CheckSelected()) return;
                // Only members in status 0 can be reported lost.
                if (GetValue("Status") != "0")
                {
                    Unit.ShowWarnMsg("只有正常状态的会员才能挂失!");
                    return;
                }
                if (Unit.ShowQuestionMsg("确定挂失会员 " + GetValue("CardNo") + " ?") != DialogResult.Yes) return;
                AfterDo(_Member.GuaShi(GetValue("ID")), "挂失");
            }
            catch (Exception ex)
            {
                Unit.WriteLog("frmMember_btnGuaShi_Click:" + ex.Message, true);
            }
        }

        //解挂
        private void btnJieGua_Click(object sender, EventArgs e)
        {
            try
            {
                if (!CheckSelected()) return;
                // Only members in status 1 can be unlocked.
                if (GetValue("Status") != "1")
                {
                    Unit.ShowWarnMsg("该会员没有挂失!");
                    return;
                }
                if (Unit.ShowQuestionMsg("确定解挂会员 " + GetValue("CardNo") + " ?") != DialogResult.Yes) return;
                AfterDo(_Member.JieGuaShi(GetValue("ID")), "解挂");
            }
            catch (Exception ex)
            {
                Unit.WriteLog("frmMember_btnJieGua_Click:" + ex.Message, true);
            }
        }

        //补卡: 刷新卡, 会员换到新卡上
        private void btnBuCard_Click(object sender, EventArgs e)
        {
            try
            {
                if (!CheckSelected()) return;
                InputCardForm frm = new InputCardForm();
                frm.ShowDialog();
                // The dialog result is not checked here. Closing without swiping leaves an empty
                // card number, which the next check rejects.
                string strNewCardID = frm._CardNo.Trim();
                if (strNewCardID == "")
                {
                    Unit.ShowWarnMsg("卡号错误,请重新刷卡!");
                    return;
                }
                // The new card number is checked against the CardID field, and any existing member
                // holding it stops the swap.
                if (_Member.isExit(NetTransport.NetTransport.Compress(" AND CardID='" + strNewCardID.Replace("'", "''") + "'")))
                {
                    Unit.ShowWarnMsg("该卡已使用,请换张卡重试!");
                    return;
                }
                // The member is identified here by its current CardID, not by the row ID that the
                // other actions use.
                AfterDo(_Member.BuCard(GetValue("CardID"), strNewCardID), "补卡");
            }
            catch (Exception ex)
            {
                Unit.WriteLog("frmMember_btnBuCard_Click:" + ex.Message, true);
            }
        }

        //修改密码: 先验证原密码
        private void btnChangePwd_Click(object sender, EventArgs e)
        {
            try
            {
                if (!CheckSelected()) return;
                frmInputPwd frmIP = new frmInputPwd();
                frmIP.labelControl1.Text = "原密码:";
                frmIP.ShowDialog();
                // The old password is checked on the server before the new one is asked for. A
                // wrong or empty entry ends the change here.
                if (!_Member.CheckPwd(GetValue("ID"), NetTransport.NetTransport.Compress(frmIP.Pwd.Trim())))
                {
                    Unit.ShowWarnMsg("原密码错误!");
                    return;
                }
                frmIP = new frmInputPwd();
                frmIP.labelControl1.Text = "新密码:";
                frmIP.ShowDialog();
                string strPwd = frmIP.Pwd.Trim();
                // A cancelled dialog (bOK false) or a blank entry is treated as no new password.
                if (!frmIP.bOK || strPwd == "")
                {
                    Unit.ShowWarnMsg("请输入新密码!");
                    return;
                }
                // Each prompt uses a fresh dialog so earlier input is not shown. The confirmation
                // must match the trimmed new password exactly.
                frmIP = new frmInputPwd();
                frmIP.labelControl1.Text = "确认新密码:";
                frmIP.ShowDialog();
                if (frmIP.Pwd.Trim() != strPwd)
                {
                    Unit.ShowWarnMsg("两次输入的密码不一致!");
                    return;
                }
                AfterDo(_Member.ChangePwd(GetValue("ID"), NetTransport.NetTransport.Compress(strPwd)), "修改密码");
            }
            catch (Exception ex)
            {
                Unit.WriteLog("frmMember_btnChangePwd_Click:" + ex.Message, true);
            }
        }

        //延期
        private void btnYanQi_Click(object sender, EventArgs e)
        {
            try
            {
                if (!CheckSelected()) return;
                frmInputValue frmInput = new frmInputValue();
                frmInput.labelControl1.Text = "延期天数:";
                if (frmInput.ShowDialog() != DialogResult.OK) return;
                // Anything that does not convert to a positive whole number is rejected.
                if (Unit.NullToInt(frmInput.txtValue.Text) <= 0)
                {
                    Unit.ShowWarnMsg("请输入正确的天数!");
                    return;
                }
                // The day count is re-parsed and sent as a normalized string, so input "030" is
                // sent as "30".
                AfterDo(_Member.YanQi(GetValue("ID"), Unit.NullToInt(frmInput.txtValue.Text).ToString()), "延期");
            }
            catch (Exception ex)
            {
                Unit.WriteLog("frmMember_btnYanQi_Click:" + ex.Message, true);
            }
        }

        //余额转积分: 积分 = 金额 × 会员类别的积分比例
        private void btnMoneyScore_Click(object sender, EventArgs e)
        {
            try
            {
                if (!CheckSelected()) return;
                if (GetValue("Status") != "0")
                {
                    Unit.ShowWarnMsg("会员不是正常状态!");
                    return;
                }
                frmInputValue frmInput = new frmInputValue();
                frmInput.labelControl1.Text = "转换金额:";
                if (frmInput.ShowDialog() != DialogResult.OK) return;
                double fMoney = Unit.NullToDouble(frmInput.txtValue.Text);
                if (fMoney <= 0)
                {
                    Unit.ShowWarnMsg("请输入正确的金额!");
                    return;
                }
                // The balance check is made on the client against the CurrAmount text shown in the
                // grid.
                if (fMoney > Unit.NullToDouble(GetValue("CurrAmount")))
                {
                    Unit.ShowWarnMsg("转换金额不能大于余额!");
                    return;
                }
                // Convert.ToInt32 rounds to the nearest integer, with halves going to the even
                // neighbour. For example, 10 × 1.5 gives 15 points, and 2.5 × 1 gives 2. An amount
                // of 0.3 at rate 1 gives 0, which the next check rejects.
                int iScore = Convert.ToInt32(fMoney * Unit.NullToDouble(GetValue("JFRate")));
                if (iScore <= 0)
                {
                    Unit.ShowWarnMsg("该会员类别的积分比例为0,不能转换!");
                    return;
                }
                if (Unit.ShowQuestionMsg("余额 " + fMoney.ToString() + " 转为积分 " + iScore.ToString() + ", 确定吗?") != DialogResult.Yes) return;
                string strMsg = _Member.MoneyScoreChange(GetValue("ID"), fMoney, iScore, 2, "余额转积分",
                    SystemPublic.CustomerID.ToString(), SystemPublic.AgentID.ToString(), SystemPublic.OperatorID.ToString());
                // The server replies "OK" on success. Any other reply is shown to the user as the
                // error text, and the list is not refreshed.
                if (strMsg == "OK")
                {
                    AfterDo(true, "余额转积分");
                }
                else
                {
                    Unit.ShowWarnMsg(strMsg);
                }
            }
            catch (Exception ex)
            {
                Unit.WriteLog("frmMember_btnMoneyScore_Click:" + ex.Message, true);
            }
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion
    }
}
