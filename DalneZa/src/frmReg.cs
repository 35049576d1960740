/*
 * Shows a fixed-size registration dialog that either collects a company name and a four-part code
 * or displays the stored registration and licence details. On load, SystemPublic.isReg decides
 * which of two panels placed at the same spot is visible: panel2 holds the entry fields and panel3
 * holds the detail labels. Registering joins the four code boxes, checks the name and code with
 * _common.isRegedNow, records them with AddRegInfo, and on success updates SystemPublic and swaps
 * the panels. One wait dialog, fs, carries progress captions across the handlers and is disposed
 * when the form closes. Exceptions in the handlers are written to the log through
 * FYUnit.Unit.WriteLog.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;

namespace DalneZa
{
    public class frmReg : FormBase
    {
        private DevExpress.XtraEditors.LabelControl lab1;
        private DevExpress.XtraEditors.LabelControl lab2;
        private DevExpress.XtraEditors.LabelControl lab3;
        private DevExpress.XtraEditors.TextEdit txtComName;
        private DevExpress.XtraEditors.TextEdit txtSQM1;
        private DevExpress.XtraEditors.TextEdit txtSQM2;
        private DevExpress.XtraEditors.TextEdit txtSQM3;
        private DevExpress.XtraEditors.TextEdit txtSQM4;
        private DevExpress.XtraEditors.TextEdit txtSQM;
        private DevExpress.XtraEditors.SimpleButton btnReg;
        private System.Windows.Forms.GroupBox groupBox1;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private System.Windows.Forms.GroupBox groupBox2;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labCompanyName;
        private DevExpress.XtraEditors.LabelControl labKeyMan;
        private DevExpress.XtraEditors.LabelControl labTel;
        private DevExpress.XtraEditors.LabelControl labSoftBS;
        private DevExpress.XtraEditors.LabelControl labSoftVersion;
        private DevExpress.XtraEditors.LabelControl labAddress;
        private DevExpress.XtraEditors.LabelControl labCustMax;
        private DevExpress.XtraEditors.LabelControl labEndDate;
        private DevExpress.XtraEditors.LabelControl labPosMax;
        private DevExpress.XtraEditors.LabelControl labMemberMax;
        private DevExpress.XtraEditors.LabelControl labOperatorMax;
        private DevExpress.XtraEditors.LabelControl labCustZSCount;
        private DevExpress.XtraEditors.LabelControl labelControl28;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel3;

        #region 变量
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Created with the form and shared by Load, the register click and FormClosed. The click
        /// replaces it with a new instance, and FormClosed disposes whichever instance the field
        /// holds at that time.
        /// </summary>
        DevExpress.Utils.WaitDialogForm fs = new DevExpress.Utils.WaitDialogForm();
        private DevExpress.XtraEditors.LabelControl labelControl1;
        /// <summary>
        /// Used only by btnReg_Click, which checks the registration and then records it.
        /// </summary>
        MidaRen.CommonAgent _common = new MidaRen.CommonAgent();
        #endregion

        #region 构造 / 析构
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion


        #region Windows 窗体设计器生成的代码
        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.lab1 = new DevExpress.XtraEditors.LabelControl();
            this.lab2 = new DevExpress.XtraEditors.LabelControl();
            this.lab3 = new DevExpress.XtraEditors.LabelControl();
            this.txtComName = new DevExpress.XtraEditors.TextEdit();
            this.txtSQM1 = new DevExpress.XtraEditors.TextEdit();
            this.txtSQM2 = new DevExpress.XtraEditors.TextEdit();
            this.txtSQM3 = new DevExpress.XtraEditors.TextEdit();
            this.txtSQM4 = new DevExpress.XtraEditors.TextEdit();
            this.txtSQM = new DevExpress.XtraEditors.TextEdit();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.labSoftBS = new DevExpress.XtraEditors.LabelControl();
            this.labSoftVersion = new DevExpress.XtraEditors.LabelControl();
            this.labAddress = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labTel = new DevExpress.XtraEditors.LabelControl();
            this.labKeyMan = new DevExpress.XtraEditors.LabelControl();
            this.labCompanyName = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.labEndDate = new DevExpress.XtraEditors.LabelControl();
            this.labPosMax = new DevExpress.XtraEditors.LabelControl();
            this.labMemberMax = new DevExpress.XtraEditors.LabelControl();
            this.labOperatorMax = new DevExpress.XtraEditors.LabelControl();
            this.labCustZSCount = new DevExpress.XtraEditors.LabelControl();
            this.labCustMax = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl28 = new DevExpress.XtraEditors.LabelControl();
            this.btnReg = new DevExpress.XtraEditors.SimpleButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.txtComName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSQM1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSQM2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSQM3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSQM4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSQM.Properties)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // lab1
            // 
            this.lab1.Location = new System.Drawing.Point(56, 72);
            this.lab1.Name = "lab1";
            this.lab1.Size = new System.Drawing.Size(52, 14);
            this.lab1.TabIndex = 0;
            this.lab1.Text = "公司名称:";
            // 
            // lab2
            // 
            this.lab2.Location = new System.Drawing.Point(68, 99);
            this.lab2.Name = "lab2";
            this.lab2.Size = new System.Drawing.Size(40, 14);
            this.lab2.TabIndex = 2;
            this.lab2.Text = "申请码:";
            // 
            // lab3
            // 
            this.lab3.Location = new System.Drawing.Point(69, 126);
            this.lab3.Name = "lab3";
            this.lab3.Size = new System.Drawing.Size(40, 14);
            this.lab3.TabIndex = 3;
            this.lab3.Text = "授权码:";
            // 
            // txtComName
            // 
            this.txtComName.Location = new System.Drawing.Point(114, 69);
            this.txtComName.Name = "txtComName";
            this.txtComName.Size = new System.Drawing.Size(286, 21);
            this.txtComName.TabIndex = 1;
            // 
            // txtSQM1
            // 
            this.txtSQM1.Location = new System.Drawing.Point(115, 123);
            this.txtSQM1.Name = "txtSQM1";
            this.txtSQM1.Size = new System.Drawing.Size(67, 21);
            this.txtSQM1.TabIndex = 3;
            // 
            // txtSQM2
            // 
            this.txtSQM2.Location = new System.Drawing.Point(188, 123);
            this.txtSQM2.Name = "txtSQM2";
            this.txtSQM2.Size = new System.Drawing.Size(67, 21);
            this.txtSQM2.TabIndex = 4;
            // 
            // txtSQM3
            // 
            this.txtSQM3.Location = new System.Drawing.Point(261, 123);
            this.txtSQM3.Name = "txtSQM3";
            this.txtSQM3.Size = new System.Drawing.Size(67, 21);
            this.txtSQM3.TabIndex = 5;
            // 
            // txtSQM4
            // 
            this.txtSQM4.Location = new System.Drawing.Point(334, 123);
            this.txtSQM4.Name = "txtSQM4";
            this.txtSQM4.Size = new System.Drawing.Size(67, 21);
            this.txtSQM4.TabIndex = 6;
            // 
            // txtSQM
            // 
            this.txtSQM.Location = new System.Drawing.Point(114, 96);
            this.txtSQM.Name = "txtSQM";
            this.txtSQM.Properties.ReadOnly = true;
            this.txtSQM.Size = new System.Drawing.Size(286, 21);
            this.txtSQM.TabIndex = 2;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.labSoftBS);
            this.groupBox1.Controls.Add(this.labSoftVersion);
            this.groupBox1.Controls.Add(this.labAddress);
            this.groupBox1.Controls.Add(this.labelControl9);
            this.groupBox1.Controls.Add(this.labelControl8);
            this.groupBox1.Controls.Add(this.labelControl7);
            this.groupBox1.Controls.Add(this.labelControl6);
            this.groupBox1.Controls.Add(this.labelControl5);
            this.groupBox1.Controls.Add(this.labTel);
            this.groupBox1.Controls.Add(this.labKeyMan);
            this.groupBox1.Controls.Add(this.labCompanyName);
            this.groupBox1.Controls.Add(this.labelControl4);
            this.groupBox1.Location = new System.Drawing.Point(4, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(286, 170);
            this.groupBox1.TabIndex = 10;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "注册信息";
            // 
            // labSoftBS
            // 
            this.labSoftBS.Location = new System.Drawing.Point(110, 142);
            this.labSoftBS.Name = "labSoftBS";
            this.labSoftBS.Size = new System.Drawing.Size(36, 14);
            this.labSoftBS.TabIndex = 1;
            this.labSoftBS.Text = "未注册";
            // 
            // labSoftVersion
            // 
            this.labSoftVersion.Location = new System.Drawing.Point(110, 119);
            this.labSoftVersion.Name = "labSoftVersion";
            this.labSoftVersion.Size = new System.Drawing.Size(0, 14);
            this.labSoftVersion.TabIndex = 1;
            // 
            // labAddress
            // 
            this.labAddress.Location = new System.Drawing.Point(110, 96);
            this.labAddress.Name = "labAddress";
            this.labAddress.Size = new System.Drawing.Size(36, 14);
            this.labAddress.TabIndex = 1;
            this.labAddress.Text = "未注册";
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(14, 142);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(76, 14);
            this.labelControl9.TabIndex = 0;
            this.labelControl9.Text = "软件唯一标识:";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(38, 119);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(52, 14);
            this.labelControl8.TabIndex = 0;
            this.labelControl8.Text = "软件版本:";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(62, 96);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(28, 14);
            this.labelControl7.TabIndex = 0;
            this.labelControl7.Text = "地址:";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(62, 73);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(28, 14);
            this.labelControl6.TabIndex = 0;
            this.labelControl6.Text = "电话:";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(50, 50);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(40, 14);
            this.labelControl5.TabIndex = 0;
            this.labelControl5.Text = "联系人:";
            // 
            // labTel
            // 
            this.labTel.Location = new System.Drawing.Point(110, 73);
            this.labTel.Name = "labTel";
            this.labTel.Size = new System.Drawing.Size(36, 14);
            this.labTel.TabIndex = 0;
            this.labTel.Text = "未注册";
            // 
            // labKeyMan
            // 
            this.labKeyMan.Location = new System.Drawing.Point(110, 50);
            this.labKeyMan.Name = "labKeyMan";
            this.labKeyMan.Size = new System.Drawing.Size(36, 14);
            this.labKeyMan.TabIndex = 0;
            this.labKeyMan.Text = "未注册";
            // 
            // labCompanyName
            // 
            this.labCompanyName.Location = new System.Drawing.Point(110, 28);
            this.labCompanyName.Name = "labCompanyName";
            this.labCompanyName.Size = new System.Drawing.Size(36, 14);
            this.labCompanyName.TabIndex = 0;
            this.labCompanyName.Text = "未注册";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(38, 28);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(52, 14);
            this.labelControl4.TabIndex = 0;
            this.labelControl4.Text = "公司名称:";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.labEndDate);
            this.groupBox2.Controls.Add(this.labPosMax);
            this.groupBox2.Controls.Add(this.labMemberMax);
            this.groupBox2.Controls.Add(this.labOperatorMax);
            this.groupBox2.Controls.Add(this.labCustZSCount);
            this.groupBox2.Controls.Add(this.labCustMax);
            this.groupBox2.Controls.Add(this.labelControl10);
            this.groupBox2.Controls.Add(this.labelControl11);
            this.groupBox2.Controls.Add(this.labelControl12);
            this.groupBox2.Controls.Add(this.labelControl13);
            this.groupBox2.Controls.Add(this.labelControl14);
            this.groupBox2.Controls.Add(this.labelControl15);
            this.groupBox2.Location = new System.Drawing.Point(296, 12);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(233, 170);
            this.groupBox2.TabIndex = 11;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "授权信息";
            // 
            // labEndDate
            // 
            this.labEndDate.Appearance.ForeColor = System.Drawing.Color.Maroon;
            this.labEndDate.Appearance.Options.UseForeColor = true;
            this.labEndDate.Location = new System.Drawing.Point(118, 142);
            this.labEndDate.Name = "labEndDate";
            this.labEndDate.Size = new System.Drawing.Size(36, 14);
            this.labEndDate.TabIndex = 2;
            this.labEndDate.Text = "未注册";
            // 
            // labPosMax
            // 
            this.labPosMax.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.labPosMax.Appearance.Options.UseForeColor = true;
            this.labPosMax.Location = new System.Drawing.Point(118, 119);
            this.labPosMax.Name = "labPosMax";
            this.labPosMax.Size = new System.Drawing.Size(7, 14);
            this.labPosMax.TabIndex = 2;
            this.labPosMax.Text = "0";
            // 
            // labMemberMax
            // 
            this.labMemberMax.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.labMemberMax.Appearance.Options.UseForeColor = true;
            this.labMemberMax.Location = new System.Drawing.Point(118, 96);
            this.labMemberMax.Name = "labMemberMax";
            this.labMemberMax.Size = new System.Drawing.Size(7, 14);
            this.labMemberMax.TabIndex = 2;
            this.labMemberMax.Text = "0";
            // 
            // labOperatorMax
            // 
            this.labOperatorMax.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.labOperatorMax.Appearance.Options.UseForeColor = true;
            this.labOperatorMax.Location = new System.Drawing.Point(118, 73);
            this.labOperatorMax.Name = "labOperatorMax";
            this.labOperatorMax.Size = new System.Drawing.Size(7, 14);
            this.labOperatorMax.TabIndex = 2;
            this.labOperatorMax.Text = "0";
            // 
            // labCustZSCount
            // 
            this.labCustZSCount.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.labCustZSCount.Appearance.Options.UseForeColor = true;
            this.labCustZSCount.Location = new System.Drawing.Point(118, 50);
            this.labCustZSCount.Name = "labCustZSCount";
            this.labCustZSCount.Size = new System.Drawing.Size(7, 14);
            this.labCustZSCount.TabIndex = 2;
            this.labCustZSCount.Text = "0";
            // 
            // labCustMax
            // 
            this.labCustMax.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.labCustMax.Appearance.Options.UseForeColor = true;
            this.labCustMax.Location = new System.Drawing.Point(118, 28);
            this.labCustMax.Name = "labCustMax";
            this.labCustMax.Size = new System.Drawing.Size(7, 14);
            this.labCustMax.TabIndex = 2;
            this.labCustMax.Text = "0";
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(38, 119);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(63, 14);
            this.labelControl10.TabIndex = 1;
            this.labelControl10.Text = "POS机数量:";
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(49, 142);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(52, 14);
            this.labelControl11.TabIndex = 0;
            this.labelControl11.Text = "到期日期:";
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(49, 96);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(52, 14);
            this.labelControl12.TabIndex = 0;
            this.labelControl12.Text = "会员数量:";
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(37, 73);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(64, 14);
            this.labelControl13.TabIndex = 0;
            this.labelControl13.Text = "操作员数量:";
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(25, 50);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(76, 14);
            this.labelControl14.TabIndex = 0;
            this.labelControl14.Text = "赠送店铺数量:";
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(49, 27);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(52, 14);
            this.labelControl15.TabIndex = 0;
            this.labelControl15.Text = "店铺数量:";
            // 
            // labelControl28
            // 
            this.labelControl28.Appearance.Options.UseTextOptions = true;
            this.labelControl28.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl28.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl28.Location = new System.Drawing.Point(42, 12);
            this.labelControl28.Name = "labelControl28";
            this.labelControl28.Size = new System.Drawing.Size(447, 18);
            this.labelControl28.TabIndex = 0;
            this.labelControl28.Text = "　　欢迎使用蓝海数码工作室制作的会员消费积分系统。本系统版权归";
            // 
            // btnReg
            // 
            this.btnReg.Image = global::DalneZa.Properties.Resources.ReadOnly;
            this.btnReg.Location = new System.Drawing.Point(416, 120);
            this.btnReg.Name = "btnReg";
            this.btnReg.Size = new System.Drawing.Size(73, 24);
            this.btnReg.TabIndex = 7;
            this.btnReg.Text = "注册";
            this.btnReg.Click += new System.EventHandler(this.btnReg_Click);
            // 
            // panel1
            // 
            this.panel1.BackgroundImage = global::DalneZa.Properties.Resources.注册图;
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(539, 81);
            this.panel1.TabIndex = 13;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.btnReg);
            this.panel2.Controls.Add(this.txtSQM);
            this.panel2.Controls.Add(this.txtSQM4);
            this.panel2.Controls.Add(this.txtSQM3);
            this.panel2.Controls.Add(this.txtSQM2);
            this.panel2.Controls.Add(this.txtSQM1);
            this.panel2.Controls.Add(this.lab3);
            this.panel2.Controls.Add(this.labelControl1);
            this.panel2.Controls.Add(this.labelControl28);
            this.panel2.Controls.Add(this.lab2);
            this.panel2.Controls.Add(this.txtComName);
            this.panel2.Controls.Add(this.lab1);
            this.panel2.Location = new System.Drawing.Point(2, 92);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(535, 189);
            this.panel2.TabIndex = 14;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.groupBox2);
            this.panel3.Controls.Add(this.groupBox1);
            this.panel3.Location = new System.Drawing.Point(2, 92);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(535, 189);
            this.panel3.TabIndex = 15;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl1.Location = new System.Drawing.Point(42, 33);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(458, 17);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "蓝海数码工作室所有，未经许可，禁止复制、拷贝给未授权用户使用。";
            // 
            // frmReg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(539, 305);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmReg";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "软件注册";
            this.Load += new System.EventHandler(this.frmReg_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmReg_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.txtComName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSQM1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSQM2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSQM3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSQM4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSQM.Properties)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        #region 方法
        /// <summary>
        /// Builds the controls. panel2 and panel3 overlap completely, so frmReg_Load must pick
        /// which one is visible.
        /// </summary>
        public frmReg()
        {
            InitializeComponent();
        }
        #endregion

        #region 事件
        private void frmReg_Load(object sender, System.EventArgs e)
        {
            try
            {
                fs.Caption = "正在校验是否注册,请稍后....";
                // isReg is shared static state. btnReg_Click also sets it, so reopening the form
                // after a successful registration opens on the details panel.
                if (SystemPublic.isReg)
                {
                    this.txtSQM.Text = SystemPublic.JQiMa;
                    this.txtComName.Visible = false;
                    this.txtSQM.Visible = false;
                    this.txtSQM1.Visible = false;
                    this.txtSQM2.Visible = false;
                    this.txtSQM3.Visible = false;
                    this.txtSQM4.Visible = false;
                    this.btnReg.Visible = false;
                    this.lab1.Visible = false;
                    this.lab2.Visible = false;
                    this.lab3.Visible = false;
                    this.panel2.Visible = false;
                    this.panel3.Visible = true;
                }
                else
                {
                    fs.Caption = "正在获取申请码,请稍后....";
                    // The read-only box shows SystemPublic.JQiMa. Its text is later passed as the
                    // second argument to AddRegInfo. btnReg keeps the visibility the designer gave
                    // it.
                    this.txtSQM.Text = SystemPublic.JQiMa;
                    this.txtComName.Visible = true;
                    this.txtSQM.Visible = true;
                    this.txtSQM1.Visible = true;
                    this.txtSQM2.Visible = true;
                    this.txtSQM3.Visible = true;
                    this.txtSQM4.Visible = true;
                    this.lab1.Visible = true;
                    this.lab2.Visible = true;
                    this.lab3.Visible = true;
                    this.panel2.Visible = true;
                    this.panel3.Visible = false;
                }
                // Hidden before the labels are filled, so a failure in the label copies still
                // leaves the wait dialog hidden.
                fs.Hide();
                // The labels are filled in both branches, even when panel3 is hidden. They are not
                // refreshed after registering, so they keep the values read here.
                this.labSoftVersion.Text = SystemPublic.sVersion;
                this.labSoftBS.Text = SystemPublic.CustBS;
                this.labCompanyName.Text = SystemPublic.CustCompanyName;
                this.labKeyMan.Text = SystemPublic.CustKeyMan;
                this.labTel.Text = SystemPublic.CustTel;
                this.labAddress.Text = SystemPublic.CustAddress;
                this.labCustMax.Text = SystemPublic.CustCustCount;
                this.labCustZSCount.Text = SystemPublic.CustZSCustCount;
                this.labOperatorMax.Text = SystemPublic.CustOperatorCount;
                this.labMemberMax.Text = SystemPublic.CustMemberCount;
                this.labPosMax.Text = SystemPublic.CustPosCount;
                this.labEndDate.Text = SystemPublic.CustEndDate;
                // Added on every load, whichever branch ran.
                this.Text = this.Text + "  试用版";
            }
            catch (Exception ex)
            {
                // Logs the error and leaves the form open with whatever visibility was set before
                // the exception.
                fs.Hide();
                string strErr = "";
                strErr = strErr + "错误:\r\n";
                strErr = strErr + "模块名称:　 frmReg\r\n";
                strErr = strErr + "函数名称:　 frmReg_Load \r\n";
                strErr = strErr + "错误信息:   " + ex.Message + "\r\n";
                FYUnit.Unit.WriteLog(strErr);
                return;
            }
        }

        private void btnReg_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (this.txtComName.Text.Trim() == "")
                {
                    FYUnit.Unit.ShowErrMsg("请填写正确的公司名称!");
                    return;
                }
                // Empty boxes drop out of the join. For example, " AB12 ", "CD34", "" and "EF"
                // give "AB12CD34EF", so only four empty boxes fail the check below.
                string strSQM = this.txtSQM1.Text.Trim() + this.txtSQM2.Text.Trim() + this.txtSQM3.Text.Trim() + this.txtSQM4.Text.Trim();
                if (strSQM == "")
                {
                    FYUnit.Unit.ShowErrMsg("请填写正确的授权码!");
                    return;
                }

                // Replaces the shared field. FormClosed disposes only this latest instance.
                fs = new DevExpress.Utils.WaitDialogForm();
                fs.Caption = "正在校验授权码,请稍后....";
                // The untrimmed company name is passed here, although the empty check above uses
                // the trimmed text.
                if (_common.isRegedNow(this.txtComName.Text, strSQM))
                {
                    fs.Caption = "正在记录信息,请稍后....";
                    // The arguments are the company name, the code shown in the read-only box, and
                    // the joined code. A false result shows no message and skips the state changes
                    // below.
                    if (_common.AddRegInfo(this.txtComName.Text, this.txtSQM.Text, strSQM))
                    {
                        FYUnit.Unit.ShowInfoMsg("注册成功!");

                        // Updates shared state so other code sees the program as registered.
                        // CustBS is built by DES-encrypting the company name under a fixed key,
                        // then passing that to FYUnit.MD5.Encrypt with the argument 16.
                        SystemPublic.isReg = true;
                        SystemPublic.CustBS = FYUnit.MD5.Encrypt(FYUnit.DES.Encrypt(this.txtComName.Text, "KEY_HERE"), 16);
                        // Locks the inputs so the same form cannot submit a second registration.
                        this.txtComName.Enabled = false;
                        this.txtSQM.Enabled = false;
                        this.txtSQM1.Enabled = false;
                        this.txtSQM2.Enabled = false;
                        this.txtSQM3.Enabled = false;
                        this.txtSQM4.Enabled = false;
                        this.btnReg.Enabled = false;

                        this.panel2.Visible = false;
                        this.panel3.Visible = true;
                    }
                }
                else
                {
                    // The check failed: the warning is shown, the entry panel stays in front, and
                    // the wait dialog is hidden before the early return.
                    FYUnit.Unit.ShowWarnMsg("注册失败,请重新输入授权码!");
                    SystemPublic.isReg = false;

                    panel2.Visible = true;
                    panel3.Visible = false;
                    fs.Hide();
                    return;
                }

                // Reached after a passed check, whether or not AddRegInfo succeeded. The caption
                // is set and then hidden at once.
                fs.Caption = "正在读取授权信息,请稍后....";
                this.fs.Hide();
            }
            catch (Exception ex)
            {
                // Hides the dialog first, so a failing check or record call does not leave it on
                // screen, then logs the error.
                fs.Hide();
                string strErr = "";
                strErr = strErr + "错误:\r\n";
                strErr = strErr + "模块名称:　 frmReg\r\n";
                strErr = strErr + "函数名称:　 btnReg_Click \r\n";
                strErr = strErr + "错误信息:   " + ex.Message + "\r\n";
                FYUnit.Unit.WriteLog(strErr);
                return;
            }
        }
        #endregion

        private void frmReg_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Frees the current wait dialog, which the form created and owns.
            fs.Dispose();
        }
    }
}
