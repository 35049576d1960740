/*
 * Maintains staff records whose isYWY flag is 1 in a list-and-detail form: a grid lists number and
 * name, text boxes show the selected row, and the base form's operator buttons drive new, edit,
 * delete, undo and save. Data comes from FY_StufAgent as a compressed reply to a compressed filter
 * string and is turned into the DataTable dt that backs the grid. After each successful add,
 * update or delete, dt is edited locally rather than reloaded. iRowCurrent is the shared cursor
 * into dt: ShowData sets it, and the delete, undo and save handlers read it to choose the row
 * shown next. The checks for a save sit in ucOperatorButtons1_BeforeSave: a licensed staff count,
 * a non-empty number and, for new records, an unused number.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using FYEntity;
using MidaRen;
using NetTransport;
using FYUnit;
using TORLEZO;

namespace DalneZa
{
    /// <summary>
    /// ywyset 的摘要说明。
    /// </summary>
    public class frmYWYSet : FormBaseInfo
    {
        private SimpleButton btnFind;
        private TextEdit txtFindName;
        private LabelControl labelControl7;
        private TextEdit txtFindNo;
        private LabelControl labelControl8;
        private LabelControl labCount;
        private DevExpress.XtraEditors.GroupControl groupControl6;
        private TextEdit txtEmail;
        private LabelControl labelControl16;
        private TextEdit txtMobile;
        private LabelControl labelControl12;
        private LabelControl labelControl15;
        private TextEdit txtTels;
        private TextEdit txtKeyMan;
        private LabelControl labelControl13;
        private LabelControl labelControl14;
        private TextEdit txtAddress;
        private TextEdit txtName;
        private LabelControl labelControl2;
        private TextEdit txtNo;
        private LabelControl labelControl1;
        /// <summary>
        /// fg is the grid bound to dt, and gridView1 is its only view; gridView1_RowCellClick maps
        /// that view's row handles back to dt row indexes.
        /// </summary>
        private DevExpress.XtraGrid.GridControl fg;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        /// <summary>
        /// Holds the rows last returned by OpenData; the grid is bound to it, and add, update and
        /// delete change it directly so the grid reflects each change without a new query.
        /// </summary>
        private DataTable dt = new DataTable();
        /// <summary>
        /// One reusable entity, filled from the text boxes on every save and then serialized and
        /// sent through fymgagent.
        /// </summary>
        private FY_Stuf fymg = new FY_Stuf();
        private FY_StufAgent fymgagent = new FY_StufAgent();
        /// <summary>
        /// Hidden label carrying the ID of the displayed record; it reads "-1" after a clear, and
        /// its text is sent as the entity ID on save and used as the key for delete.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl txtID;
        private SimpleButton btnFindClear;
        /// <summary>
        /// Wait dialog whose caption reports loading progress; it is hidden at the end of Load and
        /// disposed when the form closes.
        /// </summary>
        private DevExpress.Utils.WaitDialogForm fs = new DevExpress.Utils.WaitDialogForm();
        /// <summary>
        /// Index into dt.Rows of the record shown in the editors; ShowData sets it only for an
        /// in-range index, so an out-of-range call leaves the old value.
        /// </summary>
        private int iRowCurrent = 0; //当前行



        public frmYWYSet()
        {
            // The caption is set before InitializeComponent, so the first progress message is
            // already in place while the controls are created.
            fs.Caption = "正在初始化控件,请稍后....";
            //
            // Windows 窗体设计器支持所必需的
            //
            InitializeComponent();
        }

        private void frmStuf_Load(object sender, System.EventArgs e)
        {
            // Order matters: the editors are emptied and locked, rights are applied from the form
            // Tag and title, and data is loaded before GetGridTitle walks the grid columns present
            // once dt is bound.
            try
            {
                ClearData();
                AllowEdit(false);


                fs.Caption = "正在读取权限,请稍后....";
                SetRight(this.Tag.ToString(), this.Text);

                fs.Caption = "正在准备数据,请稍后....";
                OpenData("");

                fs.Caption = "正在设置表格,请稍后....";
                Unit.InitGridView(this.gridView1);
                GetGridTitle();

                fs.Hide();
            }
            catch (Exception se)
            {
                // A failure hides the wait dialog and writes module, function and message to the
                // log, in the layout used throughout this form; nothing is shown to the user.
                fs.Hide();
                string strErr = "";
                strErr += "错误:\r\n";
                strErr += "模块名称:　 frmYWYSet\r\n";
                strErr += "函数名称:　 Load\r\n";
                strErr += "错误信息:   " + se.Message + "\r\n";
                Unit.WriteLog(strErr);

            }
        }

        private void frmStuf_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            // Releases the wait dialog created together with the form.
            fs.Dispose();
        }

        #region 数据操作


        /// <summary>
        /// Shows only the No and Name columns, with staff number and name captions, and hides every
        /// other column; for example, with columns ID, No, Name and KeyMan, only two stay visible.
        /// </summary>
        private void GetGridTitle()
        {
            try
            {
                for (int i = 0; i < this.gridView1.Columns.Count; i++)
                {
                    if (this.gridView1.Columns[i].FieldName == "No" || this.gridView1.Columns[i].FieldName == "Name")
                    {
                        this.gridView1.Columns[i].Visible = true;
                        switch (this.gridView1.Columns[i].FieldName)
                        {
                            case "No":
                                this.gridView1.Columns[i].Caption = "员工编号";
                                break;
                            case "Name":
                                this.gridView1.Columns[i].Caption = "员工姓名";
                                break;
                        }
                    }
                    else
                    {
                        this.gridView1.Columns[i].Visible = false;
                    }
                }
            }
            catch (Exception e)
            {
                string strErr = "";
                strErr += "错误:\r\n";
                strErr += "模块名称:　 frmYWYSet\r\n";
                strErr += "函数名称:　 GetGridTitle\r\n";
                strErr += "错误信息:   " + e.Message + "\r\n";
                Unit.WriteLog(strErr);
            }
        }

        /// <summary>
        /// 设置 添加修改按钮等相关功能
        /// </summary>
        /// <param name="isEdit"></param>
        private void AllowEdit(bool isEdit)
        {
            // The editors and the grid are always set to opposite states, so no other row can be
            // picked while an edit is open, and iRowCurrent keeps pointing at the row being
            // edited.
            this.txtID.Enabled = isEdit;
            this.txtNo.Enabled = isEdit;
            this.txtName.Enabled = isEdit;
            this.txtKeyMan.Enabled = isEdit;
            this.txtTels.Enabled = isEdit;
            this.txtMobile.Enabled = isEdit;
            this.txtEmail.Enabled = isEdit;
            this.txtAddress.Enabled = isEdit;
            this.fg.Enabled = !isEdit;
        }

        /// <summary>
        /// 清除当前数据
        /// </summary>
        private void ClearData()
        {
            // Resets the editors to an empty record and the count label to zero; dt and
            // iRowCurrent are left alone, so callers that still have rows follow this with
            // ShowData.
            this.txtID.Text = "-1";
            this.txtNo.Text = string.Empty;
            this.txtName.Text = string.Empty;
            this.txtKeyMan.Text = string.Empty;
            this.txtTels.Text = string.Empty;
            this.txtMobile.Text = string.Empty;
            this.txtEmail.Text = string.Empty;
            this.txtAddress.Text = string.Empty;

            this.labCount.Text = "0";
            this.ucOperatorButtons1.SetNoDataStatues();
        }

        /// <summary>
        /// strFilter is a chain of " AND ..." clauses, and the isYWY = 1 condition is always
        /// appended; the empty filter from Load therefore becomes " AND isYWY = 1".
        /// </summary>
        private void OpenData(string strFilter)
        {
            try
            {
                string strCmd = NetTransport.NetTransport.Decompress(fymgagent.GetObjectsByFilter(NetTransport.NetTransport.Compress(strFilter + " AND isYWY = 1")));
                // A reply equal to Unit.ErrString clears the editors and unbinds the grid, leaving
                // the old dt object unbound.
                if (strCmd != Unit.ErrString)
                {
                    dt = Unit.StringToDataTable(strCmd);
                    fg.DataSource = dt;
                    // The first row is shown after a load; with zero rows, ShowData only switches
                    // the buttons to the no-data state.
                    ShowData(0);
                }
                else
                {
                    ClearData();
                    fg.DataSource = null;
                }
            }
            catch (Exception e)
            {
                string strErr = "";
                strErr += "错误:\r\n";
                strErr += "模块名称:　 frmYWYSet\r\n";
                strErr += "函数名称:　 OpenData\r\n";
                strErr += "错误信息:   " + e.Message + "\r\n";
                Unit.WriteLog(strErr);
            }
        }

        private void ShowData(int i)
        {
            try
            {
                // Rejects any index outside 0 to Rows.Count - 1, which also covers an empty table;
                // ShowData(0) on 0 rows only sets the no-data button state and leaves the editors
                // as they were.
                if (i < 0 || i >= dt.Rows.Count || dt.Rows.Count <= 0)
                {
                    this.ucOperatorButtons1.SetNoDataStatues();
                    return;
                }

                // iRowCurrent is stored before the fields are read, so the delete, undo and save
                // handlers act on this same row.
                iRowCurrent = i;
                this.txtID.Text = dt.Rows[iRowCurrent]["ID"].ToString();
                this.txtNo.Text = dt.Rows[iRowCurrent]["No"].ToString();
                this.txtName.Text = dt.Rows[iRowCurrent]["Name"].ToString();
                this.txtKeyMan.Text = dt.Rows[iRowCurrent]["KeyMan"].ToString();
                this.txtTels.Text = dt.Rows[iRowCurrent]["Tels"].ToString();
                this.txtMobile.Text = dt.Rows[iRowCurrent]["Mobile"].ToString();
                this.txtEmail.Text = dt.Rows[iRowCurrent]["Email"].ToString();
                this.txtAddress.Text = dt.Rows[iRowCurrent]["Address"].ToString();

                ucOperatorButtons1.SetViewStatues();
                labCount.Text = dt.Rows.Count.ToString();
            }
            catch (Exception e)
            {
                string strErr = "";
                strErr += "错误:\r\n";
                strErr += "模块名称:　 frmYWYSet\r\n";
                strErr += "函数名称:　 ShowData\r\n";
                strErr += "错误信息:   " + e.Message + "\r\n";
                Unit.WriteLog(strErr);
            }
        }
        #endregion
        #region ucOperatorButtons

        protected override void ucOperatorButtons1_BtnNew_Click(object sender, System.EventArgs e)
        {
            // Clears and unlocks the editors for a fresh record; the "-1" in txtID is what the
            // save sends as the entity ID.
            ClearData();
            txtID.Text = "-1";
            AllowEdit(true);

            txtNo.Focus();
        }

        protected override void ucOperatorButtons1_BtnEdit_Click(object sender, System.EventArgs e)
        {
            // Only unlocks the editors; the record being edited stays the one at iRowCurrent.
            AllowEdit(true);
        }

        protected override void ucOperatorButtons1_BtnDel_Click(object sender, System.EventArgs e)
        {

            // Deletes on the server by the ID in txtID; the matching row is removed from dt only
            // after the server reports success.
            bool blnResult = fymgagent.DeleteObjectByID(txtID.Text);
            if (blnResult == true)
            {
                // Finds the local row by ID; when no row matches, dt is left unchanged.
                DataRow[] drrs = this.dt.Select(" ID =" + txtID.Text);
                if (drrs.Length > 0)
                {
                    DataRow dr = drrs[0];
                    dt.Rows.Remove(dr);
                }

                AllowEdit(false);
                // Moves to the previous row when there is one: deleting at index 3 shows row 2,
                // deleting at 0 with rows left shows the new row 0, and deleting the only row
                // clears the editors.
                if (iRowCurrent - 1 >= 0)
                {
                    iRowCurrent--;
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

        protected override void ucOperatorButtons1_BtnUndo_Click(object sender, System.EventArgs e)
        {
            // In Add state nothing was stored, so the editors are cleared and row 0 is shown
            // again; in Edit state the typed text is dropped by redisplaying row iRowCurrent from
            // dt. Either way the editors end up locked.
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

        protected override void ucOperatorButtons1_BtnSave_Click(object sender, System.EventArgs e)
        {


            try
            {
                // The entity takes the editor texts plus fixed values: empty password and remark,
                // DepartID 0, State 2, isUsed and isYWY 1, and the session's customer and agent
                // IDs.
                fymg.ID = txtID.Text;
                fymg.No = txtNo.Text;
                fymg.Name = txtName.Text;
                fymg.pwd = "";
                fymg.DepartID = "0";
                fymg.CustomerID = SystemPublic.CustomerID.ToString();
                fymg.State = "2";
                fymg.KeyMan = txtKeyMan.Text;
                fymg.Tels = txtTels.Text;
                fymg.Mobile = txtMobile.Text;
                fymg.Email = txtEmail.Text;
                fymg.Address = txtAddress.Text;
                fymg.InputDate = System.DateTime.Now.ToString();
                fymg.ModifyDate = System.DateTime.Now.ToString();
                fymg.Remark = "";
                fymg.isUsed = "1";
                fymg.isYWY = "1";
                fymg.AgentID = SystemPublic.AgentID.ToString();

                if (ucOperatorButtons1.EditState == SollaRo.NavButtonState.Add) //新增
                {
                    // The server replies with the new ID as a string; any value that does not
                    // convert to a positive integer, such as "0", counts as a failed add.
                    string strNewID = fymgagent.AddObject(NetTransport.NetTransport.Compress(FY_StufBLL.ObjectToString(fymg)));

                    if (Unit.NullToInt(strNewID) > 0) //成功
                    {
                        Unit.ShowInfoMsg("新增成功!");

                        // A row mirroring the sent entity, with the same fixed values, is appended
                        // to dt so the grid shows it without a new query.
                        DataRow dr = dt.NewRow();
                        dr["ID"] = strNewID;
                        dr["No"] = txtNo.Text;
                        dr["Name"] = txtName.Text;
                        dr["pwd"] = "";
                        dr["DepartID"] = "0";
                        dr["CustomerID"] = SystemPublic.CustomerID.ToString();
                        dr["State"] = "2";
                        dr["KeyMan"] = txtKeyMan.Text;
                        dr["Tels"] = txtTels.Text;
                        dr["Mobile"] = txtMobile.Text;
                        dr["Email"] = txtEmail.Text;
                        dr["Address"] = txtAddress.Text;
                        dr["InputDate"] = System.DateTime.Now.ToString();
                        dr["ModifyDate"] = System.DateTime.Now.ToString();
                        dr["Remark"] = "";
                        dr["isUsed"] = "1";
                        dr["isYWY"] = "1";
                        dr["AgentID"] = SystemPublic.AgentID.ToString();
                        this.dt.Rows.Add(dr);

                        //更新设置
                        AllowEdit(false);
                        // Keeps the session's staff count in step with the newly stored record.
                        SystemPublic.CurrStufCount++;
                    }
                    else
                    {
                        // CancelSave tells the operator buttons the save did not go through; every
                        // failure path sets it, including the exception handler.
                        ucOperatorButtons1.CancelSave = true;
                        Unit.ShowWarnMsg("新增失败!");
                        return;
                    }

                }
                else if (ucOperatorButtons1.EditState == SollaRo.NavButtonState.Edit)//编辑
                {
                    // Sends the whole entity; on success the row at iRowCurrent is overwritten in
                    // place, which relies on the grid having stayed locked since Edit was pressed.
                    bool blnResult = fymgagent.UpdateObject(NetTransport.NetTransport.Compress(FY_StufBLL.ObjectToString(fymg)));

                    if (blnResult)
                    {
                        Unit.ShowInfoMsg("修改成功!");


                        // If iRowCurrent no longer indexes dt, the local row is not touched, the
                        // save is reported as failed and the editors stay unlocked.
                        if (iRowCurrent >= 0 && iRowCurrent < dt.Rows.Count)
                        {
                            DataRow dr = dt.Rows[iRowCurrent];
                            dr["ID"] = txtID.Text;
                            dr["No"] = txtNo.Text;
                            dr["Name"] = txtName.Text;
                            dr["pwd"] = "";
                            dr["DepartID"] = "0";
                            dr["CustomerID"] = SystemPublic.CustomerID.ToString();
                            dr["State"] = "2";
                            dr["KeyMan"] = txtKeyMan.Text;
                            dr["Tels"] = txtTels.Text;
                            dr["Mobile"] = txtMobile.Text;
                            dr["Email"] = txtEmail.Text;
                            dr["Address"] = txtAddress.Text;
                            dr["InputDate"] = System.DateTime.Now.ToString();
                            dr["ModifyDate"] = System.DateTime.Now.ToString();
                            dr["Remark"] = "";
                            dr["isUsed"] = "1";
                            dr["isYWY"] = "1";
                            dr["AgentID"] = SystemPublic.AgentID.ToString();

                            AllowEdit(false);
                        }
                        else
                        {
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

                // Redisplays the row at iRowCurrent; after an add this is still the row that was
                // current before, because iRowCurrent is not moved to the appended row.
                ShowData(iRowCurrent);
            }
            catch (Exception se)
            {
                ucOperatorButtons1.CancelSave = true;
                string strErr = "";
                strErr += "错误:\r\n";
                strErr += "模块名称:　 frmYWYSet\r\n";
                strErr += "函数名称:　 ucOperatorButtons1_BtnSave_Click\r\n";
                strErr += "错误信息:   " + se.Message + "\r\n";
                Unit.WriteLog(strErr);
            }
        }


        /// <summary>
        /// Returns true to stop the save and false to let it proceed; an exception also returns
        /// true. The remark text is set first, so it is filled even when a check fails.
        /// </summary>
        protected override bool ucOperatorButtons1_BeforeSave()
        {
            try
            {
                ucOperatorButtons1.g_Remark = "业务员:" + txtName.Text;
                if (ucOperatorButtons1.EditState == SollaRo.NavButtonState.Add)
                {
                    //验证 服务器上次数数量
                    CommonAgent conAgent = new CommonAgent();
                    int inumber = conAgent.GetStufCount();
                    // A server count at or above the licensed count refuses a new record; with 10
                    // stored and a licence of 10, an eleventh is blocked.
                    if (inumber >= Unit.NullToInt(SystemPublic.CustOperatorCount))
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

                // Only new records are checked for a duplicate number, so an edited record may
                // keep its own. Single quotes are doubled inside the quoted literal, so O'Neil is
                // sent as O''Neil.
                if (ucOperatorButtons1.EditState == SollaRo.NavButtonState.Add) //新增
                {
                    bool isExit = fymgagent.isExit(NetTransport.NetTransport.Compress(" AND No='" + txtNo.Text.Replace("'", "''") + "'"));
                    if (isExit) //存在 则不能保存
                    {
                        Unit.ShowWarnMsg("已存在,请重新输入员工编号!");
                        txtNo.Focus();
                        txtNo.SelectAll();
                        return true;
                    }
                }

                return false;
            }
            catch (Exception e)
            {
                string strErr = "";
                strErr += "错误:\r\n";
                strErr += "模块名称:　 frmYWYSet\r\n";
                strErr += "函数名称:　 ucOperatorButtons1_BeforeSave\r\n";
                strErr += "错误信息:   " + e.Message + "\r\n";
                Unit.WriteLog(strErr);
                return true;
            }
        }

        protected override bool ucOperatorButtons1_BeforeDelete()
        {
            // Sets the same remark text as before a save, then leaves the decision to the base
            // form.
            ucOperatorButtons1.g_Remark = "业务员:" + txtName.Text;
            return base.ucOperatorButtons1_BeforeDelete();
        }

        protected override void ucOperatorButtons1_AfterSave()
        {
            base.ucOperatorButtons1_AfterSave();
        }

        protected override void ucOperatorButtons1_AfterDelete()
        {
            base.ucOperatorButtons1_AfterDelete();
        }
        #endregion

        #region gridView

        private void gridView1_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {

        }
        #endregion

        #region 查找
        private void btnFind_Click(object sender, System.EventArgs e)
        {
            // Builds the filter from whichever find boxes are filled, always restricted to the
            // session's customer and agent, unlike the initial load. Number A1 with an empty name
            // gives " AND No like '%A1%' AND CustomerID = … AND AgentID = …", and OpenData then
            // adds the isYWY condition.
            string strFilter = "";

            if (this.txtFindNo.Text != "")
            {
                strFilter = strFilter + " AND No like '%" + this.txtFindNo.Text.Replace("'", "''") + "%'";
            }
            if (this.txtFindName.Text != "")
            {
                strFilter = strFilter + " AND Name like '%" + this.txtFindName.Text.Replace("'", "''") + "%'";
            }

            strFilter = strFilter + " AND CustomerID = " + SystemPublic.CustomerID.ToString();
            strFilter = strFilter + " AND AgentID = " + SystemPublic.AgentID.ToString();

            OpenData(strFilter);
        }

        #endregion

        private void gridView1_RowCellClick(object sender, DevExpress.XtraGrid.Views.Grid.RowCellClickEventArgs e)
        {
            // Converts the clicked row handle to its index in dt, so sorting or filtering in the
            // view still shows the record that was clicked.
            ShowData(this.gridView1.GetDataSourceRowIndex(e.RowHandle));
        }

        private void btnFindClear_Click(object sender, EventArgs e)
        {
            // Only empties the find boxes; the grid keeps its current rows until Find is pressed
            // again.
            this.txtFindNo.Text = "";
            this.txtFindName.Text = "";
        }



        #region 窗体控件定义部分
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The designer container is disposed only on an explicit Dispose call, not during
            // finalization.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            // The base form then releases its own resources, including the containers it supplies.
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.btnFind = new DevExpress.XtraEditors.SimpleButton();
            this.txtFindName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.txtFindNo = new DevExpress.XtraEditors.TextEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labCount = new DevExpress.XtraEditors.LabelControl();
            this.groupControl6 = new DevExpress.XtraEditors.GroupControl();
            this.txtEmail = new DevExpress.XtraEditors.TextEdit();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.txtMobile = new DevExpress.XtraEditors.TextEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.txtTels = new DevExpress.XtraEditors.TextEdit();
            this.txtKeyMan = new DevExpress.XtraEditors.TextEdit();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.txtAddress = new DevExpress.XtraEditors.TextEdit();
            this.txtName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txtNo = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.fg = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.txtID = new DevExpress.XtraEditors.LabelControl();
            this.btnFindClear = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.tcFindList)).BeginInit();
            this.tcFindList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcMasterInfo)).BeginInit();
            this.gcMasterInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcFindTJ)).BeginInit();
            this.gcFindTJ.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtFindName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFindNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl6)).BeginInit();
            this.groupControl6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMobile.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTels.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKeyMan.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // tcFindList
            // 
            this.tcFindList.Controls.Add(this.fg);
            this.tcFindList.Controls.Add(this.labCount);
            this.tcFindList.TabIndex = 4;
            this.tcFindList.Controls.SetChildIndex(this.labCount, 0);
            this.tcFindList.Controls.SetChildIndex(this.fg, 0);
            // 
            // gcMasterInfo
            // 
            this.gcMasterInfo.Controls.Add(this.txtID);
            this.gcMasterInfo.Controls.Add(this.txtName);
            this.gcMasterInfo.Controls.Add(this.labelControl2);
            this.gcMasterInfo.Controls.Add(this.txtNo);
            this.gcMasterInfo.Controls.Add(this.labelControl1);
            this.gcMasterInfo.TabIndex = 2;
            // 
            // gcFindTJ
            // 
            this.gcFindTJ.Controls.Add(this.btnFindClear);
            this.gcFindTJ.Controls.Add(this.btnFind);
            this.gcFindTJ.Controls.Add(this.txtFindName);
            this.gcFindTJ.Controls.Add(this.labelControl7);
            this.gcFindTJ.Controls.Add(this.txtFindNo);
            this.gcFindTJ.Controls.Add(this.labelControl8);
            this.gcFindTJ.TabIndex = 1;
            // 
            // btnFind
            // 
            this.btnFind.Image = global::DalneZa.Properties.Resources.SelectMenuExcel;
            this.btnFind.Location = new System.Drawing.Point(198, 64);
            this.btnFind.Name = "btnFind";
            this.btnFind.Size = new System.Drawing.Size(65, 23);
            this.btnFind.TabIndex = 104;
            this.btnFind.Text = "查找";
            this.btnFind.Click += new System.EventHandler(this.btnFind_Click);
            // 
            // txtFindName
            // 
            this.txtFindName.Location = new System.Drawing.Point(72, 64);
            this.txtFindName.Name = "txtFindName";
            this.txtFindName.Size = new System.Drawing.Size(120, 21);
            this.txtFindName.TabIndex = 102;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(10, 67);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(52, 14);
            this.labelControl7.TabIndex = 84;
            this.labelControl7.Text = "姓　　名:";
            // 
            // txtFindNo
            // 
            this.txtFindNo.Location = new System.Drawing.Point(72, 37);
            this.txtFindNo.Name = "txtFindNo";
            this.txtFindNo.Size = new System.Drawing.Size(120, 21);
            this.txtFindNo.TabIndex = 101;
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(10, 40);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(52, 14);
            this.labelControl8.TabIndex = 86;
            this.labelControl8.Text = "工　　号:";
            // 
            // labCount
            // 
            this.labCount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labCount.Location = new System.Drawing.Point(114, 471);
            this.labCount.Name = "labCount";
            this.labCount.Size = new System.Drawing.Size(21, 14);
            this.labCount.TabIndex = 87;
            this.labCount.Text = "120";
            // 
            // groupControl6
            // 
            this.groupControl6.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControl6.Controls.Add(this.txtEmail);
            this.groupControl6.Controls.Add(this.labelControl16);
            this.groupControl6.Controls.Add(this.txtMobile);
            this.groupControl6.Controls.Add(this.labelControl12);
            this.groupControl6.Controls.Add(this.labelControl15);
            this.groupControl6.Controls.Add(this.txtTels);
            this.groupControl6.Controls.Add(this.txtKeyMan);
            this.groupControl6.Controls.Add(this.labelControl13);
            this.groupControl6.Controls.Add(this.labelControl14);
            this.groupControl6.Controls.Add(this.txtAddress);
            this.groupControl6.Location = new System.Drawing.Point(282, 114);
            this.groupControl6.Name = "groupControl6";
            this.groupControl6.Size = new System.Drawing.Size(507, 139);
            this.groupControl6.TabIndex = 3;
            this.groupControl6.Text = "联系信息";
            // 
            // txtEmail
            // 
            this.txtEmail.Location = new System.Drawing.Point(347, 65);
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Size = new System.Drawing.Size(130, 21);
            this.txtEmail.TabIndex = 110;
            // 
            // labelControl16
            // 
            this.labelControl16.Location = new System.Drawing.Point(281, 68);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(52, 14);
            this.labelControl16.TabIndex = 31;
            this.labelControl16.Text = "电子邮箱:";
            // 
            // txtMobile
            // 
            this.txtMobile.Location = new System.Drawing.Point(75, 65);
            this.txtMobile.Name = "txtMobile";
            this.txtMobile.Size = new System.Drawing.Size(154, 21);
            this.txtMobile.TabIndex = 109;
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(17, 68);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(52, 14);
            this.labelControl12.TabIndex = 30;
            this.labelControl12.Text = "手　　机:";
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(17, 34);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(52, 14);
            this.labelControl15.TabIndex = 27;
            this.labelControl15.Text = "联系人员:";
            // 
            // txtTels
            // 
            this.txtTels.Location = new System.Drawing.Point(347, 31);
            this.txtTels.Name = "txtTels";
            this.txtTels.Size = new System.Drawing.Size(130, 21);
            this.txtTels.TabIndex = 108;
            // 
            // txtKeyMan
            // 
            this.txtKeyMan.Location = new System.Drawing.Point(75, 31);
            this.txtKeyMan.Name = "txtKeyMan";
            this.txtKeyMan.Size = new System.Drawing.Size(154, 21);
            this.txtKeyMan.TabIndex = 107;
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(281, 34);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(52, 14);
            this.labelControl13.TabIndex = 29;
            this.labelControl13.Text = "电　　话:";
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(18, 101);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(52, 14);
            this.labelControl14.TabIndex = 28;
            this.labelControl14.Text = "地　　址:";
            // 
            // txtAddress
            // 
            this.txtAddress.Location = new System.Drawing.Point(75, 98);
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.Size = new System.Drawing.Size(402, 21);
            this.txtAddress.TabIndex = 110;
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(75, 64);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(154, 21);
            this.txtName.TabIndex = 106;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(18, 67);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(52, 14);
            this.labelControl2.TabIndex = 15;
            this.labelControl2.Text = "员工姓名:";
            // 
            // txtNo
            // 
            this.txtNo.Location = new System.Drawing.Point(75, 37);
            this.txtNo.Name = "txtNo";
            this.txtNo.Size = new System.Drawing.Size(154, 21);
            this.txtNo.TabIndex = 105;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(18, 40);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(52, 14);
            this.labelControl1.TabIndex = 16;
            this.labelControl1.Text = "员工工号:";
            // 
            // fg
            // 
            this.fg.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.fg.Location = new System.Drawing.Point(2, 28);
            this.fg.MainView = this.gridView1;
            this.fg.Name = "fg";
            this.fg.Size = new System.Drawing.Size(269, 435);
            this.fg.TabIndex = 5;
            this.fg.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.fg;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(this.gridView1_RowCellClick);
            // 
            // txtID
            // 
            this.txtID.Location = new System.Drawing.Point(248, 46);
            this.txtID.Name = "txtID";
            this.txtID.Size = new System.Drawing.Size(11, 14);
            this.txtID.TabIndex = 96;
            this.txtID.Text = "-1";
            this.txtID.Visible = false;
            // 
            // btnFindClear
            // 
            this.btnFindClear.Image = global::DalneZa.Properties.Resources.FormFieldClear;
            this.btnFindClear.Location = new System.Drawing.Point(198, 35);
            this.btnFindClear.Name = "btnFindClear";
            this.btnFindClear.Size = new System.Drawing.Size(65, 23);
            this.btnFindClear.TabIndex = 103;
            this.btnFindClear.Text = "清除";
            this.btnFindClear.Click += new System.EventHandler(this.btnFindClear_Click);
            // 
            // frmYWYSet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(792, 616);
            this.Controls.Add(this.groupControl6);
            this.Name = "frmYWYSet";
            this.Text = "业务员设置";
            this.Load += new System.EventHandler(this.frmStuf_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmStuf_FormClosed);
            this.Controls.SetChildIndex(this.ucOperatorButtons1, 0);
            this.Controls.SetChildIndex(this.gcFindTJ, 0);
            this.Controls.SetChildIndex(this.gcMasterInfo, 0);
            this.Controls.SetChildIndex(this.tcFindList, 0);
            this.Controls.SetChildIndex(this.groupControl6, 0);
            ((System.ComponentModel.ISupportInitialize)(this.tcFindList)).EndInit();
            this.tcFindList.ResumeLayout(false);
            this.tcFindList.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcMasterInfo)).EndInit();
            this.gcMasterInfo.ResumeLayout(false);
            this.gcMasterInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcFindTJ)).EndInit();
            this.gcFindTJ.ResumeLayout(false);
            this.gcFindTJ.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtFindName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFindNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl6)).EndInit();
            this.groupControl6.ResumeLayout(false);
            this.groupControl6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMobile.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTels.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKeyMan.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
        #endregion

    }
}
