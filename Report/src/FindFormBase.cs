namespace Report
{
    using System.ComponentModel;
    using System.Data;
    using DalneZa;

    public class FindFormBase : FormBase
    {
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// The condition table has the columns Key and Value, both strings, and lives in this
        /// dataset.
        /// </summary>
        private DataSet _dsCondition = new DataSet();
        private DataTable _dtCondition = new DataTable();

        public FindFormBase()
        {
            this.InitializeComponent();
            this._dtCondition.Columns.Add("Key", typeof(string));
            this._dtCondition.Columns.Add("Value", typeof(string));
            this._dsCondition.Tables.Add(this._dtCondition);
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
            this.ClientSize = new System.Drawing.Size(292, 273);
            this.Name = "FindFormBase";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FindFormBase";
            this.ResumeLayout(false);
        }
        #endregion
        public DataSet Condition
        {
            get { return this._dsCondition; }
            // Assigning a new dataset rebinds _dtCondition to its condition table, the first one as in
            // SystemPublic.AddCondition, so later AddCondition calls write to a table of Condition.
            set { this._dsCondition = value; this._dtCondition = value.Tables[0]; }
        }

        /// <summary>
        /// A repeated key adds another row, and null values are stored as given.
        /// </summary>
        public void AddCondition(string Key, string Value)
        {
            DataRow iRow = this._dtCondition.NewRow();
            iRow["Key"] = Key;
            iRow["Value"] = Value;
            this._dtCondition.Rows.Add(iRow);
        }
    }
}
