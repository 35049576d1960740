/*
 * Maintains a list of gifts (number, name, points needed, expiry date, remark) in a master-detail
 * form: OpenData asks fymgagent for rows matching a filter, stores them in dt, binds dt to the
 * grid and shows the first row in the editors through ShowData. dt and iRowCurrent are the shared
 * state: ShowData sets iRowCurrent, and the add, edit and delete handlers first call the agent,
 * then change dt in place instead of reloading. The base class's operator-button hooks drive the
 * flow: the BeforeSave/BeforeDelete overrides return true to stop an operation, and the Save
 * handler branches on ucOperatorButtons1.EditState. Exceptions in most methods are caught and
 * written to the log through Unit.WriteLog rather than shown to the user.
 */
using System;
using System.Drawing;
using System.Data;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using DevExpress.Utils;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;  //引用GridView用的

using FYUnit;
using TORLEZO;
using FYEntity;
using MidaRen;
using NetTransport;

namespace DalneZa
{
    public partial class frmGift : FormBaseInfo
    {

        #region 变量定义

        /// <summary>
        /// Rows from the last OpenData call, bound as the grid's data source; save and delete edit
        /// this table directly, so the grid follows without a new query.
        /// </summary>
        DataTable dt = new DataTable();

        //实体类
        FY_Gift fymg = new FY_Gift();

        //CS类
        FY_GiftAgent fymgagent = new FY_GiftAgent();

        //初始化窗体
        WaitDialogForm fs = new WaitDialogForm();

        //记录行
        int iRowCurrent = 0;
        #endregion

        /// <summary>
        /// The wait dialog's caption is changed at each startup stage, and Load hides it at the end
        /// or on failure.
        /// </summary>
        public frmGift()
        {
            fs.Caption = "正在初始化控件,请稍后....";
            InitializeComponent();

        }

        private void frmGift_Load(object sender, EventArgs e)
        {
            // ClearData puts the buttons in the no-data state first; OpenData then switches them
            // to view state only if a row can be shown.
            try
            {
                //初始化
                ClearData();
                AllowEdit(false);

                fs.Caption = "正在读取权限,请稍后....";
                // base.Tag.ToString() throws if the form's Tag was never set; the catch below then
                // hides the dialog and logs, and the later steps are skipped.
                SetRight(base.Tag.ToString(), this.Text);

                fs.Caption = "正在准备数据,请稍后....";
                OpenData("");

                fs.Caption = "正在设置表格,请稍后....";
                // GetGridTitle runs after OpenData has bound dt, because it walks the columns the
                // grid has at that moment.
                Unit.InitGridView(this.gridView1);
                //隐藏指定列标题
                GetGridTitle();
                //隐藏窗口
                fs.Hide();
            }
            catch (Exception ex)
            {
                // Hidden here too, so a failed load does not leave the wait dialog open.
                fs.Hide();
                string strErr = "";
                strErr += "错误:\r\n";
                strErr += "模块名称:　 frmGift\r\n";
                strErr += "函数名称:　 Load\r\n";
                strErr += "错误信息:   " + ex.Message + "\r\n";
                Unit.WriteLog(strErr);
            }
        }

        private void frmGift_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The dialog is a plain field, not part of the designer's components container, so it
            // is disposed here.
            fs.Dispose();
        }

        /// <summary>
        /// 隐藏不需要的列并设置标题栏
        /// </summary>
        private void GetGridTitle()
        {
            try
            {
                // Only the No, Name and NeedScore columns stay visible with captions; every other
                // column of dt (ID, Store, EndDate and the rest) is hidden.
                for (int i = 0; i < gridView1.Columns.Count; i++)
                {
                    if (gridView1.Columns[i].FieldName == "No" || gridView1.Columns[i].FieldName == "Name" 
                        || gridView1.Columns[i].FieldName == "NeedScore")
                    {
                        gridView1.Columns[i].Visible = true;
                        switch (gridView1.Columns[i].FieldName)
                        {
                            case "No":
                                gridView1.Columns[i].Caption = "礼品编号";
                                break;
                            case "Name":
                                gridView1.Columns[i].Caption = "礼品名称";
                                break;
                            case "NeedScore":
                                gridView1.Columns[i].Caption = "兑换所需积分";
                                break;
                        }
                    }
                    else
                    {
                        gridView1.Columns[i].Visible = false;
                    }
                }
            }
            catch (Exception ex)
            {
                string strErr = "";
                strErr += "错误:\r\n";
                strErr += "模块名称:　 frmGift\r\n";
                strErr += "函数名称:　 GetGridTitle\r\n";
                strErr += "错误信息:   " + ex.Message + "\r\n";
                Unit.WriteLog(strErr);
            }
        }

