namespace SollaRo
{
	using System.ComponentModel;
	using System.Drawing;
	using System.Windows.Forms;
	using DevExpress.XtraBars;

	/// <summary>
	/// Form with no controls or handlers. Only its size and title are set, so it opens as an empty
	/// window.
	/// </summary>
	public class frmFindGoodsType : System.Windows.Forms.Form
	{

		public frmFindGoodsType() : base()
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

		//NOTE: The following procedure is required by the Windows Form Designer
		//It can be modified using the Windows Form Designer.  
		//Do not modify it using the code editor.
		private void InitializeComponent()
		{
            this.SuspendLayout();
            //
            //frmFindGoodsType
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(406, 357);
            this.Name = "frmFindGoodsType";
            this.Text = "frmFindGoodsType";
            this.ResumeLayout(false);

		}
	}

}
