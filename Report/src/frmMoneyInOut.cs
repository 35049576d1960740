/*
 * Report form that fills inherited filter-field settings with column names qualified by table
 * aliases, and supplies its data by passing the where text it receives to
 * _FY_Report.GetMoneyInOutData.
 */
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using FYUnit;

namespace Report
{
	/// <summary>
	/// 充值退款明细: FY_Report.GetMoneyInOutData, 按查询条件过滤
	/// </summary>
	public class frmMoneyInOut : frmReportFindBase
	{
		/// <summary>
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public frmMoneyInOut()
		{
			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();
			// These are assigned after InitializeComponent, and each value is a column name
			// prefixed by a table alias (A, E or C).
			this.strDateField = "A.InputDate";
			this.strCustField = "A.ShopNo";
			this.strOperatorField = "E.No";
			this.strCustNoField = "C.No";
		}

		protected override string GetReportData(string strWhere)
		{
			return _FY_Report.GetMoneyInOutData(strWhere);
		}

		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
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
			this.SuspendLayout();
			// 
			// frmMoneyInOut
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(557, 355);
			this.Name = "frmMoneyInOut";
			this.Text = "充值退款明细";
			this.ResumeLayout(false);

		}
		#endregion
	}
}