        /// <summary>
        /// 设置编辑状态
        /// </summary>
        /// <param name="isEdit"></param>
        private void AllowEdit(Boolean isEdit)
        {
            // The editors and the grid are enabled as opposites, so while editing the user cannot
            // click another row and have ShowData overwrite the fields.
            txtNo.Enabled = isEdit;
            txtName.Enabled = isEdit;
            txtNeedScore.Enabled = isEdit;
            txtEndDate.Enabled = isEdit;
            txtRemark.Enabled = isEdit;
            fg.Enabled = !isEdit;
        }

        /// <summary>
        /// 清除数据
        /// </summary>
        private void ClearData()
        {
            // txtID is a hidden label whose text is the ID passed to the agent on delete and save;
            // it is reset to -1 here and by the New button.
            this.txtID.Text = "-1";
            this.txtNo.Text = string.Empty;
            this.txtName.Text = string.Empty;
            // "0" fits the numeric mask the designer puts on txtNeedScore.
            this.txtNeedScore.Text = "0";
            this.txtEndDate.Text = System.DateTime.Now.ToShortDateString();
            this.txtRemark.Text = string.Empty;
            this.labCount.Text = "0";
            this.ucOperatorButtons1.SetNoDataStatues();
        }

        /// <summary>
        /// 打开数据
        /// </summary>
        private void OpenData(string strFilter)
        {
            try
            {
                // The filter goes out compressed and the reply comes back compressed; Load passes
                // an empty filter, btnFind passes clauses that each start with " AND ".
                string sReturn = fymgagent.GetObjectsByFilter(NetTransport.NetTransport.Compress(strFilter));
                sReturn = NetTransport.NetTransport.Decompress(sReturn);
                // Unit.ErrString is the reply that marks a failed query.
                if (sReturn != Unit.ErrString)
                {
                    // dt is replaced wholesale. If the new table is empty, ShowData(0) returns
                    // early, so the editors keep the values of the previously shown row.
                    dt = Unit.StringToDataTable(sReturn);
                    fg.DataSource = dt;
                    ShowData(0);//显示第一条
                }
                else
                {
                    // On an error reply the editors are cleared and the grid is unbound.
                    ClearData();
                    fg.DataSource = null;
                }

            }
            catch (Exception ex)
            {
                string strErr = "";
                strErr += "错误:\r\n";
                strErr += "模块名称:　 frmGift\r\n";
                strErr += "函数名称:　 OpenData\r\n";
                strErr += "错误信息:   " + ex.Message + "\r\n";
                Unit.WriteLog(strErr);
            }
        }

        /// <summary>
        /// 显示数据
        /// </summary>
        /// <param name="i"></param>
        private void ShowData(int i)
        {
            try
            {
                // An index outside dt.Rows sets the buttons to no-data and returns without
                // touching the fields or iRowCurrent; with three rows, ShowData(3) or ShowData(-1)
                // ends here.
                if (i < 0 || i >= dt.Rows.Count || dt.Rows.Count <= 0)
                {
                    this.ucOperatorButtons1.SetNoDataStatues();
                    return;
                }
                this.iRowCurrent = i;

                this.txtID.Text = dt.Rows[iRowCurrent]["ID"].ToString();
                this.txtNo.Text = dt.Rows[iRowCurrent]["No"].ToString();
                this.txtName.Text = dt.Rows[iRowCurrent]["Name"].ToString();
                this.txtNeedScore.Text  = dt.Rows[iRowCurrent]["NeedScore"].ToString();
                // EndDate is read as a string and converted with Unit.NullToDateTime.
                this.txtEndDate.DateTime = Unit.NullToDateTime(dt.Rows[iRowCurrent]["EndDate"].ToString());
                this.txtRemark.Text = dt.Rows[iRowCurrent]["Remark"].ToString();


                // An expiry date equal to today still counts as valid (正常); yesterday's date gives
                // 已过期.
                if (this.txtEndDate.DateTime >= DateTime.Today)
                {
                    this.labState.Text = "正常";
                    this.labState.ForeColor = Color.Green;
                }
                else
                {
                    this.labState.Text = "已过期";
                    this.labState.ForeColor = Color.Maroon;
                }

                this.ucOperatorButtons1.SetViewStatues();
                // This is the total number of rows in dt, not the position of the shown row.
                this.labCount.Text = dt.Rows.Count.ToString();
            }
            catch (Exception ex)
            {
                string strErr = "";
                strErr += "错误:\r\n";
                strErr += "模块名称:　 frmGift\r\n";
                strErr += "函数名称:　 ShowData\r\n";
                strErr += "错误信息:   " + ex.Message + "\r\n";
                Unit.WriteLog(strErr);
            }
        }

