/*
 * Operator picker for report conditions: it lists FY_Stuf staff with a 选择 column and returns their
 * 编号 values, which frmReportFindBase matches against the report's operator field.
 */
namespace Report
{
    using DalneZa;

    /// <summary>
    /// 选择操作员: 报表条件中选择操作员, GetSelectedData返回所选的编号列表
    /// </summary>
    public class StufFindForm : frmFindBaseEx
    {
        public StufFindForm()
        {
            InitializeComponent();
        }

        public override string _strSQL
        {
            get
            {
                string strSQL = " SELECT CAST(0 AS Bit) AS 选择, A.No AS 编号, A.Name AS 姓名 FROM FY_Stuf A WHERE 1=1 ";
                // Each limit is added only when its ID is not 0; with both at 0, all staff are
                // listed.
                if (SystemPublic.CustomerID != 0)
                    strSQL += " AND A.CustomerID = " + SystemPublic.CustomerID.ToString();
                if (SystemPublic.AgentID != 0)
                    strSQL += " AND A.AgentID = " + SystemPublic.AgentID.ToString();
                return strSQL;
            }
        }

        public override string _strFieldName
        {
            get { return "编号"; }
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.btnSelect.Click += new System.EventHandler(this.btnSelect_Click);
            this.Name = "StufFindForm";
            this.Text = "选择操作员";
            this.ResumeLayout(false);
        }
    }
}
