/*
 * Drives a record toolbar over a DataTable. It keeps a row index, enables and disables the move,
 * edit, save, delete and post buttons for browse, edit and post states, and forwards each click to
 * the matching public event for the host form to handle. Nearly every path ends in RightCheck,
 * which can only switch enabled buttons off according to the current UserRight, so permissions
 * narrow whatever the state logic allowed. Save, delete, post and exit first ask a Before hook,
 * where false means proceed, then raise the click event, then check the cancel flag the subscriber
 * may set. Events are raised without a null check, so the host must subscribe to each event on a
 * path it uses. Most methods catch every exception, so a throw stops the rest of that method and
 * is not passed on.
 */
using System;
using System.Drawing.Imaging;
using System.Windows.Forms;

using ObveTec;

namespace SollaRo
{
    public partial class ucNavigation : UserControl
    {
        /// <summary>
        /// Registers the buttons in NavButtons in bar order, resets the position to row 0 and
        /// applies the permission pass.
        /// </summary>
        public ucNavigation()
        {
            try
            {
                InitializeComponent();

                NavButtons.Add(NavBtnTop);
                NavButtons.Add(NavBtnPre);
                NavButtons.Add(NavBtnNext);
                NavButtons.Add(NavBtnLast);
                NavButtons.Add(NavBtnNew);
                NavButtons.Add(NavBtnEdit);
                NavButtons.Add(NavBtnSave);
                NavButtons.Add(NavBtnDelete);
                NavButtons.Add(NavBtnUndo);
                NavButtons.Add(NavBtnPrint);
                NavButtons.Add(NavBtnFind);
                NavButtons.Add(NavbtnQuery);
                NavButtons.Add(NavBtnBarCode);
                NavButtons.Add(NavBtnPost);
                NavButtons.Add(NavBtnOther);
                NavButtons.Add(NavBtnAddin);
                NavButtons.Add(NavBtnExport);
                NavButtons.Add(NavBtnHold1);
                NavButtons.Add(NavBtnHold2);
                NavButtons.Add(NavBtnHold3);
                NavButtons.Add(NavBtnHold4);
                NavButtons.Add(NavBtnHold5);
                NavButtons.Add(NavBtnHold6);
                NavButtons.Add(NavBtnHold7);
                NavButtons.Add(NavBtnExit);

                index = 0;
                _oldindex = 0;
                // No DataSource can have been assigned yet, so _dt is null here and iRows starts
                // at 0. The real count arrives through the DataSource setter.
                if (null == _dt)
                {
                    iRows = 0;
                }
                else
                {
                    iRows = _dt.Rows.Count;
                }
                RowChange(0, 0);
                //设置View的长度
                this.Width = this.ParentForm.Width;
                RightCheck();
            }
            catch
            {
            }
        }

        /// <summary>
        /// 设置用户操作权限
        /// </summary>
        /// <param name="strModuleID">模块ID</param>
        public void SetRight(string strModuleID)
        {
            try
            {
                // A blank module id grants every right. A non-blank id looks rights up for that
                // module and the operator in g_Operator. If anything throws, including Trim on a
                // null id, every right is denied instead, so each later RightCheck disables all
                // enabled buttons except exit.
                if (String.IsNullOrEmpty(strModuleID.Trim()))
                {
                    UserRight userRight = new UserRight();
                    userRight.AddNewRec = true;
                    userRight.DeleteRec = true;
                    userRight.ModifyRec = true;
                    userRight.ReadRec = true;
                    userRight.PostRec = true;
                    userRight.UnPostRec = true;
                    userRight.PostAllRec = true;
                    userRight.PrintRec = true;
                    userRight.InvalidRec = true;
                    userRight.Other = true;
                    _Right = userRight;
                }
                else
                {
                    _Right = clsRight.InitModuleRight(strModuleID, _OperatorNo);
                }
            }
            catch
            {
                UserRight userRight = new UserRight();
                userRight.AddNewRec = false;
                userRight.DeleteRec = false;
                userRight.ModifyRec = false;
                userRight.ReadRec = false;
                userRight.PostRec = false;
                userRight.UnPostRec = false;
                userRight.PostAllRec = false;
                userRight.PrintRec = false;
                userRight.InvalidRec = false;
                userRight.Other = false;
                _Right = userRight;

            }
        }

