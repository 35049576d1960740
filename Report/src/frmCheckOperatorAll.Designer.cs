namespace Report
{
    partial class frmCheckOperatorAll
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.beCust = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.beOperator = new DevExpress.XtraEditors.ButtonEdit();
            this.labCust = new DevExpress.XtraEditors.LabelControl();
            this.dtEnd = new DevExpress.XtraEditors.DateEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.dtStart = new DevExpress.XtraEditors.DateEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.dpCX.SuspendLayout();
            this.dockPanel1_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.beCust.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.beOperator.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEnd.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEnd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtStart.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtStart.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // dpCX
            // 
            this.dpCX.OriginalSize = new System.Drawing.Size(200, 123);
            this.dpCX.Size = new System.Drawing.Size(670, 123);
            // 
            // dockPanel1_Container
            // 

            this.dockPanel1_Container.Controls.Add(this.beCust);
            this.dockPanel1_Container.Controls.Add(this.labelControl8);
            this.dockPanel1_Container.Controls.Add(this.beOperator);
            this.dockPanel1_Container.Controls.Add(this.labCust);
            this.dockPanel1_Container.Controls.Add(this.dtEnd);
            this.dockPanel1_Container.Controls.Add(this.labelControl1);
            this.dockPanel1_Container.Controls.Add(this.dtStart);
            this.dockPanel1_Container.Controls.Add(this.labelControl5);
            this.dockPanel1_Container.Size = new System.Drawing.Size(664, 95);
            this.dockPanel1_Container.Controls.SetChildIndex(this.btnFind, 0);
            this.dockPanel1_Container.Controls.SetChildIndex(this.btnExport, 0);
            this.dockPanel1_Container.Controls.SetChildIndex(this.btnView, 0);
            this.dockPanel1_Container.Controls.SetChildIndex(this.btnPrint, 0);
            this.dockPanel1_Container.Controls.SetChildIndex(this.labelControl5, 0);
            this.dockPanel1_Container.Controls.SetChildIndex(this.dtStart, 0);
            this.dockPanel1_Container.Controls.SetChildIndex(this.labelControl1, 0);
            this.dockPanel1_Container.Controls.SetChildIndex(this.dtEnd, 0);
            this.dockPanel1_Container.Controls.SetChildIndex(this.labCust, 0);
            this.dockPanel1_Container.Controls.SetChildIndex(this.beOperator, 0);
            this.dockPanel1_Container.Controls.SetChildIndex(this.labelControl8, 0);
            this.dockPanel1_Container.Controls.SetChildIndex(this.beCust, 0);
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(580, 33);
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnView
            // 
            this.btnView.Location = new System.Drawing.Point(580, 6);
            this.btnView.Click += new System.EventHandler(this.btnView_Click);
            // 
            // btnExport
            // 
            this.btnExport.Location = new System.Drawing.Point(580, 60);
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // btnFind
            // 
            this.btnFind.Location = new System.Drawing.Point(485, 60);
            this.btnFind.Click += new System.EventHandler(this.btnFind_Click);

            // 
            // beCust
            // 
            this.beCust.Location = new System.Drawing.Point(313, 47);
            this.beCust.Name = "beCust";
            this.beCust.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            this.beCust.Size = new System.Drawing.Size(137, 21);
            this.beCust.TabIndex = 104;
            this.beCust.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.beCust_ButtonClick);
            // 
            // labelControl8

            #region 
            // 
            this.labelControl8.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.labelControl8.Appearance.Options.UseBackColor = true;
            this.labelControl8.Location = new System.Drawing.Point(35, 50);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(48, 14);
            this.labelControl8.TabIndex = 105;
            this.labelControl8.Text = "操作员：";
            // 
            // beOperator
            // 
            this.beOperator.Location = new System.Drawing.Point(89, 47);
            this.beOperator.Name = "beOperator";
            this.beOperator.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            this.beOperator.Size = new System.Drawing.Size(137, 21);
            this.beOperator.TabIndex = 102;
            this.beOperator.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.beOperator_ButtonClick);
            // 
            // labCust
            // 
            this.labCust.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.labCust.Appearance.ForeColor = System.Drawing.Color.Black;
            
            #endregion

            this.labCust.Appearance.Options.UseBackColor = true;
            this.labCust.Appearance.Options.UseForeColor = true;
            this.labCust.Location = new System.Drawing.Point(247, 50);
            this.labCust.Name = "labCust";
            this.labCust.Size = new System.Drawing.Size(60, 14);
            this.labCust.TabIndex = 110;
            this.labCust.Text = "消费店铺：";
            // 
            // dtEnd
            // 
            this.dtEnd.EditValue = null;
            this.dtEnd.Location = new System.Drawing.Point(313, 15);
            this.dtEnd.Name = "dtEnd";
            this.dtEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtEnd.Properties.VistaDisplayMode = DevExpress.Utils.DefaultBoolean.True;
            this.dtEnd.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtEnd.Size = new System.Drawing.Size(137, 21);
            this.dtEnd.TabIndex = 100;

            // 
            // labelControl1
            #region

            // 

            this.labelControl1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.labelControl1.Appearance.Options.UseBackColor = true;
            this.labelControl1.Location = new System.Drawing.Point(263, 18);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(9, 14);
            this.labelControl1.TabIndex = 106;
            this.labelControl1.Text = "~";
            // 
            // dtStart
            // 
            this.dtStart.EditValue = null;
            this.dtStart.Location = new System.Drawing.Point(89, 15);
            this.dtStart.Name = "dtStart";
            this.dtStart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtStart.Properties.VistaDisplayMode = DevExpress.Utils.DefaultBoolean.True;
            this.dtStart.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtStart.Size = new System.Drawing.Size(137, 21);
            this.dtStart.TabIndex = 99;

            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.labelControl5.Appearance.ForeColor = System.Drawing.Color.Black;
            this.labelControl5.Appearance.Options.UseBackColor = true;
            this.labelControl5.Appearance.Options.UseForeColor = true;
            this.labelControl5.Location = new System.Drawing.Point(23, 18);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(60, 14);
            this.labelControl5.TabIndex = 107;
            this.labelControl5.Text = "消费日期：";
            #endregion

            // 
            // frmCheckOperatorAll
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(670, 447);
            this.Name = "frmCheckOperatorAll";
            this.Text = "操作员收银统计";
            this.Load += new System.EventHandler(this.frmCheckOperatorAll_Load);
            this.Controls.SetChildIndex(this.dpCX, 0);
            this.dpCX.ResumeLayout(false);
            this.dockPanel1_Container.ResumeLayout(false);
            this.dockPanel1_Container.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.beCust.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.beOperator.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEnd.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtStart.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtStart.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.ButtonEdit beCust;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.ButtonEdit beOperator;
        private DevExpress.XtraEditors.LabelControl labCust;
        private DevExpress.XtraEditors.DateEdit dtEnd;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.DateEdit dtStart;
        private DevExpress.XtraEditors.LabelControl labelControl5;
    }
}