        #region 底部按钮事件

        /// <summary>
        /// 新增
        /// </summary>
        protected override void ucOperatorButtons1_BtnNew_Click(object sender, EventArgs e)
        {
            this.ClearData();
            this.txtID.Text = "-1";
            AllowEdit(true);
            this.labState.Text = "新增";
            this.labState.ForeColor = Color.Green;
            this.txtNo.Focus();
        }

        /// <summary>
        /// 编辑
        /// </summary>
        protected override void ucOperatorButtons1_BtnEdit_Click(object sender, EventArgs e)
        {
            this.AllowEdit(true);
        }

        /// <summary>
        /// 删除
        /// </summary>
        protected override void ucOperatorButtons1_BtnDel_Click(object sender, EventArgs e)
        {
            // The row is removed from dt only after the agent reports success, and it is found by
            // ID, not by iRowCurrent.
            bool bRet = fymgagent.DeleteObjectByID(this.txtID.Text);
            if (bRet)
            {
                //当前行
                DataRow[] drs = dt.Select(" ID =" + this.txtID.Text + "");
                if (drs.Length > 0)
                {
                    DataRow dr = drs[0];
                    dt.Rows.Remove(dr);
                }

                AllowEdit(false);
                // The previous row is shown next: deleting at index 3 shows index 2. At index 0,
                // the row that moved into index 0 is shown, or the form is cleared if dt is now
                // empty.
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
                    ClearData();
                }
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
            // Undo in Add mode shows the first row again, or leaves the cleared form if dt is
            // empty. In Edit mode it redisplays the current row from dt, discarding the typed
            // changes.
            if (ucOperatorButtons1.EditState == SollaRo.NavButtonState.Add)
            {
                ClearData();
                ShowData(0);
            }
            else if (ucOperatorButtons1.EditState == SollaRo.NavButtonState.Edit)
            {
                ShowData(iRowCurrent);
            }
            AllowEdit(false);
        }

