/*
 * Holds the WinForms helpers of Unit: setting up a DevExpress grid for read-only lists, asking for
 * a save path and opening a file with its associated program. Each helper catches its own
 * exceptions and writes them through WriteLog in Unit.cs, so callers never see them; only OpenFile
 * also shows the error to the user.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;

namespace FYUnit
{
    /// <summary>
    /// 公用函数: 表格初始化、保存文件对话框、打开文件
    /// </summary>
    public partial class Unit
    {
        #region 界面
        /// <summary>
        /// 列表界面的表格: 只读浏览, 不显示分组区和页脚, 单行选择
        /// </summary>
        public static void InitGridView(GridView gv)
        {
            try
            {
                gv.OptionsBehavior.Editable = false;
                gv.OptionsView.ShowGroupPanel = false;
                gv.OptionsView.ShowFooter = false;
                // Columns keep their own widths instead of being squeezed to fit the view's width.
                gv.OptionsView.ColumnAutoWidth = false;
                gv.OptionsSelection.MultiSelect = false;
            }
            catch (Exception ex)
            {
                // A null gv ends up here as a NullReferenceException and is only logged.
                WriteLog("InitGridView: " + ex.Message);
            }
        }

        /// <summary>
        /// 保存文件对话框, 返回所选路径; 取消时返回 ""
        /// </summary>
        public static string ShowSaveFileDialog(string strTitle, string strFilter, string strFileName)
        {
            try
            {
                using (SaveFileDialog dlg = new SaveFileDialog())
                {
                    dlg.Title = strTitle;
                    dlg.Filter = strFilter;
                    dlg.FileName = strFileName;
                    // Cancel and an exception both yield "", so callers test for an empty string
                    // rather than catching.
                    return dlg.ShowDialog() == DialogResult.OK ? dlg.FileName : "";
                }
            }
            catch (Exception ex)
            {
                WriteLog("ShowSaveFileDialog: " + ex.Message);
                return "";
            }
        }

        /// <summary>
        /// 用系统关联的程序打开文件
        /// </summary>
        public static void OpenFile(string strFileName)
        {
            try
            {
                // Process.Start with a bare path opens the file through its shell association, so
                // the program registered for that file type is launched.
                Process.Start(strFileName);
            }
            catch (Exception ex)
            {
                // true makes WriteLog also show the message in an error box.
                WriteLog("OpenFile: " + ex.Message, true);
            }
        }
        #endregion
    }
}
