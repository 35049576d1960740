/*
 * Maintains the product list of the current customer and agent. Load builds a shared
 * CustID/AgentID filter, binds the product-type combos, locks the editors, applies rights, loads
 * the products and configures both grids. Products and their per-member-grade rates pass through
 * agent objects: filters go out as compressed strings, and the decompressed results come back as
 * strings that Unit turns into DataTables. ShowData copies one row of dt into the editors and
 * refetches that product's rate rows into dtRate; grid clicks, deletes, undo and save all end in
 * it. The toolbar overrides switch modes: new and edit unlock the editors through AllowEdit,
 * BeforeSave validates the input, and save writes the product, mirrors it into dt, then writes
 * every rate row.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using FYUnit;
using NetTransport;
using FYEntity;
using MidaRen;
using TORLEZO;
using SollaRo;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Transp = NetTransport.NetTransport;

namespace DalneZa
{
    public partial class frmGoods : DalneZa.FormBaseInfo
    {
        /// <summary>
        /// Holds the product rows last loaded by OpenData and is the data source of fg. ShowData,
        /// delete and save read and change it by row index, so edits made to it appear in the grid
        /// without a reload.
        /// </summary>
        System.Data.DataTable dt = new System.Data.DataTable();
        /// <summary>
        /// Holds the member-grade rate rows of the product on screen. ShowData and the new button
        /// refill it, the fgRate grid edits it in place, and save walks its rows to send them back.
        /// </summary>
        System.Data.DataTable dtRate = new System.Data.DataTable();

        /// <summary>
        /// One entity object is reused for every rate row. Save overwrites all of its fields on
        /// each pass before sending it, so nothing carries over from the previous row.
        /// </summary>
        FY_GoodsMemberGradeRate frate = new FY_GoodsMemberGradeRate();//产品会员积分比例_折扣比例实体类
        FY_GoodsMemberGradeRateAgent frateagent = new FY_GoodsMemberGradeRateAgent();//产品会员积分比例_折扣比例代理

        /// <summary>
        /// Refilled from the editors on every save before it is sent to the product agent.
        /// </summary>
        FY_Goods fymg = new FY_Goods();//产品实体类
        FY_GoodsAgent fymgagent = new FY_GoodsAgent();//产品代理

        /// <summary>
        /// Created together with the form. Its caption follows the load steps, it is hidden when
        /// Load ends or fails, and it is disposed when the form closes.
        /// </summary>
        DevExpress.Utils.WaitDialogForm fs = new DevExpress.Utils.WaitDialogForm();
        //记录当前所选行索引
        int iRowCurrent = 0;
        /// <summary>
        /// 客户与机构的过滤条件
        /// </summary>
        private string strCustAgentWhere = "";

        /// <summary>
        /// The caption is set before InitializeComponent so the dialog shows the initialising
        /// message while the controls are built.
        /// </summary>
        public frmGoods()
        {
            fs.Caption = "正在初始化控件,请稍后....";
            InitializeComponent();
        }

        /// <summary>
        /// The order matters: the customer/agent filter is built first because InitType and
        /// OpenData both append it to their queries. GetGridTitle runs after OpenData because it
        /// walks the columns that the bound tables create.
        /// </summary>
        private void frmGoods_Load(object sender, System.EventArgs e)
        {
            try
            {
                //总部与机构 的 编号唯一
                strCustAgentWhere = strCustAgentWhere + " AND CustID =  " + SystemPublic.CustomerID.ToString() + " ";
                // Example: with CustomerID 3 and AgentID 7, the field becomes " AND CustID =  3
                // AND AgentID =  7 ". Every product query starts with this text, so a product
                // search can never reach another customer's or agent's rows.
                strCustAgentWhere = strCustAgentWhere + " AND AgentID =  " + SystemPublic.AgentID.ToString() + " ";

                //清空数据
                ClearData();

                //产品类别
                InitType();
                // Binding a data table selects its first item, so the find combo is emptied here.
                // Otherwise btnFind would add a TypeID condition the user never chose.
                txtFindTypeID.Text = "";
                //禁用数据
                AllowEdit(false);
              
                // Rights are read from the form's Tag. A null Tag makes ToString throw, and the
                // catch then hides the dialog and logs the error, which skips the data loading.
                fs.Caption = "正在读取权限,请稍后....";
                //权限控制
                SetRight(this.Tag.ToString(), this.Text);

                // OpenData("") adds no extra condition, so it loads every product that matches the
                // customer/agent filter.
                fs.Caption = "正在准备数据,请稍后....";
                //读取数据
                OpenData("");

                fs.Caption = "正在设置表格,请稍后....";
                // Both views are prepared only after OpenData has bound their sources.
                Unit.InitGridView(gridView1);
                Unit.InitGridView(gridView2);
                //表头
                GetGridTitle();

                // The dialog is hidden only after the grid titles are set, so it covers the whole
                // load.
                fs.Hide();
            }
            catch (Exception ex)
            {
                // A failure is written to the log and the form stays open with whatever was loaded
                // before the exception.
                fs.Hide();
                string strLog = "";
                strLog = strLog + "错误:\r\n";
                strLog = strLog + "模块名称:　 frmGoods\r\n";
                strLog = strLog + "函数名称:　 Load\r\n";
                strLog = strLog + "错误信息:   " + ex.Message + "\r\n";
                Unit.WriteLog(strLog);
                return;
            }

        }

        #region 产品类别
        /// <summary>
        /// 产品类别
        /// </summary>
        private void InitType()
        {
            // The " WHERE 1=1 " prefix lets the filter's leading " AND" form a valid condition.
            // Unlike the product queries, this filter is sent uncompressed, and only the result is
            // decompressed.
            string s = Transp.Decompress(
                        SystemPublic.GetCommonAgent().GetComboxData(
                        "FY_GoodsType"," WHERE 1=1 " + strCustAgentWhere));
            // When the call returns the error marker, both combos stay unbound and the type lists
            // are empty.
            if (s != Unit.ErrString)
            {
                // Both combos are bound to this same DataTable object. Within the form's binding
                // context they therefore share one current position, so a selection in one moves
                // the other.
                DataTable dtHK = Unit.StringToDataTable(s);
                txtTypeID.DataSource = dtHK;
                txtTypeID.DisplayMember = "Name";
                // With ID as ValueMember, SelectedValue gives the type ID that save stores and
                // that btnFind puts in its filter.
                txtTypeID.ValueMember = "ID";

                txtFindTypeID.DataSource = dtHK;
                txtFindTypeID.DisplayMember = "Name";
                txtFindTypeID.ValueMember = "ID";
            }
        }
        /// <summary>
        /// 查询窗口的产品类别（作废）
        /// </summary>
        private void InitFindType()
        {
        }
        #endregion

        /// <summary>
        /// Releases the wait dialog that the form created in its field initializer.
        /// </summary>
        private void frmGoods_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            fs.Dispose();
        }
        /// <summary>
        /// 表头
        /// </summary>
        private void GetGridTitle()
        {
            // Works as a whitelist. In the product grid only No, Name and TypeName stay visible;
            // in the rate grid only the grade name and the two rates. Every other column is
            // hidden. If a table was never bound, the view has no columns and both loops do
            // nothing.
            int i;
            try
            {
                //产品信息
                for (i = 0; i <= gridView1.Columns.Count - 1; i++)
                {
                    // Columns are matched by FieldName, meaning the column names of the table the
                    // server returned.
                    if ((gridView1.Columns[i].FieldName == "No") || (gridView1.Columns[i].FieldName == "Name") || (gridView1.Columns[i].FieldName == "TypeName"))
                    {
                        gridView1.Columns[i].Visible = true;
                        switch (gridView1.Columns[i].FieldName)
                        {
                            case "No":
                                gridView1.Columns[i].Caption = "产品编号";
                                break;
                            case "Name":
                                gridView1.Columns[i].Caption = "产品名称";
                                break;
                            case "TypeName":
                                gridView1.Columns[i].Caption = "产品类别";
                                break;
                        }

                    }
                    else
                    {
                        gridView1.Columns[i].Visible = false;
                    }
                }
                //会员类型积分比例_折扣比例
                for (i = 0; i <= gridView2.Columns.Count - 1; i++)
                {
                    // The captions set here are the same text that gridView2_ValidatingEditor
                    // compares against. Changing a caption also disables its range check.
                    if ((gridView2.Columns[i].FieldName == "MemberGradeName") || (gridView2.Columns[i].FieldName == "JFRate") || (gridView2.Columns[i].FieldName == "ZKRate"))
                    {
                        gridView2.Columns[i].Visible = true;
                        switch (gridView2.Columns[i].FieldName)
                        {
                            case "MemberGradeName":
                                // The grade name column is read-only, so only the two rate cells
                                // of each grade can be edited.
                                gridView2.Columns[i].Caption = "会员类别名称";
                                //会员类型不能修改
                                gridView2.Columns[i].OptionsColumn.AllowEdit = false;
                                break;
                            case "JFRate":
                                gridView2.Columns[i].Caption = "积分比例";
                                break;
                            case "ZKRate":
                                gridView2.Columns[i].Caption = "折扣比例";
                                break;
                        }

                    }
                    else
                    {
                        gridView2.Columns[i].Visible = false;
                    }
                }
            }
            catch (Exception ex)
            {
                // A failure leaves the columns in whatever state the loop had reached.
                string strLog = "";
                strLog = strLog + "错误:\r\n";
                strLog = strLog + "模块名称:　 frmGoods\r\n";
                strLog = strLog + "函数名称:　 GetGridTitle\r\n";
                strLog = strLog + "错误信息:   " + ex.Message + "\r\n";
                Unit.WriteLog(strLog);
                return;
            }
        }
        /// <summary>
        /// 不可编辑
        /// </summary>
        /// <param name="isEdit"></param>
        private void AllowEdit(bool isEdit)
        {
            // One switch between view mode and edit mode. True enables every editor and makes the
            // rate grid editable, but disables the product list, so a row click cannot call
            // ShowData and overwrite unsaved input. False does the reverse.
            txtID.Enabled = isEdit;
            txtNo.Enabled = isEdit;
            txtName.Enabled = isEdit;
            txtTypeID.Enabled = isEdit;
            txtPrice.Enabled = isEdit;
            txtisDiscount.Enabled = isEdit;
            txtisJF.Enabled = isEdit;
            txtisBuyByTime.Enabled = isEdit;
            txtMinutes.Enabled = isEdit;
            txtMoneys.Enabled = isEdit;

            txtisBuyByScore.Enabled = isEdit;
            txtNeedScore.Enabled = isEdit;
            txtisJETC.Enabled = isEdit;
            txtisCTC.Enabled = isEdit;

            //资料不可编辑
            fg.Enabled = !isEdit;
            //会员类型积分比例_折扣比例
            gridView2.OptionsBehavior.Editable = isEdit;
            // Sorting of the rate grid is allowed only in view mode.
            gridView2.OptionsCustomization.AllowSort = !isEdit;
        }
        /// <summary>
        /// 清空数据
        /// </summary>
        private void ClearData()
        {
            // An ID of "-1" marks that no stored product is shown. The rate query, delete and save
            // all build on this text.
            txtID.Text = "-1";
            txtNo.Text = string.Empty;
            txtName.Text = string.Empty;
            this.txtTypeID.Text = "";
            // The numeric editors are reset to "0" rather than left empty, so a new product saves
            // zero values unless the user types something else.
            txtPrice.Text = "0";
            txtisDiscount.Checked = false;
            txtisJF.Checked = false;
            txtisBuyByTime.Checked = false;
            txtMinutes.Text = "0";
            txtMoneys.Text = "0";
            txtisBuyByScore.Checked = false;
            txtNeedScore.Text = "0";
            txtisJETC.Checked = false;
            txtisCTC.Checked = false;

            labCount.Text = "0";
            // The toolbar is put back into its no-data state every time the editors are cleared.
            ucOperatorButtons1.SetNoDataStatues();//设置按钮无数据状态

        }
        /// <summary>
        /// 读取记录
        /// </summary>
        private void OpenData(string strFilter)
        {
            // The customer/agent filter always comes first, followed by the caller's extra
            // conditions. The combined text is compressed, sent, and the decompressed answer is
            // parsed into a new table.
            try
            {
                string s = Transp.Decompress(fymgagent.GetObjectsByFilter(Transp.Compress(strCustAgentWhere + strFilter)));
                if (s != Unit.ErrString)
                {
                    dt = Unit.StringToDataTable(s);
                    fg.DataSource = dt;
                    // Shows the first product, which also loads its rates. If the new table is
                    // empty, ShowData clears the editors instead.
                    ShowData(0);

                }
                else
                {
                    // On the error marker the editors and the grid are emptied.
                    ClearData();
                    //清空表格
                    fg.DataSource = null;
                }
            }
            catch (Exception ex)
            {
                string strLog = "";
                strLog = strLog + "错误:\r\n";
                strLog = strLog + "模块名称:　 frmGoods\r\n";
                strLog = strLog + "函数名称:　 OpenData\r\n";
                strLog = strLog + "错误信息:   " + ex.Message + "\r\n";
                Unit.WriteLog(strLog);
                return;
            }

        }

        /// <summary>
        /// 显示第i条记录
        /// </summary>
        /// <param name="i"></param>
        private void ShowData(int i)
        {
            try
            {
                // Rejects a negative index, an index past the end, or an empty table. Example:
                // with 5 rows, ShowData(5) clears the form, while ShowData(4) shows the last row.
                if (i < 0 || i >= dt.Rows.Count || dt.Rows.Count <= 0)
                {
                    //设置按钮无数据状态
                    ucOperatorButtons1.SetNoDataStatues();
                    ClearData();
                }
                else
                {
                    // iRowCurrent changes only for a valid index. Save, undo and delete rely on it
                    // to point at the row on screen.
                    iRowCurrent = i;
                    txtID.Text = dt.Rows[iRowCurrent]["ID"].ToString();
                    txtNo.Text = dt.Rows[iRowCurrent]["No"].ToString();
                    txtName.Text = dt.Rows[iRowCurrent]["Name"].ToString();
                    // Selects the type whose ID equals the row's TypeID through the combo's
                    // ValueMember.
                    txtTypeID.SelectedValue = dt.Rows[iRowCurrent]["TypeID"];
                    txtPrice.Text = dt.Rows[iRowCurrent]["Price"].ToString();
                    txtisDiscount.Checked = Unit.ToBool(dt.Rows[iRowCurrent]["isDiscount"]);
                    txtisJF.Checked = Unit.ToBool(dt.Rows[iRowCurrent]["isJF"]);
                    // Setting Checked raises txtisBuyByTime_CheckedChanged, so the timed-purchase
                    // panel shows or hides to match the loaded row.
                    txtisBuyByTime.Checked = Unit.ToBool(dt.Rows[iRowCurrent]["isBuyByTime"]);
                    txtMinutes.Text = dt.Rows[iRowCurrent]["Minutes"].ToString();
                    txtMoneys.Text = dt.Rows[iRowCurrent]["Moneys"].ToString();
                    txtisBuyByScore.Checked = Unit.ToBool(dt.Rows[iRowCurrent]["isBuyByScore"]);
                    txtNeedScore.Text = dt.Rows[iRowCurrent]["NeedScore"].ToString();
                    txtisJETC.Checked = Unit.ToBool(dt.Rows[iRowCurrent]["isJETC"]);
                    txtisCTC.Checked = Unit.ToBool(dt.Rows[iRowCurrent]["isCTC"]);

                    //设置按钮可编辑状态
                    ucOperatorButtons1.SetViewStatues();
                    // Shows the total number of products loaded, not the position of the current
                    // one.
                    labCount.Text = dt.Rows.Count.ToString();
                }
                //产品会员积分比例_折扣比例
                string s1 = Transp.Decompress(frateagent.GetObjectsByFilter(Transp.Compress(" AND GoodsID = " + txtID.Text)));
                // The rate query above runs in both branches and filters on the current txtID
                // text; after ClearData that text is "-1". On the error marker the grid is
                // unbound, but dtRate keeps its previous rows.
                if (s1 != Unit.ErrString)
                {
                    dtRate = Unit.StringToDataTable(s1);
                    fgRate.DataSource = dtRate;
                }
                else
                {
                    //清空表格
                    fgRate.DataSource = null;
                }
            }
            catch (Exception ex)
            {
                string strLog = "";
                strLog = strLog + "错误:\r\n";
                strLog = strLog + "模块名称:　 frmGoods\r\n";
                strLog = strLog + "函数名称:　 ShowData\r\n";
                strLog = strLog + "错误信息:   " + ex.Message + "\r\n";
                Unit.WriteLog(strLog);
                return;
            }

        }

        /// <summary>
        /// 新增
        /// </summary>
        protected override void ucOperatorButtons1_BtnNew_Click(object sender, EventArgs e)
        {
            try
            {
                //清空数据
                ClearData();
                // Rates are then fetched for GoodsID -1. That fills dtRate with the rows the user
                // edits for the new product, and save later adds every row whose ID text is "0"
                // and updates the rest.
                txtID.Text = "-1";
                //产品会员积分比例_折扣比例
                string s1 = Transp.Decompress(frateagent.GetObjectsByFilter(Transp.Compress(" AND GoodsID = " + txtID.Text)));
                if (s1 != Unit.ErrString)
                {
                    dtRate = Unit.StringToDataTable(s1);
                    fgRate.DataSource = dtRate;
                }
                else
                {
                    //清空表格
                    fgRate.DataSource = null;
                }

                //设置数据可编辑状态
                AllowEdit(true);
                // Focus goes to the product number, the first field that BeforeSave requires.
                txtNo.Focus();
            }
            catch (Exception ex)
            {
                string strLog = "";
                strLog = strLog + "错误:\r\n";
                strLog = strLog + "模块名称:　 frmGoods\r\n";
                strLog = strLog + "函数名称:　 ucOperatorButtons1_BtnNew_Click\r\n";
                strLog = strLog + "错误信息:   " + ex.Message + "\r\n";
                Unit.WriteLog(strLog);
                return;
            }


        }
        /// <summary>
        /// 编辑
        /// </summary>
        protected override void ucOperatorButtons1_BtnEdit_Click(object sender, EventArgs e)
        {
            //设置数据可编辑状态
            AllowEdit(true);
        }
        /// <summary>
        /// 删除
        /// </summary>
        protected override void ucOperatorButtons1_BtnDel_Click(object sender, EventArgs e)
        {
            //调用删除的方法
            bool isSL = fymgagent.DeleteObjectByID(txtID.Text);
            // After the server delete succeeds, the matching row is removed from dt so the grid
            // updates without a reload. If the delete fails, dt is left as it was.
            if (isSL == true)
            {
                DataRow[] aRow = dt.Select(" ID =" + txtID.Text);
                if (aRow.Length > 0)
                {
                    DataRow dr = aRow[0];
                    dt.Rows.Remove(dr);
                }
                //设置数据不可编辑状态
                AllowEdit(false);
                // The view steps back one row. Example: deleting index 3 shows index 2; deleting
                // index 0 while rows remain shows the new index 0; deleting the last remaining row
                // clears the form.
                if (iRowCurrent - 1 >= 0)
                {
                    iRowCurrent = iRowCurrent - 1;
                    ShowData(iRowCurrent);
                }
                else if (dt.Rows.Count > 0)
                {
                    iRowCurrent = 0;
                    ShowData(0);
                }
                else
                {
                    //清空数据
                    ClearData();
                }
                // The success message appears after the next row is shown.
                Unit.ShowInfoMsg("删除成功!");
            }
            else
            {
                Unit.ShowWarnMsg("删除失败!");
            }
        }
        /// <summary>
        /// 撤销
        /// </summary>
        protected override void ucOperatorButtons1_BtnUndo_Click(object sender, EventArgs e)
        {
            //正处于新增时
            if (ucOperatorButtons1.EditState == NavButtonState.Add)
            {
                // In Add mode the typed input is discarded and the first product is shown again.
                ClearData();
                ShowData(0);
            }
            //正处于编辑 时
            else if (ucOperatorButtons1.EditState == NavButtonState.Edit)
            {
                // In Edit mode the current row is reloaded from dt, which changes only on a
                // successful save, so unsaved edits are dropped.
                ShowData(iRowCurrent);
            }
            //设置数据不可编辑状态
            AllowEdit(false);

        }
        /// <summary>
        /// 保存
        /// </summary>
        protected override void ucOperatorButtons1_BtnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // The entity is rebuilt from the editors. The check boxes are stored as the text
                // "True" or "False", and Pic and Remark are always blank.
                fymg.ID = txtID.Text;
                fymg.No = txtNo.Text;
                fymg.Name = txtName.Text;
                // BeforeSave refuses to continue when SelectedValue is null.
                fymg.TypeID = txtTypeID.SelectedValue.ToString();
                fymg.Price = txtPrice.Text;
                fymg.isDiscount = txtisDiscount.Checked.ToString();
                fymg.isJF = txtisJF.Checked.ToString();
                fymg.isBuyByTime = txtisBuyByTime.Checked.ToString();
                fymg.Minutes = txtMinutes.Text;
                fymg.Moneys = txtMoneys.Text;
                fymg.isBuyByScore = txtisBuyByScore.Checked.ToString();
                fymg.NeedScore = txtNeedScore.Text;
                fymg.isJETC = txtisJETC.Checked.ToString();
                fymg.isCTC = txtisCTC.Checked.ToString();
                fymg.Pic = "";
                fymg.Remark = "";
                fymg.CustID = SystemPublic.CustomerID.ToString();
                fymg.AgentID = SystemPublic.AgentID.ToString();

                DataRow dr;
                if (ucOperatorButtons1.EditState == NavButtonState.Add)
                {
                    // AddObject returns the new ID as text. Success means NullToInt gives a value
                    // above 0; for example "57" becomes the new row's ID, while "0" counts as
                    // failure.
                    string sRet = fymgagent.AddObject(Transp.Compress(FY_GoodsBLL.ObjectToString(fymg)));
                    if (Unit.NullToInt(sRet) > 0)
                    {
                        Unit.ShowInfoMsg("新增成功!");

                        // The saved values are copied into a new row of dt so the grid shows the
                        // product at once. TypeName comes from the combo text because the grid
                        // displays that column.
                        dr = dt.NewRow();
                        dr["ID"] = sRet;
                        dr["No"] = txtNo.Text;
                        dr["Name"] = txtName.Text;
                        dr["TypeID"] = txtTypeID.SelectedValue.ToString();
                        dr["Price"] = txtPrice.Text;
                        dr["isDiscount"] = txtisDiscount.Checked;
                        dr["isJF"] = txtisJF.Checked;
                        dr["isBuyByTime"] = txtisBuyByTime.Checked;
                        dr["Minutes"] = txtMinutes.Text;
                        dr["Moneys"] = txtMoneys.Text;
                        dr["isBuyByScore"] = txtisBuyByScore.Checked;
                        dr["NeedScore"] = txtNeedScore.Text;
                        dr["isJETC"] = txtisJETC.Checked;
                        dr["isCTC"] = txtisCTC.Checked;
                        dr["Pic"] = "";
                        dr["Remark"] = "";
                        dr["CustID"] = SystemPublic.CustomerID.ToString();
                        dr["AgentID"] = SystemPublic.AgentID.ToString();

                        dr["TypeName"] = this.txtTypeID.Text.ToString();
                        dt.Rows.Add(dr);
                        //设置数据不可编辑状态
                        AllowEdit(false);
                        //添加产品后，添加积分折扣比例
                        for (int i = 0; i <= dtRate.Rows.Count - 1; i++)
                        {
                            // Each rate row is bound to the new product through GoodsID = sRet.
                            // Its ID text decides whether the server adds the row or updates it.
                            frate.ID = dtRate.Rows[i]["ID"].ToString();
                            frate.GoodsID = sRet;
                            frate.MemberGradeID = dtRate.Rows[i]["MemberGradeID"].ToString();
                            frate.JFRate = dtRate.Rows[i]["JFRate"].ToString();
                            frate.ZKRate = dtRate.Rows[i]["ZKRate"].ToString();
                            frate.CustID = SystemPublic.CustomerID.ToString();
                            frate.AgentID = SystemPublic.AgentID.ToString();
                            // An ID of "0" marks a rate row that does not exist yet.
                            if (frate.ID == "0")
                            {
                                frateagent.AddObject(Transp.Compress(FY_GoodsMemberGradeRateBLL.ObjectToString(frate)));
                            }
                            else
                            {
                                frateagent.UpdateObject(Transp.Compress(FY_GoodsMemberGradeRateBLL.ObjectToString(frate)));
                            }
                        }
                    }
                    else
                    {
                        // Returning before the final ShowData leaves the typed values in the
                        // editors so they can be corrected.
                        ucOperatorButtons1.CancelSave = true;
                        Unit.ShowWarnMsg("新增失败!");
                        return;
                    }

                }
                else if (ucOperatorButtons1.EditState == NavButtonState.Edit)
                {
                    // Update sends the same entity, whose ID field holds the current product's ID.
                    bool bRet = fymgagent.UpdateObject(Transp.Compress(FY_GoodsBLL.ObjectToString(fymg)));
                    if (bRet == true)
                    {
                        Unit.ShowInfoMsg("修改成功!");

                        // The local row is updated only when iRowCurrent still points inside dt.
                        if (iRowCurrent >= 0 && iRowCurrent < dt.Rows.Count)
                        {
                            dr = dt.Rows[iRowCurrent];
                            dr["ID"] = txtID.Text;
                            dr["No"] = txtNo.Text;
                            dr["Name"] = txtName.Text;
                            dr["TypeID"] = txtTypeID.SelectedValue.ToString();
                            dr["Price"] = txtPrice.Text;
                            dr["isDiscount"] = txtisDiscount.Checked;
                            dr["isJF"] = txtisJF.Checked;
                            dr["isBuyByTime"] = txtisBuyByTime.Checked;
                            dr["Minutes"] = txtMinutes.Text;
                            dr["Moneys"] = txtMoneys.Text;
                            dr["isBuyByScore"] = txtisBuyByScore.Checked;
                            dr["NeedScore"] = txtNeedScore.Text;
                            dr["isJETC"] = txtisJETC.Checked;
                            dr["isCTC"] = txtisCTC.Checked;
                            dr["Pic"] = "";
                            dr["Remark"] = "";
                            dr["CustID"] = SystemPublic.CustomerID.ToString();
                            dr["AgentID"] = SystemPublic.AgentID.ToString();
                            dr["TypeName"] = this.txtTypeID.Text.ToString();

                            //设置数据不可编辑状态
                            AllowEdit(false);
                            //修改产品后，修改积分折扣比例
                            for (int i = 0; i <= dtRate.Rows.Count - 1; i++)
                            {
                                // The same add-or-update rule as in Add mode, keyed on the current
                                // product ID.
                                frate.ID = dtRate.Rows[i]["ID"].ToString();
                                frate.GoodsID = txtID.Text;
                                frate.MemberGradeID = dtRate.Rows[i]["MemberGradeID"].ToString();
                                frate.JFRate = dtRate.Rows[i]["JFRate"].ToString();
                                frate.ZKRate = dtRate.Rows[i]["ZKRate"].ToString();
                                frate.CustID = SystemPublic.CustomerID.ToString();
                                frate.AgentID = SystemPublic.AgentID.ToString();
                                if (frate.ID == "0")
                                {
                                    frateagent.AddObject(Transp.Compress(FY_GoodsMemberGradeRateBLL.ObjectToString(frate)));
                                }
                                else
                                {
                                    frateagent.UpdateObject(Transp.Compress(FY_GoodsMemberGradeRateBLL.ObjectToString(frate)));
                                }
                            }
                        }
                        else
                        {
                            // The server update has already succeeded here, but with no local row
                            // to mirror it the save is reported as failed.
                            ucOperatorButtons1.CancelSave = true;
                            Unit.ShowWarnMsg("修改失败!");
                        }

                    }
                    else
                    {
                        // The server refused the update, so neither dt nor the rates are touched.
                        ucOperatorButtons1.CancelSave = true;
                        Unit.ShowWarnMsg("修改失败!");
                        return;
                    }
                }
                // Redisplays the current row and refetches its rates from the server, so dtRate
                // holds what was stored.
                ShowData(iRowCurrent);
            }
            catch (Exception ex)
            {
                // Any exception during save also marks it cancelled and is only logged.
                ucOperatorButtons1.CancelSave = true;
                string strLog = "";
                strLog = strLog + "错误:\r\n";
                strLog = strLog + "模块名称:　 frmGoods\r\n";
                strLog = strLog + "函数名称:　 ucOperatorButtons1_BtnSave_Click\r\n";
                strLog = strLog + "错误信息:   " + ex.Message + "\r\n";
                Unit.WriteLog(strLog);
                return;
            }

        }

        /// <summary>
        /// 保存前事件
        /// </summary>
        protected override bool ucOperatorButtons1_BeforeSave()
        {
            try
            {
                // The remark is set before validation, so it is filled even when the save is
                // stopped.
                ucOperatorButtons1.g_Remark = "产品:" + txtName.Text;

                // Returning true stops the save and false lets it go on. The first empty required
                // field gets the warning and the focus.
                if (txtNo.Text.Trim() == "")
                {
                    Unit.ShowWarnMsg("请先输入产品编号!");
                    txtNo.Focus();
                    return true;
                }
                if (txtName.Text.Trim() == "")
                {
                    Unit.ShowWarnMsg("请先输入产品名称!");
                    txtName.Focus();
                    return true;
                }
                if (txtTypeID.SelectedValue == null)
                {
                    Unit.ShowWarnMsg("请先选择产品类别!");
                    txtTypeID.Focus();
                    return true;
                }
                //新增保存前判断此编号是否已存在
                if (ucOperatorButtons1.EditState == NavButtonState.Add)
                {
                    // The duplicate check runs only when adding. It matches the number within the
                    // customer, whatever the agent, and doubles single quotes: "A'1" is sent as
                    // 'A''1'.
                    bool isExit = fymgagent.isExit(Transp.Compress(" AND No='" + txtNo.Text.Replace("'", "''") + "'" + "  AND CustID=" + SystemPublic.CustomerID.ToString()));
                    if (isExit == true)
                    {
                        Unit.ShowWarnMsg("产品编号已存在,请重新输入!");
                        txtNo.Focus();
                        txtNo.SelectAll();
                        return true;
                    }
                }

                // Every check passed.
                return false;
            }
            catch (Exception ex)
            {
                string strLog = "";
                strLog = strLog + "错误:\r\n";
                strLog = strLog + "模块名称:　 frmGoods\r\n";
                strLog = strLog + "函数名称:　 ucOperatorButtons1_BeforeSave\r\n";
                strLog = strLog + "错误信息:   " + ex.Message + "\r\n";
                Unit.WriteLog(strLog);
                // Any exception also blocks the save.
                return true;
            }


        }
        /// <summary>
        /// 删除前事件
        /// </summary>
        protected override bool ucOperatorButtons1_BeforeDelete()
        {
            // The remark is filled before the base class decides whether to delete.
            ucOperatorButtons1.g_Remark = "产品:" + txtName.Text;
            return base.ucOperatorButtons1_BeforeDelete();
        }
        /// <summary>
        /// 保存后事件
        /// </summary>
        protected override void ucOperatorButtons1_AfterSave()
        {
            base.ucOperatorButtons1_AfterSave();
        }
        /// <summary>
        /// 删除后事件
        /// </summary>
        protected override void ucOperatorButtons1_AfterDelete()
        {
            base.ucOperatorButtons1_AfterDelete();
        }

        private void gridView1_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {

        }
        /// <summary>
        /// 查找
        /// </summary>
        private void btnFind_Click(object sender, System.EventArgs e)
        {
            // Each non-empty field adds one AND condition. Example: number "A1" with the other
            // fields empty gives " AND No like '%A1%'", and OpenData puts the customer/agent
            // filter in front of it.
            string strFilter = "";
            if (txtFindNo.Text != "")
            {
                strFilter = strFilter + " AND No like '%" + txtFindNo.Text.Replace("'", "''") + "%'";
            }
            if (txtFindName.Text != "")
            {
                strFilter = strFilter + " AND Name like '%" + txtFindName.Text.Replace("'", "''") + "%'";
            }
            // The test is on Text because Load and btnFindClear empty the text to mean "any type";
            // the value sent is the selected type ID.
            if (txtFindTypeID.Text != "")
            {
                strFilter = strFilter + " AND TypeID = " + txtFindTypeID.SelectedValue.ToString() + "";
            }
            OpenData(strFilter);
        }

        private void gridView1_RowCellClick(object sender, RowCellClickEventArgs e)
        {
            // The row handle is converted to an index in dt, so clicks still reach the right row
            // after the grid is sorted. A negative result makes ShowData clear the form.
            ShowData(gridView1.GetDataSourceRowIndex(e.RowHandle));
        }
        private void btnFindClear_Click(object sender, EventArgs e)
        {
            // Only empties the fields; the list changes on the next Find, which with empty fields
            // loads every product.
            txtFindNo.Text = "";
            txtFindName.Text = "";
            txtFindTypeID.Text = "";
        }

        private void txtisBuyByTime_CheckedChanged(object sender, EventArgs e)
        {
            // Also runs when ShowData or ClearData sets Checked, so the panel always follows the
            // check box.
            if (txtisBuyByTime.Checked)
            {
                pcTimeBuy.Visible = true;
            }
            else
            {
                pcTimeBuy.Visible = false;
            }
        }
        //积分比例 折扣比例验证
        private void gridView2_ValidatingEditor(object sender, DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e)
        {
            try
            {
                // Every edited cell must be numeric, whatever its column.
                if (!Unit.IsNumeric(e.Value.ToString()))
                {
                    e.ErrorText = "必须填入数字!";
                    e.Valid = false;
                    return;
                }

                // The column is recognised by the caption set in GetGridTitle. A negative value is
                // rejected: -0.5 fails while 0 is accepted.
                if (gridView2.FocusedColumn.Caption == "积分比例" && e.Value.ToString().Trim() != "")
                {
                    if (Unit.NullToDouble(e.Value) < 0)
                    {
                        e.ErrorText = "积分比例必须大于0,请重新输入!";
                        e.Valid = false;
                        return;
                    }
                }
                if (gridView2.FocusedColumn.Caption == "折扣比例" && e.Value.ToString().Trim() != "")
                {
                    // The accepted range is 0 to 1 inclusive: 0.85 passes, while 1.2 and -0.1 are
                    // rejected.
                    if (Unit.NullToDouble(e.Value) < 0 || Unit.NullToDouble(e.Value) > 1)
                    {
                        e.ErrorText = "折扣比例必须大于0小于等于1,请重新输入!";
                        e.Valid = false;
                        return;
                    }
                }
            }
            catch (Exception ex)
            {
                // The exception is written to the log.
                string strLog = "";
                strLog = strLog + "错误:\r\n";
                strLog = strLog + "模块名称:　 frmGoods\r\n";
                strLog = strLog + "函数名称:　 gridView2_ValidatingEditor\r\n";
                strLog = strLog + "错误信息:   " + ex.Message + "\r\n";
                Unit.WriteLog(strLog);
                return;
            }
        }  
    }
}
