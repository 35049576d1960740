namespace DalneZa
{
    partial class frmSettings
    {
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
            this.gcCompany = new DevExpress.XtraEditors.GroupControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtCompany = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txtKeyMan = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.txtTels = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.txtMobile = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.txtAddress = new DevExpress.XtraEditors.TextEdit();
            this.gcPrint = new DevExpress.XtraEditors.GroupControl();
            this.chkPrint = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.txtPiaoWei = new DevExpress.XtraEditors.TextEdit();
            this.gcTiXing = new DevExpress.XtraEditors.GroupControl();
            this.chkQKTX = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.txtTXdays = new DevExpress.XtraEditors.TextEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.txtClearDay = new DevExpress.XtraEditors.TextEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.txtTXKC = new DevExpress.XtraEditors.TextEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.txtTXSR = new DevExpress.XtraEditors.TextEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.txtTXYE = new DevExpress.XtraEditors.TextEdit();
            this.gcMsg = new DevExpress.XtraEditors.GroupControl();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.txtMsgUser = new DevExpress.XtraEditors.TextEdit();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.txtMsgPwd = new DevExpress.XtraEditors.TextEdit();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnExit = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.gcCompany)).BeginInit();
            this.gcCompany.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcPrint)).BeginInit();
            this.gcPrint.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcTiXing)).BeginInit();
            this.gcTiXing.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcMsg)).BeginInit();
            this.gcMsg.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCompany.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKeyMan.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTels.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMobile.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPrint.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPiaoWei.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkQKTX.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTXdays.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtClearDay.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTXKC.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTXSR.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTXYE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMsgUser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMsgPwd.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gcCompany
            // 
            this.gcCompany.Controls.Add(this.labelControl1);
            this.gcCompany.Controls.Add(this.txtCompany);
            this.gcCompany.Controls.Add(this.labelControl2);
            this.gcCompany.Controls.Add(this.txtKeyMan);
            this.gcCompany.Controls.Add(this.labelControl3);
            this.gcCompany.Controls.Add(this.txtTels);
            this.gcCompany.Controls.Add(this.labelControl4);
            this.gcCompany.Controls.Add(this.txtMobile);
            this.gcCompany.Controls.Add(this.labelControl5);
            this.gcCompany.Controls.Add(this.txtAddress);
            this.gcCompany.Location = new System.Drawing.Point(8, 8);
            this.gcCompany.Name = "gcCompany";
            this.gcCompany.Size = new System.Drawing.Size(420, 170);
            this.gcCompany.Text = "公司信息";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 31);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(84, 14);
            this.labelControl1.Text = "公司名称：";
            // 
            // txtCompany
            // 
            this.txtCompany.Location = new System.Drawing.Point(110, 28);
            this.txtCompany.Name = "txtCompany";
            this.txtCompany.Size = new System.Drawing.Size(290, 21);
            this.txtCompany.TabIndex = 1;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(12, 59);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(84, 14);
            this.labelControl2.Text = "联 系 人：";
            // 
            // txtKeyMan
            // 
            this.txtKeyMan.Location = new System.Drawing.Point(110, 56);
            this.txtKeyMan.Name = "txtKeyMan";
            this.txtKeyMan.Size = new System.Drawing.Size(290, 21);
            this.txtKeyMan.TabIndex = 2;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(12, 87);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(84, 14);
            this.labelControl3.Text = "固定电话：";
            // 
            // txtTels
            // 
            this.txtTels.Location = new System.Drawing.Point(110, 84);
            this.txtTels.Name = "txtTels";
            this.txtTels.Size = new System.Drawing.Size(290, 21);
            this.txtTels.TabIndex = 3;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(12, 115);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(84, 14);
            this.labelControl4.Text = "联系手机：";
            // 
            // txtMobile
            // 
            this.txtMobile.Location = new System.Drawing.Point(110, 112);
            this.txtMobile.Name = "txtMobile";
            this.txtMobile.Size = new System.Drawing.Size(290, 21);
            this.txtMobile.TabIndex = 4;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(12, 143);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(84, 14);
            this.labelControl5.Text = "地　　址：";
            // 
            // txtAddress
            // 
            this.txtAddress.Location = new System.Drawing.Point(110, 140);
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.Size = new System.Drawing.Size(290, 21);
            this.txtAddress.TabIndex = 5;
            // 
            // gcPrint
            // 
            this.gcPrint.Controls.Add(this.chkPrint);
            this.gcPrint.Controls.Add(this.labelControl6);
            this.gcPrint.Controls.Add(this.txtPiaoWei);
            this.gcPrint.Location = new System.Drawing.Point(8, 184);
            this.gcPrint.Name = "gcPrint";
            this.gcPrint.Size = new System.Drawing.Size(420, 86);
            this.gcPrint.Text = "打印";
            // 
            // chkPrint
            // 
            this.chkPrint.Location = new System.Drawing.Point(10, 28);
            this.chkPrint.Name = "chkPrint";
            this.chkPrint.Properties.Caption = "结账后自动打印单据";
            this.chkPrint.Size = new System.Drawing.Size(200, 19);
            this.chkPrint.TabIndex = 6;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(12, 59);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(84, 14);
            this.labelControl6.Text = "小票打印机：";
            // 
            // txtPiaoWei
            // 
            this.txtPiaoWei.Location = new System.Drawing.Point(110, 56);
            this.txtPiaoWei.Name = "txtPiaoWei";
            this.txtPiaoWei.Size = new System.Drawing.Size(290, 21);
            this.txtPiaoWei.TabIndex = 7;
            // 
            // gcTiXing
            // 
            this.gcTiXing.Controls.Add(this.chkQKTX);
            this.gcTiXing.Controls.Add(this.labelControl7);
            this.gcTiXing.Controls.Add(this.txtTXdays);
            this.gcTiXing.Controls.Add(this.labelControl8);
            this.gcTiXing.Controls.Add(this.txtClearDay);
            this.gcTiXing.Controls.Add(this.labelControl9);
            this.gcTiXing.Controls.Add(this.txtTXKC);
            this.gcTiXing.Controls.Add(this.labelControl10);
            this.gcTiXing.Controls.Add(this.txtTXSR);
            this.gcTiXing.Controls.Add(this.labelControl11);
            this.gcTiXing.Controls.Add(this.txtTXYE);
            this.gcTiXing.Location = new System.Drawing.Point(8, 276);
            this.gcTiXing.Name = "gcTiXing";
            this.gcTiXing.Size = new System.Drawing.Size(420, 198);
            this.gcTiXing.Text = "提醒";
            // 
            // chkQKTX
            // 
            this.chkQKTX.Location = new System.Drawing.Point(10, 28);
            this.chkQKTX.Name = "chkQKTX";
            this.chkQKTX.Properties.Caption = "欠款短信提醒";
            this.chkQKTX.Size = new System.Drawing.Size(200, 19);
            this.chkQKTX.TabIndex = 8;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(12, 59);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(84, 14);
            this.labelControl7.Text = "还款提醒天数：";
            // 
            // txtTXdays
            // 
            this.txtTXdays.Location = new System.Drawing.Point(110, 56);
            this.txtTXdays.Name = "txtTXdays";
            this.txtTXdays.Size = new System.Drawing.Size(290, 21);
            this.txtTXdays.TabIndex = 9;
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(12, 87);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(84, 14);
            this.labelControl8.Text = "超出归还天数：";
            // 
            // txtClearDay
            // 
            this.txtClearDay.Location = new System.Drawing.Point(110, 84);
            this.txtClearDay.Name = "txtClearDay";
            this.txtClearDay.Size = new System.Drawing.Size(290, 21);
            this.txtClearDay.TabIndex = 10;
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(12, 115);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(84, 14);
            this.labelControl9.Text = "库存提醒：";
            // 
            // txtTXKC
            // 
            this.txtTXKC.Location = new System.Drawing.Point(110, 112);
            this.txtTXKC.Name = "txtTXKC";
            this.txtTXKC.Size = new System.Drawing.Size(290, 21);
            this.txtTXKC.TabIndex = 11;
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(12, 143);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(84, 14);
            this.labelControl10.Text = "营收提醒：";
            // 
            // txtTXSR
            // 
            this.txtTXSR.Location = new System.Drawing.Point(110, 140);
            this.txtTXSR.Name = "txtTXSR";
            this.txtTXSR.Size = new System.Drawing.Size(290, 21);
            this.txtTXSR.TabIndex = 12;
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(12, 171);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(84, 14);
            this.labelControl11.Text = "余额提醒：";
            // 
            // txtTXYE
            // 
            this.txtTXYE.Location = new System.Drawing.Point(110, 168);
            this.txtTXYE.Name = "txtTXYE";
            this.txtTXYE.Size = new System.Drawing.Size(290, 21);
            this.txtTXYE.TabIndex = 13;
            // 
            // gcMsg
            // 
            this.gcMsg.Controls.Add(this.labelControl12);
            this.gcMsg.Controls.Add(this.txtMsgUser);
            this.gcMsg.Controls.Add(this.labelControl13);
            this.gcMsg.Controls.Add(this.txtMsgPwd);
            this.gcMsg.Location = new System.Drawing.Point(8, 480);
            this.gcMsg.Name = "gcMsg";
            this.gcMsg.Size = new System.Drawing.Size(420, 86);
            this.gcMsg.Text = "短信";
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(12, 31);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(84, 14);
            this.labelControl12.Text = "短信用户名：";
            // 
            // txtMsgUser
            // 
            this.txtMsgUser.Location = new System.Drawing.Point(110, 28);
            this.txtMsgUser.Name = "txtMsgUser";
            this.txtMsgUser.Size = new System.Drawing.Size(290, 21);
            this.txtMsgUser.TabIndex = 14;
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(12, 59);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(84, 14);
            this.labelControl13.Text = "短信密码：";
            // 
            // txtMsgPwd
            // 
            this.txtMsgPwd.Location = new System.Drawing.Point(110, 56);
            this.txtMsgPwd.Name = "txtMsgPwd";
            this.txtMsgPwd.Properties.PasswordChar = '*';
            this.txtMsgPwd.Size = new System.Drawing.Size(290, 21);
            this.txtMsgPwd.TabIndex = 15;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(250, 576);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(80, 25);
            this.btnSave.TabIndex = 16;
            this.btnSave.Text = "保存(&S)";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnExit
            // 
            this.btnExit.Location = new System.Drawing.Point(340, 576);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(80, 25);
            this.btnExit.TabIndex = 17;
            this.btnExit.Text = "退出(&X)";
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // frmSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(436, 612);
            this.Controls.Add(this.gcCompany);
            this.Controls.Add(this.gcPrint);
            this.Controls.Add(this.gcTiXing);
            this.Controls.Add(this.gcMsg);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnExit);
            this.Name = "frmSettings";
            this.Text = "系统设置";
            this.Load += new System.EventHandler(this.frmSettings_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gcCompany)).EndInit();
            this.gcCompany.ResumeLayout(false);
            this.gcCompany.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcPrint)).EndInit();
            this.gcPrint.ResumeLayout(false);
            this.gcPrint.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcTiXing)).EndInit();
            this.gcTiXing.ResumeLayout(false);
            this.gcTiXing.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcMsg)).EndInit();
            this.gcMsg.ResumeLayout(false);
            this.gcMsg.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCompany.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKeyMan.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTels.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMobile.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPrint.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPiaoWei.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkQKTX.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTXdays.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtClearDay.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTXKC.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTXSR.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTXYE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMsgUser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMsgPwd.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.GroupControl gcCompany;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit txtCompany;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit txtKeyMan;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit txtTels;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit txtMobile;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit txtAddress;
        private DevExpress.XtraEditors.GroupControl gcPrint;
        private DevExpress.XtraEditors.CheckEdit chkPrint;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.TextEdit txtPiaoWei;
        private DevExpress.XtraEditors.GroupControl gcTiXing;
        private DevExpress.XtraEditors.CheckEdit chkQKTX;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.TextEdit txtTXdays;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.TextEdit txtClearDay;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.TextEdit txtTXKC;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.TextEdit txtTXSR;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.TextEdit txtTXYE;
        private DevExpress.XtraEditors.GroupControl gcMsg;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.TextEdit txtMsgUser;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.TextEdit txtMsgPwd;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.SimpleButton btnExit;
    }
}
