/*
 * Lists store-administrator accounts fetched from a remote agent, shows the selected account in
 * the edit fields, saves new and edited accounts back, and edits that account's per-module rights.
 * On load it reads this form's permissions, fetches active rows into the shared table dt, binds dt
 * to the grid and shows row 0. Grid clicks call ShowData with the clicked row's data-source index,
 * which also records iRowCurrent for later saves and deletes. The base class's operator buttons
 * drive new, edit, undo, delete and save through the overridden handlers, and BeforeSave validates
 * first. btnChangeRight_Click toggles a rights tree loaded into _dtRight, btnSaveRight_Click
 * rewrites the user's stored rights from that table, and the header check boxes set one rights
 * column on every row.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using FYUnit;
using MidaRen;
using FYEntity;
using TORLEZO;
using NetTransport;
using DevExpress.XtraTreeList.Nodes;
using SollaRo;
using DevExpress.Utils;

namespace DalneZa
{
    public partial class frmCustAdmin : FormBaseInfo
    {
        /// <summary>
        /// Rows currently bound to the grid. Each OpenData call replaces it, and save and delete
        /// change it in place so the grid matches the server without a refetch.
        /// </summary>
        System.Data.DataTable dt = new System.Data.DataTable();
        /// <summary>
        /// One entity reused for every save; each field is overwritten before the entity is
        /// serialized and sent.
        /// </summary>
        FY_Stuf fymg = new FY_Stuf();
        FY_StufAgent fymgagent = new FY_StufAgent();
        /// <summary>
        /// Rights rows for the displayed user, filled when the rights panel is opened. It stays
        /// null until then, and btnSaveRight_Click checks for that.
        /// </summary>
        System.Data.DataTable _dtRight = null;
        /// <summary>
        /// Created with the form; Load changes its caption at each step and hides it at the end,
        /// and FormClosed disposes it.
        /// </summary>
        WaitDialogForm fs = new WaitDialogForm();

        /// <summary>
        /// Index into dt.Rows of the displayed record. Only ShowData sets it from a valid index,
        /// and delete moves it back; an edit save writes into this row.
        /// </summary>
        int iRowCurrent = 0;


        public frmCustAdmin()
        {
            // Set before the controls are built; Load changes the caption for each later step.
            fs.Caption = "正在初始化控件,请稍后....";
            InitializeComponent();
        }

        /// <summary>
        /// The order matters: ClearData and AllowEdit(false) start in a blank, read-only state;
        /// SetRight reads permissions; OpenData fills dt and the grid; only then can GetGridTitle
        /// hide and caption the columns the grid now has. Any exception hides the wait dialog and
        /// is only logged, so the form can open half-initialised.
        /// </summary>
        private void frmStuf_Load(object sender, EventArgs e)
        {
            try
            {
                ClearData();
                AllowEdit(false);

                fs.Caption = "正在读取权限,请稍后....";
                // The caller must set Tag before the form loads; a null Tag throws here, and the
                // catch skips the remaining steps.
                SetRight(this.Tag.ToString(), this.Text);
                fs.Caption = "正在准备数据,请稍后....";
                // An empty filter still gets " AND State = 1" appended in OpenData, so only active
                // accounts are listed.
                OpenData("");
                fs.Caption = "正在设置表格,请稍后....";
                Unit.InitGridView(gridView1);
                GetGridTitle();
                // txtID stays "-1" only when no row could be shown, so the rights button needs a
                // displayed record.
                btnChangeRight.Enabled = txtID.Text != "-1";
                // fgRight starts hidden, so this is false at load. Saving rights needs the panel
                // open, a record shown and the PostRec right.
                btnSaveRight.Enabled = fgRight.Visible && btnChangeRight.Enabled && ucOperatorButtons1.UserRight.PostRec;
                fs.Hide();
            }
            catch (Exception E)
            {
                fs.Hide();
                string strErr = "";
                strErr += "错误:\r\n";
                strErr += "模块名称:　 frmCustAdmin\r\n";
                strErr += "函数名称:　 Load\r\n";
                strErr += "错误信息:   " + E.Message + "\r\n";
                Unit.WriteLog(strErr);
            }
        }

        private void frmStuf_FormClosed(object sender, FormClosedEventArgs e)
        {
            fs.Dispose();
        }

        /// <summary>
        /// Makes only the No and Name columns visible and gives them staff number and staff name
        /// captions. Every other column the view holds, pwd included, is hidden, so it must run
        /// after dt has been bound.
        /// </summary>
        private void GetGridTitle()
        {
            try
            {
                for (int i = 0; i < gridView1.Columns.Count; i++)
                {
                    if (gridView1.Columns[i].FieldName == "No" ||
                        gridView1.Columns[i].FieldName == "Name" 
                        )
                    {
                        gridView1.Columns[i].Visible = true;

                        switch (gridView1.Columns[i].FieldName)
                        {
                            case "No":
                                gridView1.Columns[i].Caption = "员工编号";
                                break;
                            case "Name":
                                gridView1.Columns[i].Caption = "员工姓名";
                                break;
                        }
                    }
                    else
                    {
                        gridView1.Columns[i].Visible = false;
                    }
                }
            }
            catch (Exception E)
            {
                string strErr = "";
                strErr += "错误:\r\n";
                strErr += "模块名称:　 frmCustAdmin\r\n";
                strErr += "函数名称:　 GetGridTitle\r\n";
                strErr += "错误信息:   " + E.Message + "\r\n";
                Unit.WriteLog(strErr);
            }
        }

        /// <summary>
        /// true unlocks the editors and disables the grid, so the selected row cannot change while
        /// an edit is pending; false does the reverse.
        /// </summary>
        private void AllowEdit(bool isEdit)
        {
            txtID.Enabled = isEdit;
            txtNo.Enabled = isEdit;
            txtName.Enabled = isEdit;
            txtpwd.Enabled = isEdit;
            txtKeyMan.Enabled = isEdit;
            txtTels.Enabled = isEdit;
            txtMobile.Enabled = isEdit;
            txtEmail.Enabled = isEdit;
            txtAddress.Enabled = isEdit;
            txtCustomer.Enabled = isEdit;
            fg.Enabled = !isEdit;
        }

        /// <summary>
        /// Puts the form in its "no record" state. The "-1" in txtID is the marker that
        /// btnChangeRight_Click and the load code test. The shop picker's hidden IDs are cleared
        /// along with its text so that a later save sends no old shop.
        /// </summary>
        private void ClearData()
        {
            txtID.Text = "-1";
            txtNo.Text = string.Empty;
            txtName.Text = string.Empty;
            txtKeyMan.Text = string.Empty;
            txtTels.Text = string.Empty;
            txtMobile.Text = string.Empty;
            txtEmail.Text = string.Empty;
            txtAddress.Text = string.Empty;

            txtCustomer.Text = "";
            txtCustomer.strAgentID="";
            txtCustomer.strID = "";
            txtCustomer.strName = "";
            txtCustomer.strNo = "";

            labCount.Text = "0";
            // Puts the base button bar into its no-data state.
            ucOperatorButtons1.SetNoDataStatues();
        }

        #region 冗杂的加载

        /// <summary>
        /// strFilter must be empty or start with " AND", because " AND State = 1" is appended. For
        /// example, btnFind's " AND No like '%A1%'" is sent as " AND No like '%A1%' AND State = 1".
        /// The filter is compressed, the reply decompressed, and the Unit.ErrString reply clears
        /// the form and unbinds the grid.
        /// </summary>
        private void OpenData(string strFilter)
        {
            try
            {
                string strTable = NetTransport.NetTransport.Decompress(fymgagent.GetObjectsByFilter(NetTransport.NetTransport.Compress(strFilter + " AND State = 1")));
                if (strTable != Unit.ErrString)
                {
                    // Replaces dt entirely. ShowData(0) then resets iRowCurrent to 0 when rows
                    // came back.
                    dt = Unit.StringToDataTable(strTable);
                    fg.DataSource = dt;
                    ShowData(0);
                }
                else
                {
                    ClearData();
                    fg.DataSource = null;
                }
            }
            catch (Exception E)
            {
                string strErr = "";
                strErr += "错误:\r\n";
                strErr += "模块名称:　 frmCustAdmin\r\n";
                strErr += "函数名称:　 OpenData\r\n";
                strErr += "错误信息:   " + E.Message + "\r\n";
                Unit.WriteLog(strErr);
            }
        }

        /// <summary>
        /// Copies row i of dt into the editors and fills the shop picker's hidden strID, strNo,
        /// strName and strAgentID from the joined customer columns. An out-of-range i, which
        /// includes every i on an empty dt, only switches the buttons to no-data and leaves
        /// iRowCurrent unchanged.
        /// </summary>
        private void ShowData(int i)
        {
            try
            {
                // i >= dt.Rows.Count already covers an empty table; the last test adds nothing.
                if (i < 0 || i >= dt.Rows.Count || dt.Rows.Count <= 0)
                {
                    ucOperatorButtons1.SetNoDataStatues();
                    return;
                }
                iRowCurrent = i;
                // txtID carries the key that delete, save and the rights calls use.
                txtID.Text = dt.Rows[iRowCurrent]["ID"].ToString();
                txtNo.Text = dt.Rows[iRowCurrent]["No"].ToString();
                txtName.Text = dt.Rows[iRowCurrent]["Name"].ToString();
                //密码
                txtpwd.Text = Unit.DecryptEx(dt.Rows[iRowCurrent]["pwd"].ToString());
                //往来单位
                txtCustomer.Text = dt.Rows[iRowCurrent]["CustName"].ToString();
                txtCustomer.strID = dt.Rows[iRowCurrent]["CustomerID"].ToString();
                txtCustomer.strNo = dt.Rows[iRowCurrent]["CustNo"].ToString();
                txtCustomer.strName = dt.Rows[iRowCurrent]["CustName"].ToString();
                txtCustomer.strAgentID = dt.Rows[iRowCurrent]["CustAgent"].ToString();
                //联系信息
                txtKeyMan.Text = dt.Rows[iRowCurrent]["KeyMan"].ToString();
                txtTels.Text = dt.Rows[iRowCurrent]["Tels"].ToString();
                txtMobile.Text = dt.Rows[iRowCurrent]["Mobile"].ToString();
                txtEmail.Text = dt.Rows[iRowCurrent]["Email"].ToString();
                txtAddress.Text = dt.Rows[iRowCurrent]["Address"].ToString();

                // SetViewStatues moves the bar to browse mode, which the next line tests to enable
                // the rights button.
                ucOperatorButtons1.SetViewStatues();
                // Total number of rows in dt, not the position of the current row.
                labCount.Text = dt.Rows.Count.ToString();
                btnChangeRight.Enabled = ucOperatorButtons1.EditState == NavButtonState.Browse;

            }
            catch (Exception E)
            {
                string strErr = "";
                strErr += "错误:\r\n";
                strErr += "模块名称:　 frmCustAdmin\r\n";
                strErr += "函数名称:　 ShowData\r\n";
                strErr += "错误信息:   " + E.Message + "\r\n";
                Unit.WriteLog(strErr);
            }
        }

        #endregion

        //新增数据
        protected override void ucOperatorButtons1_BtnNew_Click(object sender, EventArgs e)
        {
            // ClearData sets txtID to "-1", which BeforeSave and the rights button rely on. The
            // rights panel and its five check boxes are hidden because the tree still holds the
            // previous record's rights.
            ClearData();
            txtID.Text = "-1";
            AllowEdit(true);
            fgRight.Visible = false;
            btnChangeRight.Enabled = false;
            btnSaveRight.Enabled = false;
            chkAddNew.Visible = fgRight.Visible;
            chkModify.Visible = fgRight.Visible;
            chkDeleteRec.Visible = fgRight.Visible;
            chkReadRec.Visible = fgRight.Visible;
            chkPosted.Visible = fgRight.Visible;
            txtNo.Focus();
        }
        //修改数据
        protected override void ucOperatorButtons1_BtnEdit_Click(object sender, EventArgs e)
        {
            // Only unlocks the editors; the base class sets the edit state that save later checks.
            AllowEdit(true);
        }
        //删除数据
        protected override void ucOperatorButtons1_BtnDel_Click(object sender, EventArgs e)
        {
            // Deletes the account by txtID on the server. Only on success are its module rights
            // removed and its row dropped from dt. The display then moves to the previous row,
            // else row 0, else clears. Example: deleting index 2 of 5 shows index 1; deleting
            // index 0 with rows left shows the new index 0.
            bool b = fymgagent.DeleteObjectByID(txtID.Text);
            if (b)
            {
                //删除权限
                FY_UserModuleRightAgent fy_urag = new FY_UserModuleRightAgent();
                fy_urag.DeleteByUserID(txtID.Text);
                // The ID text is placed unquoted, so the filter compares ID as a number.
                DataRow[] drs = dt.Select(" ID =" + txtID.Text);
               
                if (drs.Length > 0)
                {
                    DataRow dr = drs[0];
                    dt.Rows.Remove(dr);
                }
                AllowEdit(false);
                if (iRowCurrent - 1 >= 0)
                {
                    iRowCurrent--;
                    ShowData(iRowCurrent);
                }
                else if (dt.Rows.Count > 0)
                {
                    iRowCurrent = 0 ;
                    ShowData(0);
                }
                else 
                {
                    ClearData();
                }
                Unit.ShowInfoMsg("删除成功!");
            }
            else
            {
                Unit.ShowWarnMsg("删除失败!");
            }

        }
        //撤消数据
        protected override void ucOperatorButtons1_BtnUndo_Click(object sender, EventArgs e)
        {
            // Undo after New returns to row 0, not to the row viewed before New. Undo after Edit
            // reloads iRowCurrent from dt, which changes only on a successful save, so typed
            // changes are dropped.
            if (ucOperatorButtons1.EditState == NavButtonState.AddNew)
            {
                ClearData();
                ShowData(0);
            }
            else if (ucOperatorButtons1.EditState == NavButtonState.Edit)
            {
                ShowData(iRowCurrent);
            }
            AllowEdit(false);
        }
        //保存数据
        protected override void ucOperatorButtons1_BtnSave_Click(object sender, EventArgs e)
        {
            // Builds fymg from the editors, then adds or updates according to EditState. On
            // success the same values are copied into dt so the grid matches without a refetch. On
            // failure or an exception it sets CancelSave and returns before ShowData.
            try
            {
                fymg.ID = txtID.Text;
                fymg.No = txtNo.Text;
                fymg.Name = txtName.Text;
                // A blank or all-space password is replaced by the encrypted fixed default that
                // labelControl11 announces. Any other entry is encrypted as typed, without
                // trimming.
                if (txtpwd.Text.Trim() == "")
                {
                    fymg.pwd = Unit.EncryptEx("8888");
                }
                else
                {
                    fymg.pwd = Unit.EncryptEx(txtpwd.Text);
                }
                // DepartID, State, isUsed and isYWY are fixed values for every account saved from
                // this form.
                fymg.DepartID = "0";           
                fymg.CustomerID = txtCustomer.strID;
                //状态 （是否启用）
                fymg.State = "1";
                //联系信息
                fymg.KeyMan = txtKeyMan.Text;
                fymg.Tels = txtTels.Text;
                fymg.Mobile = txtMobile.Text;
                fymg.Email = txtEmail.Text;
                fymg.Address = txtAddress.Text;
                // Both dates are set to now on edits too. They are stored as DateTime.ToString
                // text, so their format follows the current culture.
                fymg.InputDate = System.DateTime.Now.ToString();
                fymg.ModifyDate = System.DateTime.Now.ToString();
                //备注
                fymg.Remark = "";
                fymg.isUsed = "1";
                //是否业务员
                fymg.isYWY = "0";
                fymg.AgentID = txtCustomer.strAgentID;
                if (ucOperatorButtons1.EditState == NavButtonState.AddNew)
                {
                    // The server returns the new ID as text. The add counts as a success only when
                    // Unit.NullToInt turns that text into a positive number.
                    string strID = fymgagent.AddObject(NetTransport.NetTransport.Compress(FY_StufBLL.ObjectToString(fymg)));
                    if (Unit.NullToInt(strID) > 0)
                    {
                        Unit.ShowInfoMsg("新增成功!");

                        // The new row also fills the joined CustName, CustNo and CustAgent columns
                        // from the picker, so ShowData can read it back like a fetched row.
                        DataRow dr = dt.NewRow();
                        dr["ID"] = strID;
                        dr["No"] = txtNo.Text;
                        dr["Name"] = txtName.Text;

                        if (txtpwd.Text.Trim() == "")
                        {
                            dr["pwd"] = Unit.EncryptEx("8888");
                        }
                        else
                        {
                            dr["pwd"] = Unit.EncryptEx(txtpwd.Text);
                        }
                        dr["DepartID"] = "0";
                        dr["CustomerID"] = txtCustomer.strID;
                        //状态 （是否启用）
                        dr["State"] = "1";
                        //联系信息
                        dr["KeyMan"] = txtKeyMan.Text;
                        dr["Tels"] = txtTels.Text;
                        dr["Mobile"] = txtMobile.Text;
                        dr["Email"] = txtEmail.Text;
                        dr["Address"] = txtAddress.Text;
                        dr["InputDate"] = System.DateTime.Now.ToString();
                        dr["ModifyDate"] = System.DateTime.Now.ToString();
                        //备注
                        dr["Remark"] = "";
                        dr["isUsed"] = "1";
                        //是否业务员
                        dr["isYWY"] = "0";
                        dr["AgentID"] = txtCustomer.strAgentID;

                        //显示往来单位
                        dr["CustName"] = txtCustomer.Text;
                        dr["CustNo"] = txtCustomer.strNo;
                        dr["CustAgent"] = txtCustomer.strAgentID;

                        // iRowCurrent is not moved to the appended row, so the ShowData call below
                        // shows the row that was current before the add.
                        dt.Rows.Add(dr);
                        AllowEdit(false);
                        // Shared counter raised only after a successful add; edits leave it alone.
                        SystemPublic.CurrStufCount++;

                    }
                    else
                    {
                        ucOperatorButtons1.CancelSave = true;

                        Unit.ShowWarnMsg("新增失败!");
                        return;
                    }
                }
                else if (ucOperatorButtons1.EditState == NavButtonState.Edit)
                {
                    // The update goes by fymg.ID, taken from txtID, which holds the displayed
                    // row's key.
                    bool b = fymgagent.UpdateObject(NetTransport.NetTransport.Compress(FY_StufBLL.ObjectToString(fymg)));
                    if (b)
                    {
                        Unit.ShowInfoMsg("修改成功!");
                        // The range check keeps a stale iRowCurrent from throwing. dt is patched
                        // only when the index is valid.
                        if (iRowCurrent >= 0 && iRowCurrent < dt.Rows.Count)
                        {
                            DataRow dr = dt.Rows[iRowCurrent];
                            dr["ID"] = txtID.Text;
                            dr["No"] = txtNo.Text;
                            dr["Name"] = txtName.Text;
                            if (txtpwd.Text.Trim() == "")
                            {
                                dr["pwd"] = Unit.EncryptEx("8888");
                            }
                            else
                            {
                                dr["pwd"] = Unit.EncryptEx(txtpwd.Text);
                            }
                            dr["DepartID"] = "0";
                            dr["CustomerID"] = txtCustomer.strID;
                            //状态 （是否启用）
                            dr["State"] = "1";
                            //联系信息
                            dr["KeyMan"] = txtKeyMan.Text;
                            dr["Tels"] = txtTels.Text;
                            dr["Mobile"] = txtMobile.Text;
                            dr["Email"] = txtEmail.Text;
                            dr["Address"] = txtAddress.Text;
                            dr["InputDate"] = System.DateTime.Now.ToString();
                            dr["ModifyDate"] = System.DateTime.Now.ToString();
                            //备注
                            dr["Remark"] = "";
                            dr["isUsed"] = "1";
                            //是否业务员
                            dr["isYWY"] = "0";
                            dr["AgentID"] = txtCustomer.strAgentID;

                            //显示往来单位
                            dr["CustName"] = txtCustomer.Text;
                            dr["CustNo"] = txtCustomer.strNo;
                            dr["CustAgent"] = txtCustomer.strAgentID;
                            AllowEdit(false);
                        }
                    }
                    else
                    {
                        ucOperatorButtons1.CancelSave = true;

                        Unit.ShowWarnMsg("修改失败!");
                        return;
                    }
                }
                // Reached only after a successful add or edit. It refreshes the fields, the count
                // and the button state.
                ShowData(iRowCurrent);
            }
            catch (Exception E)
            {
                ucOperatorButtons1.CancelSave = true;
                string strErr = "";
                strErr += "错误:\r\n";
                strErr += "模块名称:　 frmCustAdmin\r\n";
                strErr += "函数名称:　 ucOperatorButtons1_BtnSave_Click\r\n";
                strErr += "错误信息:   " + E.Message + "\r\n";
                Unit.WriteLog(strErr);
            }
        }

        //状态发生改变
        protected override void ucOperatorButtons1_ViewStateChange(NavButtonState NewState)
        {
            //切换权限按钮显示
            btnChangeRight.Enabled = NewState == NavButtonState.Browse;
        }

        /// <summary>
        /// Returning true blocks the save; false lets it proceed. The checks run in order (the
        /// licence count for adds, number, name, shop, then a duplicate number for adds), and the
        /// first failure shows a message and focuses an editor. An exception is logged and also
        /// blocks the save.
        /// </summary>
        protected override bool ucOperatorButtons1_BeforeSave()
        {
            try
            {
                // The remark is set before validation, whether or not the save goes ahead.
                ucOperatorButtons1.g_Remark = "店铺管理员:" + txtName.Text;

                if (ucOperatorButtons1.EditState == NavButtonState.AddNew)
                {
                    CommonAgent cou = new CommonAgent();
                    int icount = cou.GetStufCount();
                    // The count comes from the server, not from dt. Example: with a limit of 10
                    // and 10 accounts already present, 10 >= 10 blocks the add.
                    if (icount >= Unit.NullToInt(SystemPublic.CustOperatorCount))
                    {
                        Unit.ShowWarnMsg("员工数量超过授权员工数量,请检查数据!", "温馨提示");
                        txtNo.Focus();
                        return true;
                    }
                }

                if (txtNo.Text.Trim() == "")
                {
                    Unit.ShowWarnMsg("请先输入员工编号!");
                    txtNo.Focus();
                    return true;
                }

                if (txtName.Text.Trim() == "")
                {
                    Unit.ShowWarnMsg("请先输入员工名称!");
                    txtName.Focus();
                    return true;
                }

                // The shop is tested through the picker's Text, not its strID, and focus moves to
                // txtNo.
                if (txtCustomer.Text.Trim() == "")
                {
                    Unit.ShowWarnMsg("请先选择店铺!");
                    txtNo.Focus();
                    return true;
                }
                if (ucOperatorButtons1.EditState == NavButtonState.AddNew)
                {
                    // Runs only for adds, so an edit is not checked against other accounts'
                    // numbers. Single quotes are doubled before the number is placed in the
                    // filter.
                    if (fymgagent.isExit(NetTransport.NetTransport.Compress(" AND No='" + txtNo.Text.Replace("'", "''") + "'")))
                    {
                        Unit.ShowWarnMsg("已存在,请重新输入员工编号!");
                        txtNo.Focus();
                        txtNo.SelectAll();
                        return true;
                    }
                }

                return false;
            }
            catch (Exception E)
            {
                string strErr = "";
                strErr += "错误:\r\n";
                strErr += "模块名称:　 frmCustAdmin\r\n";
                strErr += "函数名称:　 ucOperatorButtons1_BeforeSave\r\n";
                strErr += "错误信息:   " + E.Message + "\r\n";
                Unit.WriteLog(strErr);
                return true;
            }
        }

        protected override bool ucOperatorButtons1_BeforeDelete()
        {
            // Sets the remark for the delete, then returns whatever the base check decides.
            ucOperatorButtons1.g_Remark = "店铺管理员:" + txtName.Text;
            return base.ucOperatorButtons1_BeforeDelete();
        }

        private void gridView1_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
           
        }

        /// <summary>
        /// If the rights panel is open, btnChangeRight_Click is called to toggle it closed before
        /// the record changes. GetDataSourceRowIndex maps the view's row handle to the dt index, so
        /// a sorted grid still selects the right row. Exceptions are swallowed.
        /// </summary>
        private void gridView1_RowCellClick(object sender, DevExpress.XtraGrid.Views.Grid.RowCellClickEventArgs e)
        {
            try
            {
                if (fgRight.Visible)
                {
                    btnChangeRight_Click(null, null);
                }
                ShowData(gridView1.GetDataSourceRowIndex(e.RowHandle));
            }
            catch { }
        }

        /// <summary>
        /// Each non-empty box adds one AND clause. For example, No "A1" with the other boxes empty
        /// gives " AND No like '%A1%'". Quotes in the text boxes are doubled. The shop clause uses
        /// the picker's strID unquoted, compared as a number.
        /// </summary>
        private void btnFind_Click(object sender, EventArgs e)
        {
            string strFilter = "";
            if (txtFindNo.Text != "")
            {
                strFilter += " AND No like '%" + txtFindNo.Text.Replace("'", "''") + "%'";
            }
            if (txtFindName.Text != "")
            {
                strFilter += " AND Name like '%" + txtFindName.Text.Replace("'", "''") + "%'";
            }
            if (txtFindCustomer.Text != "")
            {
                strFilter += " AND CustomerID = " + txtFindCustomer.strID + "";
            }
            OpenData(strFilter);
        }

        /// <summary>
        /// Clears only the search inputs; the list keeps its current contents until Find is pressed
        /// again.
        /// </summary>
        private void btnFindClear_Click(object sender, EventArgs e)
        {
            txtFindNo.Text = "";
            txtFindName.Text = "";
            txtFindCustomer.Text = "";
            txtFindCustomer.strAgentID = "";
            txtFindCustomer.strID = "";
            txtFindCustomer.strName = "";
            txtFindCustomer.strNo = "";
        }

        /// <summary>
        /// Toggles the rights panel for the displayed account, showing a warning and doing nothing
        /// when txtID is "-1". Opening it clears the five header boxes and then loads that user's
        /// rights. A box that was checked fires chkAll_CheckedChanged here, while the previous
        /// table is still bound.
        /// </summary>
        protected void btnChangeRight_Click(object sender, EventArgs e)
        {
            try
            {
                if (txtID.Text == "-1")
                {
                    Unit.ShowWarnMsg("请先选择店铺管理员!");
                    return;
                }
                fgRight.Visible = !fgRight.Visible;
                btnSaveRight.Enabled = fgRight.Visible && ucOperatorButtons1.UserRight.PostRec;
                chkAddNew.Visible = fgRight.Visible;
                chkModify.Visible = fgRight.Visible;
                chkDeleteRec.Visible = fgRight.Visible;
                chkReadRec.Visible = fgRight.Visible;
                chkPosted.Visible = fgRight.Visible;

                if (fgRight.Visible)
                {
                    chkAddNew.Checked = false;
                    chkModify.Checked = false;
                    chkDeleteRec.Checked = false;
                    chkReadRec.Checked = false;
                    chkPosted.Checked = false;
                    FY_UserModuleRightAgent agent = new FY_UserModuleRightAgent();
                    // Each comma-separated version is encrypted and the results are OR-ed. Two
                    // entries give " AND ( Version ='x' OR  Version ='y') ", and an empty list
                    // adds no clause.
                    string[] vers = SystemPublic.strVersion.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                    string strVersion = "";
                    for (int i = 0; i < vers.Length; i++)
                    {
                        if (strVersion != "")
                            strVersion += " OR ";
                        strVersion += " Version ='" + DES.Encrypt(vers[i], "DES_KEY_PLACEHOLDER") + "'";
                    }
                    if (strVersion != "")
                    {
                        strVersion = " AND ( " + strVersion + ") ";
                    }
                    // Fetches rights for the numeric user ID, limited by the version clause.
                    string strTable = NetTransport.NetTransport.Decompress(agent.GetUserRight(
                        //用户ID
                        Unit.NullToInt(txtID.Text),
                        //筛选条件
                        NetTransport.NetTransport.Compress(strVersion)));

                    if (strTable != Unit.ErrString)
                    {
                        _dtRight = Unit.StringToDataTable(strTable);
                        // These behaviours are set before binding. AutoChangeParent lets checking
                        // a child update its parent's state, and indeterminate states show partly
                        // checked parents.
                        fgRight.OptionsBehavior.AllowIndeterminateCheckState = true;
                        fgRight.OptionsBehavior.AutoChangeParent = true;
                        fgRight.OptionsBehavior.CloseEditorOnLostFocus = false;
                        //是否能够编辑
                        fgRight.OptionsBehavior.Editable = true;
                        fgRight.OptionsBehavior.ImmediateEditor = true;
                        fgRight.OptionsBehavior.KeepSelectedOnClick = false;
                        fgRight.OptionsBehavior.MoveOnEdit = true;
                        fgRight.OptionsBehavior.ShowEditorOnMouseUp = false;
                        fgRight.DataSource = _dtRight;
                        fgRight.RefreshDataSource();
                        foreach (DevExpress.XtraTreeList.Columns.TreeListColumn col in fgRight.Columns)
                        {
                            // Each name is looked up in a comma-wrapped list, so only whole names
                            // match. ",No," is not found, so a "No" column stays hidden.
                            col.Visible = ",Name,AddNew,Modify,DeleteRec,ReadRec,Posted,".IndexOf("," + col.FieldName + ",") != -1;
                            col.OptionsColumn.AllowSort = false;
                        }
                        fgRight.Columns["Name"].Caption = "模块名称";
                        fgRight.Columns["Name"].Width = 200;
                        fgRight.Columns["ReadRec"].Caption = "浏览";
                        fgRight.Columns["AddNew"].Caption = "新增";
                        fgRight.Columns["Modify"].Caption = "修改";
                        fgRight.Columns["DeleteRec"].Caption = "删除";
                        fgRight.Columns["Posted"].Caption = "审核";
                        // Module names are read-only, and ExpandAll opens every level so all
                        // rights are visible.
                        fgRight.Columns["Name"].OptionsColumn.AllowEdit = false;
                        fgRight.ExpandAll();
                    }
                }
            }
            catch (Exception E)
            {
                string strErr = "";
                strErr += "错误:\r\n";
                strErr += "模块名称:　 frmCustAdmin\r\n";
                strErr += "函数名称:　 btnChangeRight_Click\r\n";
                strErr += "错误信息:   " + E.Message + "\r\n";
                Unit.WriteLog(strErr);
            }
        }

        /// <summary>
        /// Deletes every stored right for the user first, then adds one record per row whose Level
        /// is "2". It stops at the first failed add, keeping the rights already added. Example:
        /// with five such rows and the third add failing, two are stored and a failure message is
        /// shown.
        /// </summary>
        private void btnSaveRight_Click(object sender, EventArgs e)
        {
            try
            {
                if (_dtRight == null)
                {
                    Unit.ShowWarnMsg("没有数据!");
                    return;
                }
                bool ok = true;
                FY_UserModuleRightAgent agent = new FY_UserModuleRightAgent();
                // Its result is not checked; the adds run regardless.
                agent.DeleteByUserID(txtID.Text);
                FY_UserModuleRight fymr = new FY_UserModuleRight();
                for (int i = 0; i < _dtRight.Rows.Count; i++)
                {
                    if (_dtRight.Rows[i]["Level"].ToString() == "2")
                    {
                        // fymr is reused for every row, so all its fields are reassigned each
                        // time. "-1" marks it as a new record.
                        fymr.ID = "-1";
                        fymr.UserID = txtID.Text;
                        fymr.ModuleID = _dtRight.Rows[i]["ID"].ToString();
                        fymr.AddNew = _dtRight.Rows[i]["AddNew"].ToString();
                        fymr.Modify = _dtRight.Rows[i]["Modify"].ToString();
                        fymr.DeleteRec = _dtRight.Rows[i]["DeleteRec"].ToString();
                        fymr.ReadRec = _dtRight.Rows[i]["ReadRec"].ToString();
                        fymr.Posted = _dtRight.Rows[i]["Posted"].ToString();

                        string s = agent.AddObject(NetTransport.NetTransport.Compress(FY_UserModuleRightBLL.ObjectToString(fymr)));
                        if (Unit.NullToInt(s) > 0)
                        {
                        }
                        else
                        {
                            ok = false;
                            break;
                        }
                    }
                }
                if (ok)
                {
                    Unit.ShowInfoMsg("设置成功!");
                }
                else
                {
                    Unit.ShowErrMsg("设置失败!");
                }
            }
            catch (Exception E)
            {
                string strErr = "";
                strErr += "错误:\r\n";
                strErr += "模块名称:　 frmCustAdmin\r\n";
                strErr += "函数名称:　 btnSaveRight_Click\r\n";
                strErr += "错误信息:   " + E.Message + "\r\n";
                Unit.WriteLog(strErr);
            }
        }

        /// <summary>
        /// The column to set is the sender's name without its first three characters: chkAddNew
        /// becomes AddNew. It writes the value to every row, including parent rows. The local dt
        /// hides the field of the same name. A null DataSource throws, and the empty catch swallows
        /// it.
        /// </summary>
        private void chkAll_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                //新增,修改,删除,读取,审核
                CheckBox chk = (CheckBox)sender;
                DataTable dt = (DataTable)fgRight.DataSource;
                foreach (DataRow dr in dt.Rows)
                {
                    dr[chk.Name.Substring(3)] = chk.Checked;
                }
                // Redraws the tree so the new values appear.
                fgRight.RefreshDataSource();
            }
            catch { }
        }
    }
}
