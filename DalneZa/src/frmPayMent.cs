/*
 * Checkout dialog that splits an amount due across member card, cash, bank card and cheque. The
 * caller sets fYF, CardYE and strCardNo before showing it, because Load uses the first two to
 * prefill the card and cash boxes and then shows the change. Each method pairs a checkbox with a
 * text box: entering the box ticks it, leaving it with a zero amount unticks it, and editing the
 * text recomputes the change. OK reads only the ticked amounts, rejects a card payment above the
 * balance or a total below the amount due, and asks for the card password when the card box is
 * ticked. Only then do isPay, the per-method amounts, dZhaoLin and strRemark become final for the
 * caller to read after Close. Cancel sets isPay to false.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.ComponentModel;
using DevExpress.XtraBars;



namespace DalneZa
{
    /// <summary>
    /// 结账对话框
    /// </summary>
    public class frmPayMent : FormBase
    {
        private DevExpress.XtraEditors.CheckEdit chkCard;
        private DevExpress.XtraEditors.CheckEdit chkMoney;
        private DevExpress.XtraEditors.TextEdit txtCardPay;
        private DevExpress.XtraEditors.TextEdit txtMoneyPay;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labZL;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.SimpleButton btnExit;
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Must be set before the form loads; SetPayWay, GetZhaoLin and the OK checks all compare
        /// against it.
        /// </summary>
        private double _fYF = 0;
        /// <summary>
        /// 获取应付款
        /// </summary>
        public double fYF
        {
            get { return _fYF; }
            set { _fYF = value; }
        }
        private string _CardNo = "";
        /// <summary>
        /// 获取卡号
        /// </summary>
        public string strCardNo
        {
            get { return _CardNo; }
            set { _CardNo = value; }
        }
        /// <summary>
        /// Set true only at the end of a fully validated OK; starts false, so closing the window
        /// any other way also leaves false.
        /// </summary>
        private bool _isPay = false;
        /// <summary>
        /// 是否结账
        /// </summary>
        public bool isPay
        {
            get { return _isPay; }
        }
        /// <summary>
        /// Used both to prefill the card amount and as the upper limit checked on OK.
        /// </summary>
        private double _CardYE = 0;
        /// <summary>
        /// 卡余额
        /// </summary>
        public double CardYE
        {
            get { return _CardYE; }
            set { _CardYE = value; }
        }
        /// <summary>
        /// The payment results are written at the start of btnOK_Click, before validation, so after
        /// a rejected OK they hold the attempted amounts while isPay stays false.
        /// </summary>
        private double _dCardPay = 0;
        /// <summary>
        /// 卡付款
        /// </summary>
        public double dCardPay
        {
            get { return _dCardPay; }
        }
        private double _dMoneyPay = 0;
        /// <summary>
        /// 现金付款
        /// </summary>
        public double dMoneyPay
        {
            get { return _dMoneyPay; }
        }
        private double _dBankPay = 0;
        /// <summary>
        /// 银行卡付款
        /// </summary>
        public double dBankPay
        {
            get { return _dBankPay; }
        }
        private double _ZPPay = 0;
        /// <summary>
        /// 支票付款
        /// </summary>
        public double dZPPay
        {
            get { return _ZPPay; }
        }
        /// <summary>
        /// Change is total paid minus amount due, computed on OK; it may carry more than two
        /// decimals because only the comparison below is rounded.
        /// </summary>
        private double _dZhaoLin = 0;
        /// <summary>
        /// 找零
        /// </summary>
        public double dZhaoLin
        {
            get { return _dZhaoLin; }
        }

        /// <summary>
        /// The wait dialog is created with the form; its caption is updated through construction
        /// and loading, and Load hides it on both success and failure.
        /// </summary>
        private DevExpress.Utils.WaitDialogForm fs = new DevExpress.Utils.WaitDialogForm();
        public frmPayMent()
        {
            fs.Caption = "正在初始化窗体,请稍后....";
            InitializeComponent();
        }

        private void frmPayMent_Load(object sender, EventArgs e)
        {
            try
            {
                fs.Caption = "正在初始化控件,请稍后....";
                //初始化付款方式
                SetPayWay();
                fs.Caption = "正在加载付款方式,请稍后....";
                //设置找零
                GetZhaoLin();
                fs.Hide();
            }
            catch (Exception ex)
            {
                fs.Hide();
                string strRet = "";
                strRet += "错误:\r\n";
                strRet += "模块名称:　 frmPayMent\r\n";
                strRet += "函数名称:　 frmPayMent_Load\r\n";
                strRet += "错误信息:   " + ex.Message + "\r\n";

                FYUnit.Unit.WriteLog(strRet);
            }
        }

        /// <summary>
        /// 初始化付款方式
        /// </summary>
        private void SetPayWay()
        {
            try
            {
                // Bank and cheque are left empty and unticked. Example: due 100, balance 150 fills
                // card 100 and cash 0 with only card ticked; balance 30 fills card 30 and cash 70
                // with both ticked.
                if (_CardYE >= _fYF)
                {
                    txtCardPay.Text = _fYF.ToString();
                    txtMoneyPay.Text = "0";
                    chkCard.Checked = true;
                    chkMoney.Checked = false;
                }
                else
                {
                    double dmonery = _fYF - _CardYE;
                    txtCardPay.Text = _CardYE.ToString();
                    txtMoneyPay.Text = dmonery.ToString();
                    // With a zero balance the card box shows 0 and stays unticked, so cash alone
                    // carries the whole amount.
                    if (_CardYE == 0)
                    {
                        chkCard.Checked = false;
                    }
                    else 
                    {
                        chkCard.Checked = true;
                    }
                    chkMoney.Checked = true;
                }
            }
            catch (Exception ex)
            {
                FYUnit.Unit.ShowErrMsg(ex.Message);
            }
        }



        private void btnExit_Click(object sender, EventArgs e)
        {
            _isPay = false;
            this.Close();
        }

        /// <summary>
        /// Unticked methods count as 0 even if their box holds text, so the tick state decides what
        /// is charged.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                #region 验证
                if (chkCard.Checked)
                {
                    _dCardPay = FYUnit.Unit.NullToDouble(txtCardPay.Text);
                }
                else
                {
                    _dCardPay = 0;
                }
                if (chkMoney.Checked)
                {
                    _dMoneyPay = FYUnit.Unit.NullToDouble(txtMoneyPay.Text);
                }
                else
                {
                    _dMoneyPay = 0;
                }
                if (chkBankPay.Checked == true)
                {
                    _dBankPay = FYUnit.Unit.NullToDouble(txtBankPay.Text);
                }
                else
                {
                    _dBankPay = 0;
                }
                if (chkZPPay.Checked == true)
                {
                    _ZPPay = FYUnit.Unit.NullToDouble(txtZPPay.Text);
                }
                else
                {
                    _ZPPay = 0;
                }
                // The remark is captured before the checks, so strRemark reflects the last OK
                // attempt even if it was rejected.
                _Remark = txtRemark.Text;
                if (_dCardPay > _CardYE)
                {
                    FYUnit.Unit.ShowWarnMsg("卡付金额不允许大于卡内余额,请检查!");
                    return;
                }
                // Example: card 30, cash 50, due 75 gives change 5.
                _dZhaoLin = _dMoneyPay + _dCardPay + _dBankPay + _ZPPay - _fYF;

                // Both sides are rounded to 2 decimals before comparing, so a sum of 99.999 rounds
                // to 100.00 and passes for 100 due.
                if (Math.Round(_dCardPay + _dMoneyPay + _dBankPay + _ZPPay, 2) < Math.Round(_fYF, 2))
                {
                    FYUnit.Unit.ShowWarnMsg("金额不足,不允许结账!");
                    return;
                }

                #endregion


                // The password is asked whenever the card box is ticked, even if its amount is 0;
                // an empty entry or a failed check keeps the dialog open without setting isPay.
                if (chkCard.Checked)
                {
                    frmInputPwd FP = new frmInputPwd();
                    FP.ShowDialog();

                    string strPwd = FP.Pwd.Trim();
                    if (strPwd == "")
                    {
                        FYUnit.Unit.ShowWarnMsg("请先输入密码!");
                        return;
                    }
                    MidaRen.DalneZaAgent agent = new MidaRen.DalneZaAgent();
                    // The card number goes as given and the password is compressed; the empty true
                    // branch means a match simply continues to finish the payment.
                    if (agent.CheckPwd(this._CardNo, NetTransport.NetTransport.Compress(strPwd)))
                    {

                    }
                    else
                    {
                        FYUnit.Unit.ShowWarnMsg("密码错误,请重新输入!");
                        return;
                    }
                }

                // The only place isPay becomes true, after every check and any password check have
                // passed.
                _isPay = true;
                this.Close();

            }
            catch (Exception ex)
            {
                FYUnit.Unit.ShowErrMsg(ex.Message);
            }
        }

        /// <summary>
        /// Focusing an amount box ticks its method, so typing into a box is enough to include it in
        /// the payment.
        /// </summary>
        private void txtCardPay_Enter(object sender, EventArgs e)
        {
            this.txtCardPay.SelectAll();
            chkCard.Checked = true;
        }

        /// <summary>
        /// Leaving with an amount that reads as 0 unticks the method, which keeps OK from asking
        /// for a card password for a zero card payment.
        /// </summary>
        private void txtCardPay_Leave(object sender, EventArgs e)
        {
            double dCardPay = FYUnit.Unit.NullToDouble(txtCardPay.Text);
            if (dCardPay == 0)
            {
                chkCard.Checked = false;
            }
        }

        private void txtMoneyPay_Enter(object sender, EventArgs e)
        {
            this.txtMoneyPay.SelectAll();
            chkMoney.Checked = true;
        }

        private void txtMoneyPay_Leave(object sender, EventArgs e)
        {
            double dMoneyPay = FYUnit.Unit.NullToDouble(txtMoneyPay.Text);
            if (dMoneyPay == 0)
            {
                chkMoney.Checked = false;
            }
        }
        /// <summary>
        /// 设置 找零
        /// </summary>
        private void GetZhaoLin()
        {
            // Shows the ticked amounts minus the amount due, rounded to 2 decimals; a negative
            // value means the payment is still short. Example: due 100 with cash 120 ticked shows
            // "20  元".
            try
            {
                double dTotal=0;
                if (chkCard.Checked == true)
                {
                    dTotal += FYUnit.Unit.NullToDouble(txtCardPay.Text);
                }
                if (chkMoney.Checked == true)
                {
                    dTotal += FYUnit.Unit.NullToDouble(txtMoneyPay.Text);
                }
                if (chkBankPay.Checked == true)
                {
                    dTotal += FYUnit.Unit.NullToDouble(txtBankPay.Text);
                }
                if (chkZPPay.Checked == true)
                {
                    dTotal += FYUnit.Unit.NullToDouble(txtZPPay.Text);
                }
               

                double dZL = 0;
                dZL = Math.Round(dTotal - _fYF, 2);

                labZL.Text = dZL.ToString() + "  元";
            }
            catch (Exception ex)
            {
                FYUnit.Unit.ShowErrMsg(ex.Message);
            }
        }

        /// <summary>
        /// Every amount box recomputes the change on each text edit; ticking or unticking a box
        /// alone does not recompute it.
        /// </summary>
        private void txtCardPay_TextChanged(object sender, EventArgs e)
        {
            GetZhaoLin();
        }

        private void txtMoneyPay_TextChanged(object sender, EventArgs e)
        {
            GetZhaoLin();
        }
        #region 银行卡支付
        private void txtBankPay_Enter(object sender, EventArgs e)
        {
            this.txtBankPay.SelectAll();
            chkBankPay.Checked = true;
        }

        private void txtBankPay_Leave(object sender, EventArgs e)
        {
            double dBankPay = FYUnit.Unit.NullToDouble(txtBankPay.Text);
            if (dBankPay == 0)
            {
                chkBankPay.Checked = false;
            }
        }

        private void txtBankPay_TextChanged(object sender, EventArgs e)
        {
            GetZhaoLin();
        }
        #endregion
        #region 支票支付
        private void txtZPPay_TextChanged(object sender, EventArgs e)
        {
            GetZhaoLin();
        }

        private void txtZPPay_Leave(object sender, EventArgs e)
        {
            double dZPPay = FYUnit.Unit.NullToDouble(txtZPPay.Text);
            if (dZPPay == 0)
            {
                chkZPPay.Checked = false;
            }
        }

        private void txtZPPay_Enter(object sender, EventArgs e)
        {
            this.txtZPPay.SelectAll();
            chkZPPay.Checked = true;
        }
        #endregion

        #region 窗体设计器生成的代码

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Releases the designer container only when disposing is true.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.chkCard = new DevExpress.XtraEditors.CheckEdit();
            this.chkMoney = new DevExpress.XtraEditors.CheckEdit();
            this.txtCardPay = new DevExpress.XtraEditors.TextEdit();
            this.txtMoneyPay = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labZL = new DevExpress.XtraEditors.LabelControl();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.btnExit = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.chkBankPay = new DevExpress.XtraEditors.CheckEdit();
            this.txtBankPay = new DevExpress.XtraEditors.TextEdit();
            this.chkZPPay = new DevExpress.XtraEditors.CheckEdit();
            this.txtZPPay = new DevExpress.XtraEditors.TextEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.txtRemark = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.chkCard.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMoney.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCardPay.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMoneyPay.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkBankPay.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBankPay.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkZPPay.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtZPPay.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // chkCard
            // 
            this.chkCard.Location = new System.Drawing.Point(46, 70);
            this.chkCard.Name = "chkCard";
            this.chkCard.Properties.Caption = "会员卡支付";
            this.chkCard.Size = new System.Drawing.Size(90, 19);
            this.chkCard.TabIndex = 1;
            // 
            // chkMoney
            // 
            this.chkMoney.Location = new System.Drawing.Point(46, 97);
            this.chkMoney.Name = "chkMoney";
            this.chkMoney.Properties.Caption = "现金支付";
            this.chkMoney.Size = new System.Drawing.Size(75, 19);
            this.chkMoney.TabIndex = 3;
            // 
            // txtCardPay
            // 
            this.txtCardPay.Location = new System.Drawing.Point(142, 70);
            this.txtCardPay.Name = "txtCardPay";
            this.txtCardPay.Size = new System.Drawing.Size(156, 21);
            this.txtCardPay.TabIndex = 2;
            this.txtCardPay.Leave += new EventHandler(txtCardPay_Leave);
            this.txtCardPay.Enter += new EventHandler(txtCardPay_Enter);
            this.txtCardPay.TextChanged += new EventHandler(txtCardPay_TextChanged);
            // 
            // txtMoneyPay
            // 
            this.txtMoneyPay.Location = new System.Drawing.Point(142, 97);
            this.txtMoneyPay.Name = "txtMoneyPay";
            this.txtMoneyPay.Size = new System.Drawing.Size(156, 21);
            this.txtMoneyPay.TabIndex = 4;
            this.txtMoneyPay.Leave += new EventHandler(txtMoneyPay_Leave);
            this.txtMoneyPay.Enter += new EventHandler(txtMoneyPay_Enter);
            this.txtMoneyPay.TextChanged += new EventHandler(txtMoneyPay_TextChanged);
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Appearance.Options.UseForeColor = true;
            this.labelControl1.Location = new System.Drawing.Point(22, 8);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(71, 35);
            this.labelControl1.TabIndex = 3;
            this.labelControl1.Text = "找零:";
            // 
            // labZL
            // 
            this.labZL.Appearance.Font = new System.Drawing.Font("Tahoma", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labZL.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labZL.Appearance.Options.UseFont = true;
            this.labZL.Appearance.Options.UseForeColor = true;
            this.labZL.Location = new System.Drawing.Point(130, 8);
            this.labZL.Name = "labZL";
            this.labZL.Size = new System.Drawing.Size(63, 35);
            this.labZL.TabIndex = 3;
            this.labZL.Text = "0.00";
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(142, 213);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 5;
            this.btnOK.Text = "确定";
            this.btnOK.Click += new EventHandler(btnOK_Click);
            // 
            // btnExit
            // 
            this.btnExit.Location = new System.Drawing.Point(223, 213);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(75, 23);
            this.btnExit.TabIndex = 6;
            this.btnExit.Text = "取消";
            this.btnExit.Click += new EventHandler(btnExit_Click);
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(1, 48);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(368, 14);
            this.labelControl3.TabIndex = 5;
            this.labelControl3.Text = "--------------------------------------------------------------------------------------------";
            // 
            // chkBankPay
            // 
            this.chkBankPay.Location = new System.Drawing.Point(46, 124);
            this.chkBankPay.Name = "chkBankPay";
            this.chkBankPay.Properties.Caption = "银行卡支付";
            this.chkBankPay.Size = new System.Drawing.Size(90, 19);
            this.chkBankPay.TabIndex = 3;
            // 
            // txtBankPay
            // 
            this.txtBankPay.Location = new System.Drawing.Point(142, 124);
            this.txtBankPay.Name = "txtBankPay";
            this.txtBankPay.Size = new System.Drawing.Size(156, 21);
            this.txtBankPay.TabIndex = 4;
            this.txtBankPay.Leave += new EventHandler(txtBankPay_Leave);
            this.txtBankPay.Enter += new EventHandler(txtBankPay_Enter);
            this.txtBankPay.TextChanged += new EventHandler(txtBankPay_TextChanged);
            // 
            // chkZPPay
            // 
            this.chkZPPay.Location = new System.Drawing.Point(46, 151);
            this.chkZPPay.Name = "chkZPPay";
            this.chkZPPay.Properties.Caption = "支票支付";
            this.chkZPPay.Size = new System.Drawing.Size(75, 19);
            this.chkZPPay.TabIndex = 3;
            // 
            // txtZPPay
            // 
            this.txtZPPay.Location = new System.Drawing.Point(142, 151);
            this.txtZPPay.Name = "txtZPPay";
            this.txtZPPay.Size = new System.Drawing.Size(156, 21);
            this.txtZPPay.TabIndex = 4;
            this.txtZPPay.Leave += new EventHandler(txtZPPay_Leave);
            this.txtZPPay.Enter += new EventHandler(txtZPPay_Enter);
            this.txtZPPay.TextChanged += new EventHandler(txtZPPay_TextChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(86, 181);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(35, 14);
            this.label1.TabIndex = 7;
            this.label1.Text = "备注:";
            // 
            // txtRemark
            // 
            this.txtRemark.Location = new System.Drawing.Point(142, 178);
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(156, 22);
            this.txtRemark.TabIndex = 8;
            // 
            // frmPayMent
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(344, 248);
            this.Controls.Add(this.txtRemark);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.labZL);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.txtZPPay);
            this.Controls.Add(this.txtBankPay);
            this.Controls.Add(this.chkZPPay);
            this.Controls.Add(this.txtMoneyPay);
            this.Controls.Add(this.chkBankPay);
            this.Controls.Add(this.txtCardPay);
            this.Controls.Add(this.chkMoney);
            this.Controls.Add(this.chkCard);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmPayMent";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "付款方式";
            this.Load += new EventHandler(frmPayMent_Load);
            ((System.ComponentModel.ISupportInitialize)(this.chkCard.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMoney.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCardPay.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMoneyPay.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkBankPay.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBankPay.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkZPPay.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtZPPay.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion


        #region windows界面设计器生成代码
        /// <summary>
        /// Controls for the bank, cheque and remark rows, created and wired in InitializeComponent
        /// and read by btnOK_Click and GetZhaoLin.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.CheckEdit chkBankPay;
        private DevExpress.XtraEditors.TextEdit txtBankPay;
        private DevExpress.XtraEditors.CheckEdit chkZPPay;
        private DevExpress.XtraEditors.TextEdit txtZPPay;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtRemark;

        /// <summary>
        /// Read-only copy of txtRemark taken during the last OK attempt.
        /// </summary>
        public string strRemark
        {
            get { return _Remark; }
        }
        private string _Remark = "";
        #endregion
    }
}