        /// <summary>
        /// 设置数据集中当前记录
        /// </summary>
        /// <param name="newRow"></param>
        public void SetDTPosition(int newRow)
        {
            try
            {
                // Use this when the host moves the current row itself. It updates OldPos, Pos and
                // the four move buttons but raises no row-change event. Example with iRows = 5 and
                // newRow = 4: 4 >= 1 enables first and previous, and 4 < 4 fails, so next and last
                // are disabled.
                _oldindex = index;
                index = newRow;
                if (index >= 1)
                {
                    NavBtnTop.Enabled = true;
                    NavBtnPre.Enabled = true;
                }
                else
                {
                    NavBtnTop.Enabled = false;
                    NavBtnPre.Enabled = false;

                }
                if (index < iRows - 1)
                {
                    NavBtnNext.Enabled = true;
                    NavBtnLast.Enabled = true;
                }
                else
                {
                    NavBtnNext.Enabled = false;
                    NavBtnLast.Enabled = false;
                }
                RightCheck();
            }
            catch
            {
            }

        }
        /// <summary>
        /// 记录指针发生改变
        /// </summary>
        /// <param name="oldRow"></param>
        /// <param name="newRow"></param>
        private void RowChange(int oldRow, int newRow)
        {
            // Stores both indexes before raising NavViewRowChange, so a handler reading Pos or
            // OldPos sees the new values. Without a subscriber the call throws, and the calling
            // handler's catch skips its own RightCheck.
            _oldindex = oldRow;
            index = newRow;
            NavViewRowChange(oldRow, newRow);
            RightCheck();
        }

