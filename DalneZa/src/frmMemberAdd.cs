/*
 * Registers a new member card. On load the form fills the grade list and the cascading province,
 * city and area lists from SystemPublic.GetCommonAgent replies. Each reply is decompressed and
 * bound only when it differs from FYUnit.Unit.ErrString. Changing the province reloads cities and
 * changing the city reloads areas, so the lists must be filled in that order. Saving checks the
 * member-count limit, the required fields and that the number, mobile and swiped card are not
 * already used. It then copies the form into the shared _member entity, sends it compressed to
 * _memberagent.AddObject, optionally sends an SMS and clears the form.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Data;

namespace DalneZa
{
    public partial class frmMemberAdd : FormBase
    {
        /// <summary>
        /// Checked by Dispose in the designer half; nothing here assigns it, so that branch of
        /// Dispose is skipped.
        /// </summary>
        private IContainer components = null;
        /// <summary>
        /// Validity in days for the selected grade, set by cmbCardType_SelectedIndexChanged and
        /// saved as EffectDate; 0 means no limit.
        /// </summary>
        private int iEffectDays = 0;
        /// <summary>
        /// One entity reused for every save; btnAddCard_Click overwrites its fields before each
        /// AddObject call and always sets ID to "-1".
        /// </summary>
        private FYEntity.DalneZa _member = new FYEntity.DalneZa();
        private MidaRen.DalneZaAgent _memberagent = new MidaRen.DalneZaAgent();

         /// <summary>
         /// Created with the form; InitControl changes its caption before each loading stage and
         /// hides it on success or error, and FormClosed disposes it.
         /// </summary>
         DevExpress.Utils.WaitDialogForm fs = new DevExpress.Utils.WaitDialogForm(); 
        public frmMemberAdd()    
        {
            
            fs.Caption="正在初始化控件,请稍后....";
            this.InitializeComponent();
        }

        /// <summary>
        /// The lists are filled first, then the cursor is placed in the member number box, which is
        /// the first required field.
        /// </summary>
        private void frmMemberAdd_Load(object sender, EventArgs e)
        {
            InitControl();
            this.txtCardNo.Select();
        }

        /// <summary>
        /// Exceptions are written to the log, not shown, so a failed load leaves the form open with
        /// only the lists bound before the failure.
        /// </summary>
        private void InitControl()
        {
            try
            {
                DataTable dt;
                string ReturnStr;
                // A single-space filter is sent; the reply is compressed text that
                // StringToDataTable turns into a table read through its Name and ID columns.
                ReturnStr = NetTransport.NetTransport.Decompress(SystemPublic.GetCommonAgent().GetComboxData("membergrade", " "));

                if (ReturnStr != FYUnit.Unit.ErrString)
                {
                    dt = FYUnit.Unit.StringToDataTable(ReturnStr);
                    this.cmbCardType.DataSource = dt;
                    this.cmbCardType.DisplayMember = "Name";
                    this.cmbCardType.ValueMember = "ID";
                }

                // The handler is attached only after binding and then called once by hand, so the
                // validity label matches the first grade at start-up.
                this.cmbCardType.SelectedIndexChanged += new EventHandler(cmbCardType_SelectedIndexChanged);
                cmbCardType_SelectedIndexChanged(null, null);

                fs.Caption ="正在加载省份,请稍后....";
             

                InitProvince();
                fs.Caption="正在加载城市,请稍后....";
              
                InitCity();
                fs.Caption="正在加载区域,请稍后....";
             
                InitArea();
                // PostRec for this form's Tag decides whether saving is enabled; a null Tag makes
                // ToString throw and the catch logs it.
                bool bHasYes = SystemPublic.CheckRight(this.Tag.ToString()).PostRec;
                this.btnAddCard.Enabled = bHasYes;
                fs.Hide();
            }
            catch (Exception ex)
            {
                fs.Hide();
                string ErrorStr = "";
                ErrorStr += "错误:\r\n";
                ErrorStr += "模块名称:　 frmMemberAdd\r\n";
                ErrorStr += "函数名称:　 InitControl\r\n";
                ErrorStr += "错误信息:   " + ex.Message + "\r\n";
                FYUnit.Unit.WriteLog(ErrorStr);
            }
        }

        /// <summary>
        /// A province change reloads only the city list; areas are reloaded through
        /// cmbCity_SelectedIndexChanged.
        /// </summary>
        private void cmbProvince_SelectedIndexChanged(object sender, EventArgs e)
        {
            InitCity();
        }

        private void cmbCity_SelectedIndexChanged(object sender, EventArgs e)
        {
            InitArea();
        }

        private void cmbArea_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Binds all provinces with an empty filter; an error reply leaves the previous binding in
        /// place.
        /// </summary>
        private void InitProvince()
        {
            DataTable dt;
            string ReturnStr;

            ReturnStr = NetTransport.NetTransport.Decompress(SystemPublic.GetCommonAgent().GetComboxData("province", ""));

            if (ReturnStr != FYUnit.Unit.ErrString)
            {
                dt = FYUnit.Unit.StringToDataTable(ReturnStr);
                this.cmbProvince.DataSource = dt;
                this.cmbProvince.DisplayMember = "Province";
                this.cmbProvince.ValueMember = "ProvinceID";
            }
        }

        private void InitCity()
        {
            DataTable dt;
            string ReturnStr;

            // Without a selected province there is no key to filter on, so the city list is left
            // unchanged.
            if (this.cmbProvince.SelectedValue == null)
            {
                return;
            }

            // The filter is a WHERE clause on Father, e.g. a selected ProvinceID of 12 sends "
            // WHERE Father = 12".
            ReturnStr = NetTransport.NetTransport.Decompress(SystemPublic.GetCommonAgent().GetComboxData("city", " WHERE Father = " + this.cmbProvince.SelectedValue.ToString()));

            if (ReturnStr != FYUnit.Unit.ErrString)
            {
                dt = FYUnit.Unit.StringToDataTable(ReturnStr);
                this.cmbCity.DataSource = dt;
                this.cmbCity.DisplayMember = "City";
                this.cmbCity.ValueMember = "CityID";
            }
        }

        /// <summary>
        /// Same pattern as InitCity, keyed on the selected CityID; SelectedValue is read without a
        /// null check, so cmbCity must have a selection.
        /// </summary>
        private void InitArea()
        {
            DataTable dt;
            string ReturnStr;

            ReturnStr = NetTransport.NetTransport.Decompress(SystemPublic.GetCommonAgent().GetComboxData("area", " WHERE Father = " + this.cmbCity.SelectedValue.ToString()));

            if (ReturnStr != FYUnit.Unit.ErrString)
            {
                dt = FYUnit.Unit.StringToDataTable(ReturnStr);
                this.cmbArea.DataSource = dt;
                this.cmbArea.DisplayMember = "Area";
                this.cmbArea.ValueMember = "AreaID";
            }

        }

        /// <summary>
        /// The checks run in a fixed order and the method returns at the first failure, so the
        /// card-reading dialog opens only after the typed fields pass. Agent exceptions appear as a
        /// warning message.
        /// </summary>
        private void btnAddCard_Click(object sender, EventArgs e)
        {
            try
            {
                MidaRen.CommonAgent agent = new MidaRen.CommonAgent();
                int MemberCount = agent.GetMemberCount();
                // Licence check: with CustMemberCount 500 and 500 members already stored, 500 >=
                // 500 blocks the save.
                if (MemberCount >= FYUnit.Unit.NullToInt(SystemPublic.CustMemberCount))
                {
                    FYUnit.Unit.ShowWarnMsg("会员数量超过授权会员数量,请检查数据!", "温馨提示");
                    this.txtCardNo.Focus();
                    return;
                }

                if (this.txtCardNo.Text.Trim() == "")
                {
                    FYUnit.Unit.ShowWarnMsg("会员编号不可以为空");
                    this.txtCardNo.Focus();
                    return;
                }

                if (this.txtCardName.Text.Trim() == "")
                {
                    FYUnit.Unit.ShowWarnMsg("会员名称不可以为空");
                    this.txtCardName.Focus();
                    return;
                }

                if (this.txtPassword.Text.Trim() == "")
                {
                    FYUnit.Unit.ShowWarnMsg("会员密码不可以为空");
                    this.txtPassword.Focus();
                    return;
                }

                // Single quotes are doubled so the typed number stays inside the quoted literal,
                // e.g. O'K becomes O''K; the condition is compressed before isExit receives it.
                if (_memberagent.isExit(NetTransport.NetTransport.Compress(" AND CardNo='" + this.txtCardNo.Text.Replace("'", "''") + "'")))
                {
                    FYUnit.Unit.ShowInfoMsg("会员编号已存在,请重新输入!");
                    this.txtCardNo.Focus();
                    this.txtCardNo.SelectAll();
                    return;
                }

                // Mobile is optional, but when one is given it must also be unused.
                if (this.txtMobile.Text.Trim() != "")
                {
                    if (_memberagent.isExit(NetTransport.NetTransport.Compress(" AND Mobile='" + this.txtMobile.Text.Replace("'", "''") + "'")))
                    {
                        FYUnit.Unit.ShowInfoMsg("手机号码已存在,请重新输入!");
                        this.txtMobile.Focus();
                        this.txtMobile.SelectAll();
                        return;
                    }
                }

                string strCardReadID = "";
                // Modal dialog that returns the physical card ID in _CardNo; an empty or
                // whitespace-only result aborts the save.
                InputCardForm ifm = new InputCardForm();
                ifm.ShowDialog();

                strCardReadID = ifm._CardNo.Trim();

                if (strCardReadID == "")
                {
                    FYUnit.Unit.ShowWarnMsg("卡号错误，请重新刷卡.");
                    return;
                }

                if (_memberagent.isExit(NetTransport.NetTransport.Compress(" AND CardID='" + strCardReadID.Replace("'", "''") + "'")))
                { 
                    FYUnit.Unit.ShowInfoMsg("该卡已使用,请换张卡重试!");
                    return;
                }

                _member.ID = "-1";
                _member.CardID = strCardReadID;
                _member.CardNo = this.txtCardNo.Text;
                _member.Name = this.txtCardName.Text;
                // The stored value is FYUnit.MD5.Encrypt, with 16, of the ToSqlString form of the
                // typed password, not the text itself.
                _member.Password = FYUnit.MD5.Encrypt(FYUnit.Unit.ToSqlString(this.txtPassword.Text,false), 16);

                // With no grade selected, SelectedValue is null, ToString throws, and the catch
                // shows the message.
                _member.Grade = this.cmbCardType.SelectedValue.ToString();
                // The initial and current balance and points both start from the same typed
                // values.
                _member.InitAmount = this.txtInitBank.Text;
                _member.InitIntegral = this.txtInitScore.Text;
                _member.CurrAmount = this.txtInitBank.Text;
                _member.CurrIntegral = this.txtInitScore.Text;
                // An empty birthday is saved as 1900-01-01 instead of being left blank.
                if (this.dtBirthday.Text.Trim() == "")
                {
                    _member.BirthDay = "1900-01-01";
                }
                else
                {
                    _member.BirthDay = dtBirthday.DateTime.ToShortDateString();
                }

                _member.IDType = this.cmbZJType.Text;
                _member.IDNo = this.txtZJCardNo.Text;
                _member.Sex = this.cmbSex.Text;
                _member.Address = this.txtAddress.Text;
                _member.Mobile = this.txtMobile.Text;
                _member.Tel = this.txtTel.Text;
                _member.Fax = "";
                _member.Email = this.txtEMail.Text;
                _member.Postcode = this.txtYouBian.Text;
                _member.Company = this.txtDanWei.Text;
                // Saved as a day count, not a date; it is 0 when the grade has no validity limit.
                _member.EffectDate = this.iEffectDays.ToString();
                _member.InputDate = DateTime.Now.ToShortDateString();
                _member.InputUserID = SystemPublic.OperatorID.ToString();
                _member.Status = "0";
                _member.CustomerID = SystemPublic.CustomerID.ToString();
                _member.AgentID = SystemPublic.AgentID.ToString();
                _member.Province = this.cmbProvince.Text;
                _member.City = this.cmbCity.Text;
                _member.Area = this.cmbArea.Text;
                _member.Remark = this.txtBeiZhu.Text;

                string ReutrnStr = _memberagent.AddObject(NetTransport.NetTransport.Compress(TORLEZO.DalneZaBLL.ObjectToString(_member)));
                // A positive numeric reply counts as a successful insert; any other reply takes
                // the failure branch.
                if (FYUnit.Unit.NullToInt(ReutrnStr) > 0)
                {
                    SystemPublic.WriteLog(this.Text, "会员办卡", "会员编号:" + txtCardNo.Text);

                    // The SMS is sent only when the box is ticked and a mobile number was entered.
                    // Template "1" has its name, time, customer and card-number placeholders
                    // filled from the form, today's date and SystemPublic.CustomerNa.
                    if (chkSendmsg.Checked && this.txtMobile.Text.Trim() != "")
                    {
                        MidaRen.CommonAgent msgagent = new MidaRen.CommonAgent();
                        string sRechargeMoney = msgagent.GetMsgContent("1");
                        sRechargeMoney = sRechargeMoney.Replace("[$name$]", this.txtCardName.Text);
                        sRechargeMoney = sRechargeMoney.Replace("[$Time$]", DateTime.Now.ToShortDateString());
                        sRechargeMoney = sRechargeMoney.Replace("[$Cust$]", SystemPublic.CustomerNa);
                        sRechargeMoney = sRechargeMoney.Replace("[$CardNo$]", this.txtCardNo.Text);
                        SystemPublic.SendMsg(strCardReadID, this.txtMobile.Text, sRechargeMoney);
                    }

                    // Clear runs only after the message is built, because the message reads
                    // txtCardName and txtCardNo.
                    Clear();
                    FYUnit.Unit.ShowInfoMsg("添加成功!");
                }
                else
                {
                    FYUnit.Unit.ShowWarnMsg("数据库结构有错误,请检查!","温馨提示");
                }
                // Incremented whenever control reaches this line, after either the success or the
                // failure branch.
                SystemPublic.CurrMemberCount++;


            }
            catch (Exception ex)
            {
                FYUnit.Unit.ShowWarnMsg(ex.Message);
            }
        }

        /// <summary>
        /// Finds the selected grade's row by id and derives iEffectDays and the expiry label. A
        /// blank or 0 EffectDays shows no limit; 30 sets iEffectDays to 30 and shows today plus 30
        /// days. Nothing changes while the list is unbound or has no selection.
        /// </summary>
        private void cmbCardType_SelectedIndexChanged(object sender, EventArgs e)
        {
            DataTable dtCardType = ((DataTable)this.cmbCardType.DataSource);
            if (dtCardType != null && this.cmbCardType.SelectedValue != null)
            {
                DataRow[] drCardType = dtCardType.Select("id=" + this.cmbCardType.SelectedValue.ToString());

                if (drCardType.Length > 0)
                {
                    string day = drCardType[0]["EffectDays"].ToString().Trim();

                    if (day == "")
                    {
                        iEffectDays = 0;
                        day = "0";
                    }

                    if (day == "0")
                    {
                        iEffectDays = 0;
                        this.labYXQ.Text = "无限制";
                    }
                    else
                    {
                        iEffectDays = Convert.ToInt32(day);
                        this.labYXQ.Text = DateTime.Now.AddDays(Convert.ToInt32(day)).ToShortDateString();
                    }
                }
            }
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnRedo_Click(object sender, EventArgs e)
        {
            Clear();
        }

        /// <summary>
        /// Resets the inputs so the next member can be entered; amounts go back to zero and the two
        /// DevExpress combos go back to their first items.
        /// </summary>
        private void Clear()
        {
            this.txtAddress.Text = "";
            this.txtBeiZhu.Text = "";
            this.txtCardName.Text = "";
            this.txtCardNo.Text = "";
            this.txtDanWei.Text = "";
            this.txtEMail.Text = "";
            this.txtInitBank.Text = "0.0";
            this.txtInitScore.Text = "0";
            this.txtMobile.Text = "";
            this.txtPassword.Text = "";
            this.txtTel.Text = "";
            this.txtTJCardNo.Text = "";
            this.txtYouBian.Text = "";
            this.txtYZM.Text = "";
            this.txtZJCardNo.Text = "";

            this.cmbArea.Text = "";
            this.cmbCity.Text = "";
            this.cmbZJType.SelectedIndex = 0;
            this.cmbSex.SelectedIndex = 0;
            this.cmbProvince.Text = "";
            this.cmbCardType.Text = "";

            // The birthday is set to today, not emptied, so a save that leaves it untouched stores
            // today's date instead of 1900-01-01.
            this.dtBirthday.DateTime = System.DateTime.Now;
        }

        /// <summary>
        /// Releases the wait dialog created along with this form.
        /// </summary>
        private void frmMemberAdd_FormClosed(object sender, FormClosedEventArgs e)
        {
            fs.Dispose();
        }
    }
}
