/*
 * Wraps six buttons (add, edit, save, delete, undo, exit) as a reusable record-editing toolbar
 * that turns each click into events raised to the hosting form. Each click handler first checks a
 * Before* event where one exists, then raises the host's handler, and finally moves the control
 * into a new NavButtonState, raising ViewStateChange. Four Set*Statues methods fix which buttons
 * are enabled for each state and then call RightCheck, which can only disable buttons that the
 * current UserRight does not allow. SetRight loads that UserRight from the module ID and
 * g_Operator, so g_Operator should be set before it is called.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using ObveTec;
using MidaRen;
using System.ComponentModel;

namespace SollaRo
{
    public partial class ucOperatorButtons : UserControl
    {
        #region 自定义委托事件

        /// <summary>
        /// Click events for the host, raised from the matching private click handlers after any
        /// checks and confirmation have passed; each receives the original button as sender.
        /// </summary>
        public delegate void btnNavAdd_Click(object sender, EventArgs e);
        public event btnNavAdd_Click BtnNew_Click;

        public delegate void btnNavEdit_Click(object sender, EventArgs e);
        public event btnNavEdit_Click BtnEdit_Click;

        public delegate void btnNavDel_Click(object sender, EventArgs e);
        public event btnNavDel_Click BtnDel_Click;

        public delegate void btnNavSave_Click(object sender, EventArgs e);
        public event btnNavSave_Click BtnSave_Click;

        public delegate void btnNavBtnUndo_Click(object sender, EventArgs e);
        public event btnNavBtnUndo_Click BtnUndo_Click;

        public delegate void btnNavBtnExit_Click(object sender, EventArgs e);
        public event btnNavBtnExit_Click BtnExit_Click;

        /// <summary>
        /// Raised by StateChange with the new state; the Set*Statues methods change EditState
        /// without raising it.
        /// </summary>
        public delegate void BtbStateChange(NavButtonState NewState);//按钮按下
        public event BtbStateChange ViewStateChange;

        /// <summary>
        /// A handler returns true to stop the exit and false to let it go ahead; with several
        /// handlers, the value of the last one invoked decides, as for any multicast delegate with
        /// a return value.
        /// </summary>
        public delegate bool BeforeExit_Click();//退出前事件
        public event BeforeExit_Click BeforeExit;

        /// <summary>
        /// Same convention as BeforeExit: returning true stops the delete before the confirmation
        /// box is shown.
        /// </summary>
        public delegate bool BeforeDelete_Click();
        public event BeforeDelete_Click BeforeDelete;
        public delegate void AfterDelete_Click();
        public event AfterDelete_Click AfterDelete;

        /// <summary>
        /// Returning true stops the save before WriteLog is raised.
        /// </summary>
        public delegate bool BeforeSave_Click();
        public event BeforeSave_Click BeforeSave;

        public delegate void AfterSave_Click();
        public event AfterSave_Click AfterSave;

        /// <summary>
        /// Raised just before BtnSave_Click or BtnDel_Click, so the log is written even when the
        /// host then cancels through CancelSave or CancelDelete.
        /// </summary>
        public delegate void WriteLogFunction();
        public event WriteLogFunction WriteLog;
        #endregion

        #region 属性
        /// <summary>
        /// 删除时是否弹出提示框
        /// </summary>
        [Category("Appearance"), DefaultValue(true), Description("删除时是否出现确认提示框")]
        public bool ShowDelMsg
        {
            // When true, btnDel_Click shows a yes/no question before deleting; answering No ends
            // the click with no further events.
            get { return mShowDelMsg; }
            set { mShowDelMsg = value; }
        }
      
      
        /// <summary>
        /// 取消保存
        /// </summary>
        public bool CancelSave
        {
            // Checked right after BtnSave_Click returns: when true, AfterSave and the switch to
            // view state are skipped, and the buttons stay in add or edit state. The control never
            // resets it, so it stays in force for later saves until the host clears it.
            get { return _CancelSave; }
            set { _CancelSave = value; }
        }

        /// <summary>
        /// 取消删除
        /// </summary>
        public bool CancelDelete
        {
            // Read right after BtnDel_Click returns; when true, AfterDelete and the switch to the
            // no-data state are skipped. Like CancelSave, only the host resets it.
            get { return _CancelDelete; }
            set { _CancelDelete = value; }
        }


        /// <summary>
        /// 操作员
        /// </summary>
        [Category("Appearance"), Description("操作员")]
        public string g_Operator
        {
            // Passed to clsRight.InitModuleRight by SetRight, so it must hold the operator before
            // SetRight is called with a non-blank module ID.
            get { return _OperatorNo; }
            set { _OperatorNo = value; }
        }

        /// <summary>
        /// 模块ID
        /// </summary>
        [Category("Appearance"), Description("模块ID")]
        public string g_ModuleID
        {
            get { return _ModuleID; }
            set { _ModuleID = value; }
        }

        /// <summary>
        /// 模块名称
        /// </summary>
        [Category("Appearance"), Description("模块名称")]
        public string g_ModuleName
        {
            get { return _ModuleName; }
            set { _ModuleName = value; }
        }


        /// <summary>
        /// 机器名
        /// </summary>
        [Category("Appearance"), Description("机器名")]
        public string g_ClientHost
        {
            get { return _ClientHost; }
            set { _ClientHost = value; }
        }

        /// <summary>
        /// 备注
        /// </summary>
        [Category("Appearance"), Description("日志备注(一般记录操作的单号)")]
        public string g_Remark
        {
            get { return _Remark; }
            set { _Remark = value; }
        }

        /// <summary>
        /// Assigning a new UserRight does not refresh the buttons; the change takes effect at the
        /// next RightCheck or Set*Statues call.
        /// </summary>
        public UserRight UserRight
        {
            get { return _Right; }
            set { _Right = value; }
        }

        #endregion

        #region 属性定义
        private UserRight _Right = new UserRight();
        private string _ModuleID = "";
        private string _ModuleName = "";
        private string _ClientHost = "";
        private string _Remark = "";
        private string _OperatorNo = "";
        private bool _CancelSave = false;//取消保存操作
        private bool _CancelDelete = false;//取消删除操作
        #endregion


        #region 公共变量
        private bool mShowDelMsg = true;
        /// <summary>
        /// Read by btnUndo_Click to decide whether undo returns to the no-data state or the view
        /// state.
        /// </summary>
        public NavButtonState EditState = NavButtonState.BtnNoDataState;//状态
        #endregion

        #region 构造函数

        /// <summary>
        /// Starts in the no-data state, where only Add can be enabled, subject to the default
        /// UserRight.
        /// </summary>
        public ucOperatorButtons()
        {
            InitializeComponent();
            SetNoDataStatues();
        }


        #endregion

        /// <summary>
        /// Only narrows: a button already disabled by the current state stays disabled, and an
        /// enabled one stays enabled only if the matching right is granted. For example, in view
        /// state Edit is enabled, and if ModifyRec is false it becomes disabled; Save and Undo need
        /// either AddNewRec or ModifyRec.
        /// </summary>
        public void RightCheck()
        { 
            try
            {
                if (btnAdd.Enabled) btnAdd.Enabled = _Right.AddNewRec;
                if (btnEdit.Enabled) btnEdit.Enabled = _Right.ModifyRec;
                if (btnSave.Enabled) btnSave.Enabled = _Right.AddNewRec | _Right.ModifyRec;
                if (btnDel.Enabled) btnDel.Enabled = _Right.DeleteRec;
                if (btnUndo.Enabled) btnUndo.Enabled = _Right.AddNewRec | _Right.ModifyRec;
            }
            catch
            {

            }
           
        }

        /// <summary>
        /// 当前用户对指定模块的权限
        /// </summary>
        /// <param name="strModuleID">模块号</param>
        public void SetRight(string strModuleID)
        {
            try
            {
                // A blank or whitespace-only module ID grants every right. A null ID makes Trim
                // throw, which falls into the catch below and grants none.
                if (string.IsNullOrEmpty(strModuleID.Trim()))
                {
                    UserRight tur = new UserRight();
                    tur.AddNewRec = true;
                    tur.DeleteRec = true;
                    tur.ModifyRec = true;
                    tur.ReadRec = true;
                    tur.PostRec = true;
                    tur.UnPostRec = true;
                    tur.PostAllRec = true;
                    tur.PrintRec = true;
                    tur.InvalidRec = true;
                    tur.Other = true;
                    _Right = tur;
                }
                else
                {
                    // The rights lookup uses _OperatorNo, set through g_Operator.
                    _Right = clsRight.InitModuleRight(strModuleID, _OperatorNo);
                }
            }
            catch
            {
                // Any failure while building the rights, including an exception from the lookup,
                // leaves every right false, so RightCheck will disable all buttons it checks.
                UserRight tur = new UserRight();
                tur.AddNewRec = false;
                tur.DeleteRec = false;
                tur.ModifyRec = false;
                tur.ReadRec = false;
                tur.PostRec = false;
                tur.UnPostRec = false;
                tur.PostAllRec = false;
                tur.PrintRec = false;
                tur.InvalidRec = false;
                tur.Other = false;
                _Right = tur;
            }
      
        }

        #region 状态

        /// <summary>
        /// Stores the state before raising ViewStateChange, so handlers see the new EditState.
        /// </summary>
        private void StateChange(NavButtonState newState)
        {
            EditState = newState;
            ViewStateChange(newState);
        }


        /// <summary>
        /// 修改状态
        /// </summary>
        public void SetEditStatues()
        {
            try
            {
                // Editing an existing record: only Save and Undo are offered, then narrowed by
                // rights.
                btnAdd.Enabled = false;
                btnEdit.Enabled = false;
                btnSave.Enabled = true;
                btnDel.Enabled = false;
                btnUndo.Enabled = true;
                EditState = NavButtonState.BtnEditState;
                RightCheck();
            }
            catch
            {

            }
        }

        /// <summary>
        /// 添加状态
        /// </summary>
        public void SetAddStatues()
        {
            try
            {
                // Same button layout as the edit state; only EditState differs, and it decides
                // where undo leads.
                btnAdd.Enabled = false;
                btnEdit.Enabled = false;
                btnSave.Enabled = true;
                btnDel.Enabled = false;
                btnUndo.Enabled = true;
                EditState = NavButtonState.BtnAddState;
                RightCheck();
            }
            catch
            {

            }
        }

        /// <summary>
        /// 无数据状态
        /// </summary>
        public void SetNoDataStatues()
        {
            try
            {
                // Only Add is offered when there is no current record.
                btnAdd.Enabled = true;
                btnEdit.Enabled = false;
                btnSave.Enabled = false;
                btnDel.Enabled = false;
                btnUndo.Enabled = false;
                EditState = NavButtonState.BtnNoDataState;
                RightCheck();
            }
            catch
            {

            }
        }


        /// <summary>
        /// 只读状态
        /// </summary>
        public void SetViewStatues()
        {
            try
            {
                // A record is shown read-only: Add, Edit and Delete are offered, Save and Undo are
                // not.
                btnAdd.Enabled = true;
                btnEdit.Enabled = true;
                btnSave.Enabled = false;
                btnDel.Enabled = true;
                btnUndo.Enabled = false;
                EditState = NavButtonState.BtnViewState;
                RightCheck();
            }
            catch
            {

            }
        }
 
        #endregion

        #region 菜单事件

        private void btnExit_Click(object sender, EventArgs e)
        {
            try
            {
                // Raises BtnExit_Click and then closes the form that contains this control, but
                // only when BeforeExit returns false.
                if (!BeforeExit())
                {
                    BtnExit_Click(sender, e);
                    this.ParentForm.Close();
                }
            }
            catch
            {

            }
        }
        private void btnAdd_Click(object sender, EventArgs e)
        {
            try
            {
                // Sets the add layout and state before BtnNew_Click so the host sees EditState as
                // BtnAddState. It reapplies them afterwards, so any Enabled changes the handler
                // made to these buttons are overwritten.
                SetAddStatues();
                StateChange(NavButtonState.BtnAddState);

                BtnNew_Click(sender, e);

                SetAddStatues();
            }
            catch
            {

            }
           
        }
        private void btnEdit_Click(object sender, EventArgs e)
        {
            try
            {
                // Same sequence as btnAdd_Click, for the edit state.
                SetEditStatues();
                StateChange(NavButtonState.BtnEditState);

                BtnEdit_Click(sender, e);

                SetEditStatues();
            }
            catch
            {

            }
         
        }
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // Order: BeforeSave check, WriteLog, host save, CancelSave check, AfterSave, then
                // the view state with its button layout.
                if (!BeforeSave()) //验证数据通过
                {
                    WriteLog();
                    BtnSave_Click(sender, e);
                    if (_CancelSave) return;
                    AfterSave();
                    StateChange(NavButtonState.BtnViewState);
                    SetViewStatues();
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
        private void btnDel_Click(object sender, EventArgs e)
        {
            try
            {
                if (!BeforeDelete())
                {
                    if (mShowDelMsg)
                    {
                        // Unit.ShowQuestionMsg is compared with DialogResult.No; any other result
                        // goes on to delete.
                        if (Unit.ShowQuestionMsg("是否确定删除?", "确认提示") == DialogResult.No) return;
                    }
                    WriteLog();
                    BtnDel_Click(sender, e);
                    if (_CancelDelete) return;
                    AfterDelete();
                    // Only EditState and ViewStateChange are updated here; this method does not
                    // reapply the button layout.
                    StateChange(NavButtonState.BtnNoDataState);
                }
            }
            catch
            {

            }
          
        }
        private void btnUndo_Click(object sender, EventArgs e)
        {
            try
            {
                BtnUndo_Click(sender, e);
                // EditState still holds the state from before the undo: leaving an add returns to
                // no data, while leaving an edit or any other state returns to view.
                if (EditState == NavButtonState.BtnAddState)
                {
                    StateChange(NavButtonState.BtnNoDataState);
                    SetNoDataStatues();
                }
                else
                {
                    StateChange(NavButtonState.BtnViewState);
                    SetViewStatues();
                }
            }
            catch
            {

            }
          
        }

        #endregion

      
    }
}
