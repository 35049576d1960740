/*
 * Declares the public surface of the navigation toolbar control. Each toolbar button has one event
 * that the host form subscribes to for the real work. Bool-returning Before hooks can veto exit,
 * delete, post and save, After events follow a completed delete or save, and two more events
 * report row and state changes. Fields hold the bound DataTable, the current and previous row
 * indexes, the cancel flags that a click subscriber may set, and session strings such as the
 * operator and the log remark. The click logic in the main part of the class reads and writes all
 * of this state.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Imaging;
using System.Data;
using System.Windows.Forms;

namespace SollaRo
{
    public partial class ucNavigation : UserControl
    {
        #region 声明委托
        /// <summary>
        /// Raised by the New handler only after the position has moved past the last row and the
        /// bar has switched to editing, so a subscriber reading Pos on a table with 3 rows sees 3.
        /// The subscriber then sees the add state in EditState.
        /// </summary>
        public event btnAdd_Click BtnNew_ItemClick;
        public delegate void btnAdd_Click(object sender, DevExpress.XtraBars.ItemClickEventArgs e);
        /// <summary>
        /// 点编辑按钮触发
        /// </summary>
        public event btnEdit_Click BtnEdit_ItemClick;
        public delegate void btnEdit_Click(object sender, DevExpress.XtraBars.ItemClickEventArgs e);

        /// <summary>
        /// 点删除按钮触发
        /// </summary>
        public event btnDel_Click BtnDel_ItemClick;
        public delegate void btnDel_Click(object sender, DevExpress.XtraBars.ItemClickEventArgs e);
        /// <summary>
        /// 点保存按钮触发
        /// </summary>
        public event btnSave_Click BtnSave_ItemClick;
        public delegate void btnSave_Click(object sender, DevExpress.XtraBars.ItemClickEventArgs e);
        /// <summary>
        /// Row count that bounds every move. The constructor sets it, and SetDataNav sets it again
        /// on each DataSource assignment. SetDataNav leaves it 0 for a null, empty or single-row
        /// table, and with 0 the Next and Last tests such as index &lt; iRows - 1 never pass.
        /// </summary>
        int iRows;
        /// <summary>
        /// 点撤销按钮触发
        /// </summary>
        public event btnUndo_Click BtnUndo_ItemClick;
        public delegate void btnUndo_Click(object sender, DevExpress.XtraBars.ItemClickEventArgs e);
        /// <summary>
        /// 点打印按钮触发
        /// </summary>
        public event btnPrint_Click BtnPrint_ItemClick;
        public delegate void btnPrint_Click(object sender, DevExpress.XtraBars.ItemClickEventArgs e);
        /// <summary>
        /// 点查找按钮触发
        /// </summary>
        public event btnFind_Click BtnFind_ItemClick;
        public delegate void btnFind_Click(object sender, DevExpress.XtraBars.ItemClickEventArgs e);
        /// <summary>
        /// 查询
        /// </summary>
        public event btnQuery_Click BtnQuery_ItemClick;
        public delegate void btnQuery_Click(object sender, DevExpress.XtraBars.ItemClickEventArgs e);
        /// <summary>
        /// 点条码按钮触发
        /// </summary>
        public event btnBarCode_Click BtnBarCode_ItemClick;
        public delegate void btnBarCode_Click(object sender, DevExpress.XtraBars.ItemClickEventArgs e);
        /// <summary>
        /// 点审核按钮触发
        /// </summary>
        public event btnPost_Click BtnPost_ItemClick;
        public delegate void btnPost_Click(object sender, DevExpress.XtraBars.ItemClickEventArgs e);
        /// <summary>
        /// 点审批按钮触发
        /// </summary>
        public event btnOther_Click BtnOther_ItemClick;
        public delegate void btnOther_Click(object sender, DevExpress.XtraBars.ItemClickEventArgs e);
        /// <summary>
        /// 点插件按钮触发
        /// </summary>
        public event btnAddIn_Click BtnAddIn_ItemClick;
        public delegate void btnAddIn_Click(object sender, DevExpress.XtraBars.ItemClickEventArgs e);
        /// <summary>
        /// 点导出按钮触发
        /// </summary>
        public event btnExport_Click BtnExport_ItemClick;
        public delegate void btnExport_Click(object sender, DevExpress.XtraBars.ItemClickEventArgs e);
        /// <summary>
        /// 点弃审按钮触发
        /// </summary>
        public event btnHold1_Click BtnHold1_ItemClick;
        public delegate void btnHold1_Click(object sender, DevExpress.XtraBars.ItemClickEventArgs e);
        /// <summary>
        /// 点作废按钮触发
        /// </summary>
        public event btnHold2_Click BtnHold2_ItemClick;
        public delegate void btnHold2_Click(object sender, DevExpress.XtraBars.ItemClickEventArgs e);
        /// <summary>
        /// 点H3按钮触发
        /// </summary>
        public event btnHold3_Click BtnHold3_ItemClick;
        public delegate void btnHold3_Click(object sender, DevExpress.XtraBars.ItemClickEventArgs e);
        /// <summary>
        /// 点H4按钮触发
        /// </summary>
        public event btnHold4_Click BtnHold4_ItemClick;
        public delegate void btnHold4_Click(object sender, DevExpress.XtraBars.ItemClickEventArgs e);
        /// <summary>
        /// 点H5按钮触发
        /// </summary>
        public event btnHold5_Click BtnHold5_ItemClick;
        public delegate void btnHold5_Click(object sender, DevExpress.XtraBars.ItemClickEventArgs e);
        /// <summary>
        /// 点H6按钮触发
        /// </summary>
        public event btnHold6_Click BtnHold6_ItemClick;
        public delegate void btnHold6_Click(object sender, DevExpress.XtraBars.ItemClickEventArgs e);
        /// <summary>
        /// 点H7按钮触发
        /// </summary>
        public event btnHold7_Click BtnHold7_ItemClick;
        public delegate void btnHold7_Click(object sender, DevExpress.XtraBars.ItemClickEventArgs e);
        /// <summary>
        /// 点退出按钮触发
        /// </summary>
        public event btnBtnExit_Click BtnExit_ItemClick;
        public delegate void btnBtnExit_Click(object sender, DevExpress.XtraBars.ItemClickEventArgs e);
        /// <summary>
        /// 操作前触发
        /// </summary>
        public event BeforeExit_Click BeforeExit;
        /// <summary>
        /// Exit goes ahead only when this returns false, and a true keeps the form open. With
        /// several subscribers on a bool-returning multicast delegate, only the last handler's
        /// result is used.
        /// </summary>
        public delegate bool BeforeExit_Click();
        /// <summary>
        /// 触发
        /// </summary>
        public event BeforeDelete_Click BeforeDelete;
        /// <summary>
        /// Delete goes ahead, with the optional confirmation, only when this returns false. A true
        /// ends the click with no other event raised.
        /// </summary>
        public delegate bool BeforeDelete_Click();
        /// <summary>
        /// 触发
        /// </summary>
        public event AfterDelete_Click AfterDelete;
        /// <summary>
        /// Raised only after a delete the subscriber did not cancel. By then the position has
        /// already stepped back one row, and the bar returns to view mode after it.
        /// </summary>
        public delegate void AfterDelete_Click();
        /// <summary>
        /// 触发
        /// </summary>
        public event BeforePost_Click BeforePost;
        /// <summary>
        /// Posting goes ahead only when this returns false. A true skips the confirmation and
        /// BtnPost_ItemClick, but the permission pass and the log call still run.
        /// </summary>
        public delegate bool BeforePost_Click();
        /// <summary>
        /// 触发
        /// </summary>
        public event BeforeSave_Click BeforeSave;
        /// <summary>
        /// Saving goes ahead only when this returns false. A true returns at once, leaving the bar
        /// in edit mode.
        /// </summary>
        public delegate bool BeforeSave_Click();
        /// <summary>
        /// 触发
        /// </summary>
        public event AfterSave_Click AfterSave;
        /// <summary>
        /// Raised after BtnSave_ItemClick only while CancelSave is false, and before the state
        /// returns to view.
        /// </summary>
        public delegate void AfterSave_Click();

        /// <summary>
        /// 记录转换
        /// </summary>
        public event NavRowChange NavViewRowChange;
        /// <summary>
        /// RowChange raises this with the index before and after each first, previous, next or last
        /// move, and the constructor raises it once with (0, 0). SetDTPosition and the DataSource
        /// setter move the position without raising it.
        /// </summary>
        public delegate void NavRowChange(int OldRow, int NewRow);
        /// <summary>
        /// 状态转换
        /// </summary>
        public event NavStateChange NavViewStateChange;
        /// <summary>
        /// StateChange raises this after EditState has been updated, so a subscriber reading
        /// EditState sees the new value. SetViewStatues resets EditState to view without raising
        /// it.
        /// </summary>
        public delegate void NavStateChange(NavState NewState);
        #endregion

        #region 成员
        private DataTable _dt;
        /// <summary>
        /// The constructor fills this with all 25 toolbar buttons in bar order, from first-record
        /// through the seven spare buttons to exit. The two labels are not included.
        /// </summary>
        public List<DevExpress.XtraBars.BarLargeButtonItem> NavButtons = new List<DevExpress.XtraBars.BarLargeButtonItem>();
        /// <summary>
        /// Zero-based index of the current DataTable row. New sets it to the row count, one past
        /// the last row, while a record is being added.
        /// </summary>
        int index = 0;
        /// <summary>
        /// Index before the last move or add. Undo restores it when an add is abandoned.
        /// </summary>
        int _oldindex = 0;
        bool mShowDelMsg = true;
        bool mShowPostMsg = true;
        /// <summary>
        /// A subscriber to the matching click event sets one of these three flags to true to stop
        /// the remaining steps after it returns. Nothing in the control resets them, so a
        /// subscriber that sets one must clear it again for later saves, deletes or posts to
        /// finish.
        /// </summary>
        bool _CancelSave = false;
        bool _CancelDelete = false;
        bool _CancelPost = false; 
        #endregion
        #region 属性
        /// <summary>
        /// DataSource
        /// </summary>
        [Description("数据源 DataTable")]
        [Category("Appearance")]
        public DataTable DataSource
        {
            get { return _dt; }
            set
            {
                _dt = value;
                // Reassigning the table, even the same instance, always restarts at row 0 and
                // recomputes the buttons.
                SetDataNav();
            }
        }
        /// <summary>
        /// 删除数据时是否弹出提示框
        /// </summary>
        [Description("删除时是否出现确认提示框")]
        [Category("Appearance"), DefaultValue(true)]
        public bool ShowDelMsg
        {
            get { return mShowDelMsg; }
            set { mShowDelMsg = value; }
        }

        /// <summary>
        /// 审核 是否弹出提示框
        /// </summary>
        [Description("审核时是否出现确认提示框")]
        [Category("Appearance"), DefaultValue(true)]
        public bool ShowPostMsg
        {
            get { return mShowPostMsg; }
            set { mShowPostMsg = value; }
        }
        /// <summary>
        /// 当前记录
        /// </summary>
        [Description("当前行")]
        [Category("Appearance")]
        public int Pos
        {
            get { return index; }
            // Writes the index directly. Unlike SetDTPosition, it updates no button state and
            // records no old position.
            set { index = value; }
        }
        /// <summary>
        /// 旧记录
        /// </summary>
        [Description("旧行")]
        [Category("Appearance")]
        public int OldPos
        {
            get { return _oldindex; }
            set { _oldindex = value; }
        }
        /// <summary>
        /// 操作员
        /// </summary>
        [Description("操作员")]
        [Category("Appearance")]
        public string g_Operator
        {
            // SetRight passes this value to the module permission lookup, so set it before calling
            // SetRight with a module id.
            get { return _OperatorNo; }
            set { _OperatorNo = value; }
        }
        /// <summary>
        /// 数据库连接
        /// </summary>
        [Description("数据库连接")]
        [Category("Appearance")]
        public string g_CN
        {
            get { return _Cn; }
            set { _Cn = value; }
        }
        /// <summary>
        /// 账套
        /// </summary>
        [Description("帐套")]
        [Category("Appearance")]
        public string g_ZhangTao
        {
            get { return _ZhangTao; }
            set { _ZhangTao = value; }
        }
        /// <summary>
        /// 年份
        /// </summary>
        [Description("会计区间")]
        [Category("Appearance")]
        public string g_Year
        {
            get { return _Year; }
            set { _Year = value; }
        }

        /// <summary>
        /// 模块ID
        /// </summary>
        [Description("模块ID")]
        [Category("Appearance")]
        public string g_ModuleID
        {
            get { return _ModuleID; }
            set { _ModuleID = value; }
        }
        [Description("模块名称")]
        [Category("Appearance")]
        public string g_ModuleName
        {
            get { return _ModuleName; }
            set { _ModuleName = value; }
        }

        /// <summary>
        /// 计算机名称
        /// </summary>
        [Description("机器名")]
        [Category("Appearance")]
        public string g_ClientHost
        {
            get { return _ClientHost; }
            set { _ClientHost = value; }
        }
        /// <summary>
        /// 日志备注
        /// </summary>
        [Description("日志备注(一般记录操作的单号)")]
        [Category("Appearance")]
        public string g_Remark
        {
            // The one-argument WriteLog overload uses this as its remark.
            get { return _Remark; }
            set { _Remark = value; }
        }
        /// <summary>
        /// 用户权限
        /// </summary>
        public UserRight UserRight
        {
            // Assigning rights does not refresh the buttons. They narrow to the new rights at the
            // next RightCheck, which runs at the end of each state method and click.
            get { return _Right; }
            set { _Right = value; }
        }

        /// <summary>
        /// 是否取消保存
        /// </summary>
        public bool CancelSave
        {
            get { return _CancelSave; }
            set { _CancelSave = value; }
        }

        /// <summary>
        /// 取消删除
        /// </summary>
        public bool CancelDelete
        {
            get { return _CancelDelete; }
            set { _CancelDelete = value; }
        }

        /// <summary>
        /// 取消审核
        /// </summary>
        public bool CancelPost
        {
            get { return _CancelPost; }
            set { _CancelPost = value; }
        }
        #endregion

        #region "//////////////////////////////变量//////////////////////////////"
        private UserRight _Right = new UserRight();
        private string _OperatorNo = "";
        private string _Cn = "";
        private string _ZhangTao = "";
        private string _Year = "";
        private string _ModuleID = "";
        private string _ModuleName = "";
        private string _ClientHost = "";
        private string _Remark = "";
        /// <summary>
        /// StateChange sets this, and SetViewStatues forces it back to view. Undo reads it to tell
        /// an abandoned add from an abandoned edit, and the post test reads it as well.
        /// </summary>
        public NavState EditState = NavState.NavViewState;
        #endregion
    }
}
