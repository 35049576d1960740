/*
 * Store picker for report conditions, built on frmFindBaseEx: it supplies the store query and
 * returns the 编号 column as the quoted value list.
 */
namespace Report
{
    using DalneZa;

    /// <summary>
    /// 选择店铺: 报表条件中选择店铺, GetSelectedData返回所选的编号列表
    /// </summary>
    public class CustomerFindForm : frmFindBaseEx
    {
        public CustomerFindForm()
        {
            InitializeComponent();
        }

        public override string _strSQL
        {
            get
            {
                string strSQL = " SELECT CAST(0 AS Bit) AS 选择, A.No AS 编号, A.Name AS 店铺, A.AgentName AS 所属代理商 FROM FY_vCustomer A WHERE 1=1 ";
                // With an AgentID other than 0 only that agent's stores are listed; with 0 every
                // row of FY_vCustomer is offered.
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
            this.Name = "CustomerFindForm";
            this.Text = "选择店铺";
            this.ResumeLayout(false);
        }
    }
}
