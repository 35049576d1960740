using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList.Columns;
using FYUnit;
using FYEntity;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Layout;

namespace DalneZa
{
    public class frmRightForm : FormBase
    {
        #region 窗体变量与属性
        private DevExpress.XtraTreeList.TreeList trRight;
        private DevExpress.XtraEditors.SimpleButton cmdCancel;
        private DevExpress.XtraEditors.SimpleButton cmdOk;
        private System.Windows.Forms.CheckBox chkAddNew;
        private System.Windows.Forms.CheckBox chkReadRec;
        private System.Windows.Forms.CheckBox chkModify;
        private System.Windows.Forms.CheckBox chkDeleteRec;
        private System.Windows.Forms.CheckBox chkPosted;

        public string strType
        {
            get { return _strType; }
            set { _strType = value; }
        }

        public int uID
        {
            get { return _uID; }
            set { _uID = value; }
        }

        private string _strType = "";
        private int _uID = -1;
        private MidaRen.FY_GroupModuleRightAgent _GroupAgent = null;     //组织权限     
        private MidaRen.FY_UserModuleRightAgent _StufAgent = null;       //员工权限

        private System.Data.DataTable dt = null;

        private System.ComponentModel.IContainer components = null;
        #endregion

        #region 构造函数
        public frmRightForm()
            {
                InitializeComponent();
            }
        public frmRightForm(int UserID, string strType)
        {
            InitializeComponent();
            _uID = UserID;
            _strType = strType;
            ShowData(UserID);
        }
        #endregion

        #region 窗体按钮事件

        private void StufRightForm_Load(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Maximized;
        }

        private void trRight_CellValueChanging(object sender, CellValueChangedEventArgs e)
        {          
            if (e.Node != null)
            {
                if (FYUnit.Unit.NullToInt(e.Node.GetValue("Type").ToString()) == 1)
                {                   
                    foreach (TreeListNode nd in e.Node.Nodes)
                    {
                        nd.SetValue(e.Column.FieldName, e.Value);                       
                    }
                    e.Node.SetValue(e.Column.FieldName, (Boolean)e.Value);
                }
            }

        }

        /// <summary>
        /// 获取权限
        /// </summary>
        /// <returns></returns>
        public System.Data.DataTable GetRightData()
        {
            return (System.Data.DataTable)trRight.DataSource;
        }



