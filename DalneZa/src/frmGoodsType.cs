/*
 * Maintains the product categories of the current customer and agent, together with each
 * category's member-grade point and discount rates. Load builds a customer/agent filter and calls
 * OpenData, which fills dt and the left grid. ShowData then copies one row of dt into the name and
 * ID fields and re-reads that category's rates into dtRate and the right grid. The operator button
 * bar drives new, edit, delete, undo and save; BeforeSave and BeforeDelete return true to block
 * the action. Save writes the category first and then each rate row, linking it to the category
 * ID. Most server calls send compressed strings and compare decompressed replies with
 * FYUnit.Unit.ErrString before building a table.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using FYEntity;
using MidaRen;
using TORLEZO;
using FYUnit;
using DevExpress.Utils;

namespace DalneZa
{
    //产品类别
    public partial class frmGoodsType : FormBaseInfo
    {
        #region 新建的类及变量

        /// <summary>
        /// Category rows bound to fg; after a successful server call, rows are added, edited or
        /// removed here so the grid stays in step without a reload.
        /// </summary>
        DataTable dt = new DataTable();
        /// <summary>
        /// Rate rows of the category being shown, bound to fgRate; ShowData and New replace it, and
        /// Save reads it back row by row.
        /// </summary>
        DataTable dtRate = new DataTable();
        /// <summary>
        /// Reused for every rate row that Save writes; all its fields are overwritten on each pass
        /// of the save loop.
        /// </summary>
        FY_GoodsTypeMemberGradeRate frate = new FY_GoodsTypeMemberGradeRate();
        FY_GoodsTypeMemberGradeRateAgent frateagent = new FY_GoodsTypeMemberGradeRateAgent();
        /// <summary>
        /// Reused on every save; its fields are refilled from the form each time.
        /// </summary>
        FY_GoodsType fymg = new FY_GoodsType();  //产品类别
        FY_GoodsTypeAgent fymgagent = new FY_GoodsTypeAgent();
        /// <summary>
        /// Index in dt of the row being shown; ShowData sets it only for a valid index, Delete
        /// moves it, and Save and Undo reuse it.
        /// </summary>
        private int iRowCurrent = 0;
        /// <summary>
        /// Starts as a single space; Load appends the customer and agent conditions. With
        /// CustomerID 5 and AgentID 2 it becomes "  AND CustID =  5  AND AgentID =  2 ", and
        /// OpenData puts it before every filter, so Find results stay within that customer and
        /// agent.
        /// </summary>
        private string strCustAgentWhere = " ";  //过滤客户和代理商
        /// <summary>
        /// Created with the form; Load updates its caption, Load hides it when it finishes or
        /// fails, and FormClosed disposes it.
        /// </summary>
        WaitDialogForm fs = new WaitDialogForm();
        #endregion
        #region 构造函数
        public frmGoodsType()
        {
            // The caption is set before InitializeComponent so the wait dialog reports progress
            // while the controls are built.
            fs.Caption = "正在初始化控件,请稍后....";
            InitializeComponent();
        }
        #endregion
        #region 加载窗口
        private void frmGoodsType_Load(object sender, EventArgs e)
        {
            try
            {
                // The conditions must be in place before OpenData runs, because every category
                // query is built on this string.
                strCustAgentWhere = strCustAgentWhere + " AND CustID =  " + SystemPublic.CustomerID.ToString() + " ";
                strCustAgentWhere = strCustAgentWhere + " AND AgentID =  " + SystemPublic.AgentID.ToString() + " ";
                // ClearData and AllowEdit(false) start the form in view mode with empty fields and
                // the list grid enabled.
                ClearData();  //清空数据
                AllowEdit(false);  //不可编辑
                //读取权限
                fs.Caption = "正在读取权限,请稍后....";
                // this.Tag must hold a value; a null Tag throws here, and the catch hides the
                // dialog and logs the error, so data loading and grid setup never run.
                SetRight(this.Tag.ToString(), this.Text);

                fs.Caption = "正在准备数据,请稍后....";
                // An empty filter loads every category of the current customer and agent and shows
                // the first one.
                OpenData("");
                
                fs.Caption = "正在设置表格,请稍后....";
                //表格初始化
                FYUnit.Unit.InitGridView(gridView1);
                // GetGridTitle runs after OpenData because the grid columns only exist once a data
                // source is bound; if nothing is bound, its loops simply find no columns.
                FYUnit.Unit.InitGridView(gridView2);  //初始化产品积分比例和折扣率子表
                GetGridTitle();
                fs.Hide();
            }
            catch (Exception ex)
            {
                // The dialog is hidden before logging so it does not stay on screen after a
                // failure; the error is only written to the log and the user sees no message.
                fs.Hide();
                string sError = "";
                sError += "错误:\r\n";
                sError += "模块名称:　 frmGoodsType\r\n";
                sError += "函数名称:　 Load\r\n";
                sError += "错误信息:   " + ex.Message + "\r\n";
                FYUnit.Unit.WriteLog(sError);
            }
        }
        #endregion

        //释放资源
        private void frmGoodsType_FormClosed(object sender, FormClosedEventArgs e)
        {
            fs.Dispose();
        }
        /// <summary>
        /// 获取表格标题
        /// </summary>
        private void GetGridTitle()
        {
            // In gridView1 only the Name column stays visible. In gridView2 only the grade name
            // and the two rates stay visible, and every other column is hidden. The captions set
            // here are also what gridView2_ValidatingEditor uses to tell the rate columns apart.
            int i;
            string sError = "";
            try
            {
                for (i = 0; i < gridView1.Columns.Count; i++)
                {
                    if (gridView1.Columns[i].FieldName == "Name")
                    {
                        gridView1.Columns[i].Visible = true;    //显示的列
                        switch (gridView1.Columns[i].FieldName)
                        {
                            case "Name":
                                gridView1.Columns[i].Caption = "名称";
                                break;
                            default:
                                break;
                        }
                    }
                    else
                    {
                        gridView1.Columns[i].Visible = false;
                    }
                }
                //设置表格子表的标题
                for (i = 0; i < gridView2.Columns.Count; i++)
                {
                    if (gridView2.Columns[i].FieldName == "MemberGradeName" || gridView2.Columns[i].FieldName == "JFRate" ||
                        gridView2.Columns[i].FieldName == "ZKRate")  //获取列值
                    {
                        gridView2.Columns[i].Visible = true;    //显示对应的列
                        switch (gridView2.Columns[i].FieldName)
                        {
                            case "MemberGradeName":
                                gridView2.Columns[i].Caption = "会员类别名称";
                                // The grade name is read-only, so in edit mode only the point rate
                                // and the discount rate can be changed.
                                gridView2.Columns[i].OptionsColumn.AllowEdit = false;
                                break;
                            case "JFRate":
                                gridView2.Columns[i].Caption = "积分比例";
                                break;
                            case "ZKRate":
                                gridView2.Columns[i].Caption = "折扣比例";
                                break;
                            default:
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
                sError = "";
                sError += "错误:\r\n";
                sError += "模块名称:　 frmGoodsType\r\n";
                sError += "函数名称:　 GetGridTitle\r\n";
                sError += "错误信息:   " + ex.Message + "\r\n";
                FYUnit.Unit.WriteLog(sError);
            }

        }

        /// <summary>
        /// 可编辑和不可编辑的变化
        /// </summary>
        /// <param name="isEdit">true 可编辑  false 不可编辑</param>
        private void AllowEdit(bool isEdit)
        {
            // When isEdit is true the fields open and fg is disabled, so no row click can call
            // ShowData and overwrite values being typed. The rate grid becomes editable, and
            // sorting is turned off so its row order stays fixed while editing.
            txtID.Enabled = isEdit;
            txtName.Enabled = isEdit;
            fg.Enabled = !isEdit;
            gridView2.OptionsBehavior.Editable = isEdit;
            gridView2.OptionsCustomization.AllowSort = !isEdit;
        }

        /// <summary>
        /// 清空数据
        /// </summary>
        private void ClearData()
        {
            // "-1" marks that no stored category is shown; both ShowData and New query rates with
            // this ID.
            txtID.Text = "-1";
            txtName.Text = string.Empty;
            labCount.Text = "0";
            ucOperatorButtons1.SetNoDataStatues();
        }
        /// <summary>
        /// 打开数据
        /// </summary>
        /// <param name="strFilter">查询条件</param>
        private void OpenData(string strFilter)
        {
            try
            {
                //获取满足条件的产品标记集合
                string strResult = NetTransport.NetTransport.Decompress(fymgagent.GetObjectsByFilter(NetTransport.NetTransport.Compress(strCustAgentWhere + strFilter)));
                if (strResult != FYUnit.Unit.ErrString)  //标记有数据
                {
                    // dt is replaced as a whole; ShowData(0) then resets iRowCurrent to the first
                    // row.
                    dt = FYUnit.Unit.StringToDataTable(strResult);
                    fg.DataSource = dt;
                    
                    // If the reply holds no rows, ShowData finds the index out of range and clears
                    // the fields.
                    ShowData(0);  //显示第一行数据
                }
                else
                {
                    ClearData(); //没有数据,清空数据
                    fg.DataSource = null;
                }
            }
            catch (Exception ex)
            {
                string sError = "";
                sError += "错误:\r\n";
                sError += "模块名称:　 frmGoodsType\r\n";
                sError += "函数名称:　 OpenData\r\n";
                sError += "错误信息:   " + ex.Message + "\r\n";
                FYUnit.Unit.WriteLog(sError);
            }
        }

        /// <summary>
        /// 显示数据
        /// </summary>
        /// <param name="i">显示数据集合的第i行数据</param>
        private void ShowData(int i)
        {
            string sError = "";
            try
            {
                //加判断
                if (i < 0 || i >= dt.Rows.Count || dt.Rows.Count <= 0)
                {
                    ucOperatorButtons1.SetNoDataStatues();
                    ClearData();
                }
                else
                {
                    iRowCurrent = i;
                    txtID.Text = dt.Rows[iRowCurrent]["ID"].ToString();
                    txtName.Text = dt.Rows[iRowCurrent]["Name"].ToString();
                    ucOperatorButtons1.SetViewStatues();
                    // The row count label is refreshed only when a row is shown; ClearData resets
                    // it to "0".
                    labCount.Text = dt.Rows.Count.ToString();
                }
                //读取明细数据
                string strRateResult = NetTransport.NetTransport.Decompress(frateagent.GetObjectsByFilter(NetTransport.NetTransport.Compress(" AND GoodsTypeID = " + txtID.Text)));
                if (strRateResult != FYUnit.Unit.ErrString)  //有数据
                {
                    dtRate = FYUnit.Unit.StringToDataTable(strRateResult);  //生成明细标记
                    // Edits made in fgRate go straight into dtRate, which Save later reads.
                    fgRate.DataSource = dtRate;
                }
                else
                {
                    fgRate.DataSource = null;
                }
            }
            catch (Exception ex)
            {
                sError = "";
                sError += "错误:\r\n";
                sError += "模块名称:　 frmGoodsType\r\n";
                sError += "函数名称:　 ShowData\r\n";
                sError += "错误信息:   " + ex.Message + "\r\n";
                FYUnit.Unit.WriteLog(sError);
            }
        }

        //新增
        protected override void ucOperatorButtons1_BtnNew_Click(object sender, EventArgs e)
        {
            try
            {
                ClearData();  //清空数据
                txtID.Text = "-1";  //ID为－1是为了防止和现有的ID冲突

                //获取类别对应的会员类别比例
                string strRateResult = NetTransport.NetTransport.Decompress(frateagent.GetObjectsByFilter(NetTransport.NetTransport.Compress(" AND GoodsTypeID = " + txtID.Text)));
                if (strRateResult != FYUnit.Unit.ErrString)  //有数据
                {
                    dtRate = FYUnit.Unit.StringToDataTable(strRateResult);  //生成明细标记
                    fgRate.DataSource = dtRate;
                }
                else
                {
                    fgRate.DataSource = null;
                }

                // Edit mode disables the list grid until save or undo.
                AllowEdit(true);
                txtName.Focus();
            }
            catch (Exception ex)
            {
                string sError = "";
                sError += "错误:\r\n";
                sError += "模块名称:　 frmGoodsType\r\n";
                sError += "函数名称:　 ucOperatorButtons1_BtnNew_Click\r\n";
                sError += "错误信息:   " + ex.Message + "\r\n";
                FYUnit.Unit.WriteLog(sError);
            }
        }
        //编辑
        protected override void ucOperatorButtons1_BtnEdit_Click(object sender, EventArgs e)
        {
            // Only the fields are unlocked; the shown row and its rate table stay as loaded, and
            // Undo restores them from dt and the server.
            AllowEdit(true);
        }
        //删除
        protected override void ucOperatorButtons1_BtnDel_Click(object sender, EventArgs e)
        {
            bool isSucceed = false;
            // The server delete is keyed on the ID shown in txtID; dt is changed only when the
            // delete succeeds.
            isSucceed = fymgagent.DeleteObjectByID(txtID.Text);
            if (isSucceed)  //删除成功
            {
                // Only the first row whose ID matches is removed from the local table.
                DataRow[] dr = dt.Select(" ID =" + txtID.Text);
                if (dr.Length > 0)
                {
                    DataRow dr1 = dr[0];
                    dt.Rows.Remove(dr1);
                }
                AllowEdit(false);
                //移动指针
                if (iRowCurrent - 1 >= 0)
                {
                    iRowCurrent--;
                    ShowData(iRowCurrent);
                }
                else
                {
                    if (dt.Rows.Count > 0)
                    {
                        iRowCurrent = 0;
                        ShowData(0);
                    }
                    else
                    {
                        ClearData();
                    }
                }
                FYUnit.Unit.ShowInfoMsg("删除成功!");
            }
            else
            {
                FYUnit.Unit.ShowWarnMsg("删除失败!");
            }
        }
        //撤销
        protected override void ucOperatorButtons1_BtnUndo_Click(object sender, EventArgs e)
        {
            // Cancelling a New leaves dt untouched and goes back to the first row. Cancelling an
            // Edit reloads the current row from dt and its rates from the server, which discards
            // unsaved rate edits.
            if (ucOperatorButtons1.EditState == SollaRo.NavButtonState.New)  //新增撤销
            {
                ClearData();
                ShowData(0);
            }
            else if (ucOperatorButtons1.EditState == SollaRo.NavButtonState.Edit)  //编辑撤销
            {
                ShowData(iRowCurrent);
            }
            AllowEdit(false);
        }
        //保存
        protected override void ucOperatorButtons1_BtnSave_Click(object sender, EventArgs e)
        {
            try
            {
                //赋值
                fymg.ID = txtID.Text;
                // For a new category, fymg.ID carries the "-1" placed by New.
                fymg.No = "";
                fymg.Name = txtName.Text;
                fymg.CustID = SystemPublic.CustomerID.ToString();
                fymg.AgentID = SystemPublic.AgentID.ToString();

                if (ucOperatorButtons1.EditState == SollaRo.NavButtonState.New)  //新增
                {
                    // AddObject returns the new ID as text, and a value above zero counts as
                    // success. For example, "37" adds a local row with ID 37, while a reply that
                    // NullToInt turns into 0 or less is treated as a failure.
                    string strResult = fymgagent.AddObject(NetTransport.NetTransport.Compress(FY_GoodsTypeBLL.ObjectToString(fymg)));
                    if (FYUnit.Unit.NullToInt(strResult) > 0)   //新增成功
                    {
                        FYUnit.Unit.ShowInfoMsg("新增成功!");
                        DataRow dr = dt.NewRow();
                        dr["ID"] = strResult;
                        dr["No"] = "";
                        dr["Name"] = txtName.Text;
                        dr["CustID"] = SystemPublic.CustomerID.ToString();
                        dr["AgentID"] = SystemPublic.AgentID.ToString();
                        dt.Rows.Add(dr);
                        AllowEdit(false);
                        //保存成功后,保存会员类别比例
                        for (int i = 0; i < dtRate.Rows.Count; i++)
                        {
                            frate.ID = dtRate.Rows[i]["ID"].ToString();
                            // The new category's ID from the server links each rate row to it.
                            frate.GoodsTypeID = strResult;
                            frate.MemberGradeID = dtRate.Rows[i]["MemberGradeID"].ToString();
                            frate.JFRate = dtRate.Rows[i]["JFRate"].ToString();
                            frate.ZKRate = dtRate.Rows[i]["ZKRate"].ToString();
                            frate.CustID = SystemPublic.CustomerID.ToString();
                            frate.AgentID = SystemPublic.AgentID.ToString();
                            if (frate.ID == "0") //新增
                            {
                                frateagent.AddObject(NetTransport.NetTransport.Compress(FY_GoodsTypeMemberGradeRateBLL.ObjectToString(frate)));
                            }
                            else
                            {
                                frateagent.UpdateObject(NetTransport.NetTransport.Compress(FY_GoodsTypeMemberGradeRateBLL.ObjectToString(frate))); 
                            }
                        }
                    }
                    else
                    {
                        // Setting CancelSave and returning before ShowData leaves the typed values
                        // on screen so the user can retry or undo.
                        ucOperatorButtons1.CancelSave = true;
                        FYUnit.Unit.ShowWarnMsg("新增失败!");
                        return;
                    }
                }
                else if (ucOperatorButtons1.EditState == SollaRo.NavButtonState.Edit)  //修改
                {
                    // The edit path sends the whole category object, including the unchanged ID
                    // from txtID.
                    bool isSucceed = fymgagent.UpdateObject(NetTransport.NetTransport.Compress(FY_GoodsTypeBLL.ObjectToString(fymg)));
                    if (isSucceed)  //修改成功
                    {
                        FYUnit.Unit.ShowInfoMsg("修改成功!");
                        // The local row and the rates are written only while iRowCurrent points
                        // inside dt; with an out-of-range index, only the server update takes
                        // place.
                        if (iRowCurrent >= 0 && iRowCurrent < dt.Rows.Count)
                        {
                            DataRow dr = dt.Rows[iRowCurrent];
                            dr["ID"] = txtID.Text;
                            dr["No"] = "";
                            dr["Name"] = txtName.Text;
                            dr["CustID"] = SystemPublic.CustomerID.ToString();
                            dr["AgentID"] = SystemPublic.AgentID.ToString();
                            AllowEdit(false);
                            //保存成功后,保存会员类别比例
                            for (int i = 0; i < dtRate.Rows.Count; i++)
                            {
                                frate.ID = dtRate.Rows[i]["ID"].ToString();
                                // Rates keep the category's existing ID when it is edited.
                                frate.GoodsTypeID = txtID.Text;
                                frate.MemberGradeID = dtRate.Rows[i]["MemberGradeID"].ToString();
                                frate.JFRate = dtRate.Rows[i]["JFRate"].ToString();
                                frate.ZKRate = dtRate.Rows[i]["ZKRate"].ToString();
                                frate.CustID = SystemPublic.CustomerID.ToString();
                                frate.AgentID = SystemPublic.AgentID.ToString();
                                if (frate.ID == "0") //新增
                                {
                                    frateagent.AddObject(NetTransport.NetTransport.Compress(FY_GoodsTypeMemberGradeRateBLL.ObjectToString(frate)));
                                }
                                else
                                {
                                    frateagent.UpdateObject(NetTransport.NetTransport.Compress(FY_GoodsTypeMemberGradeRateBLL.ObjectToString(frate)));
                                }
                            }
                        }
                    }
                    else
                    {
                        ucOperatorButtons1.CancelSave = true;
                        FYUnit.Unit.ShowWarnMsg("修改失败!");
                        return;
                    }
                }
                // Reloads the fields from dt and the rates from the server, so rows added with ID
                // "0" come back with the IDs the server gave them. After a New, iRowCurrent still
                // points at the row shown before New, so that row is displayed.
                ShowData(iRowCurrent);
            }
            catch (Exception ex)
            {
                // Any exception also cancels the save, and the error is only logged.
                ucOperatorButtons1.CancelSave = true;
                string sError = "";
                sError += "错误:\r\n";
                sError += "模块名称:　 frmGoodsType\r\n";
                sError += "函数名称:　 ucOperatorButtons1_BtnSave_Click\r\n";
                sError += "错误信息:   " + ex.Message + "\r\n";
                FYUnit.Unit.WriteLog(sError);
            }
        }

        //保存之前的事件
        protected override bool ucOperatorButtons1_BeforeSave()
        {
            // Returns true when the save must not go ahead: an empty name, a duplicate name on
            // New, or any exception. Returning false lets the save run.
            try
            {
                // The remark is set before validation, so it holds the name even when the save is
                // blocked.
                ucOperatorButtons1.g_Remark = "产品类别:" + txtName.Text;
                //类别不能为空
                if (txtName.Text.Trim() == "")
                {
                    FYUnit.Unit.ShowWarnMsg("请先输入产品类别!");
                    txtName.Focus();
                    return true;
                }
                if (ucOperatorButtons1.EditState == SollaRo.NavButtonState.New)  //新增
                {
                    //产品类别存在
                    if (fymgagent.isExit(NetTransport.NetTransport.Compress(" AND Name='" + txtName.Text.Replace("'", "''") + "' AND CustID=" + SystemPublic.CustomerID.ToString())))
                    {
                        FYUnit.Unit.ShowWarnMsg("产品类别已存在,请重新输入!");
                        txtName.Focus();
                        txtName.SelectAll();
                        return true;
                    }

                }
                return false;
            }
            catch (Exception ex)
            {
                string sError = "";
                sError += "错误:\r\n";
                sError += "模块名称:　 frmGoodsType\r\n";
                sError += "函数名称:　 ucOperatorButtons1_BeforeSave\r\n";
                sError += "错误信息:   " + ex.Message + "\r\n";
                FYUnit.Unit.WriteLog(sError);
                return true;
            }
        }
        //删除之前的事件
        protected override bool ucOperatorButtons1_BeforeDelete()
        {
            // Blocks the delete when any product has TypeID equal to the shown category ID. An
            // ErrString reply or an empty table counts as having no products, and any exception
            // blocks the delete.
            try
            {
                ucOperatorButtons1.g_Remark = "产品类别:" + txtName.Text;
                string strID = txtID.Text;
                FY_GoodsAgent fygagent = new FY_GoodsAgent();
                string strResult = NetTransport.NetTransport.Decompress(fygagent.GetObjectsByFilter(NetTransport.NetTransport.Compress(" AND TypeID =  " + strID)));
                if (strResult != FYUnit.Unit.ErrString)  //有数据
                {
                    DataTable dtResult = FYUnit.Unit.StringToDataTable(strResult);
                    if (dtResult.Rows.Count > 0)
                    {
                        FYUnit.Unit.ShowWarnMsg("该类别下有产品，不允许删除!");
                        return true;
                    }
                }
                return false;
            }
            catch (Exception ex)
            {
                string sError = "";
                sError += "错误:\r\n";
                sError += "模块名称:　 frmGoodsType\r\n";
                sError += "函数名称:　 ucOperatorButtons1_BeforeDelete\r\n";
                sError += "错误信息:   " + ex.Message + "\r\n";
                FYUnit.Unit.WriteLog(sError);
                return true;
            }
        }
        //查找
        private void btnFind_Click(object sender, EventArgs e)
        {
            string strFilter = "";
            // With an empty box the filter stays empty and every category loads. With "茶" the
            // filter becomes " AND Name like '%茶%'", with single quotes doubled; OpenData then
            // puts the customer and agent conditions in front of it.
            if (txtFindName.Text != "")
            {
                strFilter = strFilter + " AND Name like '%" + txtFindName.Text.Replace("'", "''") + "%'";
            }
            OpenData(strFilter);
        }

        private void gridView1_RowCellClick(object sender, RowCellClickEventArgs e)
        {
            // GetDataSourceRowIndex turns the clicked grid row into its index in dt, which can
            // differ from the visible position after sorting or filtering, so ShowData reads the
            // right row.
            ShowData(gridView1.GetDataSourceRowIndex(e.RowHandle));
        }

        private void gridView2_ValidatingEditor(object sender, DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e)
        {
            try
            {
                // Every edited value must pass IsNumeric before any column check. The point rate
                // must then be at least 0, and the discount rate must lie between 0 and 1
                // inclusive: 0.85 passes, 1.2 is rejected.
                if (!FYUnit.Unit.IsNumeric(e.Value.ToString()))
                {
                    e.ErrorText = "必须填入数字!";
                    e.Valid = false;
                    return;
                }
                // Columns are identified by the captions set in GetGridTitle, so changing a
                // caption there also turns off its range check here.
                if (gridView2.FocusedColumn.Caption == "积分比例" && e.Value.ToString().Trim() != "")   //积分比例
                {
                    if (FYUnit.Unit.NullToDouble(e.Value) < 0)
                    {
                        e.ErrorText = "积分比例必须大于0,请重新输入!";
                        e.Valid = false;
                        return;
                    }
                }
                if (gridView2.FocusedColumn.Caption == "折扣比例" && e.Value.ToString().Trim() != "")   //折扣比例
                {
                    if (FYUnit.Unit.NullToDouble(e.Value) < 0 || FYUnit.Unit.NullToDouble(e.Value) > 1)
                    {
                        e.ErrorText = "积分比例必须大于0小于等于1,请重新输入!";
                        e.Valid = false;
                        return;
                    }
                }

            }
            catch (Exception ex)
            {
                string sError = "";
                sError += "错误:\r\n";
                sError += "模块名称:　 frmCustomer\r\n";
                sError += "函数名称:　 gridView2_ValidatingEditor\r\n";
                sError += "错误信息:   " + ex.Message + "\r\n";
                FYUnit.Unit.WriteLog(sError);
            }
        }
         

    }
}
