/*
 * Records a quick purchase against a member card. On load the payment list is filled from the
 * server. Reading a card looks up the matching member row and shows its details in the labels,
 * which enables the OK button. OK checks the input, asks for the card password when the member
 * card pays, and submits the purchase. On success it logs the purchase, optionally prints a
 * receipt, and then clears the form. The hidden labCardID label is the shared state: it carries
 * the member ID from the lookup to the submit, so a card must be read before OK can do anything.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MidaRen;
using TORLEZO;
using FYEntity;
using FYUnit;

namespace DalneZa
{
public partial class frmShopSimpleCheck : FormBase
{
    private System.ComponentModel.IContainer components = null;
    DalneZaAgent _Member = new DalneZaAgent();

    public frmShopSimpleCheck()
    {
        InitializeComponent();
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// The payment list is filled first, then focus goes to the read-card button, where the
    /// workflow starts.
    /// </summary>
    private void frmShopSimpleCheck_Load(object sender, System.EventArgs e)
    {
        GetPayMent();
        btnReadCard.Focus();
        btnReadCard.Select();
    }

    private void GetPayMent()
    {
        try
        {
            //付款方式: 顺序即 AddQuickCheck 的付款方式号 (SelectedIndex + 1)
            string strResult = NetTransport.NetTransport.Decompress(SystemPublic.GetCommonAgent().GetComboxData("payway", ""));
            // The list is bound only when the server did not return the error marker. Otherwise it
            // stays empty, and OK refuses with a "choose a payment method" warning.
            if (strResult != Unit.ErrString)
            {
                cmbPayment.DataSource = Unit.StringToDataTable(strResult);
                cmbPayment.DisplayMember = "NAME";
                cmbPayment.ValueMember = "ID";
            }
        }
        catch (Exception ex)
        {
            Unit.WriteLog("frmShopSimpleCheck.GetPayMent:" + ex.Message);
        }
    }

    private void btnReadCard_Click(object sender, EventArgs e)
    {
        try
        {
            String strCardID = "";
            System.Data.DataTable dtNow = new DataTable();
            // ReadCard fills both the key that was read and a table of candidate members. A false
            // result does nothing, and any exception here is silently swallowed.
            if (SystemPublic.ReadCard(ref strCardID, ref dtNow))
            {
                ShowData(strCardID, dtNow);
            }
        }
        catch
        {
        }
    }

    /// <summary>
    /// Description:得到数据
    /// </summary>
    private void ShowData(String strCardID, System.Data.DataTable dtNow)
    {
        try
        {
            // Single quotes are doubled so the key can sit inside a DataTable.Select string
            // literal, for example O'Neil becomes O''Neil. A null key is treated as empty.
            string strKey = (strCardID ?? "").Replace("'", "''");
            // The key may be a card ID, a card number or a mobile number. If several rows match,
            // only the first is used.
            System.Data.DataRow[] Drs = dtNow.Select(" (CardID ='" + strKey + "' or CardNo ='" + strKey + "' or Mobile ='" + strKey + "')");
            if (Drs.Length > 0)
            {
                // These labels are read back later: the ID is what gets charged, the balance
                // drives the funds check, and the score feeds the receipt total.
                labCardID.Text = Drs[0]["ID"].ToString();
                labCardNo.Text = Drs[0]["CardNo"].ToString();
                labCardName.Text = Drs[0]["Name"].ToString();
                labGrade.Text = Drs[0]["GradeName"].ToString();
                labCurBank.Text = Drs[0]["CurrAmount"].ToString();
                labCurScore.Text = Drs[0]["CurrIntegral"].ToString();
                labCompany.Text = Drs[0]["CustName"].ToString();
                labMobile.Text = Drs[0]["Mobile"].ToString();
                btnOK.Enabled = true;
                cmbPayment.Select();
                cmbPayment.Focus();
            }
            else
            {
                // On a failed lookup the previous member is cleared, so a stale ID cannot be
                // charged.
                ClearData();
                btnOK.Enabled = false;
                Unit.ShowErrMsg("会员不存在,请检查!");
            }
        }
        catch (Exception ex)
        {
            Unit.ShowErrMsg(ex.Message);
        }
    }

    private void btnClear_Click(object sender, EventArgs e)
    {
        ClearData();
    }


    public void ClearData()
    {
        try
        {
            labCardID.Text = "";
            labCardNo.Text = "";
            labCardName.Text = "";
            labGrade.Text = "";
            labCurBank.Text = "";
            labCurScore.Text = "";
            labCompany.Text = "";

            // This resets the amount to the same default the designer sets.
            txtMoneyAdd.Text = "0.00";

            txtRemark.Text = "";

            labMobile.Text = "";

            // Setting the index to -1 leaves no method selected, so the next purchase needs an
            // explicit choice.
            cmbPayment.SelectedIndex = -1;

            btnOK.Enabled = false;
        }
        catch
        {
        }
    }

    private void btnOK_Click(object sender, EventArgs e)
    {
        try
        {
            // Checks run in this order: member present, payment chosen, amount above zero, then
            // balance. The balance is checked only for member-card payment, which is recognised by
            // its display text.
            if (labCardID.Text.Trim() == "")
            {
                Unit.ShowWarnMsg("请先选择会员!");
                return;
            }
            if (cmbPayment.SelectedIndex == -1)
            {
                Unit.ShowWarnMsg("请选择充值方式!");
                return;
            }
            if (Unit.NullToDouble(txtMoneyAdd.Text) <= 0)
            {
                Unit.ShowWarnMsg("请填写消费金额!");
                return;
            }
            // Example: a balance of 50.00 with an amount of 80 is blocked for member-card payment,
            // but the same amount passes with any other method.
            if (Unit.NullToDouble(labCurBank.Text) < Unit.NullToDouble(txtMoneyAdd.Text)
                && cmbPayment.Text == "会员卡支付")
            {
                Unit.ShowWarnMsg("卡上余额不足,请选择其他支付方式!");
                return;
            }

            if (Unit.ShowQuestionMsg("确定消费" + txtMoneyAdd.Text + "元,支付方式为:" + cmbPayment.Text + "吗?") == DialogResult.Yes)
            {
                if (cmbPayment.Text == "会员卡支付")
                {
                    // Only member-card payment asks for a password. A blank entry aborts, and the
                    // compressed password is checked against the member ID before any charge.
                    frmInputPwd _frmPwd = new frmInputPwd();
                    _frmPwd.ShowDialog();
                    string strPWD = _frmPwd.Pwd.Trim();
                    if (strPWD == "")
                    {
                        Unit.ShowWarnMsg("请先输入密码!");
                        return;
                    }
                    DalneZaAgent Member = new DalneZaAgent();
                    if (!Member.CheckPwd(labCardID.Text, NetTransport.NetTransport.Compress(strPWD)))
                    {
                        Unit.ShowWarnMsg("密码错误,请重新输入!");
                        return;
                    }
                }
                //快速消费: 成功返回消费单号, 失败返回 error 开头的信息
                string strResult = new FY_CheckDetailAgent().AddQuickCheck(labCardID.Text, SystemPublic.CustomerID, SystemPublic.AgentID, SystemPublic.OperatorID, (cmbPayment.SelectedIndex + 1), Unit.NullToDouble(txtMoneyAdd.Text), txtRemark.Text, true);
                // Any result not starting with "error" is treated as success and is the bill
                // number, which is then logged and printed.
                if (strResult.Substring(0, 5) != "error")
                {
                    Unit.ShowWarnMsg("消费成功!");
                    SystemPublic.WriteLog(this.Text, "会员快速消费", "会员:" + labCardName.Text + " 消费单号:" + strResult);
                    if (SystemSettings.bPrint) { PrintData(strResult); }
                    // Clearing must come after printing, because PrintData reads the card number,
                    // amount and score from these controls.
                    ClearData();
                }
                else
                {
                    Unit.ShowWarnMsg(strResult);
                }
            }
        }
        catch (Exception ex)
        {
            Unit.ShowWarnMsg(ex.Message);
        }
    }

    private void PrintData(string strBill)
    {
        DevExpress.Utils.WaitDialogForm wdf = new DevExpress.Utils.WaitDialogForm();
        wdf.Caption = "消费成功,正在打印小票,请稍等..";
        try
        {
            //本单积分
            DataTable dt = Unit.StringToDataTable(NetTransport.NetTransport.Decompress(new FY_CheckDetailAgent().GetCheckInfo(strBill)));
            // This bill's score comes from the first row's AllScore, or "0" when no row comes
            // back.
            string strScore = dt.Rows.Count > 0 ? dt.Rows[0]["AllScore"].ToString() : "0";
            // The template is loaded from RptFiles beside the executable. Every parameter name set
            // below must exist in that .repx.
            DevExpress.XtraReports.UI.XtraReport rpt = DevExpress.XtraReports.UI.XtraReport.FromFile(System.IO.Path.Combine(Application.StartupPath, @"RptFiles\CheckReport.repx"), true);
            rpt.PrintingSystem = new DevExpress.XtraPrinting.PrintingSystem();
            rpt.Parameters["BillNo"].Value = strBill;
            rpt.Parameters["CustNo"].Value = SystemPublic.CustomerNo;
            rpt.Parameters["CustNa"].Value = SystemPublic.CustomerNa;
            rpt.Parameters["Date"].Value = SystemPublic.ServerDate.ToString();
            rpt.Parameters["Time"].Value = DateTime.Now.ToShortTimeString();
            rpt.Parameters["CardNo"].Value = labCardNo.Text;
            rpt.Parameters["Amount"].Value = txtMoneyAdd.Text;
            rpt.Parameters["Integral"].Value = strScore;
            // The total is the score shown before the purchase plus this bill's score, for example
            // 120 + 8 = 128.
            rpt.Parameters["TotalIntegral"].Value = Unit.NullToString(Unit.NullToDouble(labCurScore.Text) + Unit.NullToDouble(strScore));
            rpt.Parameters["Operator"].Value = SystemPublic.OperatorNa;
            rpt.Parameters["PiaoWei"].Value = SystemSettings.PiaoWei;
            // The wait dialog is closed before the modal preview opens, and the catch closes it
            // too, so it never outlives a failure.
            wdf.Close();
            wdf.Dispose();
            rpt.ShowPreviewDialog();
        }
        catch (Exception ex)
        {
            wdf.Close();
            wdf.Dispose();
            Unit.ShowWarnMsg(ex.Message);
        }
    }
}
}
