/*
 * Base XtraForm that can set a ComboBox selection either by position or by matching one column of
 * its DataRowView items, clearing it to -1 when nothing fits.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using FYUnit;
using DevExpress.XtraEditors;

namespace DalneZa
{
	/// <summary>
	/// FormBase
	/// </summary>
	public class FormBase : XtraForm
	{
		private System.ComponentModel.IContainer components = null;

        public FormBase()
		{
			InitializeComponent();
		}

        public void SetComboxItem(ComboBox Cbo, object Value)
        {
            // With 3 items, a Value converting to 2 selects the third item; one converting to 3 or
            // more clears the selection.
            if (Cbo.Items.Count > FYUnit.Unit.ToInt32(Value))
                Cbo.SelectedIndex = FYUnit.Unit.ToInt32(Value);
            else
                Cbo.SelectedIndex = -1;
        }
        public void SetComboxItem(ComboBox Cbo, object Value, string FieldName)
        {
            // Every item must be a DataRowView, or the cast in the loop throws.
            foreach (DataRowView dv in Cbo.Items)
            {
                // Equals on boxed values needs matching types, so int 5 won't match long 5; the
                // first match wins.
                if (dv.Row[FieldName].Equals(Value))
                {
                    Cbo.SelectedItem = dv;
                    return;
                }
            }
            Cbo.SelectedIndex = -1;
        }
        #region 窗体的清理工作
        protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
		}
		#endregion
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(439, 355);
            this.Name = "FormBase";
            this.Text = "FormBase";
            this.ResumeLayout(false);
        }
        #endregion
    }
}
