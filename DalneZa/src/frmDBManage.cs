/*
 * Shows the system log in a read-only grid and lets the operator delete all log rows older than a
 * chosen day. Loading the form and the refresh button both call ShowData. ShowData asks the shared
 * CommonAgent for the log, decompresses the reply and binds it to the grid. The clear button runs
 * a confirmed delete through the same agent and then calls ShowData again. Each handler catches
 * its own exceptions and writes them to the log.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.ComponentModel;
using FYUnit;
using NetTransport;
using TORLEZO;
using MidaRen;


namespace DalneZa
{
    /// <summary>
    /// 数据库管理: 查看系统访问日志(FY_SysLog), 清除某日期之前的日志(CommonAgent.GetSysLogData / ClearSysLog)
    /// </summary>
    public class frmDBManage : FormBase
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// One agent serves both reading and clearing the log for the life of the form.
        /// </summary>
        private CommonAgent _Common = new CommonAgent();
        private DevExpress.XtraEditors.GroupControl gcClear;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.DateEdit dtClear;
        private DevExpress.XtraEditors.SimpleButton btnClear;
        private DevExpress.XtraEditors.SimpleButton btnFind;
        private DevExpress.XtraEditors.SimpleButton btnExit;
        private DevExpress.XtraEditors.GroupControl gcLog;
        private DevExpress.XtraGrid.GridControl fg;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn gLogTime;
        private DevExpress.XtraGrid.Columns.GridColumn gUserNo;
        private DevExpress.XtraGrid.Columns.GridColumn gClientHost;
        private DevExpress.XtraGrid.Columns.GridColumn gModuleName;
        private DevExpress.XtraGrid.Columns.GridColumn gAction;
        private DevExpress.XtraGrid.Columns.GridColumn gRemark;
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.gcClear = new DevExpress.XtraEditors.GroupControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.dtClear = new DevExpress.XtraEditors.DateEdit();
            this.btnClear = new DevExpress.XtraEditors.SimpleButton();
            this.btnFind = new DevExpress.XtraEditors.SimpleButton();
            this.btnExit = new DevExpress.XtraEditors.SimpleButton();
            this.gcLog = new DevExpress.XtraEditors.GroupControl();
            this.fg = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gLogTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gUserNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gClientHost = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gModuleName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gAction = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gRemark = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.gcClear)).BeginInit();
            this.gcClear.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtClear.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcLog)).BeginInit();
            this.gcLog.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // gcClear
            // 
            this.gcClear.Controls.Add(this.labelControl1);
            this.gcClear.Controls.Add(this.dtClear);
            this.gcClear.Controls.Add(this.btnClear);
            this.gcClear.Controls.Add(this.btnFind);
            this.gcClear.Controls.Add(this.btnExit);
            this.gcClear.Location = new System.Drawing.Point(8, 8);
            this.gcClear.Name = "gcClear";
            this.gcClear.Size = new System.Drawing.Size(676, 62);
            this.gcClear.Text = "清除系统日志";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 30);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Text = "清除该日期之前的日志:";
            // 
            // dtClear
            // 
            this.dtClear.Location = new System.Drawing.Point(160, 27);
            this.dtClear.Name = "dtClear";
            this.dtClear.Size = new System.Drawing.Size(120, 21);
            this.dtClear.TabIndex = 1;
            // 
            // btnClear
            // 
            this.btnClear.Location = new System.Drawing.Point(290, 25);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(80, 25);
            this.btnClear.TabIndex = 2;
            this.btnClear.Text = "清除(&C)";
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnFind
            // 
            this.btnFind.Location = new System.Drawing.Point(380, 25);
            this.btnFind.Name = "btnFind";
            this.btnFind.Size = new System.Drawing.Size(80, 25);
            this.btnFind.TabIndex = 3;
            this.btnFind.Text = "刷新(&R)";
            this.btnFind.Click += new System.EventHandler(this.btnFind_Click);
            // 
            // btnExit
            // 
            this.btnExit.Location = new System.Drawing.Point(584, 25);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(80, 25);
            this.btnExit.TabIndex = 4;
            this.btnExit.Text = "退出(&X)";
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // gcLog
            // 
            this.gcLog.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.gcLog.Controls.Add(this.fg);
            this.gcLog.Location = new System.Drawing.Point(8, 78);
            this.gcLog.Name = "gcLog";
            this.gcLog.Size = new System.Drawing.Size(676, 367);
            this.gcLog.Text = "系统日志";
            // 
            // fg
            // 
            this.fg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fg.MainView = this.gridView1;
            this.fg.Name = "fg";
            this.fg.TabIndex = 5;
            this.fg.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gLogTime,
            this.gUserNo,
            this.gClientHost,
            this.gModuleName,
            this.gAction,
            this.gRemark});
            this.gridView1.GridControl = this.fg;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // gLogTime
            // 
            this.gLogTime.Caption = "时间";
            this.gLogTime.FieldName = "LogTime";
            this.gLogTime.Name = "gLogTime";
            this.gLogTime.Visible = true;
            this.gLogTime.VisibleIndex = 0;
            // 
            // gUserNo
            // 
            this.gUserNo.Caption = "操作员";
            this.gUserNo.FieldName = "UserNo";
            this.gUserNo.Name = "gUserNo";
            this.gUserNo.Visible = true;
            this.gUserNo.VisibleIndex = 1;
            // 
            // gClientHost
            // 
            this.gClientHost.Caption = "计算机";
            this.gClientHost.FieldName = "ClientHost";
            this.gClientHost.Name = "gClientHost";
            this.gClientHost.Visible = true;
            this.gClientHost.VisibleIndex = 2;
            // 
            // gModuleName
            // 
            this.gModuleName.Caption = "模块";
            this.gModuleName.FieldName = "ModuleName";
            this.gModuleName.Name = "gModuleName";
            this.gModuleName.Visible = true;
            this.gModuleName.VisibleIndex = 3;
            // 
            // gAction
            // 
            this.gAction.Caption = "操作";
            this.gAction.FieldName = "Action";
            this.gAction.Name = "gAction";
            this.gAction.Visible = true;
            this.gAction.VisibleIndex = 4;
            // 
            // gRemark
            // 
            this.gRemark.Caption = "备注";
            this.gRemark.FieldName = "Remark";
            this.gRemark.Name = "gRemark";
            this.gRemark.Visible = true;
            this.gRemark.VisibleIndex = 5;
            // 
            // frmDBManage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(692, 453);
            this.Controls.Add(this.gcClear);
            this.Controls.Add(this.gcLog);
            this.Name = "frmDBManage";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "数据库管理";
            this.Load += new System.EventHandler(this.frmDBManage_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gcClear)).EndInit();
            this.gcClear.ResumeLayout(false);
            this.gcClear.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtClear.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcLog)).EndInit();
            this.gcLog.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.fg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);

        }

       

        public frmDBManage()
        {
            InitializeComponent();
        }

        #region 事件
        private void frmDBManage_Load(object sender, EventArgs e)
        {
            try
            {
                // The rights key is the form's Tag when the caller set one, otherwise "dbmanage".
                // Without DeleteRec the clear button stays disabled, but the log is still loaded
                // and shown.
                btnClear.Enabled = SystemPublic.CheckRight(this.Tag == null ? "dbmanage" : this.Tag.ToString()).DeleteRec;
                ShowData();
            }
            catch (Exception ex)
            {
                Unit.WriteLog("frmDBManage_Load:" + ex.Message);
            }
        }

        private void btnFind_Click(object sender, EventArgs e)
        {
            try
            {
                ShowData();
            }
            catch (Exception ex)
            {
                Unit.WriteLog("frmDBManage_btnFind_Click:" + ex.Message, true);
            }
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            try
            {
                // EditValue stays null until a day is picked, and no delete is attempted without
                // one.
                if (dtClear.EditValue == null)
                {
                    Unit.ShowWarnMsg("请选择清除日期!");
                    dtClear.Focus();
                    return;
                }
                // Only the day part is sent. Because the condition built below uses a strict
                // less-than, rows from the chosen day onward fall outside it.
                string strDate = dtClear.DateTime.ToString("yyyy-MM-dd");
                if (Unit.ShowQuestionMsg("确定清除 " + strDate + " 之前的系统日志吗?") != DialogResult.Yes)
                    return;
                // The condition is passed as text starting with AND. A false result is reported as
                // nothing to clear, not as an error.
                if (_Common.ClearSysLog(" AND LogTime < '" + strDate + "'"))
                {
                    SystemPublic.WriteLog(this.Text, "清除日志", strDate + " 之前");
                    Unit.ShowInfoMsg("清除成功!");
                }
                else
                {
                    Unit.ShowWarnMsg("没有要清除的日志!");
                }
                // The refresh runs after either outcome, so the grid matches the stored log.
                ShowData();
            }
            catch (Exception ex)
            {
                Unit.WriteLog("frmDBManage_btnClear_Click:" + ex.Message, true);
            }
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion

        #region 方法
        /// <summary>
        /// 读取并显示系统日志
        /// </summary>
        private void ShowData()
        {
            // An empty filter string is passed, so the whole log is requested.
            string strXml = NetTransport.NetTransport.Decompress(_Common.GetSysLogData(""));
            // On the error marker the grid is emptied rather than left showing old rows. Otherwise
            // the parsed table binds to the grid columns by field name: LogTime, UserNo,
            // ClientHost, ModuleName, Action and Remark.
            if (strXml == Unit.ErrString)
            {
                fg.DataSource = null;
                return;
            }
            fg.DataSource = Unit.StringToDataTable(strXml);
        }
        #endregion
    }

  
}
