/*
 * Member picker for report conditions: it lists members from DalneZa with a 选择 column and returns
 * the ID column, so GetSelectedData gives quoted IDs such as '5','7'.
 */
namespace Report
{
    using DalneZa;

    /// <summary>
    /// 选择会员: 报表条件中选择会员, GetSelectedData返回所选的ID列表
    /// </summary>
    public class MemberFindForm : frmFindBaseEx
    {
        public MemberFindForm()
        {
            InitializeComponent();
        }

        public override string _strSQL
        {
            get
            {
                string strSQL = " SELECT CAST(0 AS Bit) AS 选择, A.ID, A.CardNo AS 会员编号, A.Name AS 会员名称, A.Mobile AS 手机 FROM DalneZa A WHERE 1=1 ";
                // The store and agent limits are added only when set, that is not 0; with both at
                // 0, every member is listed.
                if (SystemPublic.CustomerID != 0)
                    strSQL += " AND A.CustomerID = " + SystemPublic.CustomerID.ToString();
                if (SystemPublic.AgentID != 0)
                    strSQL += " AND A.AgentID = " + SystemPublic.AgentID.ToString();
                return strSQL;
            }
        }

        public override string _strFieldName
        {
            get { return "ID"; }
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.btnSelect.Click += new System.EventHandler(this.btnSelect_Click);
            this.Name = "MemberFindForm";
            this.Text = "选择会员";
            this.ResumeLayout(false);
        }
    }
}