        /// <summary>
        /// 保存修改
        /// </summary>
        protected override void ucOperatorButtons1_BtnSave_Click(object sender, EventArgs e)
        {
          
            try
            {
                // fymg is reused for every save, and all of its fields are overwritten each time.
                // Store is always "0", and both dates are short-date strings in the current
                // culture.
                fymg.ID = this.txtID.Text;
                fymg.No = this.txtNo.Text;
                fymg.Name = this.txtName.Text;
                fymg.NeedScore = this.txtNeedScore.Text;
                fymg.Store = "0";
                fymg.EndDate = this.txtEndDate.DateTime.ToShortDateString();
                fymg.Remark = this.txtRemark.Text;
                fymg.CustomerID = SystemPublic.CustomerID.ToString();
                fymg.AgentID = SystemPublic.AgentID.ToString();
                fymg.InputDate = System.DateTime.Now.ToShortDateString();
                fymg.InputUserID = SystemPublic.OperatorID.ToString();

                if (ucOperatorButtons1.EditState == SollaRo.NavButtonState.Add)
                {
                    // AddObject returns the new record's ID as a string. Any value that
                    // Unit.NullToInt turns into 0 or less counts as failure.
                    string sReturn = fymgagent.AddObject(NetTransport.NetTransport.Compress(FY_GiftBLL.ObjectToString(fymg)));
                    if (Unit.NullToInt(sReturn)>0)
                    {
                        Unit.ShowInfoMsg("新增成功!");


                        // The new row is appended at the end of dt, but iRowCurrent is not moved,
                        // so the ShowData call after this branch redisplays the row that was
                        // current before (index 0 if dt was empty).
                        DataRow dr = dt.NewRow();
                        dr["ID"] = sReturn;
                        dr["No"] = this.txtNo.Text;
                        dr["Name"] = this.txtName.Text;
                        dr["NeedScore"] = this.txtNeedScore.Text;
                        dr["Store"] = "0";
                        dr["EndDate"] = this.txtEndDate.DateTime.ToShortDateString();
                        dr["Remark"] = this.txtRemark.Text;
                        dr["CustomerID"] = SystemPublic.CustomerID.ToString();
                        dr["AgentID"] = SystemPublic.AgentID.ToString();
                        dr["InputDate"] = System.DateTime.Now.ToShortDateString();
                        dr["InputUserID"] = SystemPublic.OperatorID.ToString();
                        dt.Rows.Add(dr);

                        AllowEdit(false);
                    }
                    else
                    {
                        // CancelSave tells ucOperatorButtons1 the save did not happen; the return
                        // skips ShowData, so the typed values stay in the editors.
                        ucOperatorButtons1.CancelSave = true;
                        Unit.ShowWarnMsg("新增失败!");
                        return;
                    }
                }
                else if (ucOperatorButtons1.EditState == SollaRo.NavButtonState.Edit)
                {
                    bool bRet = fymgagent.UpdateObject(NetTransport.NetTransport.Compress(FY_GiftBLL.ObjectToString(fymg)));
                    if (bRet)
                    {
                        Unit.ShowInfoMsg("修改成功!");



                        //更新当前行记录
                        if (iRowCurrent >= 0 && iRowCurrent < dt.Rows.Count)
                        {
                            // The row at iRowCurrent is overwritten in place; InputDate and
                            // InputUserID become today and the current operator.
                            DataRow dr = dt.Rows[iRowCurrent];

                            dr["ID"] = this.txtID.Text;
                            dr["No"] = this.txtNo.Text;
                            dr["Name"] = this.txtName.Text;
                            dr["NeedScore"] = this.txtNeedScore.Text;
                            dr["Store"] = "0";
                            dr["EndDate"] = this.txtEndDate.DateTime.ToShortDateString();
                            dr["Remark"] = this.txtRemark.Text;
                            dr["CustomerID"] = SystemPublic.CustomerID.ToString();
                            dr["AgentID"] = SystemPublic.AgentID.ToString();
                            dr["InputDate"] = System.DateTime.Now.ToShortDateString();
                            dr["InputUserID"] = SystemPublic.OperatorID.ToString();

                            AllowEdit(false);
                        }
                        else
                        {
                            // Here the agent's update succeeded, but the index is out of range for
                            // dt; execution still reaches ShowData, whose guard then returns
                            // early.
                            ucOperatorButtons1.CancelSave = true;
                            Unit.ShowWarnMsg("修改失败!");
                        }
                    }
                    else
                    {
                        ucOperatorButtons1.CancelSave = true;
                        Unit.ShowWarnMsg("修改失败!");
                        return;
                    }
                }
                ShowData(iRowCurrent);
            }

            catch (Exception ex)
            {
                // An exception during save cancels it and is only logged; no message box is shown.
                ucOperatorButtons1.CancelSave = true;
                string strErr = "";
                strErr += "错误:\r\n";
                strErr += "模块名称:　 frmGift\r\n";
                strErr += "函数名称:　 ucOperatorButtons1_BtnSave_Click\r\n";
                strErr += "错误信息:   " + ex.Message + "\r\n";
                Unit.WriteLog(strErr);

            }

        }

