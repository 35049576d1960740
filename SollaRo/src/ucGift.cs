/*
 * Button editor for choosing one gift. The button opens frmFindGift with sWhere as its filter,
 * copies the returned ID, number, name and score into the properties, and shows the name; Delete
 * clears them. Both a pick and a clear raise AfterSelectDo so the host form can react.
 */
namespace SollaRo
{
	using System;
	using System.ComponentModel;
	using System.Windows.Forms;

	/// <summary>
	/// 礼品选择框: 点按钮打开礼品查找(frmFindGift), 按Delete清除已选择内容
	/// </summary>
	public class ucGift : DevExpress.XtraEditors.ButtonEdit
	{
		#region 选择后事件
		public delegate void AfterSelect();
		/// <summary>
		/// 选择(或清除)礼品之后
		/// </summary>
		public event AfterSelect AfterSelectDo;
		#endregion

		public ucGift() : base()
		{
			this.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.ucGift_ButtonClick);
		}

		#region 属性
		private string _strID = "";
		/// <summary>
		/// 礼品ID
		/// </summary>
		public string strID
		{
			get { return _strID; }
			set { _strID = value; }
		}
		private string _strNo = "";
		/// <summary>
		/// 礼品编号
		/// </summary>
		public string strNo
		{
			get { return _strNo; }
			set { _strNo = value; }
		}
		private string _strName = "";
		/// <summary>
		/// 礼品名称
		/// </summary>
		public string strName
		{
			get { return _strName; }
			set { _strName = value; }
		}
		private double _dScore = 0;
		/// <summary>
		/// 所需积分
		/// </summary>
		public double dScore
		{
			get { return _dScore; }
			set { _dScore = value; }
		}
		private string _sWhere = "";
		/// <summary>
		/// 查找礼品的附加条件(" AND ...")
		/// </summary>
		public string sWhere
		{
			get { return _sWhere; }
			set { _sWhere = value; }
		}
		#endregion

		#region 选择礼品
		private void ucGift_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
		{
			try
			{
				using (frmFindGift frm = new frmFindGift())
				{
					frm.strWhere = this.sWhere;
					frm.ShowDialog();
					// An empty returned ID means nothing was chosen. Returning here leaves the old
					// selection and skips AfterSelectDo, while the using block still disposes the
					// dialog.
					if (frm.strReturnID == "")
						return;
					this.strID = frm.strReturnID;
					this.strNo = frm.strReturnNo;
					this.strName = frm.strReturnName;
					this.dScore = FYUnit.Unit.NullToDouble(frm.strReturnScore);
					this.Text = this.strName;
				}
				// Raised only after the dialog is disposed and the properties are set.
				if (AfterSelectDo != null)
					AfterSelectDo();
			}
			catch (System.Exception ex)
			{
				// Exceptions are logged and swallowed, so the user sees no message.
				string strMessage = "";
				strMessage += "错误:\r\n";
				strMessage += "模块名称:　 ucGift\r\n";
				strMessage += "函数名称:　 ucGift_ButtonClick\r\n";
				strMessage += "错误信息:   " + ex.Message + "\r\n";
				FYUnit.Unit.WriteLog(strMessage);
			}
		}
		#endregion

		#region 按Delete清除
		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			// Delete also resets the score to 0 and tells listeners. Returning true stops the key
			// from reaching the editor.
			if (keyData == Keys.Delete)
			{
				this.Text = "";
				this.strID = "";
				this.strNo = "";
				this.strName = "";
				this.dScore = 0;
				if (AfterSelectDo != null)
					AfterSelectDo();
				return true;
			}
			return base.ProcessCmdKey(ref msg, keyData);
		}
		#endregion
	}
}
