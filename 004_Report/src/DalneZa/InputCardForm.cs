using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;

namespace DalneZa
{
    /// <summary>
    /// 刷卡/输入卡号窗口: 确定后卡号在_CardNo中, 取消时_CardNo为空
    /// </summary>
    public class InputCardForm : Form
    {
        // 定义数据变量

        DevExpress.XtraEditors.SimpleButton btnOk;
        DevExpress.XtraEditors.SimpleButton btnExit;
        DevExpress.XtraEditors.TextEdit txtCardNo;
        public DevExpress.XtraEditors.LabelControl labelControl1;

        /// <summary>
        /// 读到的卡号
        /// </summary>
        public string _CardNo = "";

        private System.ComponentModel.IContainer components = null;

        public InputCardForm()
        {
            InitializeComponent();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            _CardNo = "";
            this.Close();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            _CardNo = this.txtCardNo.Text.Trim();
            this.Close();
        }

        private void InputCardForm_Load(object sender, EventArgs e)
        {
            _CardNo = "";
            txtCardNo.Focus();
        }

        private void txtCardNo_KeyDown(object sender, KeyEventArgs e)
        {
            // 读卡器以回车结束
            if (e.KeyValue == (int)Keys.Enter)
            {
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
            this.txtCardNo = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.txtCardNo.Properties)).BeginInit();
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
            // txtCardNo
            // 
            this.txtCardNo.Location = new System.Drawing.Point(98, 23);
            this.txtCardNo.Name = "txtCardNo";
            this.txtCardNo.Size = new System.Drawing.Size(182, 21);
            this.txtCardNo.TabIndex = 1;
            this.txtCardNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCardNo_KeyDown);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 26);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(64, 14);
            this.labelControl1.TabIndex = 4;
            this.labelControl1.Text = "请刷卡:";
            // 
            // InputCardForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(365, 110);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.txtCardNo);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnOk);
            this.Name = "InputCardForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "读卡";
            this.Load += new System.EventHandler(this.InputCardForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.txtCardNo.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
