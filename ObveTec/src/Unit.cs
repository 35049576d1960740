using System.Windows.Forms;

namespace ObveTec
{
    /// <summary>
    /// 公用函数: what the shared controls (SollaRo) call of it, a Yes/No question.
    /// </summary>
    public static class Unit
    {
        #region 提示框
        /// <summary>
        /// 询问提示框, 返回 Yes 或 No
        /// </summary>
        public static DialogResult ShowQuestionMsg(string strMsg, string strCaption)
        {
            return MessageBox.Show(strMsg, strCaption, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
        }
        #endregion
    }
}