        /// <summary>
        /// 设置工具条按钮状态
        /// </summary>
        private void SetNavButton()
        {
        }
        /// <summary>
        /// 框架状态
        /// </summary>
        /// <param name="newState"></param>
        private void StateChange(NavState newState)
        {
            // Updates EditState before raising NavViewStateChange. It changes no button; callers
            // pair it with SetEditStatues or SetViewStatues.
            EditState = newState;
            NavViewStateChange(newState);
        }
        /// <summary>
        /// 相当与直接点击键盘
        /// </summary>
        /// <param name="btnIndex"></param>
        public void ButtonClick(eButtons btnIndex)
        {
            // Runs the same private handler a real click would, passing a null sender and null
            // args through to the subscriber. It does not check the button's Enabled or
            // Visibility, so it also works for disabled buttons and for buttons hidden outside
            // customizing.
            switch (btnIndex)
            {
                case eButtons.NavBtnTop:
                    NavBtnTop_ItemClick(null, null);
                    break;
                case eButtons.NavBtnPre:
                    NavBtnPre_ItemClick(null, null);
                    break;
                case eButtons.NavBtnNext:
                    NavBtnNext_ItemClick(null, null);
                    break;
                case eButtons.NavBtnLast:
                    NavBtnLast_ItemClick(null, null);
                    break;
                case eButtons.NavBtnNew:
                    NavBtnNew_ItemClick(null, null);
                    break;
                case eButtons.NavBtnEdit:
                    NavBtnEdit_ItemClick(null, null);
                    break;
                case eButtons.NavBtnSave:
                    NavBtnSave_ItemClick(null, null);
                    break;
                case eButtons.NavBtnDelete:
                    NavBtnDelete_ItemClick(null, null);
                    break;
                case eButtons.NavBtnUndo:
                    NavBtnUndo_ItemClick(null, null);
                    break;
                case eButtons.NavBtnPrint:
                    NavBtnPrint_ItemClick(null, null);
                    break;
                case eButtons.NavBtnFind:
                    NavBtnFind_ItemClick(null, null);
                    break;
                case eButtons.NavbtnQuery:
                    NavbtnQuery_ItemClick(null, null);
                    break;
                case eButtons.NavBtnBarCode:
                    NavBtnBarCode_ItemClick(null, null);
                    break;
                case eButtons.NavBtnPost:
                    NavBtnPost_ItemClick(null, null);
                    break;
                case eButtons.NavBtnOther:
                    NavBtnOther_ItemClick(null, null);
                    break;
                case eButtons.NavBtnAddin:
                    NavBtnAddin_ItemClick(null, null);
                    break;
                case eButtons.NavBtnExport:
                    NavBtnExport_ItemClick(null, null);
                    break;
                case eButtons.NavBtnExit:
                    NavBtnExit_ItemClick(null, null);
                    break;
                case eButtons.NavBtnHold1:
                    NavBtnHold1_ItemClick(null, null);
                    break;
                case eButtons.NavBtnHold2:
                    NavBtnHold2_ItemClick(null, null);
                    break;
                case eButtons.NavBtnHold3:
                    NavBtnHold3_ItemClick(null, null);
                    break;
                case eButtons.NavBtnHold4:
                    NavBtnHold4_ItemClick(null, null);
                    break;
                case eButtons.NavBtnHold5:
                    NavBtnHold5_ItemClick(null, null);
                    break;
                case eButtons.NavBtnHold6:
                    NavBtnHold6_ItemClick(null, null);
                    break;
                case eButtons.NavBtnHold7:
                    NavBtnHold7_ItemClick(null, null);
                    break;
            }
            // Runs after every case, and also after an enum value that matches no case.
            RightCheck();
        }
        /// <summary>
        /// 设置数据源
        /// </summary>
        private void SetDataNav()
        {
            try
            {
                // Always restarts at row 0, so first and previous are off in every branch below.
                index = 0;
                _oldindex = 0;
                if (null == _dt)
                {
                    NavBtnTop.Enabled = false;
                    NavBtnPre.Enabled = false;
                    NavBtnNext.Enabled = false;
                    NavBtnLast.Enabled = false;
                    iRows = 0;
                }
                else if (0 == _dt.Rows.Count)
                {
                    NavBtnTop.Enabled = false;
                    NavBtnPre.Enabled = false;
                    NavBtnNext.Enabled = false;
                    NavBtnLast.Enabled = false;
                    iRows = 0;
                }
                else if (1 == _dt.Rows.Count)
                {
                    // A single row is treated like no rows: iRows is set to 0, not 1, so next and
                    // last stay off even though row 0 exists.
                    NavBtnTop.Enabled = false;
                    NavBtnPre.Enabled = false;
                    NavBtnNext.Enabled = false;
                    NavBtnLast.Enabled = false;
                    iRows = 0;
                }
                else
                {
                    // Example with 3 rows: iRows = 3, and from row 0 next and last are on while
                    // first and previous are off.
                    iRows = _dt.Rows.Count;
                    NavBtnTop.Enabled = false;
                    NavBtnPre.Enabled = false;
                    NavBtnNext.Enabled = true;
                    NavBtnLast.Enabled = true;

                }

                // SetViewStatues recomputes the same move buttons from index and iRows, then sets
                // the browse buttons. RightCheck then removes any button the user has no right to.
                SetViewStatues();
                RightCheck();
            }
            catch
            {
            }
        }

