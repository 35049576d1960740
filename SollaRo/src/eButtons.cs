using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid;
using ObveTec;
namespace SollaRo 
{
	/// <summary>
	/// Values are implicit and count from 0 in declaration order (NavBtnTop is 0, NavBtnExit is
	/// 24), so inserting or reordering members shifts every later value.
	/// </summary>
	public enum eButtons{
		NavBtnTop,			//顶部按钮
		NavBtnPre,			//上一条按钮
		NavBtnNext,			//下一条按钮
		NavBtnLast,			//底部按钮
		NavBtnNew,			//新建按钮
		NavBtnEdit,			//编辑按钮
		NavBtnSave,			//保存按钮
		NavBtnDelete,		//删除按钮
		NavBtnUndo,			//取消按钮
		NavBtnPrint,		//打印按钮
		NavBtnFind,			//查找按钮
		NavbtnQuery,		//查询按钮
		NavBtnBarCode,		//打印条码按钮
		NavBtnPost,			//审核按钮
		NavBtnOther,
		NavBtnAddin,		//附加按钮，自定义
		NavBtnExport,		//导出数据按钮
		NavBtnHold1,		//保留按钮1
		NavBtnHold2,		//保留按钮2
		NavBtnHold3,		//保留按钮3
		NavBtnHold4,		//保留按钮4
		NavBtnHold5,		//保留按钮5
		NavBtnHold6,		//保留按钮6
		NavBtnHold7,		//保留按钮7
		NavBtnExit			//退出按钮

	}
}
