/*
 * Button editor for choosing one shop. Its button loads the whole shop list through
 * FY_CustomerAgent into a modal grid. Double-clicking a row copies its ID, No, Name and ParentShop
 * into the four string properties and shows the name as the text. Delete clears the text and the
 * properties together. Typing changes only Text, never the properties.
 */
namespace SollaRo
{
	using System;
	using System.ComponentModel;
	using System.Data;
	using System.Windows.Forms;

	/// <summary>
	/// 店铺选择框: 点按钮列出店铺(FY_Customer), 双击选中; 按Delete清除已选择内容
	/// </summary>
	public class ucCustomer : DevExpress.XtraEditors.ButtonEdit
	{
		public ucCustomer() : base()
		{
			this.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.ucCustomer_ButtonClick);
		}

		#region 属性
		private string _strID = "";
		/// <summary>
		/// 店铺ID
		/// </summary>
		public string strID
		{
			get { return _strID; }
			set { _strID = value; }
		}
		private string _strNo = "";
		/// <summary>
		/// 店铺编号
		/// </summary>
		public string strNo
		{
			get { return _strNo; }
			set { _strNo = value; }
		}
		private string _strName = "";
		/// <summary>
		/// 店铺名称
		/// </summary>
		public string strName
		{
			get { return _strName; }
			set { _strName = value; }
		}
		private string _strAgentID = "";
		/// <summary>
		/// 店铺所属代理商ID(ParentShop)
		/// </summary>
		public string strAgentID
		{
			get { return _strAgentID; }
			set { _strAgentID = value; }
		}
		#endregion

		#region 选择店铺
		private void ucCustomer_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
		{
			try
			{
				// Asks FY_CustomerAgent for every shop: the filter is an empty string, compressed
				// like the request, and the reply is decompressed back to text.
				MidaRen.FY_CustomerAgent fymgagent = new MidaRen.FY_CustomerAgent();
				string strResult = NetTransport.NetTransport.Decompress(fymgagent.GetObjectsByFilter(NetTransport.NetTransport.Compress("")));
				// On the error reply the click just ends: no dialog opens, and the current
				// selection stays as it was.
				if (strResult == FYUnit.Unit.ErrString)
					return;
				DataTable dt = FYUnit.Unit.StringToDataTable(strResult);

				using (DevExpress.XtraEditors.XtraForm frm = new DevExpress.XtraEditors.XtraForm())
				{
					DevExpress.XtraGrid.GridControl fg = new DevExpress.XtraGrid.GridControl();
					DevExpress.XtraGrid.Views.Grid.GridView gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
					fg.MainView = gridView1;
					fg.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView1 });
					gridView1.GridControl = fg;
					fg.Dock = DockStyle.Fill;
					frm.Controls.Add(fg);
					frm.Text = "店铺查找";
					frm.StartPosition = FormStartPosition.CenterParent;
					frm.ClientSize = new System.Drawing.Size(420, 320);
					fg.DataSource = dt;
					fg.RefreshDataSource();
					// Only No and Name stay visible, with Chinese captions. ID, ParentShop and
					// every other column are hidden but remain in the data, so the double-click
					// handler can still read them.
					for (int i = 0; i <= gridView1.Columns.Count - 1; i++)
					{
						switch (gridView1.Columns[i].FieldName)
						{
							case "No":
								gridView1.Columns[i].Caption = "店铺编号";
								break;
							case "Name":
								gridView1.Columns[i].Caption = "店铺名称";
								break;
							default:
								gridView1.Columns[i].Visible = false;
								break;
						}
					}
					FYUnit.Unit.InitGridView(gridView1);
					gridView1.DoubleClick += delegate(object s, EventArgs ea)
					{
						// A negative handle means no data row is focused, for example when the
						// list is empty, so nothing is picked.
						if (gridView1.FocusedRowHandle < 0)
							return;
						// Values are read as display text, so the properties hold strings exactly
						// as the grid shows them.
						this.strID = gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, "ID");
						this.strNo = gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, "No");
						this.strName = gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, "Name");
						this.strAgentID = gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, "ParentShop");
						this.Text = this.strName;
						frm.Close();
					};
					frm.ShowDialog();
				}
			}
			catch (System.Exception ex)
			{
				// Failures are only written to the log. The user gets no message, and the
				// selection is unchanged.
				string strMessage = "";
				strMessage += "错误:\r\n";
				strMessage += "模块名称:　 ucCustomer\r\n";
				strMessage += "函数名称:　 ucCustomer_ButtonClick\r\n";
				strMessage += "错误信息:   " + ex.Message + "\r\n";
				FYUnit.Unit.WriteLog(strMessage);
			}
		}
		#endregion

		#region 按Delete清除
		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			// Delete clears the text and all four properties in one step so they cannot disagree.
			// Returning true keeps the key from reaching the editor; every other key goes to the
			// base handling.
			if (keyData == Keys.Delete)
			{
				this.Text = "";
				this.strID = "";
				this.strNo = "";
				this.strName = "";
				this.strAgentID = "";
				return true;
			}
			return base.ProcessCmdKey(ref msg, keyData);
		}
		#endregion
	}
}
