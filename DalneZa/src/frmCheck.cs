/*
 * Runs a member checkout screen: the operator reads a member card into txtNo, then scans or picks
 * product codes, and each product is priced with the member grade's discount and points rate and
 * appended to _dt, the table bound to the grid. GetYinFu recomputes the list total, amount due and
 * points after every row change and turns the pay and edit buttons on or off. Checkout splits the
 * payment, posts each detail row and then the bill, optionally prints a receipt and texts the
 * member, then resets through btnClear_Click. Hidden labels filled by ShowData hold the chosen
 * member for every later step, and a non-empty labCardID switches txtNo from card lookup to
 * product entry. OpenCheckDetail must run before any product is added, because it is what assigns
 * _dt.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.IO;
using DevExpress.XtraEditors;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraBars;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList;
using FYUnit;
using MidaRen;
using FYEntity;


namespace DalneZa
{
    /// <summary>
    /// 会员消费
    /// </summary>  
    public partial class frmCheck : FormBase
    {
        /// <summary>
        /// Agent for member records; ShowCardInfo sends it a compressed filter string and
        /// decompresses the table text it returns.
        /// </summary>
        private DalneZaAgent _Member = new DalneZaAgent();
        /// <summary>
        /// Agent for goods; AddProduct uses it to look up a product by code and to get the
        /// grade-specific discount and points rate.
        /// </summary>
        private FY_GoodsAgent _FY_Goods = new FY_GoodsAgent();
        /// <summary>
        /// One detail entity reused for every row in AddCheckDetail; each loop pass overwrites all
        /// its fields, including ID reset to "-1".
        /// </summary>
        private FY_CheckDetail fCheckDetail = new FY_CheckDetail();
        /// <summary>
        /// Agent for detail rows and bills: it loads open rows, deletes temporary rows, posts rows
        /// one at a time and creates the bill.
        /// </summary>
        private FY_CheckDetailAgent _FY_CheckDetail = new FY_CheckDetailAgent();

        /// <summary>
        /// DevExpress wait dialog created with the form; Load updates its caption between steps,
        /// hides it at the end or on error, and FormClosed disposes it. PrintData uses a local
        /// variable of the same name instead of this field.
        /// </summary>
        private WaitDialogForm fs = new WaitDialogForm();

        /// <summary>
        /// Filter text shared by OpenCheckDetail, ShowCardInfo and AddProduct; each resets it to ""
        /// before building its own conditions, so no clause carries over from one query to the
        /// next. Each clause starts with " AND ".
        /// </summary>
        private string strFilter = "";
        /// <summary>
        /// PostRec right of the current operator, read once at load; GetYinFu checks it, so the pay
        /// and edit buttons are never enabled without it.
        /// </summary>
        private bool bRight;

        public frmCheck()
        {
            InitializeComponent();
        }

        #region 界面初始操作
        /// <summary>
        /// Hides the progress UI, sets up the grid, clears stale temporary rows, loads this
        /// operator's open rows into _dt, applies rights and focuses the input box. Any exception
        /// hides the wait dialog and is only logged, so the form stays open in whatever state it
        /// reached.
        /// </summary>
        private void frmCheck_Load(object sender, EventArgs e)
        {


            try
            {
                fs.Caption = "正在初始化控件,请稍后....";
                pbPay.Visible = false;
                labPayState.Visible = false;

                fs.Caption = "正在设置表格,请稍后....";
                Unit.InitGridView(fg1);
                // The footer shows the Sum summaries set on the Quantity, Score and Total columns
                // and the custom "合计" caption on the product number column.
                fg1.OptionsView.ShowFooter = true;


                fs.Caption = "正在准备数据,请稍后....";
                //删除上次没有退出所遗留的临时记录
                _FY_CheckDetail.DeleteTmp(SystemPublic.CustomerID.ToString(),SystemPublic.AgentID.ToString(),SystemPublic.OperatorID.ToString());
                // Runs after the temporary-row delete, so it loads only what the server still
                // holds as open; it is also the only place _dt is assigned.
                this.OpenCheckDetail();

                //权限控制
                bRight = SystemPublic.CheckRight(Tag.ToString()).PostRec;
                // Until GetYinFu first runs, these states follow the right alone, so with the
                // right the pay and edit buttons start enabled even over an empty grid.
                btnBuyNow.Enabled = bRight;
                btnClear.Enabled = bRight;
                btnEditPrice.Enabled = bRight;
                btnEditQuantity.Enabled = bRight;
                btnFindGoods.Enabled = bRight;
                btnPayOther.Enabled = bRight;


                //设置光标位置
                this.txtNo.Select();
                this.txtNo.Focus();


                // Hidden only after every step succeeds; the catch below hides it on failure.
                fs.Hide();

            }
            catch (Exception ex)
            {
                fs.Hide();
                string strErr = "";
                strErr += "错误:\r\n";
                strErr += "模块名称:　 frmCheck\r\n";
                strErr += "函数名称:　 frmCheck_Load\r\n";
                strErr += "错误信息:   " + ex.Message + "\r\n";
                Unit.WriteLog(strErr);
            }


        }
        #endregion

        #region 取消费流水
        /// <summary>
        /// Loads the open (State = 0) detail rows for this operator and customer and binds them to
        /// the grid. On an error reply the grid is unbound but _dt keeps whatever table it held
        /// before, which is null if no earlier load succeeded.
        /// </summary>
        private void OpenCheckDetail()
        {
            string strReturn;

            string strErr;

            try
            {
                //取公共属性的客户系统设置
                strFilter = "";
                // The operator and customer IDs are numbers appended without quotes.
                strFilter += " AND A.Operator = " + SystemPublic.OperatorID.ToString();
                strFilter += " AND A.CustID = " + SystemPublic.CustomerID.ToString();
                // Matches the State value of 0 that AddProduct gives every new row.
                strFilter += " AND A.State = 0 ";


                // The filter goes out compressed and the reply is decompressed; Unit.ErrString is
                // the reply that marks a failed query.
                strReturn = NetTransport.NetTransport.Decompress(_FY_CheckDetail.GetObjectsByFilter(NetTransport.NetTransport.Compress(strFilter)));
                if (strReturn != Unit.ErrString)
                {
                    _dt = Unit.StringToDataTable(strReturn);
                    // Binding _dt itself means rows added to or deleted from _dt appear in the
                    // grid at once, and fg1.RowCount then drives GetYinFu and CheckGoodsExist.
                    gridControl1.DataSource = _dt;
                }
                else
                {
                    gridControl1.DataSource = null;
                }


            }
            catch (Exception ex)
            {
                strErr = "";
                strErr += "错误:\r\n";
                strErr += "模块名称:　 frmCheck\r\n";
                strErr += "函数名称:　 OpenCheckDetail\r\n";
                strErr += "错误信息:   " + ex.Message + "\r\n";
                Unit.WriteLog(strErr);
            }
        }
        #endregion


        #region 输入会员号或卡号
        /// <summary>
        /// Enter in txtNo has two meanings. With no member loaded (labCardID empty) the text is a
        /// card ID or card number for ShowCardInfo; once a member is loaded it is a product code
        /// for AddProduct. Example: Enter on a card number fills labCardID, and the next Enter on a
        /// product code adds a row.
        /// </summary>
        private void txtNo_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    //判断是否是已经读取的会员信息
                    if (labCardID.Text != "")
                    {
                        this.AddProduct(txtNo.Text);
                    }
                    else
                    {
                        // ShowCardInfo reads txtNo.Text itself, so the box is cleared only after
                        // it returns.
                        this.ShowCardInfo();
                    }

                    //清空
                    txtNo.Text = "";
                    this.txtNo.Select();
                    this.txtNo.Focus();
                }
            }
            catch (Exception ex)
            {
                string strErr;

                strErr = "";
                strErr += "错误:\r\n";
                strErr += "模块名称:　 frmCheck\r\n";
                strErr += "函数名称:　 txtNo_KeyDown\r\n";
                strErr += "错误信息:   " + ex.Message + "\r\n";
                Unit.WriteLog(strErr);
            }

        }
        /// <summary>
        /// 取会员信息
        /// </summary>
        private void ShowCardInfo()
        {
            // Looks up active members (status = 0) whose CardID or CardNo equals the typed text
            // and hands the result to ShowData. With empty input only the status condition is
            // sent, so every active member comes back and ShowData then matches on empty fields.
            DataTable dt;
            string strSearch;
            string strErr;

            try
            {
                //取公共属性的客户系统设置

                strFilter = "";
                strFilter += " AND status = 0 ";
                if (txtNo.Text != "")
                {
                    // Each single quote is doubled so the typed value stays inside the SQL string
                    // literal; for example O'Neil becomes O''Neil.
                    strFilter = strFilter + " AND (CardID='" + txtNo.Text.Replace("'", "''") + "' OR CardNo='" + txtNo.Text.Replace("'", "''") + "' )";
                }

                // Starts as an empty table so an error reply from the server falls through to the
                // not-found branch instead of throwing on Rows.
                dt = new DataTable();
                strSearch = NetTransport.NetTransport.Decompress(_Member.GetObjectsByFilter(NetTransport.NetTransport.Compress(strFilter)));
                if (strSearch != Unit.ErrString)
                {
                    dt = Unit.StringToDataTable(strSearch);
                }

                // The server has already required CardID or CardNo to equal the input, so for
                // non-empty input every returned row also passes ShowData's select; its Mobile
                // condition adds nothing beyond those rows.
                if (dt.Rows.Count > 0)
                {
                    ShowData(txtNo.Text, dt);
                }
                else
                {
                    // Resets the prompt and hides the goods search button, leaving the form in
                    // member-lookup mode.
                    txtNo.Text = "";
                    labReadCard.Text = "会员读卡:";
                    btnFindGoods.Visible = false;

                    Unit.ShowErrMsg("没有找到该会员或卡处于非正常状态,请检查!");
                }
            }
            catch (Exception ex)
            {
                strErr = "";
                strErr += "错误:\r\n";
                strErr += "模块名称:　 frmCheck \r\n";
                strErr += "函数名称:　 ShowCardInfo \r\n";
                strErr += "错误信息:   " + ex.Message + "\r\n";
                Unit.WriteLog(strErr);
            }


        }
        /// <summary>
        /// 跟据ID取会员信息
        /// </summary>
        /// <param name="strCardID"></param>
        /// <param name="dtNow"></param>
        private void ShowData(String strCardID, DataTable dtNow)
        {
            // Picks the first row whose CardID, CardNo or Mobile equals the key and copies its
            // fields into labels that hold the member for the rest of the form. labCardID switches
            // input mode, labCardGradeID feeds the discount and points lookups, labID goes to the
            // payment dialog and the bill, labBank is the card balance, labScore the current
            // points and labMobile the SMS target.
            DataRow[] dr;

            string strErr;

            try
            {
                // A null key becomes "" instead of throwing, and quotes are doubled for the
                // DataTable.Select expression.
                string strKey = (strCardID ?? "").Replace("'", "''");
                dr = dtNow.Select(" (CardID ='" + strKey + "' or CardNo ='" + strKey + "'  or Mobile ='" + strKey + "')");

                if (dr.Length > 0)
                {
                    // When several rows match, the first in table order wins.
                    labID.Text = dr[0]["ID"].ToString();
                    labCardID.Text = dr[0]["CardID"].ToString();
                    labCardNo.Text = dr[0]["CardNo"].ToString();
                    labCardName.Text = dr[0]["Name"].ToString();
                    labCardGradeID.Text = dr[0]["Grade"].ToString();
                    labCardGrade.Text = dr[0]["GradeName"].ToString();
                    labBank.Text = dr[0]["CurrAmount"].ToString();
                    labScore.Text = dr[0]["CurrIntegral"].ToString();
                    labMobile.Text = dr[0]["Mobile"].ToString();


                    // Switches the prompt to product entry and shows the product search button.
                    labReadCard.Text = "产品编码:";
                    btnFindGoods.Visible = true;
                }
                else
                {
                    // Clearing labCardID returns txtNo to member-lookup mode for the next Enter.
                    ClearData();
                    labReadCard.Text = "会员读卡:";
                    btnFindGoods.Visible = false;
                    Unit.ShowErrMsg("会员不存在或卡处于非正常状态,请检查!");
                }

            }
            catch (Exception ex)
            {
                strErr = "";
                strErr += "错误:\r\n";
                strErr += "模块名称:　 frmCheck \r\n";
                strErr += "函数名称:　 ShowData \r\n";
                strErr += "错误信息:   " + ex.Message + "\r\n";
                Unit.WriteLog(strErr);
            }
        }
        #endregion

        #region 清空所有数据
        /// <summary>
        /// Clears the member labels and the input box and hides the search button. It leaves _dt
        /// and the totals alone; btnClear_Click follows it with a reload and GetYinFu. labCardNo is
        /// not cleared here and is overwritten on the next ShowData.
        /// </summary>
        private void ClearData()
        {
            labID.Text = "";
            labCardID.Text = "";
            labCardName.Text = "";
            labCardGradeID.Text = "";
            labCardGrade.Text = "";
            labBank.Text = "";
            labScore.Text = "";
            btnFindGoods.Visible = false;
            labMobile.Text = "";


            this.txtNo.Text = "";
            this.txtNo.Select();
            this.txtNo.Focus();

        }
        #endregion

        #region 点击新会员消费
        /// <summary>
        /// Starts over for a new member and is also reached through F2 and after a successful
        /// checkout. Rows added since the last load exist only in _dt, so refilling the grid from
        /// the server's State = 0 rows drops them. GetYinFu then resets the totals and button
        /// states to match the reloaded grid.
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e)
        {
            //清空数据
            ClearData();

            this.OpenCheckDetail();
            this.GetYinFu();
        }
        #endregion

        #region 增加产品
        /// <summary>
        /// 增加产品
        /// </summary>
        private void AddProduct(string GoodsNo)
        {
            try
            {
                // Wrapper with warnings on, used for Enter in txtNo and for a single product
                // picked in the search dialog.
                AddProduct(GoodsNo, true);
            }
            catch (Exception ex)
            {
                string strErr = "";
                strErr += "错误:\r\n";
                strErr += "模块名称:　 frmCheck \r\n";
                strErr += "函数名称:　 AddProduct \r\n";
                strErr += "错误信息:   " + ex.Message + "\r\n";
                Unit.WriteLog(strErr);

            }
        }
        /// <summary>
        /// Looks up one product by code, rejects a duplicate, applies the grade discount and points
        /// rate when the product's flags allow them, and appends a row with quantity 1. With
        /// bShowWarn false, missing or duplicate codes are skipped silently, which lets a
        /// multi-pick add the rest. Example: price 100, discount 0.9, rate 0.25 gives Price 90,
        /// Total 90 and Score Convert.ToInt32(22.5) = 22, because Convert rounds halves to even.
        /// </summary>
        private void AddProduct(string GoodsNo, bool bShowWarn)
        {
            DataTable dt;
            string strSearch;
            double dZheKou;
            double dJFRate;
            bool bDiscount;
            bool bJF;
            DataRow drNow;
            string strErr;


            try
            {

                strFilter = "";
                // The product is matched on its code and the customer only; the search dialog's
                // list also filters by AgentID.
                strFilter = strFilter + " AND No ='" + (GoodsNo ?? "").Replace("'", "''") + "'";
                strFilter = strFilter + " AND CustID=" + SystemPublic.CustomerID.ToString(); 
                dt = null;
                strSearch = NetTransport.NetTransport.Decompress(_FY_Goods.GetObjectsByFilter(NetTransport.NetTransport.Compress(strFilter)));
                if (strSearch != Unit.ErrString)
                {
                    dt = Unit.StringToDataTable(strSearch);
                }

                if (dt != null)
                {
                    if (dt.Rows.Count > 0)
                    {
                        //判断是否存在
                        if (CheckGoodsExist(dt.Rows[0]["No"].ToString()))
                        {
                            if (bShowWarn) { Unit.ShowErrMsg("产品已存在,不可再次添加!"); }
                            //清空
                            txtNo.Text = "";
                            this.txtNo.Select();
                            this.txtNo.Focus();
                            return;
                        }

                        //取折扣
                        dZheKou = 1.0;
                        dJFRate = 0.00;
                        bDiscount = Unit.ToBool(dt.Rows[0]["isDiscount"]);
                        bJF = Unit.ToBool(dt.Rows[0]["isJF"]);
                        if (bDiscount)
                        {
                            // The grade comes from the hidden label ShowData filled, converted
                            // through Unit.NullToInt.
                            dZheKou = _FY_Goods.GetZheKou(Unit.NullToInt(labCardGradeID.Text), Unit.NullToInt(dt.Rows[0]["ID"].ToString()), SystemPublic.CustomerID, SystemPublic.AgentID);
                        }
                        if (bJF)
                        {
                            dJFRate = _FY_Goods.GetJFRate(Unit.NullToInt(labCardGradeID.Text), Unit.NullToInt(dt.Rows[0]["ID"].ToString()), SystemPublic.CustomerID, SystemPublic.AgentID);
                        }
                        //赋值
                        drNow = _dt.NewRow();
                        drNow["GoodsNo"] = dt.Rows[0]["No"].ToString();
                        drNow["GoodsName"] = dt.Rows[0]["Name"].ToString();
                        drNow["Quantity"] = 1;
                        // Price and Total hold the discounted unit price for quantity 1, and
                        // OriPrice keeps the list price as text from the goods row.
                        drNow["Price"] = Unit.NullToDouble(dt.Rows[0]["Price"].ToString()) *dZheKou;
                        drNow["Total"] = Unit.NullToDouble(dt.Rows[0]["Price"].ToString()) * dZheKou;
                        drNow["OriPrice"] = dt.Rows[0]["Price"].ToString();
                        drNow["ZheKou"] = dZheKou;
                        // Points are the row total times the rate, rounded to a whole number.
                        drNow["Score"] =Convert.ToInt32( Unit.NullToDouble(drNow["Total"].ToString()) * dJFRate);
                        drNow["State"] = 0;
                        drNow["JFRate"] = dJFRate;
                        drNow["Operator"] = SystemPublic.OperatorID;
                        drNow["CustID"] = SystemPublic.CustomerID;
                        drNow["AgentID"] = SystemPublic.AgentID;
                        _dt.Rows.Add(drNow);


                        //求应付金额
                        this.GetYinFu();

                        //调用最有分列宽
                        fg1.BestFitColumns();

                        //自动最前面行
                        fg1.FocusedRowHandle = fg1.RowCount;
                    }
                    else
                    {
                        if (bShowWarn) { Unit.ShowErrMsg("没找到该产品,请检查!"); }
                    }
                }
                else
                {
                    if (bShowWarn) { Unit.ShowErrMsg("没找到该产品,请检查!"); }
                }
                //清空
                txtNo.Text = "";
                this.txtNo.Select();
                this.txtNo.Focus();

            }
            catch (Exception ex)
            {
                strErr = "";
                strErr += "错误:\r\n";
                strErr += "模块名称:　 frmCheck \r\n";
                strErr += "函数名称:　 AddProduct \r\n";
                strErr += "错误信息:   " + ex.Message + "\r\n";
                Unit.WriteLog(strErr);

            }
        }
        #endregion

        #region 求应付金额
        /// <summary>
        /// Sums every grid row from its cell display text: list total as OriPrice × Quantity ×
        /// ZheKou, amount due as Total, and points as Score. A display format added to these
        /// columns would change what gets parsed. Example: OriPrice 100, ZheKou 0.9, quantity 2 and
        /// Total 180 give 180 for both totals; after F4 sets Price to 80, Total becomes 160 but the
        /// list total stays 180, because it never reads Price.
        /// </summary>
        private void GetYinFu()
        {
            double dTotalYinFu = 0.00;
            double dTotalHeJi = 0.00;
            double dTotalScore = 0.00;

            // i runs from 1 to RowCount, and i - 1 is the zero-based row handle.
            for (int i = 1; i <= fg1.RowCount; i++)
            {
                //算合计
                dTotalHeJi += Unit.NullToDouble(fg1.GetRowCellDisplayText(i -1, fg1.Columns["OriPrice"]).ToString()) *
                    Unit.NullToDouble(fg1.GetRowCellDisplayText(i - 1, fg1.Columns["Quantity"]).ToString())*
                    Unit.NullToDouble(fg1.GetRowCellDisplayText(i - 1, fg1.Columns["ZheKou"]).ToString());


                //算应付
                dTotalYinFu += Unit.NullToDouble(fg1.GetRowCellDisplayText(i- 1, fg1.Columns["Total"]).ToString());
                //算积分
                dTotalScore += Unit.NullToDouble(fg1.GetRowCellDisplayText(i - 1, fg1.Columns["Score"]).ToString());
            }
            // Default double formatting, so 180 displays as "180", not as the "0.00" style the
            // labels start with.
            labHeJiJinE.Text = dTotalHeJi.ToString();
            labYinFuJinE.Text = dTotalYinFu.ToString();
            labGetJiFen.Text = dTotalScore.ToString();

            // The pay and edit buttons are turned on only when there are rows and the operator
            // holds posting rights, as checked at load.
            if (fg1.RowCount > 0 && bRight)
            {
                btnEditPrice.Enabled = true;
                btnEditQuantity.Enabled = true;
                btnPayOther.Enabled = true;
                btnBuyNow.Enabled = true;

            }
            else
            {
                btnEditPrice.Enabled = false;
                btnEditQuantity.Enabled = false;
                btnPayOther.Enabled = false;
                btnBuyNow.Enabled = false;

            }


        }
        #endregion

        #region 检查产品是否已经存在

        /// <summary>
        /// Linear scan of the grid's codes that stops at the first case-insensitive, trimmed match;
        /// for example " abc " matches "ABC". With an empty grid it returns false.
        /// </summary>
        private bool CheckGoodsExist(string strGoodsNo)
        {
            bool bReturn;
            bReturn = false;
            for (int i = 1; i <= fg1.RowCount; i++)
            {
                if (fg1.GetRowCellDisplayText(i - 1, fg1.Columns["GoodsNo"]).ToString().ToLower().Trim() == strGoodsNo.ToLower().Trim())
                {
                    bReturn = true;
                    break;
                }
            }
            return bReturn;
        }

        #endregion

        /// <summary>
        /// 修改数量
        /// </summary>

        #region

        private void btnEditQuantity_Click(object sender, EventArgs e)
        {
            // Edits the focused row's quantity through frmInputValue and accepts only values above
            // zero; fractions such as 1.5 are kept because the quantity is stored as a double.
            // Total is rebuilt as Quantity × OriPrice × ZheKou, so a unit price set with F4 stays
            // in Price but is not used here. Example: OriPrice 100, ZheKou 0.9, Price edited to
            // 80, quantity changed to 3 gives Total 270, not 240.
            int iRow;
            frmInputValue frmInput;

            string strErr;


            try
            {
                iRow = fg1.GetDataSourceRowIndex(fg1.FocusedRowHandle);
                // The focused handle maps to a negative index when nothing is focused, for example
                // over an empty grid.
                if (iRow < 0)
                {
                    Unit.ShowErrMsg("请先选择需要改变数量的行!");
                }
                else
                {
                    frmInput = new frmInputValue();
                    frmInput.txtValue.Text = _dt.Rows[iRow]["Quantity"].ToString();
                    frmInput.ShowDialog();
                    if (Unit.NullToDouble(frmInput.txtValue.Text) > 0)
                    {
                        _dt.Rows[iRow]["Quantity"] = Unit.NullToDouble(frmInput.txtValue.Text);
                        _dt.Rows[iRow]["Total"] = Unit.NullToDouble(_dt.Rows[iRow]["Quantity"].ToString()) * Unit.NullToDouble(_dt.Rows[iRow]["OriPrice"].ToString()) * Unit.NullToDouble(_dt.Rows[iRow]["ZheKou"].ToString());
                        // Points follow the new total with the row's stored rate, rounded as in
                        // AddProduct.
                        _dt.Rows[iRow]["Score"] =Convert.ToInt32( Unit.NullToDouble(_dt.Rows[iRow]["Total"].ToString()) * Unit.NullToDouble(_dt.Rows[iRow]["JFRate"].ToString()));

                        //求应付
                        GetYinFu();
                    }
                }
            }
            catch (Exception ex)
            {
                strErr = "";
                strErr += "错误:\r\n";
                strErr += "模块名称:　 frmCheck \r\n";
                strErr += "函数名称:　 btnEditQuantity_Click \r\n";
                strErr += "错误信息:   " + ex.Message + "\r\n";
                Unit.WriteLog(strErr);
            }
        }
        #endregion
        /// <summary>
        /// 修改单价
        /// </summary>

        #region

        private void btnEditPrice_Click(object sender, EventArgs e)
        {
            // Edits the focused row's discounted unit price (Price) and rebuilds Total as Quantity
            // × Price, leaving OriPrice and ZheKou unchanged. Example: quantity 2 and new price 80
            // give Total 160, and with rate 0.5 Score 80. The empty-selection message is the same
            // text the quantity edit uses.
            int iRow;
            frmInputValue frmInput;
            string strErr;


            try
            {
                iRow = fg1.GetDataSourceRowIndex(fg1.FocusedRowHandle);
                if (iRow < 0)
                {
                    Unit.ShowErrMsg("请先选择需要改变数量的行!");
                }
                else
                {
                    frmInput = new frmInputValue();
                    frmInput.txtValue.Text = _dt.Rows[iRow]["Price"].ToString();
                    frmInput.ShowDialog();
                    if (Unit.NullToDouble(frmInput.txtValue.Text) > 0)
                    {
                        _dt.Rows[iRow]["Price"] = Unit.NullToDouble(frmInput.txtValue.Text);
                        _dt.Rows[iRow]["Total"] = Unit.NullToDouble(_dt.Rows[iRow]["Quantity"].ToString()) * Unit.NullToDouble(_dt.Rows[iRow]["Price"].ToString());
                        _dt.Rows[iRow]["Score"] =Convert.ToInt32( Unit.NullToDouble(_dt.Rows[iRow]["Total"].ToString()) * Unit.NullToDouble(_dt.Rows[iRow]["JFRate"].ToString()));

                        //求应付
                        GetYinFu();
                    }
                }
            }
            catch (Exception ex)
            {
                strErr = "";
                strErr += "错误:\r\n";
                strErr += "模块名称:　 frmCheck \r\n";
                strErr += "函数名称:　 btnEditPrice_Click \r\n";
                strErr += "错误信息:   " + ex.Message + "\r\n";
                Unit.WriteLog(strErr);
            }
        }
        #endregion

        #region 点击现在购买
        /// <summary>
        /// 点击现在购买
        /// </summary>
        private void btnBuyNow_Click(object sender, EventArgs e)
        {
            // Opens the payment dialog with the card balance, the member ID from labID and the
            // amount due, then rounds each part of the returned split to two decimals. Any change
            // is taken back from cash first, then bank card, then cheque. Example: cash 3, bank
            // 10, change 5 leaves cash 0, change 2, then bank 8, change 0. Change still left after
            // all three stops the checkout with a warning.
            frmPayMent frmPay;
            double dCardPay;
            double dMoneyPay;
            double dBankPay;
            double dZPPay;
            double dZhaoLin;
            string strRemark;
            string strReturn;

            MidaRen.CommonAgent _Common;

            string strMsg;
            string strErr;


            try
            {

                // F1 calls this handler directly, so the check on the button's state is what
                // blocks checkout without rights or rows.
                if (btnBuyNow.Enabled == false) { return; }


                frmPay = new frmPayMent();
                frmPay.CardYE = Unit.NullToDouble(labBank.Text);
                frmPay.strCardNo = labID.Text;
                frmPay.fYF = Unit.NullToDouble(labYinFuJinE.Text);
                frmPay.ShowDialog();


                dCardPay = Math.Round(frmPay.dCardPay, 2);
                dMoneyPay = Math.Round(frmPay.dMoneyPay, 2);
                dBankPay = Math.Round(frmPay.dBankPay, 2);
                dZPPay = Math.Round(frmPay.dZPPay, 2);
                dZhaoLin = Math.Round(frmPay.dZhaoLin, 2);
                strRemark = frmPay.strRemark;


                //优先扣现金，然后是银联，最后是支票
                if (dZhaoLin > 0)
                {
                    // With cash equal to the change, the else branch runs and both end at 0.
                    if (dMoneyPay > dZhaoLin)
                    {
                        dMoneyPay = dMoneyPay - dZhaoLin;
                        dZhaoLin = 0;
                    }
                    else
                    {
                        dZhaoLin = dZhaoLin - dMoneyPay;
                        dMoneyPay = 0;
                    }
                }
                if (dZhaoLin > 0)
                {
                    if (dBankPay > dZhaoLin)
                    {
                        dBankPay = dBankPay - dZhaoLin;
                        dZhaoLin = 0;
                    }
                    else
                    {
                        dZhaoLin = dZhaoLin - dBankPay;
                        dBankPay = 0;
                    }
                }
                if (dZhaoLin > 0)
                {
                    if (dZPPay > dZhaoLin)
                    {
                        dZPPay = dZPPay - dZhaoLin;
                        dZhaoLin = 0;
                    }
                    else
                    {
                        dZhaoLin = dZhaoLin - dZPPay;
                        dZPPay = 0;
                    }
                }

                if (dZhaoLin > 0)
                {
                    Unit.ShowWarnMsg("您所选择的支付方式错误,卡付金额不能大于应付金额!");
                    return;
                }




                // Nothing is posted unless the payment dialog reports a completed payment.
                if (frmPay.isPay)
                {
                    //禁用界面
                    gcGoods.Enabled = false;
                    gcContrals.Enabled = false;


                    pbPay.Visible = true;
                    // Steps: one for the temporary-row delete, one before posting, one per detail
                    // row inside AddCheckDetail, then a jump to the maximum before the bill. With
                    // 4 rows the bar goes 1, 2, 3…6, then 7.
                    pbPay.Properties.Maximum = 3 + _dt.Rows.Count;
                    pbPay.Properties.Step = 1;
                    pbPay.EditValue = 0;
                    labPayState.Visible = true;


                    pbPay.EditValue = Convert.ToInt32(pbPay.EditValue) + 1;
                    labPayState.Text = "正在删除临时数据...";
                    _FY_CheckDetail.DeleteTmp(SystemPublic.CustomerID.ToString(), SystemPublic.AgentID.ToString(), SystemPublic.OperatorID.ToString());

                    pbPay.EditValue = Convert.ToInt32(pbPay.EditValue) + 1;
                    labPayState.Text = "正在增加消费明细...";
                    // Posting stops at the first failed row, and then no bill is created; the UI
                    // is simply re-enabled below with no message.
                    if (AddCheckDetail())
                    {

                        pbPay.EditValue = 3 + _dt.Rows.Count;
                        labPayState.Text = "正在生成消费单据...";

                        // Sends the member ID, the session IDs, the constant 1, the adjusted
                        // split, the remaining change (always 0 here, since any remainder returned
                        // above) and the remark. On success the reply is used as the bill number.
                        strReturn = _FY_CheckDetail.AddCheck(labID.Text, SystemPublic.CustomerID, SystemPublic.AgentID, SystemPublic.OperatorID, 1
                            , dCardPay, dMoneyPay, dBankPay, dZPPay, dZhaoLin, strRemark);
                        // A reply starting with "error" is shown as a warning; a reply shorter
                        // than five characters makes Substring throw, which the catch below turns
                        // into a restored UI and a log entry.
                        if (strReturn.Substring(0, 5) != "error")
                        {
                            Unit.ShowWarnMsg("消费成功!");
                            SystemPublic.WriteLog(Text, "会员消费", "会员:" + labCardName.Text + " 消费单号:" + strReturn);
                            // Printing and the SMS both read the member and total labels, so they
                            // must run before btnClear_Click clears them.
                            if (SystemSettings.bPrint) { PrintData(strReturn); }

                            //会员消费完之后发短信给会员
                            if (labMobile.Text.Trim() != "")
                            {
                                //调用公共类获取模板
                                _Common = new CommonAgent();
                                // Fills the placeholders of template "6" with the member name,
                                // date, customer name, amount due and points. The new points are
                                // labScore plus labGetJiFen, and the new balance is labBank minus
                                // the card part; for example 200 − 50 = 150.
                                strMsg = _Common.GetMsgContent("6");

                                strMsg = strMsg.Replace("[$name$]", labCardName.Text);
                                strMsg = strMsg.Replace("[$Time$]", DateTime.Now.ToShortDateString());
                                strMsg = strMsg.Replace("[$Cust$]", SystemPublic.CustomerNa);
                                strMsg = strMsg.Replace("[$total$]", labYinFuJinE.Text);
                                strMsg = strMsg.Replace("[$score$]", labGetJiFen.Text);
                                strMsg = strMsg.Replace("[$CurrentScore$]", Convert.ToString(Unit.NullToDouble(labScore.Text) + Unit.NullToDouble(labGetJiFen.Text)));
                                strMsg = strMsg.Replace("[$CurrentBank$]", Convert.ToString(Unit.NullToDouble(labBank.Text) - dCardPay));

                                SystemPublic.SendMsg(labCardID.Text, labMobile.Text, strMsg);
                            }

                            //清空界面参数

                            btnClear_Click(null, null);
                        }
                        else
                        {
                            Unit.ShowWarnMsg(strReturn);
                        }
                    }

                    // Restores the UI after a finished or failed post; the catch does the same
                    // when an exception interrupts the checkout.
                    pbPay.Visible = false;
                    labPayState.Visible = false;
                    gcGoods.Enabled = true;
                    gcContrals.Enabled = true;

                }
            }
            catch (Exception ex)
            {
                pbPay.Visible = false;
                labPayState.Visible = false;
                gcGoods.Enabled = true;
                gcContrals.Enabled = true;


                strErr = "";
                strErr += "错误:\r\n";
                strErr += "模块名称:　 frmCheck \r\n";
                strErr += "函数名称:　 btnBuyNow_Click \r\n";
                strErr += "错误信息:   " + ex.Message + "\r\n";
                Unit.WriteLog(strErr);
            }
        }
        #endregion

        #region 增加消费明细
        /// <summary>
        /// 增加消费明细
        /// </summary>
        /// <returns></returns>
        private bool AddCheckDetail()
        {
            // Posts each _dt row as a serialized, compressed detail entity, one server call per
            // row, stepping the progress bar after each. It returns false at the first error reply
            // or on an exception, and true when every row was posted, which includes an empty
            // table.
            bool bReturn;
            int i;
            string strReturn;

            string strErr;
            try
            {
                bReturn = false;
                for (i = 0; i < _dt.Rows.Count; i++)
                {
                    fCheckDetail.ID = "-1";
                    fCheckDetail.GoodsNo = _dt.Rows[i]["GoodsNo"].ToString();
                    // AddProduct never sets CheckID, so new rows carry whatever the loaded table
                    // holds there, and a DBNull turns into "".
                    fCheckDetail.CheckID = _dt.Rows[i]["CheckID"].ToString();
                    fCheckDetail.JFRate = _dt.Rows[i]["JFRate"].ToString();
                    fCheckDetail.Operator = _dt.Rows[i]["Operator"].ToString();
                    fCheckDetail.OriPrice = _dt.Rows[i]["OriPrice"].ToString();
                    fCheckDetail.Price = _dt.Rows[i]["Price"].ToString();
                    fCheckDetail.Quantity = _dt.Rows[i]["Quantity"].ToString();
                    fCheckDetail.Score = _dt.Rows[i]["Score"].ToString();
                    fCheckDetail.State = _dt.Rows[i]["State"].ToString();
                    fCheckDetail.ZheKou = _dt.Rows[i]["ZheKou"].ToString();
                    fCheckDetail.CustID = SystemPublic.CustomerID.ToString();
                    fCheckDetail.AgentID = SystemPublic.AgentID.ToString();

                    strReturn = _FY_CheckDetail.AddObject(NetTransport.NetTransport.Compress(TORLEZO.FY_CheckDetailBLL.ObjectToString(fCheckDetail)));

                    if (strReturn == Unit.ErrString)
                    {
                        return false;
                    }
                    pbPay.EditValue = Unit.NullToInt(pbPay.EditValue.ToString()) + 1;
                }

                bReturn = true;

                return bReturn;
            }
            catch (Exception ex)
            {
                strErr = "";
                strErr += "错误:\r\n";
                strErr += "模块名称:　 frmCheck \r\n";
                strErr += "函数名称:　 AddCheckDetail \r\n";
                strErr += "错误信息:   " + ex.Message + "\r\n";
                Unit.WriteLog(strErr);
                return false;
            }

        }
        #endregion

        #region 开始打印小票
        /// <summary>
        /// Loads the receipt layout from RptFiles\CheckReport.repx under the startup folder and
        /// fills its parameters from the session and the form's labels. The date comes from the
        /// server and the time from the local clock. The local wait dialog is closed before the
        /// modal preview, and a missing file or parameter name ends in a logged exception with no
        /// receipt.
        /// </summary>
        private void PrintData(string strBill)
        {
            DevExpress.Utils.WaitDialogForm fs = new DevExpress.Utils.WaitDialogForm();
            fs.Caption = "消费成功,正在打印小票,请稍等..";
            DevExpress.XtraReports.UI.XtraReport Rpt;
            string strErr;

            try
            {
                Rpt = DevExpress.XtraReports.UI.XtraReport.FromFile(Path.Combine(Application.StartupPath, @"RptFiles\CheckReport.repx"), true);
                Rpt.PrintingSystem = new DevExpress.XtraPrinting.PrintingSystem();
                Rpt.Parameters["BillNo"].Value = strBill;
                Rpt.Parameters["CustNo"].Value = SystemPublic.CustomerNo;
                Rpt.Parameters["CustNa"].Value = SystemPublic.CustomerNa;
                Rpt.Parameters["Date"].Value = SystemPublic.ServerDate.ToString();
                Rpt.Parameters["Time"].Value = DateTime.Now.ToShortTimeString();
                Rpt.Parameters["CardNo"].Value = labCardNo.Text;
                Rpt.Parameters["Amount"].Value = labYinFuJinE.Text;
                Rpt.Parameters["Integral"].Value = labGetJiFen.Text;
                // Total points after this purchase: current points plus points earned.
                Rpt.Parameters["TotalIntegral"].Value = Unit.NullToString(Unit.NullToDouble(labScore.Text) + Unit.NullToDouble(labGetJiFen.Text));
                Rpt.Parameters["Operator"].Value = SystemPublic.OperatorNa;
                Rpt.Parameters["PiaoWei"].Value = SystemSettings.PiaoWei;

                fs.Close();
                fs.Dispose();

                Rpt.ShowPreviewDialog();
            }
            catch (Exception ex)
            {
                fs.Close();
                fs.Dispose();

                strErr = "";
                strErr += "错误:\r\n";
                strErr += "模块名称:　 frmCheck \r\n";
                strErr += "函数名称:　 PrintData \r\n";
                strErr += "错误信息:   " + ex.Message + "\r\n";
                Unit.WriteLog(strErr);
            }
        }
        #endregion

        #region 处理函数按键

        /// <summary>
        /// KeyPreview is on, so the form sees F1–F5 before the focused control. The handlers ignore
        /// sender and e, so null is passed. Only the F1 handler checks its button's state; F2–F4
        /// run their handlers whatever the buttons show.
        /// </summary>
        private void frmCheck_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F1)
            {
                this.btnBuyNow_Click(null, null);
            }
            if (e.KeyCode == Keys.F2)
            {
                this.btnClear_Click(null, null);
            }
            if (e.KeyCode == Keys.F3)
            {
                this.btnEditQuantity_Click(null, null);
            }
            if (e.KeyCode == Keys.F4)
            {
                this.btnEditPrice_Click(null, null);
            }

            if (e.KeyCode == Keys.F5)
            {
                this.btnPayOther_Click(null, null);
            }
        }
        /// <summary>
        /// Delete removes the focused row after confirmation.
        /// </summary>
        private void fg1_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                //删除
                if (e.KeyCode == Keys.Delete)
                {
                    if (Unit.ShowQuestionMsg("是否确定删除该行?", "提示") == DialogResult.Yes)
                    {
                        // With no focused row the index is negative and the indexer throws, which
                        // the catch only logs.
                        _dt.Rows[(fg1.GetDataSourceRowIndex(fg1.FocusedRowHandle))].Delete();
                        // AcceptChanges removes the deleted row from Rows for good; without it the
                        // row stays with state Deleted, and reading its fields in AddCheckDetail
                        // or the edit handlers would throw.
                        _dt.AcceptChanges();

                        //求应付
                        GetYinFu();

                        //清空
                        txtNo.Text = "";
                        this.txtNo.Select();
                        this.txtNo.Focus();
                    }
                }
            }
            catch (Exception ex)
            {
                string strErr;

                strErr = "";
                strErr += "错误:\r\n";
                strErr += "模块名称:　 frmCheck \r\n";
                strErr += "函数名称:　 fg1_KeyDown \r\n";
                strErr += "错误信息:   " + ex.Message + "\r\n";
                Unit.WriteLog(strErr);

            }
        }
        #endregion

        #region 找产品
        /// <summary>
        /// Opens the product search dialog over this customer's and agent's goods and adds the
        /// codes it returns. The reply looks like ('10210231','10210278'); stripping parentheses
        /// and quotes gives "10210231,10210278", and each code is added with warnings off. A single
        /// code goes through the warning version of AddProduct.
        /// </summary>
        private void btnFindGoods_Click(object sender, EventArgs e)
        {
            string strSearch;
            frmFindGoods frmFindGoodsNow;
            string strValue;
            string strGoodsNo;
            string[] strList;
            int iNow;
            string strGoods;
            string strErr;

            try
            {


                strSearch = "";
                strSearch += " SELECT CAST (0 AS Bit) AS 选择,A.ID,A.No AS 产品编号,A.Name AS 产品名称,Price AS 价格 ";
                strSearch += "         ,B.Name AS 类别名称  ";
                strSearch += " FROM [FY_Goods] A INNER JOIN FY_GoodsType B ON A.TypeID = B.ID  ";
                strSearch = strSearch + " WHERE A.CustID = " + SystemPublic.CustomerID.ToString();
                strSearch = strSearch + "     AND A.AgentID = " + SystemPublic.AgentID.ToString();

                frmFindGoodsNow = new frmFindGoods();
                frmFindGoodsNow.strSQL = strSearch;
                // The dialog builds its return value from the No field, shown to the user as 产品编号.
                frmFindGoodsNow.strField = "No";
                frmFindGoodsNow.strFieldName = "产品编号";
                frmFindGoodsNow.strWhere = "";
                frmFindGoodsNow.ShowDialog();
                strValue = frmFindGoodsNow.strReturnValue;
                if (strValue != "")
                {
                    //格式如下字符串('10210231','10210278')

                    strGoodsNo = strValue.Replace("(", "");
                    strGoodsNo = strGoodsNo.Replace(")", "");
                    strGoodsNo = strGoodsNo.Replace("'", "");


                    if (strGoodsNo.Contains(","))
                    {
                        strList = strGoodsNo.Split(',');

                        for (iNow = 0; iNow < strList.Length; iNow++)
                        {
                            strGoods = strList[iNow].ToString();
                            this.AddProduct(strGoods, false);
                        }
                    }
                    else
                    {
                        this.AddProduct(strGoodsNo);
                    }


                }



            }
            catch (Exception ex)
            {
                strErr = "";
                strErr += "错误:\r\n";
                strErr += "模块名称:　 frmCheck \r\n";
                strErr += "函数名称:　 btnFindGoods_Click \r\n";
                strErr += "错误信息:   " + ex.Message + "\r\n";
                Unit.WriteLog(strErr);
            }
        }
        #endregion

        #region 暂未开通
        /// <summary>
        /// Does nothing; F5 and the hidden button both end here.
        /// </summary>
        private void btnPayOther_Click(object sender, EventArgs e)
        {

        }




        #endregion

        /// <summary>
        /// Releases the form-level wait dialog created at construction.
        /// </summary>
        private void frmCheck_FormClosed(object sender, FormClosedEventArgs e)
        {
            fs.Dispose();
        }
    }
}
