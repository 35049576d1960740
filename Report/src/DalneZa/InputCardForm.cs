/*
 * Card-reading dialog that reuses frmInputValue with its own prompt and caption, and on closing
 * copies the trimmed text to _CardNo only if the result was OK.
 */
using System.Windows.Forms;

namespace DalneZa
{
    /// <summary>
    /// 刷卡/输入卡号窗口: 确定后卡号在_CardNo中, 取消时_CardNo为空
    /// </summary>
    public class InputCardForm : frmInputValue
    {
        /// <summary>
        /// 读到的卡号
        /// </summary>
        public string _CardNo = "";

        public InputCardForm()
        {
            // The base constructor has already run InitializeComponent, so labelControl1 exists
            // here to be relabelled.
            this.labelControl1.Text = "请刷卡:";
            this.Text = "读卡";
            // 读卡器以回车结束(回车即确定)
            this.FormClosed += delegate { _CardNo = this.DialogResult == DialogResult.OK ? this.txtValue.Text.Trim() : ""; };
        }
    }
}