        private void cmdOk_Click(object sender, EventArgs e)
        {
            #region  保存个人权限
            try
            {
                //保存数据库

                Boolean bOk = true;
                FY_GroupModuleRight group = null;
                FY_UserModuleRight user = null;

                //组织权限
                if (_strType == "group")
                {
                    if(_GroupAgent==null) _GroupAgent = new MidaRen.FY_GroupModuleRightAgent();
                    _GroupAgent.DeleteByGroupID(_uID.ToString());

                    group = new FY_GroupModuleRight();

                    for (int i = 0; i < dt.Rows.Count; i++)
                    {                        
                        if (dt.Rows[i]["Level"].ToString() == "2")
                        {
                            group.ID = "-1";
                            group.GroupID = _uID.ToString();
                            group.ModuleID = dt.Rows[i]["ID"].ToString();
                            group.AddNew = dt.Rows[i]["AddNew"].ToString();
                            group.Modify = dt.Rows[i]["Modify"].ToString();
                            group.DeleteRec = dt.Rows[i]["DeleteRec"].ToString();
                            group.ReadRec = dt.Rows[i]["ReadRec"].ToString();
                            group.Posted = dt.Rows[i]["Posted"].ToString();

                            string strTemp = _GroupAgent.AddObject(NetTransport.NetTransport.Compress(TORLEZO.FY_GroupModuleRightBLL.ObjectToString(group)));

                            if (Unit.NullToInt(strTemp) <= 0)
                            {
                                bOk = false;
                                break;
                            }
                        }
                    }

                    if (bOk)
                    {
                        Unit.ShowInfoMsg("设置成功!");
                       
                    }
                    else
                    {
                        Unit.ShowErrMsg("设置失败!");
                    }
                }
                else if (_strType == "user")
                {
                    if (_StufAgent == null) _StufAgent = new MidaRen.FY_UserModuleRightAgent();
                    _StufAgent.DeleteByUserID(_uID.ToString());
                    user = new FY_UserModuleRight();


                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        if (dt.Rows[i]["Level"].ToString() == "2")
                        {
                            user.ID = "-1";
                            user.UserID = _uID.ToString();
                            user.ModuleID = dt.Rows[i]["ID"].ToString();
                            user.AddNew = dt.Rows[i]["AddNew"].ToString();
                            user.Modify = dt.Rows[i]["Modify"].ToString();
                            user.DeleteRec = dt.Rows[i]["DeleteRec"].ToString();
                            user.ReadRec = dt.Rows[i]["ReadRec"].ToString();
                            user.Posted = dt.Rows[i]["Posted"].ToString();

                            string strTemp = _StufAgent.AddObject(NetTransport.NetTransport.Compress(TORLEZO.FY_UserModuleRightBLL.ObjectToString(user)));

                            if (Unit.NullToInt(strTemp) <= 0)
                            {
                                bOk = false;
                                break;
                            }
                        }
                    }

                    if (bOk)
                        Unit.ShowInfoMsg("设置成功!");
                    else
                        Unit.ShowErrMsg("设置失败!");
                }
            }
            catch (Exception ex)
            {
                string strTemp = "";
                strTemp += "错误:\r\n";
                strTemp += "模块名称:　 frmRightForm\r\n";
                strTemp += "函数名称:　 cmdOk_Click\r\n";
                strTemp += "错误信息:   " + ex.Message + "\r\n";
                Unit.WriteLog(strTemp);

            }
            #endregion

            
        }

      
        
        #endregion

        private void chkAll_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                CheckBox chk = (CheckBox)sender;
                string strField = chk.Name.Substring(3);

                DataTable dt1 = (DataTable)trRight.DataSource;
                foreach (DataRow dr in dt1.Rows)
                {
                    dr[strField] = chk.Checked;
                }

