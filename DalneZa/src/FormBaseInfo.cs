/*
 * Builds a base window with a search-condition group, a list group showing a total label, a
 * master-info group and an operator-button control. InitializeComponent wires that control's
 * events to overridable hooks. Most hooks are empty or return false, so subclasses supply the
 * behaviour. SetRight fills the control's operator, host and module fields. WriteLog later reads
 * the module name from those fields when it logs an action.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using SollaRo;
using FYEntity;
using MidaRen;
using FYUnit;

namespace DalneZa
{
	/// <summary>
	/// FormBaseInfo的摘要说明。
	/// </summary>
	public class FormBaseInfo : FormBase
	{
		/// <summary>
		/// 操作按钮用户控件
		/// </summary>
		public ucOperatorButtons ucOperatorButtons1;  
		/// <summary>
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.LabelControl labTiao;
        private DevExpress.XtraEditors.LabelControl labHJ;
        public DevExpress.XtraEditors.GroupControl tcFindList;
        public DevExpress.XtraEditors.GroupControl gcMasterInfo;
        public DevExpress.XtraEditors.GroupControl gcFindTJ;
	
		/// <summary>
		/// The layout and event wiring come from InitializeComponent, so derived forms inherit both
		/// once this base constructor has run.
		/// </summary>
		public FormBaseInfo()
		{
			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();			
		}

		/// <summary>
		/// 删除
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		protected virtual void ucOperatorButtons1_BtnDel_Click(object sender, System.EventArgs e)
		{

		}

		protected virtual void ucOperatorButtons1_BtnEdit_Click(object sender, System.EventArgs e)
		{
		
		}

		protected virtual void ucOperatorButtons1_BtnExit_Click(object sender, System.EventArgs e)
		{
		
		}

		protected virtual void ucOperatorButtons1_BtnNew_Click(object sender, System.EventArgs e)
		{
		
		}

		protected virtual void ucOperatorButtons1_BtnSave_Click(object sender, System.EventArgs e)
		{
		
		}
		
		
		protected virtual void ucOperatorButtons1_BtnUndo_Click(object sender, System.EventArgs e)
		{
		
		}
		protected virtual void ucOperatorButtons1_AfterDelete()
		{

		}

		protected virtual void ucOperatorButtons1_AfterSave()
		{

		}

		/// <summary>
		/// By default this returns false. Derived forms override it to add their own check before a
		/// delete.
		/// </summary>
		protected virtual bool ucOperatorButtons1_BeforeDelete()
		{
           return false;
		}

		/// <summary>
		/// Returns false when no edit is in progress or the user answers Yes. Returns true when the
		/// user declines or an exception occurs.
		/// </summary>
		protected virtual bool ucOperatorButtons1_BeforeExit()
		{
            try
            {
                // Only the add and modify states count as unsaved editing, so the view state skips
                // the prompt.
                if (ucOperatorButtons1.EditState == NavButtonState.add || ucOperatorButtons1.EditState == NavButtonState.modify)
                {
                    if (Unit.ShowQuestionMsg("正在编辑数据,退出将不会保存正在编辑的数据,是否确定退出?", this.Text) == DialogResult.Yes)
                        return false;
                    else
                        return true;
                }
                else
                {
                    return false;
                }
            }
            catch (System.Exception err)
            {
                // The error text is prefixed with the form name and handler name so the message
                // shows where it came from.
                Unit.ShowErrMsg(this.Name + "_ucOperatorButtons1_BeforeExit_" + err.Message);
                return true;
            }
		}

		/// <summary>
		/// By default this returns false, the same as BeforeDelete, until a derived form overrides
		/// it.
		/// </summary>
		protected virtual bool ucOperatorButtons1_BeforeSave()
		{
            return false;
		}
		protected virtual void ucOperatorButtons1_ViewStateChange(NavButtonState NewState)
		{
		
		}

        /// <summary>
        /// 设置权限和Log
        /// </summary>
        /// <param name="strModuleNo"></param>
        /// <param name="strModuleName"></param>
        protected void SetRight(string strModuleNo, string strModuleName)
        {
            // Any failure here, including the host-name lookup, is swallowed. Fields assigned
            // before the failure keep their values and later ones stay as they were.
            try
            {
                ucOperatorButtons1.g_Operator = DalneZa.SystemPublic.Operator;
                ucOperatorButtons1.g_ClientHost = System.Net.Dns.GetHostName();
                ucOperatorButtons1.g_ModuleID = strModuleNo;
                ucOperatorButtons1.g_ModuleName = strModuleName;
                // The module number is passed both as g_ModuleID and to SetRight on the control.
                ucOperatorButtons1.SetRight(strModuleNo);
            }
            catch { }
        }
        /// <summary>
        /// Picks the log action label from the control's current edit state and passes the
        /// control's module name and remark.
        /// </summary>
        private void ucOperatorButtons1_WriteLog()
        {
            try
            {
                if (ucOperatorButtons1.EditState == NavButtonState.add)
                {
                    DalneZa.SystemPublic.WriteLog(ucOperatorButtons1.g_ModuleName, "新增", ucOperatorButtons1.g_Remark);
                }
                else if (ucOperatorButtons1.EditState == NavButtonState.modify)
                {
                    DalneZa.SystemPublic.WriteLog(ucOperatorButtons1.g_ModuleName, "修改", ucOperatorButtons1.g_Remark);
                }
                else if (ucOperatorButtons1.EditState == NavButtonState.view)
                {
                    // In view state the entry is written with the delete label. Any other state
                    // writes nothing.
                    DalneZa.SystemPublic.WriteLog(ucOperatorButtons1.g_ModuleName, "删除", ucOperatorButtons1.g_Remark);
                }
                
            }
            catch { }
        }
		/// <summary> 
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Components are released only when disposing is true. base.Dispose runs in both
			// cases.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows 窗体设计器生成的代码
		/// <summary>
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
            this.tcFindList = new DevExpress.XtraEditors.GroupControl();
            this.labTiao = new DevExpress.XtraEditors.LabelControl();
            this.labHJ = new DevExpress.XtraEditors.LabelControl();
            this.gcMasterInfo = new DevExpress.XtraEditors.GroupControl();
            this.gcFindTJ = new DevExpress.XtraEditors.GroupControl();
            this.ucOperatorButtons1 = new SollaRo.ucOperatorButtons();
            ((System.ComponentModel.ISupportInitialize)(this.tcFindList)).BeginInit();
            this.tcFindList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcMasterInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcFindTJ)).BeginInit();
            this.SuspendLayout();
            // 
            // tcFindList
            // 
            this.tcFindList.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.tcFindList.Controls.Add(this.labTiao);
            this.tcFindList.Controls.Add(this.labHJ);
            this.tcFindList.Location = new System.Drawing.Point(4, 114);
            this.tcFindList.Name = "tcFindList";
            this.tcFindList.Size = new System.Drawing.Size(273, 491);
            this.tcFindList.TabIndex = 77;
            this.tcFindList.Text = "列表";
            // 
            // labTiao
            // 
            this.labTiao.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labTiao.Location = new System.Drawing.Point(155, 471);
            this.labTiao.Name = "labTiao";
            this.labTiao.Size = new System.Drawing.Size(12, 14);
            this.labTiao.TabIndex = 25;
            this.labTiao.Text = "条";
            // 
            // labHJ
            // 
            this.labHJ.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labHJ.Location = new System.Drawing.Point(72, 471);
            this.labHJ.Name = "labHJ";
            this.labHJ.Size = new System.Drawing.Size(36, 14);
            this.labHJ.TabIndex = 25;
            this.labHJ.Text = "合计：";
            // 
            // gcMasterInfo
            // 
            this.gcMasterInfo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gcMasterInfo.Location = new System.Drawing.Point(282, 4);
            this.gcMasterInfo.Name = "gcMasterInfo";
            this.gcMasterInfo.Size = new System.Drawing.Size(507, 106);
            this.gcMasterInfo.TabIndex = 79;
            this.gcMasterInfo.Text = "基本信息（必填）";
            // 
            // gcFindTJ
            // 
            this.gcFindTJ.Location = new System.Drawing.Point(4, 4);
            this.gcFindTJ.Name = "gcFindTJ";
            this.gcFindTJ.Size = new System.Drawing.Size(273, 107);
            this.gcFindTJ.TabIndex = 78;
            this.gcFindTJ.Text = "搜索条件";
            // 
            // ucOperatorButtons1
            // 
            this.ucOperatorButtons1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ucOperatorButtons1.CancelDelete = false;
            this.ucOperatorButtons1.CancelSave = false;
            this.ucOperatorButtons1.g_ClientHost = "";
            this.ucOperatorButtons1.g_ModuleID = "";
            this.ucOperatorButtons1.g_ModuleName = "";
            this.ucOperatorButtons1.g_Operator = "";
            this.ucOperatorButtons1.g_Remark = "";
            this.ucOperatorButtons1.Location = new System.Drawing.Point(284, 577);
            this.ucOperatorButtons1.Name = "ucOperatorButtons1";
            this.ucOperatorButtons1.Size = new System.Drawing.Size(494, 29);
            this.ucOperatorButtons1.TabIndex = 0;
            this.ucOperatorButtons1.AfterDelete += new SollaRo.ucOperatorButtons.AfterDelete_Click(this.ucOperatorButtons1_AfterDelete);
            this.ucOperatorButtons1.WriteLog += new SollaRo.ucOperatorButtons.WriteLogFunction(this.ucOperatorButtons1_WriteLog);
            this.ucOperatorButtons1.BtnUndo_Click += new SollaRo.ucOperatorButtons.btnNavBtnUndo_Click(this.ucOperatorButtons1_BtnUndo_Click);
            this.ucOperatorButtons1.BeforeExit += new SollaRo.ucOperatorButtons.BeforeExit_Click(this.ucOperatorButtons1_BeforeExit);
            this.ucOperatorButtons1.BeforeDelete += new SollaRo.ucOperatorButtons.BeforeDelete_Click(this.ucOperatorButtons1_BeforeDelete);
            this.ucOperatorButtons1.BeforeSave += new SollaRo.ucOperatorButtons.BeforeSave_Click(this.ucOperatorButtons1_BeforeSave);
            this.ucOperatorButtons1.BtnDel_Click += new SollaRo.ucOperatorButtons.btnNavDel_Click(this.ucOperatorButtons1_BtnDel_Click);
            this.ucOperatorButtons1.BtnSave_Click += new SollaRo.ucOperatorButtons.btnNavSave_Click(this.ucOperatorButtons1_BtnSave_Click);
            this.ucOperatorButtons1.ViewStateChange += new SollaRo.ucOperatorButtons.BtbStateChange(this.ucOperatorButtons1_ViewStateChange);
            this.ucOperatorButtons1.BtnExit_Click += new SollaRo.ucOperatorButtons.btnNavBtnExit_Click(this.ucOperatorButtons1_BtnExit_Click);
            this.ucOperatorButtons1.BtnEdit_Click += new SollaRo.ucOperatorButtons.btnNavEdit_Click(this.ucOperatorButtons1_BtnEdit_Click);
            this.ucOperatorButtons1.BtnNew_Click += new SollaRo.ucOperatorButtons.btnNavAdd_Click(this.ucOperatorButtons1_BtnNew_Click);
            this.ucOperatorButtons1.AfterSave += new SollaRo.ucOperatorButtons.AfterSave_Click(this.ucOperatorButtons1_AfterSave);
            // 
            // FormBaseInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(792, 616);
            this.Controls.Add(this.tcFindList);
            this.Controls.Add(this.gcMasterInfo);
            this.Controls.Add(this.gcFindTJ);
            this.Controls.Add(this.ucOperatorButtons1);
            this.Name = "FormBaseInfo";
            this.Text = "FormBaseInfo";
            ((System.ComponentModel.ISupportInitialize)(this.tcFindList)).EndInit();
            this.tcFindList.ResumeLayout(false);
            this.tcFindList.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcMasterInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcFindTJ)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion

	}
}