        /// <summary>
        /// 操作之前事件（如返回false则可继续操作，返回true,则停止操作）
        /// </summary>
        /// <returns></returns>
        protected override bool ucOperatorButtons1_BeforeSave()
        {
            try
            {
                // g_Remark is set before validation, so it is filled even when the save is
                // stopped.
                this.ucOperatorButtons1.g_Remark = "礼品:" + this.txtName.Text;


                // Per this hook's contract, returning true stops the save; a blank or
                // whitespace-only number is rejected.
                if (this.txtNo.Text.Trim() == "")
                {
                    Unit.ShowWarnMsg("请先输入礼品编号!");
                    this.txtNo.Focus();
                    return true;
                }


                if (ucOperatorButtons1.EditState == SollaRo.NavButtonState.Add)
                {
                    // The duplicate check runs only when adding. Single quotes are doubled so the
                    // number fits inside the quoted literal, e.g. A'1 becomes A''1.
                    if (fymgagent.isExit(NetTransport.NetTransport.Compress(" AND No='" + this.txtNo.Text.Replace("'", "''") + "'")))
                    {
                        Unit.ShowWarnMsg("礼品已存在,请重新输入编号!");
                        this.txtNo.Focus();
                        this.txtNo.SelectAll();
                        return true;
                    }
                }

                return false;
            }
            catch (Exception ex)
            {
                string strErr = "";
                strErr += "错误:\r\n";
                strErr += "模块名称:　 frmGift\r\n";
                strErr += "函数名称:　 ucOperatorButtons1_BeforeSave\r\n";
                strErr += "错误信息:   " + ex.Message + "\r\n";
                Unit.WriteLog(strErr);
                // Any exception also returns true, so a failed check stops the save.
                return true;
            }
        }

        /// <summary>
        /// 删除事件（如返回false则可继续操作，返回true,则停止操作）
        /// </summary>
        /// <returns></returns>
        protected override bool ucOperatorButtons1_BeforeDelete()
        {
            this.ucOperatorButtons1.g_Remark = "礼品:" + this.txtName.Text;
            // Only the remark is set; whether the delete may go ahead is left to the base class.
            return base.ucOperatorButtons1_BeforeDelete();
        }

        #endregion


        #region 表格设置

        /// <summary>
        /// 列表聚焦焦点变化事件
        /// </summary>
        private void gridView1_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
           
        }

       /// <summary>
        /// 查找
        /// </summary>
        private void btnFind_Click(object sender, EventArgs e)
        {
            // The clauses are chained; number A1 with name tea gives " AND No like '%A1%' AND Name
            // like '%tea%'". The date clauses compare EndDate with today's short-date string.
            String  strWhere = "";
            if (this.txtFindNo.Text != "")
            {
                strWhere = strWhere + " AND No like '%" + this.txtFindNo.Text.Replace("'", "''") + "%'";
            }
            if (this.txtFindName.Text != "")
            {
                strWhere = strWhere + " AND Name like '%" + this.txtFindName.Text.Replace("'", "''") + "%'";
            }

            // chkGQ and chkZC uncheck each other in their handlers, so at most one date clause is
            // added.
            if (chkGQ.Checked == true)
            {
                strWhere = strWhere + " AND EndDate <'" + System.DateTime.Now.ToShortDateString() + "'";
            }

            if (chkZC.Checked == true)
            {
                strWhere = strWhere + " AND EndDate >='" + System.DateTime.Now.ToShortDateString() + "'";
            }
            
            OpenData(strWhere);
        }

        /// <summary>
        /// 选择行
        /// </summary>
        private void gridView1_RowCellClick(object sender, RowCellClickEventArgs e)
        {
            // GetDataSourceRowIndex maps the clicked view row to its index in dt, so the right row
            // is shown even when the grid is sorted.
            ShowData(gridView1.GetDataSourceRowIndex(e.RowHandle));
        }

        /// <summary>
        /// 清除查找条件
        /// </summary>
        private void btnFindClear_Click(object sender, EventArgs e)
        {
            // Clearing only resets the criteria; the list is not reloaded until Find is clicked
            // again.
            this.txtFindNo.Text = "";
            this.txtFindName.Text = "";
            chkGQ.Checked = false;
            chkZC.Checked = false;
             
        }

        private void chkGQ_CheckedChanged(object sender, EventArgs e)
        {
            if (chkGQ.Checked == true)
            {
                chkGQ.Checked = true;
                // Unchecking chkZC fires its handler, but that handler does nothing for an
                // unchecked box, so the two handlers do not call each other in a loop.
                chkZC.Checked = false;
            }
        }

        private void chkZC_CheckedChanged(object sender, EventArgs e)
        {
            if (chkZC.Checked == true)
            {
                chkZC.Checked = true;
                // The same mutual exclusion as chkGQ_CheckedChanged, with the roles swapped.
                chkGQ.Checked = false;
            }
        }
        #endregion

    }
}