                trRight.RefreshDataSource();
            }
            catch
            {
            }
        }

        private void cmdCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 显示数据
        /// </summary>
        public void ShowData()
        {
            ShowData(_uID);
        }

        public void SetFormCaption(string UserNo,string UserNa)
        {
            this.Text = "用户权限--" + UserNa + "(" + UserNo + ")";
        }

        public void ShowData(int UserID)
        {
            try
            {
                if (_strType == "group")
                {
                    if (_GroupAgent == null) _GroupAgent = new MidaRen.FY_GroupModuleRightAgent();
                    string[] vers = SystemPublic.strVersion.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                    string strSql = "";
                    for (int i = 0; i < vers.Length; i++)
                    {
                        if (strSql != "")
                        {
                            strSql += " OR ";
                        }
                        strSql += " Version ='" + DES.Encrypt(vers[i], "DES_KEY_PLACEHOLDER") + "'";
                    }
                    if (strSql != "")
                    {
                        strSql = " AND ( " + strSql + ") ";
                    }
                    string strXml = NetTransport.NetTransport.Decompress(_GroupAgent.GetRight(UserID, NetTransport.NetTransport.Compress(strSql),SystemPublic.OperatorID.ToString()));
                    
                    if (strXml != Unit.ErrString)
                    {
                        dt = Unit.StringToDataTable(strXml);
                    }
                    else
                    {
                        dt = null;
                    }
                }
                else if (_strType == "user")
                {
                    if (_StufAgent == null) _StufAgent = new MidaRen.FY_UserModuleRightAgent();
                    string[] vers = SystemPublic.strVersion.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                    string strSql = "";
                    for (int i = 0; i < vers.Length; i++)
                    {
                        if (strSql!="")
                        {
                            strSql += " OR ";
                        }                        
                        strSql += " Version ='" + DES.Encrypt(vers[i], "DES_KEY_PLACEHOLDER") + "'";
                    }
                    if (strSql != "")
                    {
                        strSql = " AND ( " + strSql + ") ";
                    }
                    string strXml = NetTransport.NetTransport.Decompress(_StufAgent.GetRight(UserID, NetTransport.NetTransport.Compress(strSql)));

                    if (strXml != Unit.ErrString)
                    {
                        dt = Unit.StringToDataTable(strXml);
                    }
                    else
                    {
                        dt = null;
                    }
                }

               

                if (dt == null)
                {
                    return;
                }

                //设定控件属性

                trRight.OptionsBehavior.AllowIndeterminateCheckState = true;
                trRight.OptionsBehavior.AutoChangeParent = true;
                trRight.OptionsBehavior.CloseEditorOnLostFocus = false;
                trRight.OptionsBehavior.Editable = true;
                trRight.OptionsBehavior.ImmediateEditor = true;
                trRight.OptionsBehavior.KeepSelectedOnClick = false;
                trRight.OptionsBehavior.MoveOnEdit = true;
                trRight.OptionsBehavior.ShowEditorOnMouseUp = false;

                //控件最后初始

                trRight.DataSource = dt;
                trRight.RefreshDataSource();

                //只显示权限相关的列，并禁止排序
                foreach (TreeListColumn col in trRight.Columns)
                {
                    col.Visible = ",Name,AddNew,Modify,DeleteRec,ReadRec,Posted,".IndexOf("," + col.FieldName + ",") != -1;
                    col.OptionsColumn.AllowSort = false;
                }
                //设置列标题
                trRight.Columns["Name"].Caption = "模块名称";
                trRight.Columns["ReadRec"].Caption = "浏览";
                trRight.Columns["AddNew"].Caption = "新增";
                trRight.Columns["Modify"].Caption = "修改";
                trRight.Columns["DeleteRec"].Caption = "删除";
                trRight.Columns["Posted"].Caption = "审核/权限";

                trRight.Columns["Name"].OptionsColumn.AllowEdit = false;
                 
                trRight.ExpandAll();
                
            }
            catch (Exception ex)
            {
                string strTemp = "";
                strTemp += "错误:\r\n";
                strTemp += "模块名称:　 frmRightForm\r\n";
                strTemp += "函数名称:　 ShowData\r\n";
                strTemp += "错误信息:   " + ex.Message + "\r\n";
                Unit.WriteLog(strTemp);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.trRight = new DevExpress.XtraTreeList.TreeList();
            this.cmdCancel = new DevExpress.XtraEditors.SimpleButton();
            this.cmdOk = new DevExpress.XtraEditors.SimpleButton();
            this.chkAddNew = new System.Windows.Forms.CheckBox();
            this.chkReadRec = new System.Windows.Forms.CheckBox();
            this.chkModify = new System.Windows.Forms.CheckBox();
            this.chkDeleteRec = new System.Windows.Forms.CheckBox();
            this.chkPosted = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.trRight)).BeginInit();
            this.SuspendLayout();
            // 
            // trRight
            // 
            this.trRight.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.trRight.Location = new System.Drawing.Point(0, 0);
            this.trRight.Name = "trRight";
            this.trRight.OptionsBehavior.AutoChangeParent = false;
            this.trRight.OptionsBehavior.KeepSelectedOnClick = false;
            this.trRight.OptionsBehavior.ShowEditorOnMouseUp = true;
            this.trRight.Size = new System.Drawing.Size(547, 405);
            this.trRight.TabIndex = 0;
            this.trRight.CellValueChanging += new DevExpress.XtraTreeList.CellValueChangedEventHandler(this.trRight_CellValueChanging);
            // 
            // cmdCancel
            // 
            this.cmdCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdCancel.Location = new System.Drawing.Point(454, 413);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new System.Drawing.Size(87, 23);
            this.cmdCancel.TabIndex = 5;
            this.cmdCancel.Text = "取消(&C)";
            this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
            // 
            // cmdOk
            // 
            this.cmdOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdOk.Location = new System.Drawing.Point(353, 413);
            this.cmdOk.Name = "cmdOk";
            this.cmdOk.Size = new System.Drawing.Size(87, 23);
            this.cmdOk.TabIndex = 4;
            this.cmdOk.Text = "确定(&Y)";
            this.cmdOk.Click += new System.EventHandler(this.cmdOk_Click);
            // 
            // chkAddNew
            // 
            this.chkAddNew.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chkAddNew.AutoSize = true;
            this.chkAddNew.Location = new System.Drawing.Point(7, 415);
            this.chkAddNew.Name = "chkAddNew";
            this.chkAddNew.Size = new System.Drawing.Size(50, 18);
            this.chkAddNew.TabIndex = 6;
            this.chkAddNew.Text = "新增";
            this.chkAddNew.UseVisualStyleBackColor = true;
            this.chkAddNew.CheckedChanged += new System.EventHandler(this.chkAll_CheckedChanged);
            // 
            // chkReadRec
            // 
            this.chkReadRec.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chkReadRec.AutoSize = true;
            this.chkReadRec.Location = new System.Drawing.Point(184, 415);
            this.chkReadRec.Name = "chkReadRec";
            this.chkReadRec.Size = new System.Drawing.Size(50, 18);
            this.chkReadRec.TabIndex = 7;
            this.chkReadRec.Text = "浏览";
            this.chkReadRec.UseVisualStyleBackColor = true;
            this.chkReadRec.CheckedChanged += new System.EventHandler(this.chkAll_CheckedChanged);
            // 
            // chkModify
            // 
            this.chkModify.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chkModify.AutoSize = true;
            this.chkModify.Location = new System.Drawing.Point(66, 415);
            this.chkModify.Name = "chkModify";
            this.chkModify.Size = new System.Drawing.Size(50, 18);
            this.chkModify.TabIndex = 8;
            this.chkModify.Text = "修改";
            this.chkModify.UseVisualStyleBackColor = true;
            this.chkModify.CheckedChanged += new System.EventHandler(this.chkAll_CheckedChanged);
            // 
            // chkDeleteRec
            // 
            this.chkDeleteRec.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chkDeleteRec.AutoSize = true;
            this.chkDeleteRec.Location = new System.Drawing.Point(125, 415);
            this.chkDeleteRec.Name = "chkDeleteRec";
            this.chkDeleteRec.Size = new System.Drawing.Size(50, 18);
            this.chkDeleteRec.TabIndex = 9;
            this.chkDeleteRec.Text = "删除";
            this.chkDeleteRec.UseVisualStyleBackColor = true;
            this.chkDeleteRec.CheckedChanged += new System.EventHandler(this.chkAll_CheckedChanged);
            // 
            // chkPosted
            // 
            this.chkPosted.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chkPosted.AutoSize = true;
            this.chkPosted.Location = new System.Drawing.Point(243, 415);
            this.chkPosted.Name = "chkPosted";
            this.chkPosted.Size = new System.Drawing.Size(79, 18);
            this.chkPosted.TabIndex = 10;
            this.chkPosted.Text = "审核/权限";
            this.chkPosted.UseVisualStyleBackColor = true;
            this.chkPosted.CheckedChanged += new System.EventHandler(this.chkAll_CheckedChanged);
            // 
            // frmRightForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmdCancel;
            this.ClientSize = new System.Drawing.Size(547, 441);
            this.Controls.Add(this.chkPosted);
            this.Controls.Add(this.chkDeleteRec);
            this.Controls.Add(this.chkModify);
            this.Controls.Add(this.chkReadRec);
            this.Controls.Add(this.chkAddNew);
            this.Controls.Add(this.cmdCancel);
            this.Controls.Add(this.cmdOk);
            this.Controls.Add(this.trRight);
            this.Name = "frmRightForm";
            this.Text = "用户权限";
            this.Load += new System.EventHandler(this.StufRightForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.trRight)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
