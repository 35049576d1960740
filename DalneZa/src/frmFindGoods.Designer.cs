namespace DalneZa
{
    partial class frmFindGoods
    {
        private System.ComponentModel.IContainer components = null;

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
            this.txtBM = new DevExpress.XtraEditors.TextEdit();
            this.labelControl41 = new DevExpress.XtraEditors.LabelControl();
            this.txtMC = new DevExpress.XtraEditors.TextEdit();
            this.labelControl40 = new DevExpress.XtraEditors.LabelControl();
            this.btnClear = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtFindTypeID = new System.Windows.Forms.ComboBox();
            this.dockPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkSelectAll.Properties)).BeginInit();
            this.dockPanel1_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtBM.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMC.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // dockPanel1
            // 
            this.dockPanel1.Size = new System.Drawing.Size(614, 115);
            // 
            // panelControl1
            // 
            this.panelControl1.Location = new System.Drawing.Point(0, 402);
            this.panelControl1.Size = new System.Drawing.Size(614, 42);
            // 
            // btnFind
            // 
            this.btnFind.Location = new System.Drawing.Point(518, 54);
            // 
            // btnExit
            // 
            this.btnExit.Location = new System.Drawing.Point(521, 7);
            // 
            // btnSelect
            // 
            this.btnSelect.Location = new System.Drawing.Point(410, 7);
            this.btnSelect.Click += new System.EventHandler(this.btnSelect_Click);
            // 
            // dockPanel1_Container
            // 
            this.dockPanel1_Container.Controls.Add(this.txtFindTypeID);
            this.dockPanel1_Container.Controls.Add(this.btnClear);
            this.dockPanel1_Container.Controls.Add(this.txtBM);
            this.dockPanel1_Container.Controls.Add(this.labelControl1);
            this.dockPanel1_Container.Controls.Add(this.labelControl41);
            this.dockPanel1_Container.Controls.Add(this.txtMC);
            this.dockPanel1_Container.Controls.Add(this.labelControl40);
            this.dockPanel1_Container.Size = new System.Drawing.Size(608, 87);
            this.dockPanel1_Container.Controls.SetChildIndex(this.labelControl40, 0);
            this.dockPanel1_Container.Controls.SetChildIndex(this.txtMC, 0);
            this.dockPanel1_Container.Controls.SetChildIndex(this.btnFind, 0);
            this.dockPanel1_Container.Controls.SetChildIndex(this.labelControl41, 0);
            this.dockPanel1_Container.Controls.SetChildIndex(this.labelControl1, 0);
            this.dockPanel1_Container.Controls.SetChildIndex(this.txtBM, 0);
            this.dockPanel1_Container.Controls.SetChildIndex(this.btnClear, 0);
            this.dockPanel1_Container.Controls.SetChildIndex(this.txtFindTypeID, 0);
            // 
            // txtBM
            // 
            this.txtBM.Location = new System.Drawing.Point(78, 12);
            this.txtBM.Name = "txtBM";
            this.txtBM.Size = new System.Drawing.Size(154, 21);
            this.txtBM.TabIndex = 19;
            // 
            // labelControl41
            // 
            this.labelControl41.Location = new System.Drawing.Point(12, 15);
            this.labelControl41.Name = "labelControl41";
            this.labelControl41.Size = new System.Drawing.Size(60, 14);
            this.labelControl41.TabIndex = 18;
            this.labelControl41.Text = "编\u3000\u3000码：";
            // 
            // txtMC
            // 
            this.txtMC.Location = new System.Drawing.Point(310, 12);
            this.txtMC.Name = "txtMC";
            this.txtMC.Size = new System.Drawing.Size(157, 21);
            this.txtMC.TabIndex = 21;
            // 
            // labelControl40
            // 
            this.labelControl40.Location = new System.Drawing.Point(244, 15);
            this.labelControl40.Name = "labelControl40";
            this.labelControl40.Size = new System.Drawing.Size(60, 14);
            this.labelControl40.TabIndex = 20;
            this.labelControl40.Text = "名\u3000\u3000称：";
            // 
            // btnClear
            // 
            this.btnClear.Location = new System.Drawing.Point(518, 15);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(85, 30);
            this.btnClear.TabIndex = 77;
            this.btnClear.Text = "清除条件";
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 54);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(60, 14);
            this.labelControl1.TabIndex = 18;
            this.labelControl1.Text = "类\u3000\u3000别：";
            // 
            // txtFindTypeID
            // 
            this.txtFindTypeID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.txtFindTypeID.FormattingEnabled = true;
            this.txtFindTypeID.Location = new System.Drawing.Point(78, 51);
            this.txtFindTypeID.Name = "txtFindTypeID";
            this.txtFindTypeID.Size = new System.Drawing.Size(154, 22);
            this.txtFindTypeID.TabIndex = 110;
            // 
            // frmFindGoods
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(614, 444);
            this.Name = "frmFindGoods";
            this.Text = "货品查找";
            this.Load += new System.EventHandler(this.frmFindGoods_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmFindGoods_FormClosed);
            this.dockPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkSelectAll.Properties)).EndInit();
            this.dockPanel1_Container.ResumeLayout(false);
            this.dockPanel1_Container.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtBM.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMC.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.TextEdit txtBM;
        private DevExpress.XtraEditors.LabelControl labelControl41;
        private DevExpress.XtraEditors.TextEdit txtMC;
        private DevExpress.XtraEditors.LabelControl labelControl40;
        private DevExpress.XtraEditors.SimpleButton btnClear;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private System.Windows.Forms.ComboBox txtFindTypeID;
    }
}
