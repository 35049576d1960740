/*
 * Goods lookup dialog built on frmFindBaseEx. Callers fill the public strSQL, strWhere, strField
 * and strFieldName fields before showing it. On load, the query text is assembled from the
 * overridden _strSQL and _strWhere, and the category dropdown is filled from server data. GetWhere
 * builds the filter from code, name, category and customer. The select button or a double-click
 * stores the picked values in _ReturnValue and _ReturnID and closes the form. FormClosed then
 * copies _ReturnValue into strReturnValue for the caller to read.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraTreeList.Columns;
using FYUnit;
using DevExpress.XtraTreeList;
using DevExpress.XtraGrid.Views.Grid;
using NetTransport;
using System.Data;
using DevExpress.XtraGrid.Views.Base;

namespace DalneZa
{
    public partial class frmFindGoods : frmFindBaseEx
    {
        /// <summary>
        /// Base query text. On load it is overwritten with itself plus strWhere, so strWhere should
        /// hold only the extra clause.
        /// </summary>
        public  string strSQL = "";
        public string strWhere = "";
        public string strField = "";
        /// <summary>
        /// Column name whose value is returned; it must exist in both the grid and its DataTable.
        /// </summary>
        public string strFieldName = "";
        public  string strReturnValue = "";    
        /// <summary>
        /// Holds the "产品编号" cell of the focused row. The multi-select path never assigns it, so it
        /// keeps any earlier value.
        /// </summary>
        public string _ReturnID = "";
        public frmFindGoods()
        {
            InitializeComponent();
        }

        public string strReturnID
        {
            get
            {
                return _ReturnID;
            }
            set
            {
                _ReturnID = value;
            }
        }

        private void frmFindGoods_Load(object sender, EventArgs e)
        {
            try
            {                
                // _strSQL and _strWhere return strSQL and strWhere, so this appends strWhere to
                // strSQL. GetWhere later searches the combined text for "where".
                strSQL = _strSQL + _strWhere;
                InitType();
            }
            catch (Exception ex)
            {
                Unit.ShowErrMsg(this.Text + ex.Message);
            }
        }
        /// <summary>
        /// 初始化类别树
        /// </summary>
        private void InitType()
        {
            //绑定类别树
            string strErr= NetTransport.NetTransport.Decompress(SystemPublic.GetCommonAgent().GetComboxData("FY_GoodsType"," "));
            // The dropdown is bound only when the decompressed reply differs from the error
            // marker; otherwise it stays empty.
            if (strErr != FYUnit.Unit.ErrString)
            {
                DataTable dtTable = Unit.StringToDataTable(strErr);
                txtFindTypeID.DataSource = dtTable;//绑定
                txtFindTypeID.DisplayMember = "Name"; //设置显示值
                txtFindTypeID.ValueMember = "ID"; 
            }
        }
        
        private void frmFindGoods_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                // Copied at close time so the caller can read the choice after the dialog returns.
                strReturnValue = _ReturnValue;
            }
            catch
            {
                strReturnValue = "";
            }
        }

        public override string _strSQL
        {
            get
            {
                return strSQL;
            }            
        }

        public override string _strWhere
        {
            get
            {
                return strWhere;
            }            
        }

        public override string _strField
        {
            get
            {
                return strField;
            }            
        }

        public override string _strFieldName
        {
            get
            {
                return strFieldName;
            }            
        }

        protected override string GetWhere()
        {
            //取得查询条件
            string strWhere = "";
            // This is a case-insensitive substring test. If strSQL has no "where", the filter
            // becomes " WHERE 1=1  AND A.No like '%12%'" for code 12; otherwise it starts directly
            // with AND.
            if (!strSQL.ToLower().Contains("where"))
            {
                strWhere += " WHERE 1=1 ";
            }
            
            try
            {
                if (txtBM.Text.Trim() != "")
                {
                    // Single quotes are doubled, so input O'B becomes O''B inside the SQL literal.
                    strWhere = strWhere + " AND A.No like '%" + txtBM.Text.Trim().Replace("'", "''") + "%'";
                }
                if (txtMC.Text.Trim() != "")
                {
                    strWhere = strWhere + " AND A.Name like '%" + txtMC.Text.Trim().Replace("'", "''") + "%'";
                }
                //如果类别不为空               
                if (txtFindTypeID.Text != "")
                {
                    // The test uses the shown text, but the clause uses SelectedValue, which comes
                    // from the ID column.
                    strWhere += " AND A.TypeID = " + txtFindTypeID.SelectedValue;
                }
                // A CustomerID of zero adds no customer restriction.
                if (SystemPublic.CustomerID != 0)
                {
                    strWhere = strWhere + " AND A.CustID = " + SystemPublic.CustomerID.ToString();
                }
            }
            catch
            {
                // On any exception, a condition that matches no rows is returned.
                return " AND 1= 2 ";
            }
            return strWhere;
        }

        private void ucGoodsType1_AfterSelectDo()
        {
        }

        /// <summary>
        /// 清除条件值
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnClear_Click(object sender, EventArgs e)
        {
            // The category dropdown is left as it is.
            txtBM.Text = "";
            txtMC.Text = ""; 
            
        }

        public override void btnSelect_Click(object sender, EventArgs e)
        {
            try
            {
                _ReturnValue = "";
                // When a "选择" column exists, checked rows are joined into a quoted list. For
                // example, A1 and B'2 give ('A1','B''2'). With no checked rows, _ReturnValue stays
                // empty. The form closes whenever no exception occurs.
                if (fg.RowCount > 0)
                {
                    // A data source that is not a DataView makes this cast throw; the error is
                    // shown and the form stays open.
                    DataView dv = (DataView)fg.DataSource;
                    DataTable dt = dv.Table;
                    if (dt.Columns.Contains("选择"))
                    {
                        DataRow[] dr = dt.Select("选择=1");
                        if (dr.Length > 0)
                        {
                            _ReturnValue = "(";
                            for (int i = 0; i < dr.Length; i++)
                            {
                                if (i != 0)
                                {
                                    _ReturnValue += ",";
                                }
                                _ReturnValue = _ReturnValue + "'" + dr[i][_strFieldName].ToString().Trim().Replace("'", "''") + "'";
                            }
                            _ReturnValue += ")";
                        }
                    }
                    else
                    {
                        _ReturnID = fg.GetFocusedRowCellDisplayText(fg.Columns["产品编号"]);
                        _ReturnValue = fg.GetFocusedRowCellDisplayText(fg.Columns[_strFieldName]);
                    }
                }
                this.Close();
            }
            catch (Exception ex)
            {
                FYUnit.Unit.ShowErrMsg(ex.Message);
            }
        }

        /// <summary>
        /// A double-click always returns the focused row and ignores any checkbox selection.
        /// </summary>
        protected override void fg_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                _ReturnValue = "";
                if (fg.RowCount > 0)
                {
                    _ReturnID = fg.GetFocusedRowCellDisplayText(fg.Columns["产品编号"]);
                    _ReturnValue = fg.GetFocusedRowCellDisplayText(fg.Columns[_strFieldName]);
                }
                this.Close();
            }
            catch (Exception ex)
            {
                Unit.ShowErrMsg(ex.Message);
            }
        }

    }
}
