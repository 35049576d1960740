/*
 * Entry point that lets a host set session values and open report windows by name. Every property
 * except FMParent reads or writes a static member of SystemPublic, so the report forms see
 * whatever is set here. For example, AgentID filters rptOutBank's query and CustomerID hides its
 * 店铺 column. ShowRpt maps a lowercased name to a form, sets its Tag, makes it an MDI child of the
 * form given through FMParent and shows it, so FMParent should be set before ShowRpt for windows
 * to open inside the host.
 */
using System;
using System.Windows.Forms;
using DalneZa;

namespace Report
{
    public class rptReport
    {
        /// <summary>
        /// Host form set through the write-only FMParent. It stays null until set, and while it is
        /// null the windows ShowRpt opens are not MDI children.
        /// </summary>
        Form fmParent=null ;

        public rptReport()
		{
		}

		public string Operator
		{
			// This and the properties below are pass-throughs that keep no copy in the instance,
			// so every rptReport object reads and writes the same shared values.
			get
			{
				return SystemPublic.Operator;
			}
			set
			{
				SystemPublic.Operator=value ;
			}
		}

		public string OperatorNa
		{
			get
			{
                return SystemPublic.OperatorNa;
			}
			set
			{
                SystemPublic.OperatorNa = value;
			}
		}

		public int OperatorID
		{
			get
			{
                return SystemPublic.OperatorID;
			}
			set
			{
                SystemPublic.OperatorID = value;
			}
		}

		public int OperatorState
		{
			get
			{
                return SystemPublic.OperatorState;
			}
			set
			{
                SystemPublic.OperatorState = value;
			}
		}

		public string CustomerNo
		{
			get
			{
                return SystemPublic.CustomerNo;
			}
			set
			{
                SystemPublic.CustomerNo = value;
			}
		}

		public string CustomerNa
		{
			get
			{
                return SystemPublic.CustomerNa;
			}
			set
			{
                SystemPublic.CustomerNa = value;
			}
		}

		public int CustomerID
		{
			get
			{
                return SystemPublic.CustomerID;
			}
			set
			{
                SystemPublic.CustomerID = value;
			}
		}

		public string AgentNo
		{
			get
			{
                return SystemPublic.AgentNo;
			}
			set
			{
                SystemPublic.AgentNo = value;
			}
		}

		public string AgentNa
		{
			get
			{
                return SystemPublic.AgentNa;
			}
			set
			{
                SystemPublic.AgentNa = value;
			}
		}

		public int AgentID
		{
			get
			{
                return SystemPublic.AgentID;
			}
			set
			{
                SystemPublic.AgentID = value;
			}
		}

		public Form FMParent
		{
			// Write-only; the stored form is used only by ShowRpt.
			set
			{
				fmParent=value ;
			}
		}

        public string AppPath
        {
            get
            {
                return SystemPublic.AppPath;
            }
            set
            {
                SystemPublic.AppPath = value;
            }
        }

        public void ShowRpt(string rptname)
        {
            // The name is matched after ToLower, so RptHnzzExprt opens the same window as
            // rpthnzzexprt, and a null name throws before any match. Each call creates and shows a
            // new instance, so two calls with one name open two windows. An unrecognised name
            // shows an info message and opens nothing.
            switch (rptname.ToLower())
            {
                case "rptcheckmx"://对帐明细
                    frmFindCheckMX fmcheck = new frmFindCheckMX();
                    fmcheck.Tag = "rptcheckmx";
                    fmcheck.MdiParent = fmParent;
                    fmcheck.Show();
                    break;
                case "rptcheckmxhz"://对帐汇总
                    frmFindCheckHZ fmcheckhz = new frmFindCheckHZ();
                    fmcheckhz.Tag = "rptcheckmxhz";
                    fmcheckhz.MdiParent = fmParent;
                    fmcheckhz.Show();
                    break;
                case "rptbankmx"://充值明细
                    frmInMoneyMX fminmoney = new frmInMoneyMX();
                    fminmoney.Tag = "rptbankmx";
                    fminmoney.MdiParent = fmParent;
                    fminmoney.Show();
                    break;
                case "rptbankhz"://提现汇总
                    frmOutMoneyMX fmoutmoney = new frmOutMoneyMX();
                    fmoutmoney.Tag = "rptbankhz";
                    fmoutmoney.MdiParent = fmParent;
                    fmoutmoney.Show();
                    break;
                case "rptscoreexchangemx"://余额积分
                    frmMoneyScoreChangeMX fmformMoneyScoreChange = new frmMoneyScoreChangeMX();
                    fmformMoneyScoreChange.Tag = "rptscoreexchangemx";
                    fmformMoneyScoreChange.MdiParent = fmParent;
                    fmformMoneyScoreChange.Show();
                    break;
                case "rptgiftchangemx"://历史积分
                    frmGiftChangeMX fmGiftChange = new frmGiftChangeMX();
                    fmGiftChange.Tag = "rptgiftchangemx";
                    fmGiftChange.MdiParent = fmParent;
                    fmGiftChange.Show();
                    break;
                case "rptoperatortj"://充值汇总
                    frmCheckOperatorAll fmnrptoperatortj = new frmCheckOperatorAll();
                    fmnrptoperatortj.Tag = "rptoperatortj";
                    fmnrptoperatortj.MdiParent = fmParent;
                    fmnrptoperatortj.Show();
                    break;
                case "rptmsgsendmx"://短信发送明细
                    frmMsgSendMX fmmsg = new frmMsgSendMX();
                    fmmsg.Tag = "rptmsgsendmx";
                    fmmsg.MdiParent = fmParent;
                    fmmsg.Show();
                    break;
                case "rptpayment"://保证金流水
                    frmCheckPayMent fmcheckpayment = new frmCheckPayMent();
                    fmcheckpayment.Tag = "rptpayment";
                    fmcheckpayment.MdiParent = fmParent;
                    fmcheckpayment.Show();
                    break;
                case "rptfzjs":
                    rptFZJSuanMX fmfzjs = new rptFZJSuanMX();
                    fmfzjs.Tag = "rptfzjs";
                    fmfzjs.MdiParent = fmParent;
                    fmfzjs.Show();
                    break;
                case "rptcustjs"://商户结算统计
                    rptCustJS fmcustjs = new rptCustJS();
                    // Tag here keeps the mixed-case rptCustJS rather than the lowercase key used
                    // to match.
                    fmcustjs.Tag = "rptCustJS";
                    fmcustjs.MdiParent = fmParent;
                    fmcustjs.Show();
                    break;
                case "rpthnzzexprt":  //行内转账导出
                    // Opens the rptOutBank query and export form, whose filters read the AgentID
                    // and CustomerID set through this class.
                    rptOutBank fmoutbank = new rptOutBank();
                    fmoutbank.Tag = "rpthnzzexprt";
                    fmoutbank.MdiParent = fmParent;
                    fmoutbank.Show();
                    break;
                case "rptoperatorsytj":  //结算统计
                    rptOperatorSYTJ SYTJ = new rptOperatorSYTJ();
                    // As with rptcustjs, the Tag is the mixed-case rptOperatorSYTJ, not the
                    // matched key.
                    SYTJ.Tag = "rptOperatorSYTJ";
                    SYTJ.MdiParent = fmParent;
                    SYTJ.Show();
                    break;
                default:
                    FYUnit.Unit.ShowInfoMsg("没有该报表");
                    break;
            }
        }
    }
}
