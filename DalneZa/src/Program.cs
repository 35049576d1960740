/*
 * Runs the login dialog, then the main window, in a loop; cancelling login ends the program.
 */
using System;
using System.Windows.Forms;

namespace DalneZa
{
    static class Program
    {
        /// <summary>
        /// 程序入口: 先登录, 再打开主窗体; 主窗体要求重新登录时(SystemPublic.ReLogin)回到登录
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            do
            {
                // Cleared on each pass, so a plain close of frmMain ends the loop and only the
                // re-login menu item repeats it.
                SystemPublic.ReLogin = false;
                using (frmLogin login = new frmLogin())
                {
                    if (login.ShowDialog() != DialogResult.OK)
                        return;
                }
                Application.Run(new frmMain());
            } while (SystemPublic.ReLogin);
        }
    }
}
