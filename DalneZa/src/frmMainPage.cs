/*
 * A home page shown inside an MDI parent window: it displays four counts taken from SystemPublic
 * and a panel of buttons that open module windows. Each button handler passes a module key to
 * CheckOpen. Only when CheckOpen returns false does the handler create the window, tag it with
 * that same key, attach it to the parent as an MDI child and show it. The matching Tag is what
 * lets a later click find and activate the existing window instead of opening a second one.
 */
namespace DalneZa
{
    using DevExpress.XtraEditors;
    using DalneZa.Properties;
    using FYUnit;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class frmMainPage : FormBase
    {
        /// <summary>
        /// The seven buttons are wired to their Click handlers in InitializeComponent, each with
        /// its own module key.
        /// </summary>
        private SimpleButton btnAddCard;
        private SimpleButton btnChongZhi;
        private SimpleButton btnCheck;
        private SimpleButton btnGiftChange;
        private SimpleButton btnMembers;
        private SimpleButton btnSetting;
        private SimpleButton btnReport;
        private IContainer components = null;
        private GroupControl groupControl1;
        private GroupControl groupControl2;
        private GroupControl groupControl3;
        private GroupControl groupControl4;
        /// <summary>
        /// The four count labels start at "0" and get their real values in frmMainPage_Load.
        /// </summary>
        private LabelControl labCustCount;
        private LabelControl labelControl15;
        private LabelControl labelControl14;
        private LabelControl labelControl17;
        private LabelControl labelControl11;
        private LabelControl labelControl10;
        private LabelControl labelControl9;
        private LabelControl labelControl7;
        private LabelControl labelControl6;
        private LabelControl labelControl5;
        private LabelControl labelControl3;
        private LabelControl labelControl2;
        private LabelControl labelControl13;
        private LabelControl labMemberCount;
        private LabelControl labPosCount;
        private LabelControl labStufCount;
        private PictureEdit pictureEdit10;
        private PictureEdit pictureEdit8;
        private PictureEdit pictureEdit1;
        private PictureEdit pictureEdit9;
        private PictureEdit pictureEdit2;
        private PictureEdit pictureEdit3;
        private Label label2;
        private Label label1;

        public frmMainPage()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// The key "memberadd" is both the rights key checked by CheckOpen and the Tag set on the
        /// new window, so the two strings must stay identical.
        /// </summary>
        private void btnAddCard_Click(object sender, EventArgs e)
        {
            try
            {
                if (!this.CheckOpen("memberadd"))
                {
                    frmMemberAdd add = new frmMemberAdd();
                    add.Tag = "memberadd";
                    add.MdiParent = base.ParentForm;
                    add.Show();
                }
            }
            catch
            {
            }
        }

        private void btnCheck_Click(object sender, EventArgs e)
        {
            try
            {
                if (!this.CheckOpen("check"))
                {
                    frmCheck check = new frmCheck();
                    check.Tag = "check";
                    check.MdiParent = base.ParentForm;
                    check.Show();
                }
            }
            catch
            {
            }
        }

        private void btnChongZhi_Click(object sender, EventArgs e)
        {
            try
            {
                if (!this.CheckOpen("membermoneyin"))
                {
                    frmMemberMoneyIn moneyIn = new frmMemberMoneyIn();
                    moneyIn.Tag = "membermoneyin";
                    moneyIn.MdiParent = base.ParentForm;
                    moneyIn.Show();
                }
            }
            catch
            {
            }
        }

        private void btnGiftChange_Click(object sender, EventArgs e)
        {
            try
            {
                if (!this.CheckOpen("giftexchange"))
                {
                    frmGiftExchange exchange = new frmGiftExchange();
                    exchange.Tag = "giftexchange";
                    exchange.MdiParent = base.ParentForm;
                    exchange.Show();
                }
            }
            catch
            {
            }
        }

        private void btnMembers_Click(object sender, EventArgs e)
        {
            try
            {
                if (!this.CheckOpen("member"))
                {
                    frmMember member = new frmMember();
                    member.Tag = "member";
                    member.MdiParent = base.ParentForm;
                    member.Show();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Unlike the other handlers, this one sets no Tag here. The same key goes to ShowRpt, and
        /// the report window is attached through FMParent rather than MdiParent.
        /// </summary>
        private void btnReport_Click(object sender, EventArgs e)
        {
            try
            {
                if (!this.CheckOpen("rptcheckmx"))
                {
                    Report.rptReport report = new Report.rptReport();
                    report.FMParent = base.ParentForm;
                    report.ShowRpt("rptcheckmx");
                }
            }
            catch
            {
            }
        }

        private void btnSetting_Click(object sender, EventArgs e)
        {
            try
            {
                if (!this.CheckOpen("systemsetting"))
                {
                    frmSettings settings = new frmSettings();
                    settings.Tag = "systemsetting";
                    settings.MdiParent = base.ParentForm;
                    settings.Show();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Returns true when the caller must not open a new window. That happens either because the
        /// user lacks read rights (a warning is shown) or because a child with this tag already
        /// exists and was activated. Returns false when a new window should be created.
        /// </summary>
        private bool CheckOpen(string strTag)
        {
            try
            {
                // The rights check runs before the search. A user without read rights gets the
                // warning even if a matching window is already open.
                if (!SystemPublic.CheckRight(strTag).ReadRec)
                {
                    Unit.ShowWarnMsg("您没有权限打开该模块!");
                    return true;
                }
                foreach (Form form in base.ParentForm.MdiChildren)
                {
                    // Children without a Tag are skipped. Only strTag is trimmed: a key of " check
                    // " matches a Tag of "check", but a Tag of "check " would not match.
                    if ((form.Tag != null) && (form.Tag.ToString() == strTag.Trim()))
                    {
                        form.Activate();
                        return true;
                    }
                }
                return false;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// The counts are read once when the form loads. Later changes to SystemPublic are not
        /// reflected until the form is loaded again.
        /// </summary>
        private void frmMainPage_Load(object sender, EventArgs e)
        {
            try
            {
                this.labCustCount.Text = SystemPublic.CurrCustCount.ToString();
                this.labStufCount.Text = SystemPublic.CurrStufCount.ToString();
                this.labMemberCount.Text = SystemPublic.CurrMemberCount.ToString();
                this.labPosCount.Text = SystemPublic.CurrPosCount.ToString();

                this.label1.Visible = true;

                this.label2.Visible = true;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Builds the layout. The BeginInit/SuspendLayout calls at the start are paired with
        /// EndInit/ResumeLayout at the end, so property changes apply in one pass. The anchors keep
        /// the info and notice panels on the right edge as the form resizes.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupControl1 = new GroupControl();
            this.labelControl17 = new LabelControl();
            this.labelControl13 = new LabelControl();
            this.labelControl9 = new LabelControl();
            this.labelControl5 = new LabelControl();
            this.labPosCount = new LabelControl();
            this.labStufCount = new LabelControl();
            this.labMemberCount = new LabelControl();
            this.labCustCount = new LabelControl();
            this.labelControl15 = new LabelControl();
            this.labelControl14 = new LabelControl();
            this.labelControl11 = new LabelControl();
            this.labelControl10 = new LabelControl();
            this.labelControl7 = new LabelControl();
            this.labelControl6 = new LabelControl();
            this.labelControl3 = new LabelControl();
            this.labelControl2 = new LabelControl();
            this.groupControl2 = new GroupControl();
            this.label1 = new Label();
            this.groupControl3 = new GroupControl();
            this.btnReport = new SimpleButton();
            this.btnGiftChange = new SimpleButton();
            this.btnCheck = new SimpleButton();
            this.btnChongZhi = new SimpleButton();
            this.btnMembers = new SimpleButton();
            this.btnSetting = new SimpleButton();
            this.btnAddCard = new SimpleButton();
            this.pictureEdit3 = new PictureEdit();
            this.pictureEdit2 = new PictureEdit();
            this.pictureEdit1 = new PictureEdit();
            this.pictureEdit10 = new PictureEdit();
            this.pictureEdit9 = new PictureEdit();
            this.pictureEdit8 = new PictureEdit();
            this.groupControl4 = new GroupControl();
            this.label2 = new Label();
            ((ISupportInitialize) this.groupControl1).BeginInit();
            this.groupControl1.SuspendLayout();
            ((ISupportInitialize) this.groupControl2).BeginInit();
            this.groupControl2.SuspendLayout();
            ((ISupportInitialize) this.groupControl3).BeginInit();
            this.groupControl3.SuspendLayout();
            ((ISupportInitialize) this.pictureEdit3.Properties).BeginInit();
            ((ISupportInitialize) this.pictureEdit2.Properties).BeginInit();
            ((ISupportInitialize) this.pictureEdit1.Properties).BeginInit();
            ((ISupportInitialize) this.pictureEdit10.Properties).BeginInit();
            ((ISupportInitialize) this.pictureEdit9.Properties).BeginInit();
            ((ISupportInitialize) this.pictureEdit8.Properties).BeginInit();
            ((ISupportInitialize) this.groupControl4).BeginInit();
            this.groupControl4.SuspendLayout();
            base.SuspendLayout();
            this.groupControl1.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.groupControl1.Controls.Add(this.labelControl17);
            this.groupControl1.Controls.Add(this.labelControl13);
            this.groupControl1.Controls.Add(this.labelControl9);
            this.groupControl1.Controls.Add(this.labelControl5);
            this.groupControl1.Controls.Add(this.labPosCount);
            this.groupControl1.Controls.Add(this.labStufCount);
            this.groupControl1.Controls.Add(this.labMemberCount);
            this.groupControl1.Controls.Add(this.labCustCount);
            this.groupControl1.Controls.Add(this.labelControl15);
            this.groupControl1.Controls.Add(this.labelControl14);
            this.groupControl1.Controls.Add(this.labelControl11);
            this.groupControl1.Controls.Add(this.labelControl10);
            this.groupControl1.Controls.Add(this.labelControl7);
            this.groupControl1.Controls.Add(this.labelControl6);
            this.groupControl1.Controls.Add(this.labelControl3);
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Location = new Point(610, 312);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new Size(183, 210);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "公司信息";
            this.labelControl17.Location = new Point(108, 155);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new Size(12, 14);
            this.labelControl17.TabIndex = 1;
            this.labelControl17.Text = "台";
            this.labelControl13.Location = new Point(108, 125);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new Size(12, 14);
            this.labelControl13.TabIndex = 1;
            this.labelControl13.Text = "人";
            this.labelControl9.Location = new Point(108, 96);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new Size(12, 14);
            this.labelControl9.TabIndex = 1;
            this.labelControl9.Text = "个";
            this.labelControl5.Location = new Point(108, 0x3e);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new Size(12, 14);
            this.labelControl5.TabIndex = 1;
            this.labelControl5.Text = "个";
            this.labPosCount.Appearance.ForeColor = Color.Red;
            this.labPosCount.Appearance.Options.UseForeColor = true;
            this.labPosCount.Location = new Point(60, 155);
            this.labPosCount.Name = "labPosCount";
            this.labPosCount.Size = new Size(7, 14);
            this.labPosCount.TabIndex = 1;
            this.labPosCount.Text = "0";
            this.labStufCount.Appearance.ForeColor = Color.Red;
            this.labStufCount.Appearance.Options.UseForeColor = true;
            this.labStufCount.Location = new Point(60, 125);
            this.labStufCount.Name = "labStufCount";
            this.labStufCount.Size = new Size(7, 14);
            this.labStufCount.TabIndex = 1;
            this.labStufCount.Text = "0";
            this.labMemberCount.Appearance.ForeColor = Color.Red;
            this.labMemberCount.Appearance.Options.UseForeColor = true;
            this.labMemberCount.Location = new Point(60, 96);
            this.labMemberCount.Name = "labMemberCount";
            this.labMemberCount.Size = new Size(7, 14);
            this.labMemberCount.TabIndex = 1;
            this.labMemberCount.Text = "0";
            this.labCustCount.Appearance.ForeColor = Color.Red;
            this.labCustCount.Appearance.Options.UseForeColor = true;
            this.labCustCount.Location = new Point(60, 0x3e);
            this.labCustCount.Name = "labCustCount";
            this.labCustCount.Size = new Size(7, 14);
            this.labCustCount.TabIndex = 1;
            this.labCustCount.Text = "0";
            this.labelControl15.Location = new Point(9, 155);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new Size(0x27, 14);
            this.labelControl15.TabIndex = 1;
            this.labelControl15.Text = "POS机:";
            this.labelControl14.Location = new Point(0x15, 155);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new Size(0x1c, 14);
            this.labelControl14.TabIndex = 1;
            this.labelControl14.Text = "店铺:";
            this.labelControl11.Location = new Point(9, 125);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new Size(40, 14);
            this.labelControl11.TabIndex = 1;
            this.labelControl11.Text = "操作员:";
            this.labelControl10.Location = new Point(0x15, 125);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new Size(0x1c, 14);
            this.labelControl10.TabIndex = 1;
            this.labelControl10.Text = "店铺:";
            this.labelControl7.Location = new Point(0x15, 96);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new Size(0x1c, 14);
            this.labelControl7.TabIndex = 1;
            this.labelControl7.Text = "会员:";
            this.labelControl6.Location = new Point(0x15, 96);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new Size(0x1c, 14);
            this.labelControl6.TabIndex = 1;
            this.labelControl6.Text = "店铺:";
            this.labelControl3.Location = new Point(0x15, 0x3e);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new Size(0x1c, 14);
            this.labelControl3.TabIndex = 1;
            this.labelControl3.Text = "店铺:";
            this.labelControl2.Location = new Point(0x15, 0x3e);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new Size(0x1c, 14);
            this.labelControl2.TabIndex = 1;
            this.labelControl2.Text = "店铺:";
            this.groupControl2.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right;
            this.groupControl2.Controls.Add(this.label1);
            this.groupControl2.Location = new Point(610, 2);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new Size(0xb7, 0x130);
            this.groupControl2.TabIndex = 1;
            this.groupControl2.Text = "公司通告";
            this.groupControl3.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.groupControl3.Controls.Add(this.btnReport);
            this.groupControl3.Controls.Add(this.btnGiftChange);
            this.groupControl3.Controls.Add(this.btnCheck);
            this.groupControl3.Controls.Add(this.btnChongZhi);
            this.groupControl3.Controls.Add(this.btnMembers);
            this.groupControl3.Controls.Add(this.btnSetting);
            this.groupControl3.Controls.Add(this.btnAddCard);
            this.groupControl3.Controls.Add(this.pictureEdit3);
            this.groupControl3.Controls.Add(this.pictureEdit2);
            this.groupControl3.Controls.Add(this.pictureEdit1);
            this.groupControl3.Controls.Add(this.pictureEdit10);
            this.groupControl3.Controls.Add(this.pictureEdit9);
            this.groupControl3.Controls.Add(this.pictureEdit8);
            this.groupControl3.Location = new Point(4, 2);
            this.groupControl3.Name = "groupControl3";
            this.groupControl3.Size = new Size(600, 400);
            this.groupControl3.TabIndex = 1;
            this.groupControl3.Text = "流程图";
            this.btnReport.AllowFocus = false;
            this.btnReport.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.btnReport.Image = Resources.统计报表55;
            this.btnReport.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnReport.Location = new Point(0x1c4, 240);
            this.btnReport.Name = "btnReport";
            this.btnReport.Size = new Size(0x3f, 0x54);
            this.btnReport.TabIndex = 0x15;
            this.btnReport.Text = "统计报表";
            this.btnReport.Click += new EventHandler(this.btnReport_Click);
            this.btnGiftChange.AllowFocus = false;
            this.btnGiftChange.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.btnGiftChange.Image = Resources.礼品兑换55;
            this.btnGiftChange.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnGiftChange.Location = new Point(0x13a, 240);
            this.btnGiftChange.Name = "btnGiftChange";
            this.btnGiftChange.Size = new Size(0x3f, 0x54);
            this.btnGiftChange.TabIndex = 0x15;
            this.btnGiftChange.Text = "礼品兑换";
            this.btnGiftChange.Click += new EventHandler(this.btnGiftChange_Click);
            this.btnCheck.AllowFocus = false;
            this.btnCheck.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.btnCheck.Image = Resources.会员消费1;
            this.btnCheck.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnCheck.Location = new Point(170, 0xed);
            this.btnCheck.Name = "btnCheck";
            this.btnCheck.Size = new Size(0x3f, 0x54);
            this.btnCheck.TabIndex = 0x15;
            this.btnCheck.Text = "会员消费";
            this.btnCheck.Click += new EventHandler(this.btnCheck_Click);
            this.btnChongZhi.AllowFocus = false;
            this.btnChongZhi.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.btnChongZhi.Image = Resources.会员充值515;
            this.btnChongZhi.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnChongZhi.Location = new Point(0x1c4, 0x5b);
            this.btnChongZhi.Name = "btnChongZhi";
            this.btnChongZhi.Size = new Size(0x3f, 0x54);
            this.btnChongZhi.TabIndex = 20;
            this.btnChongZhi.Text = "会员充值";
            this.btnChongZhi.Click += new EventHandler(this.btnChongZhi_Click);
            this.btnMembers.AllowFocus = false;
            this.btnMembers.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.btnMembers.Image = Resources.会员档案55;
            this.btnMembers.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnMembers.Location = new Point(0x13a, 0x5b);
            this.btnMembers.Name = "btnMembers";
            this.btnMembers.Size = new Size(0x3f, 0x54);
            this.btnMembers.TabIndex = 20;
            this.btnMembers.Text = "会员档案";
            this.btnMembers.Click += new EventHandler(this.btnMembers_Click);
            this.btnSetting.AllowFocus = false;
            this.btnSetting.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.btnSetting.Image = Resources.设置55;
            this.btnSetting.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnSetting.Location = new Point(0x20, 0x9f);
            this.btnSetting.Name = "btnSetting";
            this.btnSetting.Size = new Size(0x3f, 0x54);
            this.btnSetting.TabIndex = 0x13;
            this.btnSetting.Text = "设置";
            this.btnSetting.Click += new EventHandler(this.btnSetting_Click);
            this.btnAddCard.AllowFocus = false;
            this.btnAddCard.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.btnAddCard.Image = Resources.会员办卡55;
            this.btnAddCard.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnAddCard.Location = new Point(0xa9, 0x5b);
            this.btnAddCard.Name = "btnAddCard";
            this.btnAddCard.Size = new Size(0x3f, 0x54);
            this.btnAddCard.TabIndex = 0x13;
            this.btnAddCard.Text = "会员办卡";
            this.btnAddCard.Click += new EventHandler(this.btnAddCard_Click);
            this.pictureEdit3.EditValue = Resources.线条31;
            this.pictureEdit3.Location = new Point(0xee, 0x10b);
            this.pictureEdit3.Name = "pictureEdit3";
            this.pictureEdit3.Properties.AllowFocused = false;
            this.pictureEdit3.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit3.Properties.NullText = "办卡";
            this.pictureEdit3.Properties.ShowMenu = false;
            this.pictureEdit3.Size = new Size(0x3f, 0x25);
            this.pictureEdit3.TabIndex = 9;
            this.pictureEdit2.EditValue = Resources.线条31;
            this.pictureEdit2.Location = new Point(0x17f, 0x10b);
            this.pictureEdit2.Name = "pictureEdit2";
            this.pictureEdit2.Properties.AllowFocused = false;
            this.pictureEdit2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit2.Properties.NullText = "办卡";
            this.pictureEdit2.Properties.ShowMenu = false;
            this.pictureEdit2.Size = new Size(0x3f, 0x25);
            this.pictureEdit2.TabIndex = 9;
            this.pictureEdit1.EditValue = Resources.线条31;
            this.pictureEdit1.Location = new Point(0x17f, 0x73);
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Properties.AllowFocused = false;
            this.pictureEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit1.Properties.NullText = "办卡";
            this.pictureEdit1.Properties.ShowMenu = false;
            this.pictureEdit1.Size = new Size(0x3f, 0x25);
            this.pictureEdit1.TabIndex = 9;
            this.pictureEdit10.EditValue = Resources.线条31;
            this.pictureEdit10.Location = new Point(0xee, 0x73);
            this.pictureEdit10.Name = "pictureEdit10";
            this.pictureEdit10.Properties.AllowFocused = false;
            this.pictureEdit10.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit10.Properties.NullText = "办卡";
            this.pictureEdit10.Properties.ShowMenu = false;
            this.pictureEdit10.Size = new Size(0x3f, 0x25);
            this.pictureEdit10.TabIndex = 9;
            this.pictureEdit9.EditValue = Resources.线条11;
            this.pictureEdit9.Location = new Point(0x65, 0xed);
            this.pictureEdit9.Name = "pictureEdit9";
            this.pictureEdit9.Properties.AllowFocused = false;
            this.pictureEdit9.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit9.Properties.NullText = "办卡";
            this.pictureEdit9.Properties.ShowMenu = false;
            this.pictureEdit9.Size = new Size(0x3f, 0x35);
            this.pictureEdit9.TabIndex = 8;
            this.pictureEdit8.EditValue = Resources.线条png1;
            this.pictureEdit8.Location = new Point(0x65, 0x7d);
            this.pictureEdit8.Name = "pictureEdit8";
            this.pictureEdit8.Properties.AllowFocused = false;
            this.pictureEdit8.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit8.Properties.NullText = "办卡";
            this.pictureEdit8.Properties.ShowMenu = false;
            this.pictureEdit8.Size = new Size(0x3f, 0x35);
            this.pictureEdit8.TabIndex = 7;
            this.groupControl4.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.groupControl4.Controls.Add(this.label2);
            this.groupControl4.Location = new Point(4, 0x198);
            this.groupControl4.Name = "groupControl4";
            this.groupControl4.Size = new Size(600, 0x72);
            this.groupControl4.TabIndex = 1;
            this.groupControl4.Text = "提醒";
            this.label1.AutoSize = true;
            this.label1.ForeColor = Color.Red;
            this.label1.Location = new Point(0x2a, 0x8a);
            this.label1.Name = "label1";
            this.label1.Size = new Size(0x73, 14);
            this.label1.TabIndex = 0;
            this.label1.Text = "试用版不提供该功能";
            this.label2.AutoSize = true;
            this.label2.ForeColor = Color.Red;
            this.label2.Location = new Point(0xdb, 0x3b);
            this.label2.Name = "label2";
            this.label2.Size = new Size(0x73, 14);
            this.label2.TabIndex = 1;
            this.label2.Text = "试用版不提供该功能";
            base.AutoScaleDimensions = new SizeF(7f, 14f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x321, 0x216);
            base.Controls.Add(this.groupControl1);
            base.Controls.Add(this.groupControl3);
            base.Controls.Add(this.groupControl4);
            base.Controls.Add(this.groupControl2);
            base.Name = "frmMainPage";
            this.Text = "主页面";
            base.Load += new EventHandler(this.frmMainPage_Load);
            ((ISupportInitialize) this.groupControl1).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((ISupportInitialize) this.groupControl2).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.groupControl2.PerformLayout();
            ((ISupportInitialize) this.groupControl3).EndInit();
            this.groupControl3.ResumeLayout(false);
            ((ISupportInitialize) this.pictureEdit3.Properties).EndInit();
            ((ISupportInitialize) this.pictureEdit2.Properties).EndInit();
            ((ISupportInitialize) this.pictureEdit1.Properties).EndInit();
            ((ISupportInitialize) this.pictureEdit10.Properties).EndInit();
            ((ISupportInitialize) this.pictureEdit9.Properties).EndInit();
            ((ISupportInitialize) this.pictureEdit8.Properties).EndInit();
            ((ISupportInitialize) this.groupControl4).EndInit();
            this.groupControl4.ResumeLayout(false);
            this.groupControl4.PerformLayout();
            base.ResumeLayout(false);
        }

        /// <summary>
        /// components is never assigned in this class, so only base.Dispose does work here.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