        #region 工具条操作按钮
        /// <summary>
        /// 退出
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void NavBtnExit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // The exit subscriber runs and the parent form closes only when BeforeExit returns
                // false. A true keeps the form open with nothing else raised.
                if (BeforeExit() == false)
                {

                    BtnExit_ItemClick(sender, e);
                    // Closes the form that hosts this control, after the exit subscriber has run.
                    this.ParentForm.Close();
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// 浏览状态
        /// </summary>
        public void SetViewStatues()
        {
            try
            {
                // Example with iRows = 4: at index 3 the test 3 < 3 fails, so next and last are
                // off. At index 0, first and previous are off.
                if (index < iRows - 1)
                {
                    NavBtnNext.Enabled = true;
                    NavBtnLast.Enabled = true;
                }
                else
                {
                    NavBtnNext.Enabled = false;
                    NavBtnLast.Enabled = false;
                }
                if (index < 1)
                {
                    NavBtnTop.Enabled = false;
                    NavBtnPre.Enabled = false;
                }
                else
                {
                    NavBtnTop.Enabled = true;
                    NavBtnPre.Enabled = true;

                }

                NavBtnNew.Enabled = true;
                NavBtnEdit.Enabled = true;
                NavBtnSave.Enabled = false;
                NavBtnDelete.Enabled = true;
                NavBtnUndo.Enabled = false;
                NavBtnPrint.Enabled = true;
                NavBtnFind.Enabled = true;
                NavbtnQuery.Enabled = true;
                // When the table has a vcSHR or vcZFR column, posting is enabled only if both
                // values on the current row are blank and EditState is still view. A table with
                // neither column always enables posting here, subject to RightCheck.
                if (_dt.Columns.Contains("vcSHR") || _dt.Columns.Contains("vcZFR"))
                {
                    if (_dt.Rows[index]["vcSHR"].ToString().Trim() != "" || _dt.Rows[index]["vcZFR"].ToString().Trim() != "" || EditState != NavState.NavViewState)
                    {
                        NavBtnPost.Enabled = false;
                    }
                    else
                    {
                        NavBtnPost.Enabled = true;
                    }
                }
                else
                {
                    NavBtnPost.Enabled = true;
                }
                // The barcode button is enabled only while editing (see SetEditStatues), so
                // browsing turns it off.
                NavBtnBarCode.Enabled = false;
                NavBtnExport.Enabled = true;
                // EditState is reset after the post test above, so that test sees the state the
                // caller left. This reset raises no NavViewStateChange.
                EditState = NavState.NavViewState;
                RightCheck();
            }
            catch
            {
            }
        }
        /// <summary>
        /// 按钮权限
        /// </summary>
        public void RightCheck()
        {
            try
            {
                // Each button is only narrowed. A disabled button stays disabled whatever the
                // rights, and an enabled one keeps its state only if its right is true. Calling
                // this twice in a row therefore changes nothing more. Exit and the labels are
                // never touched here.
                if (NavBtnTop.Enabled ==true)
                {
                    NavBtnTop.Enabled = _Right.ReadRec;
                }
                if (NavBtnPre.Enabled == true)
                    NavBtnPre.Enabled = _Right.ReadRec;
                if (NavBtnNext.Enabled == true)
                    NavBtnNext.Enabled = _Right.ReadRec;
                if (NavBtnLast.Enabled == true)
                    NavBtnLast.Enabled = _Right.ReadRec;
                if (NavBtnNew.Enabled == true)
                    NavBtnNew.Enabled = _Right.AddNewRec;
                if (NavBtnEdit.Enabled == true)
                    NavBtnEdit.Enabled = _Right.ModifyRec;
                // Save and undo stay on if the user may either add or modify. For example, after
                // SetEditStatues a user with ModifyRec false and AddNewRec true keeps both.
                if (NavBtnSave.Enabled == true)
                    NavBtnSave.Enabled = _Right.AddNewRec || _Right.ModifyRec;
                if (NavBtnDelete.Enabled == true)
                    NavBtnDelete.Enabled = _Right.DeleteRec;
                if (NavBtnUndo.Enabled == true)
                    NavBtnUndo.Enabled = _Right.AddNewRec || _Right.ModifyRec;
                if (NavBtnPrint.Enabled == true)
                    NavBtnPrint.Enabled = _Right.PrintRec;
                if (NavBtnFind.Enabled == true)
                    NavBtnFind.Enabled = _Right.ReadRec;
                if (NavbtnQuery.Enabled == true)
                    NavbtnQuery.Enabled = _Right.ReadRec;
                if (NavBtnPost.Enabled == true)
                    NavBtnPost.Enabled = _Right.PostRec;
                if (NavBtnBarCode.Enabled == true)
                    NavBtnBarCode.Enabled = _Right.ReadRec;
                // Approval and add-in both depend on PostAllRec, not on the Other right that the
                // third spare button uses below.
                if (NavBtnOther.Enabled == true)
                    NavBtnOther.Enabled = _Right.PostAllRec;
                if (NavBtnAddin.Enabled == true)
                    NavBtnAddin.Enabled = _Right.PostAllRec;
                if (NavBtnExport.Enabled == true)
                    NavBtnExport.Enabled = _Right.ReadRec;

                // Spare buttons map to rights as follows: 1 to UnPostRec, 2 to InvalidRec, 3 to
                // Other, 4 to PostRec, and 5 to 7 to ReadRec.
                if (NavBtnHold1.Enabled == true)
                    NavBtnHold1.Enabled = _Right.UnPostRec;
                if (NavBtnHold2.Enabled == true)
                    NavBtnHold2.Enabled = _Right.InvalidRec;
                if (NavBtnHold3.Enabled == true)
                    NavBtnHold3.Enabled = _Right.Other;
                if (NavBtnHold4.Enabled == true)
                    NavBtnHold4.Enabled = _Right.PostRec;
                if (NavBtnHold5.Enabled == true)
                    NavBtnHold5.Enabled = _Right.ReadRec;
                if (NavBtnHold6.Enabled == true)
                    NavBtnHold6.Enabled = _Right.ReadRec;
                if (NavBtnHold7.Enabled == true)
                    NavBtnHold7.Enabled = _Right.ReadRec;
            }
            catch
            {
            }
        }
        public void WriteLog(string Action)
        {
            try
            {
                // Logs with the remark stored in g_Remark.
                WriteLog(Action, _Remark);

            }
            catch
            {
            }
        }
        public void WriteLog(string Action, string strRemark)
        {
            try
            {
            }
            catch
            {
            }
        }
        /// <summary>
        /// 编辑状态.
        /// </summary>
        public void SetEditStatues()
        {
            try
            {
                // Switches the bar to editing: every move and browse action goes off, and only
                // save, undo and barcode go on; RightCheck may still turn those three off.
                // EditState is not changed here, so callers set it through StateChange. Approval,
                // add-in and the spare buttons keep their current state.
                NavBtnTop.Enabled = false;
                NavBtnPre.Enabled = false;
                NavBtnNext.Enabled = false;
                NavBtnLast.Enabled = false;
                NavBtnNew.Enabled = false;
                NavBtnEdit.Enabled = false;
                NavBtnSave.Enabled = true;
                NavBtnDelete.Enabled = false;
                NavBtnUndo.Enabled = true;
                NavBtnPrint.Enabled = false;
                NavBtnFind.Enabled = false;
                NavbtnQuery.Enabled = false;
                NavBtnPost.Enabled = false;
                NavBtnExport.Enabled = false;
                NavBtnBarCode.Enabled = true;
                RightCheck();
            }
            catch
            {
            }
        }

        /// <summary>
        /// 审核状态
        /// </summary>
        public void SetPostStatues()
        {
            try
            {
                // Locks a posted record: only edit, save, delete, undo and post go off. Move,
                // print and the other buttons keep whatever state they had.
                NavBtnEdit.Enabled = false;
                NavBtnSave.Enabled = false;
                NavBtnDelete.Enabled = false;
                NavBtnUndo.Enabled = false;
                NavBtnPost.Enabled = false;
                RightCheck();
            }
            catch
            {
            }
        }

        /// <summary>
        /// 反审核状态
        /// </summary>
        public void SetUnPostStatues()
        {
            try
            {
                // Reopens edit and delete for an unposted record. Unlike SetViewStatues, a table
                // with neither vcSHR nor vcZFR leaves post disabled here.
                NavBtnEdit.Enabled = true;
                NavBtnSave.Enabled = false;
                NavBtnDelete.Enabled = true;
                NavBtnUndo.Enabled = false;
                if (_dt.Columns.Contains("vcSHR") || _dt.Columns.Contains("vcZFR"))
                {
                    if (_dt.Rows[index]["vcSHR"].ToString().Trim() != "" || _dt.Rows[index]["vcZFR"].ToString().Trim() != "" || EditState != NavState.NavViewState)
                    {
                        NavBtnPost.Enabled = false;
                    }
                    else
                    {
                        NavBtnPost.Enabled = true;
                    }
                }
                else
                {
                    NavBtnPost.Enabled = false;
                }
                RightCheck();
            }
            catch
            {
            }
        }

        /// <summary>
        /// 转到首记录
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void NavBtnTop_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                _oldindex = index;
                index = 0;
                NavBtnTop.Enabled = false;
                NavBtnPre.Enabled = false;
                // Next and last follow iRows > 0 here, not the last-row test that the other move
                // handlers use.
                if (iRows > 0)
                {
                    NavBtnNext.Enabled = true;
                    NavBtnLast.Enabled = true;
                }
                else
                {
                    NavBtnNext.Enabled = false;
                    NavBtnLast.Enabled = false;
                }
                RowChange(_oldindex, index);
                RightCheck();
            }
            catch
            {
            }
        }
        /// <summary>
        /// 向前记录
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void NavBtnPre_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                _oldindex = index;
                // The handler does not clamp the index itself; reaching row 0 disables the button
                // instead. Example from index 2 with iRows 5: the index becomes 1, first and
                // previous go on, and 1 <= 4 turns next and last on.
                index--;
                if (index < 1)
                {
                    NavBtnTop.Enabled = false;
                    NavBtnPre.Enabled = false;
                }
                else
                {
                    NavBtnTop.Enabled = true;
                    NavBtnPre.Enabled = true;
                }
                if (index <= iRows - 1)
                {
                    NavBtnNext.Enabled = true;
                    NavBtnLast.Enabled = true;
                }
                else
                {
                    NavBtnNext.Enabled = false;
                    NavBtnLast.Enabled = false;
                }
                RowChange(_oldindex, index);
                RightCheck();
            }
            catch
            {
            }
        }
        /// <summary>
        /// 向后记录
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void NavBtnNext_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                _oldindex = index;
                // Example from index 3 with iRows 5: the index becomes 4, 4 < 4 fails so next and
                // last go off, and 4 >= 1 turns first and previous on.
                index++;
                if (index < iRows - 1)
                {
                    NavBtnNext.Enabled = true;
                    NavBtnLast.Enabled = true;
                }
                else
                {
                    NavBtnNext.Enabled = false;
                    NavBtnLast.Enabled = false;
                }
                if (index < 1)
                {
                    NavBtnTop.Enabled = false;
                    NavBtnPre.Enabled = false;
                }
                else
                {
                    NavBtnTop.Enabled = true;
                    NavBtnPre.Enabled = true;
                }
                RowChange(_oldindex, index);
                RightCheck();
            }
            catch
            {
            }

        }

        /// <summary>
        /// 转到末记录
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void NavBtnLast_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                _oldindex = index;
                // With iRows = 5 the index becomes 4 and first and previous go on. With iRows = 0
                // it becomes -1, and the index > 0 test leaves every move button off.
                index = iRows - 1;
                NavBtnNext.Enabled = false;
                NavBtnLast.Enabled = false;
                if (index > 0)
                {
                    NavBtnTop.Enabled = true;
                    NavBtnPre.Enabled = true;
                }
                else
                {
                    NavBtnTop.Enabled = false;
                    NavBtnPre.Enabled = false;
                }
                RowChange(_oldindex, index);
                RightCheck();
            }
            catch
            {
            }
        }
        /// <summary>
        /// 新增记录
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void NavBtnNew_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)    
        {
            try
            {
                // Keeps the current row in OldPos so Undo can return to it, then points one past
                // the last row. With 3 rows the index becomes 3; with a null or empty table it
                // becomes 0.
                _oldindex = index;
                if (_dt == null)
                {
                    index = 0;
                }
                else if (_dt.Rows.Count == 0)
                {
                    index = 0;
                }
                else
                {
                    index = _dt.Rows.Count ;
                }
                // The buttons switch to editing and EditState becomes add before BtnNew_ItemClick
                // runs, so the subscriber already sees the add state.
                SetEditStatues();
                StateChange(NavState.NavAddState);
                BtnNew_ItemClick(sender, e);
                ////日志记录
                WriteLog("新增","新增单据");
            }
            catch
            {
            }
        }
        /// <summary>
        /// 修改记录
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void NavBtnEdit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // Leaves the index unchanged, so the record being edited is the current row, and
                // Undo later keeps that row.
                SetEditStatues();
                StateChange(NavState.NavEditState);
                BtnEdit_ItemClick(sender, e);
                RightCheck();
                
                ////日志记录

               WriteLog("修改");
            }
            catch
            {
            }
        }
        //保存单据
       
        private void NavBtnSave_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // A true from BeforeSave, or CancelSave set by the save subscriber, returns with
                // the bar still in edit mode and EditState unchanged. The user can then correct
                // the record and save again.
                if (BeforeSave() == false)
                {
                    BtnSave_ItemClick(sender, e);
                    if (_CancelSave==true)
                    {
                        return;
                    }
                    // Only a completed save raises AfterSave, returns to view state, refreshes the
                    // buttons and writes the log entry.
                    AfterSave();
                    StateChange(NavState.NavViewState);
                    SetViewStatues();
                    RightCheck();
                    ////日志记录
                    WriteLog("保存");
                }
                else
                {
                    return;
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// 删除记录
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void NavBtnDelete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                if (BeforeDelete()==false )
                {
                    if (mShowDelMsg == true)
                    {
                        // Answering No returns before any delete event is raised. With ShowDelMsg
                        // off, no question is asked.
                        if (Unit.ShowQuestionMsg("是否确定删除?", "确认提示") == DialogResult.No)
                        {
                            return;
                        }
                    }
                    BtnDel_ItemClick(sender, e);
                    if (_CancelDelete==true)
                    {
                        return;
                    }
                    // Steps back one row after the subscriber has removed the record: index 2
                    // becomes 1, and index 0 stays 0.
                    if (index >= 1)
                    {
                        index -= 1;
                    }
                    else
                    {
                        index = 0;
                    }
                    AfterDelete();
                    // SetViewStatues runs before StateChange, so its post test still sees the
                    // state from before the delete.
                    SetViewStatues();
                    StateChange(NavState.NavViewState);
                    RightCheck();
                    ////日志记录
                    WriteLog("删除");
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// 撤销记录
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void NavBtnUndo_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // Only an abandoned add restores the earlier row, because New moved the index past
                // the end. An abandoned edit keeps the current index.
                if (EditState == NavState.NavAddState)
                {
                    index = _oldindex;
                }
                
                // There is no veto here: the undo subscriber is always raised and the bar always
                // returns to view state.
                BtnUndo_ItemClick(sender, e);
                StateChange(NavState.NavViewState);
                SetViewStatues();
                RightCheck();
                ////日志记录
                WriteLog("撤销");
            }
            catch
            {
            }
        }
        /// <summary>
        /// 打印单据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void NavBtnPrint_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // Print, find, query, barcode, approval, add-in, export and the seven spare
                // buttons all follow this pattern: raise the event, narrow the buttons with
                // RightCheck, then log. None of them changes the position or EditState.
                BtnPrint_ItemClick(sender, e);
                RightCheck();
                ////日志记录
                WriteLog("打印");
            }
            catch
            {
            }
        }
        /// <summary>
        /// 查找单据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void NavBtnFind_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                BtnFind_ItemClick(sender, e);
                RightCheck();
                ////日志记录
                WriteLog("查找","查找单据");
            }
            catch
            {
            }
        }
        /// <summary>
        /// 查询单据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void NavbtnQuery_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                BtnQuery_ItemClick(sender, e);
                RightCheck();
                ////日志记录
                WriteLog("查询","查询");
            }
            catch
            {
            }
        }
        /// <summary>
        /// 条码
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void NavBtnBarCode_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // Logs the button caption rather than a fixed action name, as the add-in and spare
                // buttons do, so a caption changed at runtime appears in the log.
                BtnBarCode_ItemClick(sender, e);
                RightCheck();
                ////日志记录
                WriteLog(NavBtnBarCode.Caption);
            }
            catch
            {
            }
        }
        /// <summary>
        /// 审核
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void NavBtnPost_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                if (BeforePost() == false)
                {
                    if (mShowPostMsg == true)
                    {
                        // Answering No returns before the post button is touched or any post event
                        // is raised.
                        if (Unit.ShowQuestionMsg("是否确定审核?", "确认提示") == DialogResult.No)
                        {
                            return;
                        }
                    }
                    // Post is switched off before the subscriber runs, so it stays off even when
                    // the subscriber sets CancelPost. It comes back only when a later state method
                    // enables it.
                    this.NavBtnPost.Enabled = false;
                    BtnPost_ItemClick(sender, e);
                    // A cancelled post returns here, before RightCheck and the log call.
                    if (_CancelPost==true)
                    {
                        return;
                    }
                }
                // Reached after a completed post and also when BeforePost returned true.
                RightCheck();
                ////日志记录
                WriteLog("审核");
            }
            catch
            {
            }
        }
        /// <summary>
        /// 审批
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void NavBtnOther_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                BtnOther_ItemClick(sender, e);
                RightCheck();
                ////日志记录
                WriteLog("审批");
            }
            catch
            {
            }
        }
        /// <summary>
        /// 插件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void NavBtnAddin_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                BtnAddIn_ItemClick(sender, e);
                RightCheck();
                ////日志记录
                WriteLog(NavBtnAddin.Caption);
            }
            catch
            {
            }
        }
        /// <summary>
        /// 导出
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void NavBtnExport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // Logs with an empty remark instead of the one in g_Remark.
                BtnExport_ItemClick(sender, e);
                RightCheck();
                ////日志记录
                WriteLog("导出Excel","");
            }
            catch
            {
            }
        }
        /// <summary>
        /// 弃审
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void NavBtnHold1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                BtnHold1_ItemClick(sender, e);
                RightCheck();
                ////日志记录
                WriteLog(NavBtnHold1.Caption);
            }
            catch
            {
            }
        }
        /// <summary>
        /// 作废
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void NavBtnHold2_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                BtnHold2_ItemClick(sender, e);
                RightCheck();
                ////日志记录
                WriteLog(NavBtnHold2.Caption);
            }
            catch
            {
            }
        }

        /// <summary>
        /// 其他
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void NavBtnHold3_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                BtnHold3_ItemClick(sender, e);
                RightCheck();
                ////日志记录
                WriteLog(NavBtnHold3.Caption);
            }
            catch
            {
            }
        }
        /// <summary>
        /// H4
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void NavBtnHold4_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                BtnHold4_ItemClick(sender, e);
                RightCheck();
                ////日志记录
                WriteLog(NavBtnHold4.Caption);
            }
            catch
            {
            }
        }

        /// <summary>
        ///H5
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void NavBtnHold5_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                BtnHold5_ItemClick(sender, e);
                RightCheck();
                ////日志记录
                WriteLog(NavBtnHold5.Caption);
            }
            catch
            {
            }
        }

        /// <summary>
        /// H6
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void NavBtnHold6_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                BtnHold6_ItemClick(sender, e);
                RightCheck();
                ////日志记录
                WriteLog(NavBtnHold6.Caption);
            }
            catch
            {
            }
        }

        /// <summary>
        /// H7
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void NavBtnHold7_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                BtnHold7_ItemClick(sender, e);
                RightCheck();
                ////日志记录
                WriteLog(NavBtnHold7.Caption);
            }
            catch
            {
            }
        }
        #endregion

        private void ucNavigation_Load(object sender, EventArgs e)
        {
            try
            {
            }
            catch
            {
            }
        }
    }
}
