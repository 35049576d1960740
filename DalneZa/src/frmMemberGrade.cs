/*
 * Maintains the member-category list in one form: a grid of categories on the left, an editor for
 * the selected category's score, rate, validity-day and deposit values on the right, and a search
 * panel above the grid. All data comes from the remote agent as compressed strings that become the
 * DataTable dt, which the grid is bound to and which ShowData copies into the editor fields by row
 * index. The operator-button base class drives New, Edit, Undo, Save and Delete through the
 * overridden handlers and the BeforeSave/BeforeDelete hooks. After a successful add, edit or
 * delete, the remote call is mirrored in dt by hand, so the grid updates without a reload.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Windows.Forms;
using FYUnit;
using MidaRen;
using FYEntity;
using NetTransport;
using DevExpress.XtraEditors.Repository;
using TORLEZO;
using DevExpress.Utils;

namespace DalneZa
{
    public partial class frmMemberGrade : FormBaseInfo
    {
        /// <summary>
        /// The category list currently shown in the grid; OpenData replaces it, and Save/Delete
        /// add, change or remove its rows in place.
        /// </summary>
        private DataTable dt = new DataTable();
        /// <summary>
        /// A single entity instance reused by every save; each field is overwritten from the
        /// editors before it is sent.
        /// </summary>
        private DalneZaGrade fymg = new DalneZaGrade();
        private DalneZaGradeAgent fymgagent = new DalneZaGradeAgent();
        private WaitDialogForm fs =new WaitDialogForm();
        /// <summary>
        /// Index into dt, not a grid row handle, of the row shown in the editor; Save and Undo rely
        /// on it to find the row being edited.
        /// </summary>
        private int iRowCurrent = 0;

        public frmMemberGrade()
        {
            InitializeComponent();
        }
        /// <summary>
        /// The steps run in order: the fields are reset, rights are applied and editing is locked
        /// before any data arrives. The grid columns are styled only after OpenData has bound dt.
        /// Any exception, including a null Tag, hides the wait dialog and is only written to the
        /// log.
        /// </summary>
        private void frmMemberGrade_Load(object sender, EventArgs e)
        {
            try
            {
                fs.Caption = "正在初始化控件,请稍后....";
                ClearData();
                fs.Caption = "正在读取权限,请稍后....";
                SetRight(this.Tag.ToString(), this.Text);
                AllowEdit(false);
                fs.Caption = "正在准备数据,请稍后....";
                OpenData("");
                Unit.InitGridView(gridView1);
                GetGridTitle();
                fs.Hide();

            }
            catch (System.Exception err)
            {
                fs.Hide();
                string str = "";
                str += "错误:\r\n";
                str += "模块名称:　 frmMemberGrade\r\n";
                str += "函数名称:　 Load\r\n";
                str += "错误信息:   " + err.Message + "\r\n";
                Unit.WriteLog(str);
            }
        }
        /// <summary>
        /// Hides every grid column except Name and NeedScore and gives those two their display
        /// captions, so it must run after dt has been bound to the grid.
        /// </summary>
        private void GetGridTitle()
        {
            try
            {
                for (int i = 0; i < gridView1.Columns.Count; i++)
                {
                    if (gridView1.Columns[i].FieldName == "Name" || gridView1.Columns[i].FieldName == "NeedScore")
                    {
                        gridView1.Columns[i].Visible = true;
                        switch (gridView1.Columns[i].FieldName)
                        {
                            case "Name":
                                gridView1.Columns[i].Caption = "会员类别";
                                break;
                            case "NeedScore":
                                gridView1.Columns[i].Caption = "升级积分";
                                break;
                        }
                    }
                    else
                    {
                        gridView1.Columns[i].Visible = false;
                    }
                }


            }
            catch (System.Exception err)
            {
                string str = "";
                str += "错误:\r\n";
                str += "模块名称:　 frmMemberGrade\r\n";
                str += "函数名称:　 GetGridTitle\r\n";
                str += "错误信息:   " + err.Message + "\r\n";
                Unit.WriteLog(str);
            }
        }
        /// <summary>
        /// Grid and editors are toggled in opposite directions, so while a record is being edited
        /// the user cannot click another row and overwrite the fields mid-edit.
        /// </summary>
        private void AllowEdit(bool isEdit)
        {
             txtGrade.Enabled = isEdit;
             txtNeedScore.Enabled = isEdit;
             txtJFRate.Enabled = isEdit;
             txtZKRate.Enabled = isEdit;
             txtFHRate.Enabled = isEdit;
             txtYXDays.Enabled = isEdit;
             chkYJ.Enabled = isEdit;
             txtYJMoney.Enabled = isEdit;
             fg.Enabled = !isEdit;
        }
        /// <summary>
        /// Resets the editors to the same defaults the designer gives them (blank name, zero
        /// scores, 0.00 rates, deposit unchecked), sets the count label to 0 and puts the buttons
        /// into the no-data state.
        /// </summary>
        private void ClearData()
        {
             txtGrade.Text = "";
             txtNeedScore.Text = "0";
             txtJFRate.Text = "0.00";
             txtZKRate.Text = "0.00";
             txtFHRate.Text = "0.00";
             txtYXDays.Text = "0";
             chkYJ.Checked =false;
             txtYJMoney.Text = "0.00";
             labCount.Text = "0";
            ucOperatorButtons1.SetNoDataStatues();
        }
        /// <summary>
        /// strFilter is a string of " AND ..." clauses, or empty to load every category. It is
        /// compressed and sent to the agent, and the reply is decompressed. A reply equal to
        /// Unit.ErrString marks failure, and the form then clears its fields and unbinds the grid.
        /// On success dt is replaced wholesale and row 0 is shown.
        /// </summary>
        private void OpenData(string strFilter)
        {
            try
            {
                string strRet = NetTransport.NetTransport.Decompress(fymgagent.GetObjectsByFilter(NetTransport.NetTransport.Compress(strFilter)));
                if (strRet != Unit.ErrString)
                {
                    dt = Unit.StringToDataTable(strRet);
                    fg.DataSource = dt;
                    ShowData(0);
                }
                else
                {
                    ClearData();
                    fg.DataSource = null;
                }
            }
            catch (System.Exception err)
            {
                string str = "";
                str += "错误:\r\n";
                str += "模块名称:　 frmMemberGrade\r\n";
                str += "函数名称:　 OpenData\r\n";
                str += "错误信息:   " + err.Message + "\r\n";
                Unit.WriteLog(str);
            }
        }
        /// <summary>
        /// Copies row i of dt into the editors. The ID goes into the hidden labGradeID, which Save
        /// and Delete use as the record key. The buttons switch to view state and the count label
        /// shows the total number of rows.
        /// </summary>
        private void ShowData(int i)
        {
            try
            {
                // Leaves the fields showing the previous row's values.
                if (i < 0 || i >= dt.Rows.Count || dt.Rows.Count <= 0)
                {
                    ucOperatorButtons1.SetNoDataStatues();
                    return;
                }
                iRowCurrent = i;
                labGradeID.Text = dt.Rows[iRowCurrent]["ID"].ToString();
                txtGrade.Text = dt.Rows[iRowCurrent]["Name"].ToString();
                txtNeedScore.Text = dt.Rows[iRowCurrent]["NeedScore"].ToString();
                txtJFRate.Text = dt.Rows[iRowCurrent]["JFRate"].ToString();
                txtYXDays.Text = dt.Rows[iRowCurrent]["EffectDays"].ToString();
                txtFHRate.Text = dt.Rows[iRowCurrent]["FHRate"].ToString();
                txtZKRate.Text = dt.Rows[iRowCurrent]["ZKRate"].ToString();
                // The column holds the text written by Save ("True"/"False"), so it is converted
                // through Unit.ToBool rather than cast.
                chkYJ.Checked =Unit.ToBool(dt.Rows[iRowCurrent]["isNeedYJ"]);
                txtYJMoney.Text = dt.Rows[iRowCurrent]["YJMoney"].ToString();
                ucOperatorButtons1.SetViewStatues();
                labCount.Text = dt.Rows.Count.ToString();


            }
            catch (System.Exception err)
            {
                string str = "";
                str += "错误:\r\n";
                str += "模块名称:　 frmMemberGrade\r\n";
                str += "函数名称:　 ShowData\r\n";
                str += "错误信息:   " + err.Message + "\r\n";
                Unit.WriteLog(str);
            }
        }

        protected override void ucOperatorButtons1_BtnNew_Click(object sender, EventArgs e)
        {
            ClearData();
            // An ID of -1 marks the record as unsaved; the real ID is filled in from the agent's
            // reply when the add succeeds.
            labGradeID.Text = "-1";
            AllowEdit(true);
        }

        protected override void ucOperatorButtons1_BtnEdit_Click(object sender, EventArgs e)
        {
            AllowEdit(true);
        }

        /// <summary>
        /// Deletes on the server by the hidden ID and, on success, removes the matching row from dt
        /// so the grid updates without a reload. The editor then moves to the previous row if there
        /// is one, otherwise to the new first row, otherwise clears. For example, deleting index 2
        /// shows index 1, and deleting index 0 out of three rows shows the former index 1, now at
        /// 0.
        /// </summary>
        protected override void ucOperatorButtons1_BtnDel_Click(object sender, EventArgs e)
        {

            bool ret = fymgagent.DeleteObjectByID(labGradeID.Text);
            if (ret)
            {
                DataRow[] drs = dt.Select(" ID =" + labGradeID.Text);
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
        /// Discards edits by re-reading dt, which Save alone changes. An abandoned add reloads row
        /// 0; an abandoned edit reloads the current row.
        /// </summary>
        protected override void ucOperatorButtons1_BtnUndo_Click(object sender, EventArgs e)
        {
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
        /// Every editor value is sent as text. On add, the agent's reply is taken as the new ID
        /// when it parses to a number above zero, and a matching row is appended to dt. iRowCurrent
        /// is not moved, so the row shown afterwards is the one that was current before New. On
        /// edit, the row at iRowCurrent is overwritten in place. On failure or exception CancelSave
        /// is set before returning.
        /// </summary>
        protected override void ucOperatorButtons1_BtnSave_Click(object sender, EventArgs e)
        {
            try
            {
                fymg.ID = labGradeID.Text;
                fymg.Name = txtGrade.Text;
                fymg.NeedScore =txtNeedScore.Text;
                fymg.JFRate = txtJFRate.Text;
                fymg.EffectDays = txtYXDays.Text ;
                fymg.FHRate = txtFHRate.Text;
                fymg.ZKRate = txtZKRate.Text ;
                // bool.ToString gives "True" or "False", and this text is what both the server and
                // the dt row receive.
                fymg.isNeedYJ = chkYJ.Checked.ToString();
                fymg.YJMoney = txtYJMoney.Text ;
                if (ucOperatorButtons1.EditState == SollaRo.NavButtonState.Add)
                {
                    string strRet = fymgagent.AddObject(NetTransport.NetTransport.Compress(DalneZaGradeBLL.ObjectToString(fymg)));
                    // Unit.NullToInt turns a non-numeric reply into a value that fails this test,
                    // so any error text from the agent counts as a failed add.
                    if (Unit.NullToInt(strRet) > 0)
                    {
                        Unit.ShowInfoMsg("新增成功!");
                        DataRow dr = dt.NewRow();
                        dr["ID"] = strRet;
                        dr["Name"] = txtGrade.Text;
                        dr["NeedScore"] =txtNeedScore.Text;
                        dr["JFRate"] = txtJFRate.Text;
                        dr["EffectDays"] = txtYXDays.Text;
                        dr["FHRate"] = txtFHRate.Text;
                        dr["ZKRate"] = txtZKRate.Text;
                        dr["isNeedYJ"] = chkYJ.Checked.ToString();
                        dr["YJMoney"] = txtYJMoney.Text;
                        dt.Rows.Add(dr);
                        AllowEdit(false);
                    }
                    else
                    {
                        ucOperatorButtons1.CancelSave = true;
                        Unit.ShowWarnMsg("新增失败!");
                        return;
                    }
                }
                else if (ucOperatorButtons1.EditState == SollaRo.NavButtonState.Edit)
                {
                    bool ret = fymgagent.UpdateObject(NetTransport.NetTransport.Compress(DalneZaGradeBLL.ObjectToString(fymg)));
                    if (ret)
                    {
                        Unit.ShowInfoMsg("修改成功!");
                        if (iRowCurrent >= 0 && iRowCurrent < dt.Rows.Count)
                        {
                            DataRow dr = dt.Rows[iRowCurrent];
                            dr["ID"] = labGradeID.Text;
                            dr["Name"] = txtGrade.Text;
                            dr["NeedScore"] = txtNeedScore.Text;
                            dr["JFRate"] = txtJFRate.Text;
                            dr["EffectDays"] = txtYXDays.Text;
                            dr["FHRate"] = txtFHRate.Text;
                            dr["ZKRate"] = txtZKRate.Text;
                            dr["isNeedYJ"] = chkYJ.Checked.ToString();
                            dr["YJMoney"] = txtYJMoney.Text;
                        }
                        AllowEdit(false);
                    }
                    else
                    {
                        ucOperatorButtons1.CancelSave = true;
                        Unit.ShowWarnMsg("修改失败!");
                        return;
                    }
                }

                // Runs only after a successful save; a failed save returns above so the entered
                // values stay in the fields while the buttons stay in edit mode.
                ShowData(iRowCurrent);

            }
            catch (System.Exception err)
            {
                ucOperatorButtons1.CancelSave = true;
                string str = "";
                str += "错误:\r\n";
                str += "模块名称:　 frmMemberGrade\r\n";
                str += "函数名称:　 ucOperatorButtons1_BtnSave_Click\r\n";
                str += "错误信息:   " + err.Message + "\r\n";
                Unit.WriteLog(str);
            }
        }
        /// <summary>
        /// Returns true to stop the save, and false to let it proceed. It stops when the name is
        /// blank, when an add would duplicate an existing name, or when an exception occurs. The
        /// duplicate check runs only in Add state, so renaming during an edit is not checked here.
        /// </summary>
        protected override bool ucOperatorButtons1_BeforeSave()
        {
            try
            {
                ucOperatorButtons1.g_Remark = "会员类别:" + txtGrade.Text;
                if (txtGrade.Text.Trim() =="")
                {
                    Unit.ShowWarnMsg("请先输入类别名称!");
                    return true;
                }
                if (ucOperatorButtons1.EditState == SollaRo.NavButtonState.Add)
                {
                    // Doubling single quotes keeps a name such as O'Neil inside the quoted literal
                    // of the filter clause.
                    if (fymgagent.isExit(NetTransport.NetTransport.Compress(" AND Name='" + txtGrade.Text.Replace("'", "''") + "'")))
                    {
                        Unit.ShowWarnMsg("类别已存在,请重新输入!");
                        return true;
                    }
                }
                
       
                return false;
            }
            catch (System.Exception err)
            {
                string str = "";
                str += "错误:\r\n";
                str += "模块名称:　 frmMemberGrade\r\n";
                str += "函数名称:　 ucOperatorButtons1_BeforeSave\r\n";
                str += "错误信息:   " + err.Message + "\r\n";
                Unit.WriteLog(str);
                return true;
            }
        }

        /// <summary>
        /// Refuses the delete while any member record has this category's ID in its Grade field.
        /// When that lookup returns Unit.ErrString the check is skipped and the method returns
        /// false, so the delete goes ahead.
        /// </summary>
        protected override bool ucOperatorButtons1_BeforeDelete()
        {
            try
            {
                ucOperatorButtons1.g_Remark = "会员类别:" + txtGrade.Text;
                string strID = labGradeID.Text;
                DalneZaAgent fm = new DalneZaAgent();
                string strRet=NetTransport.NetTransport.Decompress(fm.GetObjectsByFilter(NetTransport.NetTransport.Compress(" AND Grade =  " + strID)));
                if (strRet!= Unit.ErrString)
                {
                    DataTable dtTmp = Unit.StringToDataTable(strRet);
                    if (dtTmp.Rows.Count > 0)
                    {
                        Unit.ShowWarnMsg("该类别下有会员，不允许删除!");
                        return true;
                    }
                }
                return false;

            }
            catch (System.Exception err)
            {
                string str = "";
                str += "错误:\r\n";
                str += "模块名称:　 frmMemberGrade\r\n";
                str += "函数名称:　 ucOperatorButtons1_BeforeDelete\r\n";
                str += "错误信息:   " + err.Message + "\r\n";
                Unit.WriteLog(str);
                return true;
            }
        }


        private void gridView1_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
        }

        /// <summary>
        /// Builds the filter from whichever search boxes are filled. For example, "VIP" and "500"
        /// give " AND Name like '%VIP%' AND NeedScore=500". A score that does not parse as a long
        /// is left out, and with both boxes empty every category is loaded.
        /// </summary>
        private void btnFind_Click(object sender, EventArgs e)
        {
            string strFilter = "";
            if (txtFindGrade.Text != "")
            {
                strFilter = strFilter + " AND Name like '%" + txtFindGrade.Text.Replace("'", "''") + "%'";
            }
            if (txtFindNeedScore.Text != "")
            {
                long lNeedScore;
                if (long.TryParse(txtFindNeedScore.Text.Trim(), NumberStyles.Integer, CultureInfo.CurrentCulture, out lNeedScore))
                {
                    // The score is parsed with the current culture and written with the invariant
                    // one, so the clause always carries plain digits.
                    strFilter = strFilter + " AND NeedScore=" + lNeedScore.ToString(CultureInfo.InvariantCulture) + "";
                }
            }
           
            OpenData(strFilter);
        }

        private void gridView1_RowCellClick(object sender, DevExpress.XtraGrid.Views.Grid.RowCellClickEventArgs e)
        {
            // GetDataSourceRowIndex converts the view's row handle into a dt index, so the correct
            // record is shown even when the grid is sorted; any index outside dt is rejected by
            // ShowData.
            ShowData(gridView1.GetDataSourceRowIndex(e.RowHandle));
        }

        /// <summary>
        /// Only empties the search boxes; the grid keeps its current results until Find is clicked
        /// again.
        /// </summary>
        private void btnFindClear_Click(object sender, EventArgs e)
        {
            txtFindGrade.Text = "";
            txtFindNeedScore.Text = "";
        }
    }
}
