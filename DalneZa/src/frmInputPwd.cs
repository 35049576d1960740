/*
 * Prompts for a password; the caller shows the form, then reads bOK and Pwd after it closes. Only
 * the OK button, or Enter in the text box, sets the accepted flag and stores the trimmed text.
 * Cancel, or closing any other way, leaves the flag false, and the FormClosed handler empties the
 * stored password.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;




namespace DalneZa
{
    public class frmInputPwd : Form
    {
        // 定义数据变量

        DevExpress.XtraEditors.SimpleButton btnOk;
        DevExpress.XtraEditors.SimpleButton btnExit;
        DevExpress.XtraEditors.TextEdit txtPwd;
        public DevExpress.XtraEditors.LabelControl labelControl1;

        private string _strPwd = "";
        private bool isOk = false;

        private System.ComponentModel.IContainer components = null;


        public frmInputPwd()
        {
            InitializeComponent();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            isOk = false;
            _strPwd = "";
            this.Close();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            isOk = true;
            _strPwd = this.txtPwd.Text.Trim();
            this.Close();
        }

        private void frmInputPwd_FormClosed(object sender, FormClosedEventArgs e)
        {
            // This covers closing without either button, such as from the title bar.
            if (isOk == false)
            {
                _strPwd = "";
            }
        }

        private void frmInputPwd_Load(object sender, EventArgs e)
        {
            // This clears any value assigned through Pwd before the form is shown, so the setter
            // cannot prefill the result.
            _strPwd = "";
            txtPwd.Focus();
        }

         

        public string Pwd
        {
            set { _strPwd = value; }
            get { return _strPwd; }
        }
        public bool bOK
        {
            get { return isOk; }
        }

        private void txtPwd_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyValue == (int)Keys.Enter)
            {
                // Enter reuses the OK path, so the same trimming and closing apply.
                btnOk_Click(null, null);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.btnOk = new DevExpress.XtraEditors.SimpleButton();
            this.btnExit = new DevExpress.XtraEditors.SimpleButton();
            this.txtPwd = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.txtPwd.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(195, 75);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(70, 23);
            this.btnOk.TabIndex = 2;
            this.btnOk.Text = "确定";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnExit
            // 
            this.btnExit.Location = new System.Drawing.Point(283, 75);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(70, 23);
            this.btnExit.TabIndex = 3;
            this.btnExit.Text = "取消";
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // txtPwd
            // 
            this.txtPwd.Location = new System.Drawing.Point(98, 23);
            this.txtPwd.Name = "txtPwd";
            this.txtPwd.Properties.PasswordChar = '*';
            this.txtPwd.Size = new System.Drawing.Size(182, 21);
            this.txtPwd.TabIndex = 1;
            this.txtPwd.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPwd_KeyDown);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 26);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(64, 14);
            this.labelControl1.TabIndex = 4;
            this.labelControl1.Text = "请输入密码:";
            // 
            // frmInputPwd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(365, 110);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.txtPwd);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnOk);
            this.Name = "frmInputPwd";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "请输入密码";
            this.Load += new System.EventHandler(this.frmInputPwd_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmInputPwd_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.txtPwd.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
     
    }
}
