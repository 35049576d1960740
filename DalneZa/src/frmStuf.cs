/*
 * Maintains the employee records of the current customer and agent through a list-and-detail form,
 * and edits each employee's per-module permissions. Load fills the department combos, reads the
 * form's rights, then OpenData fetches rows into dt, which the grid fg shows. ShowData copies one
 * dt row into the editors and records its index in iRowCurrent, which delete, undo and save rely
 * on. The operator-button overrides run add, edit, delete, undo and save. Save sends the entity to
 * the agent and then patches dt in place instead of reloading. The rights panel is loaded into
 * _dtRight, bulk-toggled by the checkboxes and written back by btnSaveRight_Click.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using DevExpress.XtraReports.UI;

namespace DalneZa
{
	public partial class frmStuf : DalneZa.FormBaseInfo
	{
		//=========公告变量区==================================
		//=======================================================
		//程序实体区域
		FYEntity.FY_Stuf fymg = new FYEntity.FY_Stuf();//实体
		/// <summary>
		/// Remote agent behind load, search, add, update, delete and the duplicate-number check;
		/// most payloads go through NetTransport compression, and failed reads come back equal to
		/// FYUnit.Unit.ErrString.
		/// </summary>
		MidaRen.FY_StufAgent fymgagent = new MidaRen.FY_StufAgent();//代理

		//变量数据表
		private DataTable dt = new DataTable();
		/// <summary>
		/// Permission rows of the employee whose rights panel was last opened; stays null until
		/// btnChangeRight_Click loads one, which btnSaveRight_Click checks before writing.
		/// </summary>
		System.Data.DataTable _dtRight = null;
		//进度条
		DevExpress.Utils.WaitDialogForm fs = new DevExpress.Utils.WaitDialogForm();

		//控件
		private int iRowCurrent = 0;
		//======公共函数区===================================================
		//=======================================================



		//===========================================================

		//部门管理构造函数
		public frmStuf()
		{
			// The wait dialog's caption is changed at each stage of construction and loading, and
			// the dialog is hidden only at the end of Load or in its catch block.
			fs.Caption = "正在初始化控件,请稍后....";
			InitializeComponent();
		}



		private void btnChgRight_Click(object sender,EventArgs e)
		{
			fgRight.Visible = !fgRight.Visible;
		}

		//窗口加载
		private void frmStuf_Load(object sender, EventArgs e)
		{
			try
			{
				// InitDepart must run before ClearData and ShowData so the department combos
				// already have a data source to select from.
				InitDepart();
				ClearData();

				// The filter is a fragment of AND clauses; OpenData appends the state, used and
				// isYWY conditions to it.
				string strSQL = "";
				strSQL += " AND CustomerID =  " + SystemPublic.CustomerID + " ";
				strSQL += " AND AgentID =  " + SystemPublic.AgentID + " ";
				AllowEdit(false);
				fs.Caption = "正在读取权限,请稍后....";
				// this.Tag must be set by whoever opens the form; if it is null, ToString throws
				// and the catch only logs, leaving the rest of loading undone.
				this.SetRight(this.Tag.ToString(), this.Text);
				fs.Caption = "正在准备数据,请稍后....";
				OpenData(strSQL);
				
				fs.Caption = "正在设置表格,请稍后....";
				FYUnit.Unit.InitGridView(gridView1);
				GetGridTitle();
				// txtID holds "-1" whenever no employee is shown, so the rights button is enabled
				// only if OpenData's ShowData(0) found a row.
				btnChangeRight.Enabled = txtID.Text != "-1";
				// fgRight starts hidden in the designer, so this is false on first load.
				btnSaveRight.Enabled = fgRight.Visible && btnChangeRight.Enabled && this.ucOperatorButtons1.UserRight.PostRec;
				// The search combo is not a drop-down list, so empty text here means no department
				// filter in btnFind_Click.
				txtFindDepartID.Text = "";
				fs.Hide();
			}
			catch (Exception ex)
			{
				// Errors are only logged; the form stays open in whatever state was reached.
				fs.Hide();
				string strError = "";
				strError += "错误:\r\n";
				strError += "模块名称:　 frmCustAdmin\r\n";
				strError += "函数名称:　 Load\r\n";
				strError += "错误信息:   " + ex.Message + "\r\n";
				FYUnit.Unit.WriteLog(strError);
				return;
			}
		}
		
		//初始化部门
		private void InitDepart()
		{
			// WHERE 1=1 lets every later condition begin with AND.
			string strWhere = " WHERE 1=1 ";
			strWhere += " AND CustomerID =  " + SystemPublic.CustomerID + " ";
			strWhere += " AND AgentID =  " + SystemPublic.AgentID + " ";
			string strDep = NetTransport.NetTransport.Decompress(
				SystemPublic.GetCommonAgent().GetComboxData("FY_DepartMent", strWhere));
			// On a failed read neither combo gets a data source, so department selection stays
			// empty and BeforeSave rejects every save.
			if (strDep != FYUnit.Unit.ErrString)
			{
				DataTable dt = FYUnit.Unit.StringToDataTable(strDep);
				txtDepartID.DataSource = dt;
				txtDepartID.DisplayMember = "Name";
				txtDepartID.ValueMember = "ID";
				txtFindDepartID.DataSource = dt;
				txtFindDepartID.DisplayMember = "Name";
				txtFindDepartID.ValueMember = "ID";
			}
		}
		
		//初始化查询部门
		private void InitFindDepart()
		{
		}

		private void  frmStuf_FormClosed(object sender, FormClosedEventArgs e)
		{
			// Releases the wait dialog created with the form.
			fs.Dispose();
		}

		//获取表格列名称
		private void GetGridTitle()
		{
			int i;
			string strError;
			try
			{
				// Runs after OpenData has bound dt, so the grid's columns reflect dt's fields;
				// only No and Name stay visible, every other column is hidden.
				for (i = 0; i < gridView1.Columns.Count; i++)
				{
					if (gridView1.Columns[i].FieldName == "No" ||  gridView1.Columns[i].FieldName == "Name")
					{
						gridView1.Columns[i].Visible = true;
						switch (gridView1.Columns[i].FieldName)
						{
							case "No":
								gridView1.Columns[i].Caption = "员工编号";
								break;
							case "Name":
								gridView1.Columns[i].Caption = "员工姓名";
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
			}
			catch (Exception ex)
			{
				strError = "";
				strError += "错误:\r\n";
				strError += "模块名称:　 frmCustAdmin\r\n";
				strError += "函数名称:　 GetGridTitle\r\n";
				strError += "错误信息:   " + ex.Message + "\r\n";
				FYUnit.Unit.WriteLog(strError);
			}
		}

		//允许录入
		private void AllowEdit(bool isEdit)
		{
			// Editors and grid are enabled opposite to each other, so a grid click cannot replace
			// values while an add or edit is in progress.
			txtID.Enabled = isEdit;
			txtNo.Enabled = isEdit;
			txtName.Enabled = isEdit;
			txtpwd.Enabled = isEdit;
			txtDepartID.Enabled = isEdit;
			txtKeyMan.Enabled = isEdit;
			txtTels.Enabled = isEdit;
			txtMobile.Enabled = isEdit;
			txtEmail.Enabled = isEdit;
			txtAddress.Enabled = isEdit;
			fg.Enabled = !isEdit;
		}

		//清除数据
		private void ClearData()
		{
			// "-1" is the no-current-employee marker checked by Load and btnChangeRight_Click.
			txtID.Text = "-1";
			txtNo.Text = string.Empty;
			txtName.Text = string.Empty;
			txtDepartID.Text = "";
			txtKeyMan.Text = string.Empty;
			txtTels.Text = string.Empty;
			txtMobile.Text = string.Empty;
			txtEmail.Text = string.Empty;
			txtAddress.Text = string.Empty;
			
			// ShowData rewrites the count whenever a row is displayed.
			labCount.Text = "0";
			ucOperatorButtons1.SetNoDataStatues();
		}

		//从数据库获取数据
		private void OpenData(string strFilter)
		{
			try
			{
				// Rows are limited to State 2, isUsed 1 and isYWY 0, the same values Save writes,
				// so saved employees stay inside this list on reload.
				string strData = NetTransport.NetTransport.Decompress(fymgagent.GetObjectsByFilter(NetTransport.NetTransport.Compress(
					strFilter + " AND State = 2 AND isUsed = 1 AND isYWY = 0")));
				if (strData != FYUnit.Unit.ErrString)
				{
					// dt is replaced wholesale; ShowData(0) shows the first row, or only sets the
					// no-data button state when the result is empty.
					dt = FYUnit.Unit.StringToDataTable(strData);
					fg.DataSource = dt;
					ShowData(0);
				}
				else
				{
					ClearData();
					fg.DataSource = null;
				}
			}
			catch (Exception ex)
			{
				string strError = "";
				strError += "错误:\r\n";
				strError += "模块名称:　 frmCustAdmin\r\n";
				strError += "函数名称:　 OpenData\r\n";
				strError += "错误信息:   " + ex.Message + "\r\n";
				FYUnit.Unit.WriteLog(strError);
			}
		}

		//显示数据
		private void ShowData(int i)
		{
			string strError;
			try
			{
				// An out-of-range index or empty table leaves the editors unchanged and only
				// switches the buttons to no-data state.
				if (i < 0 || i >= dt.Rows.Count || dt.Rows.Count <= 0)
				{
					ucOperatorButtons1.SetNoDataStatues();
					return;
				}
				iRowCurrent = i;
				txtID.Text = dt.Rows[iRowCurrent]["ID"].ToString();
				txtNo.Text = dt.Rows[iRowCurrent]["No"].ToString();
				txtName.Text = dt.Rows[iRowCurrent]["Name"].ToString();
				// The stored password is encrypted; it is decrypted for the masked box and Save
				// encrypts it again.
				txtpwd.Text = FYUnit.Unit.DecryptEx(dt.Rows[iRowCurrent]["pwd"].ToString());
				// NullToInt turns a missing department into a number so it can be matched against
				// the combo's ID value member.
				txtDepartID.SelectedValue = FYUnit.Unit.NullToInt(dt.Rows[iRowCurrent]["DepartID"]);
				
				txtKeyMan.Text = dt.Rows[iRowCurrent]["KeyMan"].ToString();
				txtTels.Text = dt.Rows[iRowCurrent]["Tels"].ToString();
				txtMobile.Text = dt.Rows[iRowCurrent]["Mobile"].ToString();
				txtEmail.Text = dt.Rows[iRowCurrent]["Email"].ToString();
				txtAddress.Text = dt.Rows[iRowCurrent]["Address"].ToString();
				ucOperatorButtons1.SetViewStatues();
				labCount.Text = dt.Rows.Count.ToString();
				// The rights button is usable only while the buttons are in Browse state.
				btnChangeRight.Enabled = (ucOperatorButtons1.EditState == SollaRo.NavButtonState.Browse);


			}
			catch (Exception ex)
			{
				strError = "";
				strError += "错误:\r\n";
				strError += "模块名称:　 frmCustAdmin\r\n";
				strError += "函数名称:　 ShowData\r\n";
				strError += "错误信息:   " + ex.Message + "\r\n";
				FYUnit.Unit.WriteLog(strError);
			}
		}

		//新增按钮//注意,Del和Undo要重写
		protected override void ucOperatorButtons1_BtnNew_Click(object sender, EventArgs e)
		{
			// A new employee has no ID yet, so the rights panel, its buttons and its bulk
			// checkboxes are all hidden or disabled.
			ClearData();
			txtID.Text = "-1";
			AllowEdit(true);
			fgRight.Visible = false;
			btnChangeRight.Enabled = false;
			btnSaveRight.Enabled = false; ;
			chkAddNew.Visible = fgRight.Visible;
			chkModify.Visible = fgRight.Visible;
			chkDeleteRec.Visible = fgRight.Visible;
			chkReadRec.Visible = fgRight.Visible;
			chkPosted.Visible = fgRight.Visible;
			txtNo.Focus();
		}

		//编辑按钮
		protected override void ucOperatorButtons1_BtnEdit_Click(object sender, EventArgs e)
		{
			AllowEdit(true);
		}

		//删除按钮
		protected override void ucOperatorButtons1_BtnDel_Click(object sender, EventArgs e)
		{
			// Deletion order is server record, then that user's module rights, then the local dt
			// row.
			bool ss = fymgagent.DeleteObjectByID(txtID.Text);
			if (ss)
			{
				//删除员工，还应该删除权限=====================
				MidaRen.FY_UserModuleRightAgent fy_urAgent = new MidaRen.FY_UserModuleRightAgent();
				fy_urAgent.DeleteByUserID(txtID.Text);
				//======================================================
				DataRow[] rows = dt.Select(" ID =" + txtID.Text);
				if (rows.Length > 0)
				{
					DataRow dr = rows[0];
					dt.Rows.Remove(dr);
				}
				AllowEdit(false);
				// After removal the previous row is shown: deleting at index 3 shows index 2;
				// deleting at index 0 shows the new row 0 if any remain, otherwise the editors are
				// cleared.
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
				FYUnit.Unit.ShowInfoMsg("删除成功!");
			}
			else
			{
				FYUnit.Unit.ShowWarnMsg("删除失败!");
			}
		}

		//取消按钮
		protected override void ucOperatorButtons1_BtnUndo_Click(object sender, EventArgs e)
		{

			// Undoing an add returns to the first row; undoing an edit reloads the current row
			// from dt, discarding typed changes.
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

		//保存
		protected override void ucOperatorButtons1_BtnSave_Click(object sender, EventArgs e)
		{

			try
			{
				// The shared entity is refilled from the editors on every save; on an add txtID
				// still holds "-1".
				fymg.ID = txtID.Text;
				fymg.No  = txtNo.Text;
				fymg.Name  = txtName.Text;
				// A blank password is replaced with a fixed default, encrypted the same way as a
				// typed one.
				if (txtpwd.Text.Trim() == "")
				{
					fymg.pwd = FYUnit.Unit.EncryptEx("6666");
				}
				else
				{
					fymg.pwd = FYUnit.Unit.EncryptEx(txtpwd.Text);
				}
				// BeforeSave has already rejected an empty department text; if SelectedValue is
				// still null, the exception lands in the catch, which sets CancelSave.
				fymg.DepartID = txtDepartID.SelectedValue.ToString();
				fymg.CustomerID = SystemPublic.CustomerID.ToString();
				fymg.State = "2";
				fymg.KeyMan = txtKeyMan.Text;
				fymg.Tels = txtTels.Text;
				fymg.Mobile = txtMobile.Text;
				fymg.Email = txtEmail.Text;
				fymg.Address = txtAddress.Text;
				fymg.InputDate = DateTime.Now.ToString();
				fymg.ModifyDate = DateTime.Now.ToString();
				fymg.Remark = "";
				fymg.isUsed = "1";
				fymg.isYWY = "0";
				fymg.AgentID = SystemPublic.AgentID.ToString();

				if (ucOperatorButtons1.EditState == SollaRo.NavButtonState.Add)
				{
					// AddObject returns the new ID as text; only a value that converts to a
					// positive number counts as success, for example "57".
					string strID = fymgagent.AddObject(NetTransport.NetTransport.Compress(TORLEZO.FY_StufBLL.ObjectToString(fymg)));
					if (FYUnit.Unit.NullToInt(strID) > 0)
					{
						FYUnit.Unit.ShowInfoMsg("新增成功!");
						// The new row is appended to dt by hand so the grid shows it without a
						// reload; iRowCurrent is not moved, so the final ShowData redisplays the
						// row at the index held before the add.
						DataRow row = dt.NewRow();
						row["ID"] = strID;
						row["No"] = txtNo.Text;
						row["Name"] = txtName.Text;
						if (txtpwd.Text.Trim() == "")
						{
							row["pwd"] = FYUnit.Unit.EncryptEx("6666");
						}
						else
						{
							row["pwd"] = FYUnit.Unit.EncryptEx(txtpwd.Text);
						}
						row["DepartID"] = txtDepartID.SelectedValue.ToString();
						row["CustomerID"] = SystemPublic.CustomerID.ToString();
						row["State"] = "2";
						row["KeyMan"] = txtKeyMan.Text;
						row["Tels"] = txtTels.Text;
						row["Mobile"] = txtMobile.Text;
						row["Email"] = txtEmail.Text;
						row["Address"] = txtAddress.Text;
						row["InputDate"] = DateTime.Now.ToString();
						row["ModifyDate"] = DateTime.Now.ToString();
						row["Remark"] = "";
						row["isUsed"] = "1";
						row["isYWY"] = "0";
						row["AgentID"] = SystemPublic.AgentID.ToString();
						dt.Rows.Add(row);
						AllowEdit(false);
						// Keeps the shared employee count in step with the successful add.
						SystemPublic.CurrStufCount+=1;
					}
					else
					{
						// Flags to the operator buttons that the save did not go through before
						// leaving.
						ucOperatorButtons1.CancelSave = true;
						FYUnit.Unit.ShowWarnMsg("新增失败!");
						return;
					}
				}
				else if (ucOperatorButtons1.EditState == SollaRo.NavButtonState.Edit)
				{
					bool bResult = fymgagent.UpdateObject(NetTransport.NetTransport.Compress(
						TORLEZO.FY_StufBLL.ObjectToString(fymg)));
					if (bResult)
					{
						FYUnit.Unit.ShowInfoMsg("修改成功!");
						// The range check keeps the write-back inside dt if its rows changed since
						// the row was shown.
						if (iRowCurrent >= 0 && iRowCurrent < dt.Rows.Count)
						{
							DataRow row = dt.Rows[iRowCurrent];
							row["ID"] = txtID.Text;
							row["No"] = txtNo.Text;
							row["Name"] = txtName.Text;
							if (txtpwd.Text.Trim() == "")
							{
								row["pwd"] = FYUnit.Unit.EncryptEx("6666");
							}
							else
							{
								row["pwd"] = FYUnit.Unit.EncryptEx(txtpwd.Text);
							}
							row["DepartID"] = txtDepartID.SelectedValue.ToString();
							row["CustomerID"] = SystemPublic.CustomerID.ToString();
							row["State"] = "2";
							row["KeyMan"] = txtKeyMan.Text;
							row["Tels"] = txtTels.Text;
							row["Mobile"] = txtMobile.Text;
							row["Email"] = txtEmail.Text;
							row["Address"] = txtAddress.Text;
							row["InputDate"] = DateTime.Now.ToString();
							row["ModifyDate"] = DateTime.Now.ToString();
							row["Remark"] = "";
							row["isUsed"] = "1";
							row["isYWY"] = "0";
							row["AgentID"] = SystemPublic.AgentID.ToString();
							AllowEdit(false);
						}
					}
					else
					{
						ucOperatorButtons1.CancelSave = true;
						FYUnit.Unit.ShowWarnMsg("修改失败!");
						return;
					}
				}
				// Reached only on success paths, since both failure branches return early.
				ShowData(iRowCurrent);
			}
			catch (Exception ex)
			{
				// Any exception during save is treated as a failed save and only logged.
				ucOperatorButtons1.CancelSave = true;
				string strError = "";
				strError += "错误:\r\n";
				strError += "模块名称:　 frmCustAdmin\r\n";
				strError += "函数名称:　 ucOperatorButtons1_BtnSave_Click\r\n";
				strError += "错误信息:   " + ex.Message + "\r\n";
				FYUnit.Unit.WriteLog(strError);
			}
		}

		//保存之前
		protected override bool ucOperatorButtons1_BeforeSave()
		{
			try
			{
				// The remark is set before validation so it accompanies both add and edit.
				ucOperatorButtons1.g_Remark = "员工:" + txtName.Text;
				//判断员工数量
				if (ucOperatorButtons1.EditState == SollaRo.NavButtonState.Add)
				{
					MidaRen.CommonAgent fyca = new MidaRen.CommonAgent();
					// Returning true cancels the save; with a licensed count of 10 and 10
					// employees already stored, any further add is refused.
					int iStuf = fyca.GetStufCount();
					if (iStuf >= FYUnit.Unit.NullToInt(SystemPublic.CustOperatorCount))
					{
						FYUnit.Unit.ShowWarnMsg("员工数量超过授权员工数量,请检查数据!", "温馨提示");
						txtNo.Focus();
						return true;
					}
				}
				
				if (txtNo.Text.Trim() == "")
				{
					FYUnit.Unit.ShowWarnMsg("请先输入员工编号!");
					txtNo.Focus();
					return true;
				}
				if (txtDepartID.Text.Trim() == "")
				{
					FYUnit.Unit.ShowWarnMsg("请先选择部门!");
					txtNo.Focus();
					return true;
				}
				if (ucOperatorButtons1.EditState == SollaRo.NavButtonState.Add)
				{
					// Duplicate employee numbers are checked only on add; single quotes are
					// doubled before the value is placed in the filter.
					if (fymgagent.isExit(NetTransport.NetTransport.Compress(" AND No='" + txtNo.Text.Replace("'", "''") + "'")))
					{
						FYUnit.Unit.ShowWarnMsg("已存在,请重新输入员工编号!");
						txtNo.Focus();
						txtNo.SelectAll();
						return true;
					}
				}
				return false;
			}
			catch (Exception ex)
			{
				string strError = "";
				strError += "错误:\r\n";
				strError += "模块名称:　 frmCustAdmin\r\n";
				strError += "函数名称:　 ucOperatorButtons1_BeforeSave\r\n";
				strError += "错误信息:   " + ex.Message + "\r\n";
				FYUnit.Unit.WriteLog(strError);
				// A failed validation call also returns true, blocking the save.
				return true;
			}
		}

		//删除之前
		protected override bool ucOperatorButtons1_BeforeDelete()
		{
			ucOperatorButtons1.g_Remark = "员工:" + txtName.Text;
			// Sets the remark, then leaves the decision to the base class.
			return base.ucOperatorButtons1_BeforeDelete();
		}

		//保存之后
		protected override void ucOperatorButtons1_AfterSave()
		{
			base.ucOperatorButtons1_AfterSave();
		}

		//删除之后
		protected override void ucOperatorButtons1_AfterDelete()
		{
			base.ucOperatorButtons1_AfterDelete();
		}

		//=========表格操作==========================
		//===========================================
		private void gridView1_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
		{
		}

		private void gridView1_RowCellClick(object sender, DevExpress.XtraGrid.Views.Grid.RowCellClickEventArgs e)
		{
			try
			{
				// An open rights panel is closed before switching rows, so the rights shown never
				// belong to a different employee.
				if (fgRight.Visible)
				{
					btnChangeRight_Click(null, null);
				}
				// GetDataSourceRowIndex maps the view's row handle to the dt index ShowData
				// expects, which can differ once the view is sorted; any failure is ignored.
				ShowData(gridView1.GetDataSourceRowIndex(e.RowHandle));
			}
			catch
			{
			}
		}

		private void btnFind_Click(object sender, EventArgs e)
		{
			// Only non-empty boxes add a condition; typing 12 in the number box adds " AND No like
			// '%12%'", with quotes doubled.
			string strSQL = "  AND isYWY = 0 ";
			if (txtFindNo.Text != "") strSQL += " AND No like '%" + txtFindNo.Text.Replace("'", "''") + "%'";
			if (txtFindName.Text != "") strSQL += " AND Name like '%" + txtFindName.Text.Replace("'", "''") + "%'";
			if (txtFindDepartID.Text != "") strSQL += " AND DepartID = " + txtFindDepartID.SelectedValue + "";
			strSQL += " AND CustomerID = " + SystemPublic.CustomerID + "";
			strSQL += " AND AgentID = " + SystemPublic.AgentID + "";
			OpenData(strSQL);
		}

		/// <summary>
		/// Clears the search boxes only; the list is reloaded on the next search.
		/// </summary>
		private void btnFindClear_Click(object sender, EventArgs e)
		{
			txtFindNo.Text = "";
			txtFindName.Text = "";
			txtFindDepartID.Text = "";
		}
		private void chkAll_CheckedChanged(object sender, EventArgs e)
		{
			try
			{
				// The column is the checkbox name minus its three-letter prefix, so chkReadRec
				// sets ReadRec in every row; checkbox names must match the rights columns.
				CheckBox chk = (CheckBox)sender;
				DataTable dtTemp = (DataTable)fgRight.DataSource;
				foreach (DataRow dr in dtTemp.Rows)
				{
					dr[chk.Name.Substring(3)] = chk.Checked;
				}
				// Errors, such as no rights table bound yet, are ignored.
				fgRight.RefreshDataSource();
			}
			catch { }
		}

		private void btnChangeRight_Click(object sender, EventArgs e)
		{
			//显示权限
			MidaRen.FY_UserModuleRightAgent gAgent;
			try
			{
				// The "-1" marker means no employee is shown, so there is no user ID to load
				// rights for.
				if (txtID.Text == "-1")
				{
					FYUnit.Unit.ShowWarnMsg("请先选择员工!");
					return;
				}
				// Each click toggles the panel; only the opening path reloads rights, closing just
				// hides it.
				fgRight.Visible = !fgRight.Visible;
				btnSaveRight.Enabled = fgRight.Visible && ucOperatorButtons1.UserRight.PostRec;
				chkAddNew.Visible = fgRight.Visible;
				chkModify.Visible = fgRight.Visible;
				chkDeleteRec.Visible = fgRight.Visible;
				chkReadRec.Visible = fgRight.Visible;
				chkPosted.Visible = fgRight.Visible;
				if (fgRight.Visible)
				{
					gAgent = new MidaRen.FY_UserModuleRightAgent();
					// Unchecking a box that was checked raises chkAll_CheckedChanged against
					// whatever table is still bound, before the new rights replace it.
					chkAddNew.Checked = false;
					chkModify.Checked = false;
					chkDeleteRec.Checked = false;
					chkReadRec.Checked = false;
					chkPosted.Checked = false;
					// Each non-empty comma-separated version is encrypted and ORed, so two
					// versions give " AND ( Version ='x' OR Version ='y') "; with none, no version
					// filter is sent.
					string[] strVer = SystemPublic.strVersion.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
					string strSQLVer = "";
					for (int i = 0; i < strVer.Length; i++)
					{
						if (strSQLVer != "")
						{
							strSQLVer += " OR ";
						}
						strSQLVer += " Version ='" + FYUnit.DES.Encrypt(strVer[i], "YOUR_KEY") + "'";
					}
					if (strSQLVer != "")
					{
						strSQLVer = " AND ( " + strSQLVer + ") ";
					}
					string strRight = NetTransport.NetTransport.Decompress(gAgent.GetRight(FYUnit.Unit.NullToInt(txtID.Text),
						NetTransport.NetTransport.Compress(strSQLVer)));
					if (strRight != FYUnit.Unit.ErrString)
					{
						_dtRight = FYUnit.Unit.StringToDataTable(strRight);
						// Configure TreeList behavior.
						fgRight.OptionsBehavior.AllowIndeterminateCheckState = true;
						fgRight.OptionsBehavior.AutoChangeParent = true;
						fgRight.OptionsBehavior.CloseEditorOnLostFocus = false;
						fgRight.OptionsBehavior.Editable = true;
						fgRight.OptionsBehavior.ImmediateEditor = true;
						fgRight.OptionsBehavior.KeepSelectedOnClick = false;
						fgRight.OptionsBehavior.MoveOnEdit = true;
						fgRight.OptionsBehavior.ShowEditorOnMouseUp = false;
						fgRight.DataSource = _dtRight;
						fgRight.RefreshDataSource();
						foreach (DevExpress.XtraTreeList.Columns.TreeListColumn col in fgRight.Columns)
						{
							// Commas on both sides make the match exact, so a field whose name
							// merely contains Name stays hidden.
							col.Visible = ",Name,AddNew,Modify,DeleteRec,ReadRec,Posted,".IndexOf("," + col.FieldName + ",") != -1 ? true : false;
							col.OptionsColumn.AllowSort = false;
						}
						fgRight.Columns["Name"].Caption = "模块名称";
						fgRight.Columns["Name"].Width = 200;
						fgRight.Columns["ReadRec"].Caption = "浏览";
						fgRight.Columns["AddNew"].Caption = "新增";
						fgRight.Columns["Modify"].Caption = "修改";
						fgRight.Columns["DeleteRec"].Caption = "删除";
						fgRight.Columns["Posted"].Caption = "审核";
						// Module names are read-only; only the five permission columns can be
						// edited.
						fgRight.Columns["Name"].OptionsColumn.AllowEdit = false;

						fgRight.ExpandAll();
					}
				}
			}
			catch (Exception ex)
			{
				string strError = "";
				strError += "错误:\r\n";
				strError += "模块名称:　 frmCustAdmin\r\n";
				strError += "函数名称:　 btnChangeRight_Click\r\n";
				strError += "错误信息:   " + ex.Message + "\r\n";
				FYUnit.Unit.WriteLog(strError);
			}
		}
		protected override void ucOperatorButtons1_ViewStateChange(SollaRo.NavButtonState NewState)
		{
			// Keeps the rights button usable only while browsing, matching ShowData.
			btnChangeRight.Enabled = NewState == SollaRo.NavButtonState.Browse;
		}

		private void btnSaveRight_Click(object sender, EventArgs e)
		{
			try
			{
				// _dtRight is null until the panel has been opened at least once.
				if (_dtRight == null)
				{
					FYUnit.Unit.ShowWarnMsg("没有数据!");
					return;
				}
				bool bIsSetSucc = true;
				MidaRen.FY_UserModuleRightAgent fy_urAgent = new MidaRen.FY_UserModuleRightAgent();
				// All existing rights of the user are deleted first and then re-added from
				// _dtRight; rights added before a failed add remain in place.
				fy_urAgent.DeleteByUserID(txtID.Text);
				FYEntity.FY_UserModuleRight fyEntity = new FYEntity.FY_UserModuleRight();
				for (int i = 0; i < _dtRight.Rows.Count; i++)
				{
					// Only rows at level 2 are written; rows of other levels are not saved.
					if (_dtRight.Rows[i]["Level"].ToString() == "2")
					{
						// The same entity is reused for every row, with ID "-1" each time.
						fyEntity.ID = "-1";
						fyEntity.UserID = txtID.Text;
						fyEntity.ModuleID = _dtRight.Rows[i]["ID"].ToString();
						fyEntity.AddNew = _dtRight.Rows[i]["AddNew"].ToString();
						fyEntity.Modify = _dtRight.Rows[i]["Modify"].ToString();
						fyEntity.DeleteRec = _dtRight.Rows[i]["DeleteRec"].ToString();
						fyEntity.ReadRec = _dtRight.Rows[i]["ReadRec"].ToString();
						fyEntity.Posted = _dtRight.Rows[i]["Posted"].ToString();
						string strID = fy_urAgent.AddObject(NetTransport.NetTransport.Compress(TORLEZO.FY_UserModuleRightBLL.ObjectToString(fyEntity)));
						if (FYUnit.Unit.NullToInt(strID) > 0)
						{
							//OK
						}
						else
						{
							bIsSetSucc = false;
							break;
						}
					}
				}
				if (bIsSetSucc)
				{
					FYUnit.Unit.ShowInfoMsg("设置成功!");
				}
				else
				{
					FYUnit.Unit.ShowErrMsg("设置失败!");
				}
			}
			catch (Exception ex)
			{
				string strError = "";
				strError += "错误:\r\n";
				strError += "模块名称:　 frmCustAdmin\r\n";
				strError += "函数名称:　 btnSaveRight_Click\r\n";
				strError += "错误信息:   " + ex.Message + "\r\n";
				FYUnit.Unit.WriteLog(strError);
			}
		}
	}
}
