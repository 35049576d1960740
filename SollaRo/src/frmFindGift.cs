/*
 * Lookup dialog for choosing a gift record. btnFind_Click combines the number and name boxes with
 * the caller-set strWhere into a filter string. OpenData sends that filter compressed to
 * FY_GiftAgent and binds the decompressed table to the grid, showing only the Name, No and
 * NeedScore columns. The Select button or a double-click copies the focused row's ID, No, Name and
 * NeedScore display text into the public strReturn fields and closes the form, while Quit clears
 * them. The caller reads those fields after the form closes, and an empty strReturnID means
 * nothing was chosen.
 */
namespace SollaRo
{
	using System;
	using System.ComponentModel;
	using System.Drawing;
	using System.Windows.Forms;
	using System.Data;
	using DevExpress.XtraBars;

	public class frmFindGift : DevExpress.XtraEditors.XtraForm
	{
        public frmFindGift() : base()
		{
			//This call is required by the Windows Form Designer.
			InitializeComponent();
		}

		//Form overrides dispose to clean up the component list.
		protected override void Dispose(bool disposing)
		{
			if (disposing) {
				if ((components != null)) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		//Required by the Windows Form Designer
		private System.ComponentModel.IContainer components = null;
		internal System.Windows.Forms.GroupBox GroupBox1;
		internal System.Windows.Forms.TextBox txtFindName;
		internal System.Windows.Forms.Label Label2;
		internal System.Windows.Forms.TextBox txtFindNo;
		internal System.Windows.Forms.Label lblNo;
		private DevExpress.XtraGrid.GridControl fg;
		private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
		private DevExpress.XtraEditors.SimpleButton btnFind;
		private DevExpress.XtraEditors.SimpleButton btnQuit;
		private DevExpress.XtraEditors.SimpleButton btnSelected;
		//NOTE: The following procedure is required by the Windows Form Designer
		//It can be modified using the Windows Form Designer.  
		//Do not modify it using the code editor.
		private void InitializeComponent()
		{
            this.GroupBox1 = new System.Windows.Forms.GroupBox();
            this.txtFindName = new System.Windows.Forms.TextBox();
            this.Label2 = new System.Windows.Forms.Label();
            this.txtFindNo = new System.Windows.Forms.TextBox();
            this.lblNo = new System.Windows.Forms.Label();
            this.fg = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.btnFind = new DevExpress.XtraEditors.SimpleButton();
            this.btnQuit = new DevExpress.XtraEditors.SimpleButton();
            this.btnSelected = new DevExpress.XtraEditors.SimpleButton();
            this.GroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            //
            //GroupBox1
            //
            this.GroupBox1.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
            this.GroupBox1.Controls.Add(this.txtFindName);
            this.GroupBox1.Controls.Add(this.Label2);
            this.GroupBox1.Controls.Add(this.txtFindNo);
            this.GroupBox1.Controls.Add(this.lblNo);
            this.GroupBox1.Location = new System.Drawing.Point(2, 12);
            this.GroupBox1.Name = "GroupBox1";
            this.GroupBox1.Size = new System.Drawing.Size(446, 55);
            this.GroupBox1.TabIndex = 17;
            this.GroupBox1.TabStop = false;
            this.GroupBox1.Text = "基本条件";
            //
            //txtFindName
            //
            this.txtFindName.Location = new System.Drawing.Point(277, 16);
            this.txtFindName.Name = "txtFindName";
            this.txtFindName.Size = new System.Drawing.Size(157, 22);
            this.txtFindName.TabIndex = 6;
            //
            //Label2
            //
            this.Label2.AutoSize = true;
            this.Label2.Location = new System.Drawing.Point(208, 21);
            this.Label2.Name = "Label2";
            this.Label2.Size = new System.Drawing.Size(67, 14);
            this.Label2.TabIndex = 7;
            this.Label2.Text = "礼品名称：";
            //
            //txtFindNo
            //
            this.txtFindNo.Location = new System.Drawing.Point(86, 16);
            this.txtFindNo.Name = "txtFindNo";
            this.txtFindNo.Size = new System.Drawing.Size(115, 22);
            this.txtFindNo.TabIndex = 4;
            //
            //lblNo
            //
            this.lblNo.AutoSize = true;
            this.lblNo.Location = new System.Drawing.Point(13, 21);
            this.lblNo.Name = "lblNo";
            this.lblNo.Size = new System.Drawing.Size(67, 14);
            this.lblNo.TabIndex = 5;
            this.lblNo.Text = "礼品编号：";
            //
            //fg
            //
            this.fg.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | (System.Windows.Forms.AnchorStyles.Bottom | (System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right))));
            this.fg.Location = new System.Drawing.Point(4, 73);
            this.fg.MainView = this.gridView1;
            this.fg.Name = "fg";
            this.fg.Size = new System.Drawing.Size(444, 261);
            this.fg.TabIndex = 19;
            this.fg.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridView1 });
            //
            //gridView1
            //
            this.gridView1.GridControl = this.fg;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.DoubleClick += this.gridView1_DoubleClick;
            //
            //btnFind
            //
            this.btnFind.Image = SollaRo.Properties.Resources.SelectMenuExcel;
            this.btnFind.Location = new System.Drawing.Point(208, 340);
            this.btnFind.Name = "btnFind";
            this.btnFind.Size = new System.Drawing.Size(65, 23);
            this.btnFind.TabIndex = 109;
            this.btnFind.Text = "查找";
            this.btnFind.Click += this.btnFind_Click;
            //
            //btnQuit
            //
            this.btnQuit.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
            this.btnQuit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnQuit.Image = SollaRo.Properties.Resources.FillRight;
            this.btnQuit.Location = new System.Drawing.Point(383, 340);
            this.btnQuit.Name = "btnQuit";
            this.btnQuit.Size = new System.Drawing.Size(65, 23);
            this.btnQuit.TabIndex = 108;
            this.btnQuit.Text = "退出";
            this.btnQuit.Click += this.btnQuit_Click;
            //
            //btnSelected
            //
            this.btnSelected.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
            this.btnSelected.Image = SollaRo.Properties.Resources.AcceptProposal;
            this.btnSelected.Location = new System.Drawing.Point(312, 340);
            this.btnSelected.Name = "btnSelected";
            this.btnSelected.Size = new System.Drawing.Size(65, 23);
            this.btnSelected.TabIndex = 107;
            this.btnSelected.Text = "选择";
            this.btnSelected.Click += this.btnSelected_Click;
            //
            //frmFindGift
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(7f, 14f);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(460, 374);
            this.Controls.Add(this.btnFind);
            this.Controls.Add(this.btnQuit);
            this.Controls.Add(this.btnSelected);
            this.Controls.Add(this.fg);
            this.Controls.Add(this.GroupBox1);
            this.Name = "frmFindGift";
            this.Text = "礼品查找";
            this.Load += this.frmFindGift_Load;
            this.GroupBox1.ResumeLayout(false);
            this.GroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);
		}
		/// <summary>
		/// Clears every return field so the caller sees no selection. Here strReturnScore becomes
		/// an empty string, not the "0" that Load sets.
		/// </summary>
		private void btnQuit_Click(System.Object sender, System.EventArgs e)
		{
			strReturnID = "";
			strReturnNo = "";
			strReturnName = "";
			strReturnScore = "";
			this.Close();
		}

		/// <summary>
		/// The finally block closes the form on every path, including the early return when no row
		/// is focused. A click on an empty grid therefore closes the dialog with all fields empty.
		/// </summary>
		private void btnSelected_Click(System.Object sender, System.EventArgs e)
		{
			try {
				if (this.gridView1.FocusedRowHandle < 0) {
					strReturnID = "";
					strReturnNo = "";
					strReturnName = "";
					strReturnScore = "";
					return;
				}

				// OpenData hides the ID column but it stays in the Columns collection, so its text
				// can still be read. All values are display text, so NeedScore arrives formatted
				// as shown rather than as a number.
				this.strReturnID = this.gridView1.GetRowCellDisplayText(this.gridView1.FocusedRowHandle, this.gridView1.Columns["ID"]);
				this.strReturnNo = this.gridView1.GetRowCellDisplayText(this.gridView1.FocusedRowHandle, this.gridView1.Columns["No"]);
				this.strReturnName = this.gridView1.GetRowCellDisplayText(this.gridView1.FocusedRowHandle, this.gridView1.Columns["Name"]);
				this.strReturnScore = this.gridView1.GetRowCellDisplayText(this.gridView1.FocusedRowHandle, this.gridView1.Columns["NeedScore"]);
			} catch (System.Exception ex) {
				string strMessage = "";
				strMessage += "错误:\r\n";
				strMessage += "模块名称:　 frmFindGift\r\n";
				strMessage += "函数名称:　 btnSelected_Click\r\n";
				strMessage += "错误信息:   " + ex.Message + "\r\n";
				FYUnit.Unit.WriteLog(strMessage);
				this.strReturnID = "";
				this.strReturnNo = "";
				this.strReturnName = "";
				this.strReturnScore = "";
			} finally {
				this.Close();
			}
		}

		/// <summary>
		/// Every fragment starts with " AND" and matches the text anywhere in the value. Example:
		/// number "A'1" with an empty name gives " AND NO like '%A''1%'", with the quote doubled.
		/// strWhere is appended unchanged after the user's terms, with no escaping.
		/// </summary>
		private void btnFind_Click(System.Object sender, System.EventArgs e)
		{
			string strFilter;
			try {
				strFilter = "";

				if (this.txtFindNo.Text != "") {
					strFilter = strFilter + " AND NO like '%" + this.txtFindNo.Text.Replace("'", "''") + "%'";
				}
				if (this.txtFindName.Text != "") {
					strFilter = strFilter + " AND Name like '%" + this.txtFindName.Text.Replace("'", "''") + "%'";
				}

				if (this.strWhere != "") {
					strFilter = strFilter + this.strWhere;
				}

				// When both boxes and strWhere are empty, an empty filter is sent.
				OpenData(strFilter);
			} catch (System.Exception ex) {
				string strMessage = "";
				strMessage += "错误:\r\n";
				strMessage += "模块名称:　 frmFindGift\r\n";
				strMessage += "函数名称:　 btnFind_Click\r\n";
				strMessage += "错误信息:   " + ex.Message + "\r\n";
				FYUnit.Unit.WriteLog(strMessage);
			}
		}
        /// <summary>
        /// One agent per form, reused by every search.
        /// </summary>
        private MidaRen.FY_GiftAgent fymgagent = new MidaRen.FY_GiftAgent();
		private void OpenData(string strFilter)
		{
            string strResult;
            int i;
			string strMessage;
            try
            {
                // The filter is sent compressed, and the reply is decompressed before the
                // ErrString check.
                strResult = NetTransport.NetTransport.Decompress(this.fymgagent.GetObjectsByFilter(NetTransport.NetTransport.Compress(strFilter)));
                if (strResult != FYUnit.Unit.ErrString)
                {
                    // Rebinding replaces the previous search's rows, and the table is also kept in
                    // dt.
                    dt = FYUnit.Unit.StringToDataTable(strResult);
                    this.fg.DataSource = dt;
                    this.fg.RefreshDataSource();
                    // Grid columns come from the bound table, so this loop must run after binding.
                    // Every field except Name, No and NeedScore is hidden, and those three get
                    // fixed captions.
                    for (i = 0; i <= this.gridView1.Columns.Count - 1; i++)
                    {
                        if (this.gridView1.Columns[i].FieldName == "Name" | this.gridView1.Columns[i].FieldName == "No" | this.gridView1.Columns[i].FieldName == "NeedScore")
                        {
                            this.gridView1.Columns[i].Visible = true;
                            switch (this.gridView1.Columns[i].FieldName)
                            {
                                case "Name":
                                    {
                                        this.gridView1.Columns[i].Caption = "店铺名称";
                                        break;
                                    }
                                case "No":
                                    {
                                        this.gridView1.Columns[i].Caption = "店铺编号";
                                        break;
                                    }
                                case "NeedScore":
                                    {
                                        this.gridView1.Columns[i].Caption = "所需积分";
                                        break;
                                    }
                
                            }
                        }
                        else
                        {
                            this.gridView1.Columns[i].Visible = false;
                        }
                    }
                }
                else { this.fg.DataSource = null; }
                // Runs after both success and failure, so the grid setup is applied even when the
                // data source was cleared.
                FYUnit.Unit.InitGridView(this.gridView1);
            }
		    catch (System.Exception ex)
		    {
		        strMessage = "";
		        strMessage += "错误:\r\n";
		        strMessage += "模块名称:　 frmFindGift\r\n";
		        strMessage += "函数名称:　 OpenData\r\n";
		        strMessage += "错误信息:   " + ex.Message + "\r\n";
		        FYUnit.Unit.WriteLog(strMessage);
            }
		}

		/// <summary>
		/// Result fields the caller reads after the form closes; each holds plain text copied from
		/// a grid cell.
		/// </summary>
		public string strReturnID = "";
		public string strReturnNo = "";
		public string strReturnName = "";
		public string strReturnScore = "";
		/// <summary>
		/// Extra filter text set by the caller before searching. It is appended unchanged after the
		/// generated fragments, each of which begins with " AND".
		/// </summary>
		public string strWhere = "";
		/// <summary>
		/// Resets the result fields each time the form loads, with the score defaulting to "0".
		/// </summary>
		private void frmFindGift_Load(System.Object sender, System.EventArgs e)
		{
			this.strReturnID = "";
			this.strReturnNo = "";
			this.strReturnName = "";
			this.strReturnScore = "0";
		}

        private DataTable dt = null;
		/// <summary>
		/// Works like the Select button, except that the no-row and error paths set strReturnScore
		/// to "0" instead of an empty string. The finally block closes the form on every path.
		/// </summary>
		private void gridView1_DoubleClick(System.Object sender, System.EventArgs e)
		{
			try {
                if (this.gridView1.FocusedRowHandle < 0)
                {
                    this.strReturnID = "";
                    this.strReturnNo = "";
                    this.strReturnName = "";
                    this.strReturnScore = "0";
                    return;
                }
                this.strReturnID = this.gridView1.GetRowCellDisplayText(this.gridView1.FocusedRowHandle, this.gridView1.Columns["ID"]);
                this.strReturnNo = this.gridView1.GetRowCellDisplayText(this.gridView1.FocusedRowHandle, this.gridView1.Columns["No"]);
                this.strReturnName = this.gridView1.GetRowCellDisplayText(this.gridView1.FocusedRowHandle, this.gridView1.Columns["Name"]);
                this.strReturnScore = this.gridView1.GetRowCellDisplayText(this.gridView1.FocusedRowHandle, this.gridView1.Columns["NeedScore"]);
            }
		    catch (System.Exception ex)
		    {
		        string strMessage = "";
		        strMessage += "错误:\r\n";
		        strMessage += "模块名称:　 frmFindGift\r\n";
		        strMessage += "函数名称:　 gridView1_DoubleClick\r\n";
		        strMessage += "错误信息:   " + ex.Message + "\r\n";
		        FYUnit.Unit.WriteLog(strMessage);
                this.strReturnID = "";
                this.strReturnNo = "";
                this.strReturnName = "";
                this.strReturnScore = "0";
            }
            finally
            {
                this.Close();
            }
		}

	}


}
