/*
 * A base report form that derived report forms build on. It supplies a right-click menu, grid
 * setup helpers, export routines and print routines. Derived forms plug in their own grid view,
 * grid control, dock manager and title by overriding the virtual properties, which return null or
 * "" here, and every menu handler acts on whatever those overrides return. InitGrid configures a
 * GridView and wires handlers for row numbers, footer colour and the customization form; the
 * latter keep isShow current so the menu can toggle the column chooser. Exports run between
 * StartExport and EndExport, which create and dispose the shared progressForm that the progress
 * handlers update.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraPrinting;
using System.IO;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Export;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Layout;  
using DevExpress.XtraGrid.Views.Layout.ViewInfo; 

namespace Report
{
    /// <summary>
    /// 主界面基类
    /// </summary>
    public class rptBase : DevExpress.XtraEditors.XtraForm
    {  
        /// <summary>
        /// Owns the context menu created in InitializeComponent; Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Non-null only between StartExport and EndExport; the progress handlers dereference it,
        /// so they may only fire inside that window.
        /// </summary>
        private ProgressForm progressForm = null;

        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        /// <summary>
        /// The menu and its items are public so derived forms can attach the menu to their controls
        /// or hide items they do not support.
        /// </summary>
        public System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        public System.Windows.Forms.ToolStripMenuItem ExportExcel;
        public System.Windows.Forms.ToolStripMenuItem PrintView;
        public System.Windows.Forms.ToolStripMenuItem Print;
        public System.Windows.Forms.ToolStripMenuItem ShowQueryTJ;
        public System.Windows.Forms.ToolStripMenuItem ShowField;
        private System.Windows.Forms.ToolStripMenuItem ShowTuXin;

        #region 构造
        /// <summary>
        /// 主界面基类
        /// </summary>
        public rptBase()
        {
            InitializeComponent();
        }
        #endregion;

        #region 窗体设计器生成的代码

        /// <summary>
        /// Menu order comes from the AddRange array, not from the order the items are configured
        /// below, which is why ShowTuXin appears second although it is set up last.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ShowQueryTJ = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.ShowField = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.ExportExcel = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.PrintView = new System.Windows.Forms.ToolStripMenuItem();
            this.Print = new System.Windows.Forms.ToolStripMenuItem();
            this.ShowTuXin = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ShowQueryTJ,
            this.ShowTuXin,
            this.toolStripSeparator1,
            this.ShowField,
            this.toolStripSeparator3,
            this.ExportExcel,
            this.toolStripSeparator2,
            this.PrintView,
            this.Print});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(153, 176);
            this.contextMenuStrip1.Opened += new System.EventHandler(this.contextMenuStrip1_Opened);
            // 
            // ShowQueryTJ
            // 
            this.ShowQueryTJ.Checked = true;
            this.ShowQueryTJ.CheckOnClick = true;
            this.ShowQueryTJ.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ShowQueryTJ.Name = "ShowQueryTJ";
            this.ShowQueryTJ.Size = new System.Drawing.Size(142, 22);
            this.ShowQueryTJ.Text = "显示查询条件";
            this.ShowQueryTJ.ToolTipText = "显示查询条件";
            this.ShowQueryTJ.Click += new System.EventHandler(this.ShowQueryTJ_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(139, 6);
            // 
            // ShowField
            // 
            this.ShowField.Name = "ShowField";
            this.ShowField.Size = new System.Drawing.Size(142, 22);
            this.ShowField.Text = "表格显示设置";
            this.ShowField.Click += new System.EventHandler(this.ShowField_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(139, 6);
            // 
            // ExportExcel
            // 
            this.ExportExcel.Name = "ExportExcel";
            this.ExportExcel.Size = new System.Drawing.Size(142, 22);
            this.ExportExcel.Text = "导出Excel";
            this.ExportExcel.Click += new System.EventHandler(this.ExportExcel_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(139, 6);
            // 
            // PrintView
            // 
            this.PrintView.Name = "PrintView";
            this.PrintView.Size = new System.Drawing.Size(142, 22);
            this.PrintView.Text = "打印预览";
            this.PrintView.Click += new System.EventHandler(this.PrintView_Click);
            // 
            // Print
            // 
            this.Print.Name = "Print";
            this.Print.Size = new System.Drawing.Size(142, 22);
            this.Print.Text = "打印";
            this.Print.ToolTipText = "打印";
            this.Print.Click += new System.EventHandler(this.Print_Click);
            // 
            // ShowTuXin
            // 
            this.ShowTuXin.Checked = true;
            this.ShowTuXin.CheckOnClick = true;
            this.ShowTuXin.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ShowTuXin.Name = "ShowTuXin";
            this.ShowTuXin.Size = new System.Drawing.Size(152, 22);
            this.ShowTuXin.Text = "显示图形";
            this.ShowTuXin.Click += new System.EventHandler(this.ShowTuXin_Click);
            // 
            // rptBase
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(638, 432);
            this.Name = "rptBase";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "rptBase";
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion

        #region

        /// <summary>
        /// 主界面基类
        /// </summary>
        public virtual DevExpress.XtraGrid.Views.Base.BaseView ExportView { get { return null; } }

        /// <summary>
        /// 主界面基类
        /// </summary>
        public virtual DevExpress.XtraGrid.GridControl gGrid { get { return null; } }

        /// <summary>
        /// 主界面基类
        /// </summary>
        public virtual DevExpress.XtraBars.Docking.DockManager DockManager1 {  get { return null; } }

        /// <summary>
        /// form名称
        /// </summary>
        public virtual string strFormName { get { return ""; } }
        #endregion

        #region 清理资源

        /// <summary>
        /// 主界面基类
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // Only when called through Dispose() are the managed components released; the base
            // form then frees its own resources.
            if( disposing && components != null )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }
        #endregion

        /// <summary>
        /// Turns the zero-based row handle into a one-based number in the indicator column: handle
        /// 4 is shown as "5".
        /// </summary>
        protected void gridView_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            if (e.Info.IsRowIndicator)
            {
                int iHandle = e.RowHandle;
                iHandle++;
                e.Info.DisplayText = iHandle.ToString();
            }
        }

        /// <summary>
        /// Paints every footer cell text red, including the sums and "合计" set up by the grouping
        /// overload of InitGrid.
        /// </summary>
        protected void gridView_CustomDrawFooterCell(object sender, DevExpress.XtraGrid.Views.Grid.FooterCellCustomDrawEventArgs e)
        {
            e.Appearance.ForeColor = Color.Red;
        }

        /// <summary>
        /// 初始各项GRID属性
        /// </summary>
        public void InitGrid(DevExpress.XtraGrid.Views.Grid.GridView gv)
        {
            // Makes the view read-only with row multi-select, group panel and footer shown, and
            // the filter panel, filter editor and MRU filter lists turned off, so filtering is
            // only reachable from column menus.
            try
            {
                gv.OptionsBehavior.Editable = false;
                gv.OptionsCustomization.AllowFilter = true;
                gv.OptionsCustomization.AllowGroup = true;
                gv.OptionsFilter.AllowColumnMRUFilterList = false;
                gv.OptionsFilter.AllowFilterEditor = false;
                gv.OptionsFilter.AllowMRUFilterList = false;
                gv.OptionsLayout.Columns.AddNewColumns = false;
                gv.OptionsLayout.Columns.RemoveOldColumns = false;
                gv.OptionsMenu.EnableColumnMenu = true;      //显示列的属性菜单
                gv.OptionsMenu.EnableFooterMenu = true;      //显示状态条上的菜单
                gv.OptionsMenu.EnableGroupPanelMenu = false;  //显示分组区上的菜单
                gv.OptionsView.ShowFilterPanelMode = ShowFilterPanelMode.Never;
                gv.OptionsView.ShowGroupPanel = true;
                gv.OptionsView.ShowFooter = true;
                gv.OptionsView.ColumnAutoWidth = false;
                gv.OptionsView.EnableAppearanceEvenRow = true;  
                gv.OptionsView.EnableAppearanceOddRow = true;
                gv.OptionsSelection.MultiSelect = true;
                gv.OptionsSelection.MultiSelectMode = GridMultiSelectMode.RowSelect;
                // Width 50 leaves room for the row numbers drawn by
                // gridView_CustomDrawRowIndicator.
                gv.IndicatorWidth = 50;
                // Handlers are added with +=, so calling InitGrid again on the same view adds a
                // second subscription of each.
                gv.CustomDrawRowIndicator += new RowIndicatorCustomDrawEventHandler(gridView_CustomDrawRowIndicator);
                gv.CustomDrawFooterCell += new FooterCellCustomDrawEventHandler(gridView_CustomDrawFooterCell);
                // These two events keep isShow in step with the real state of the column chooser
                // for ShowColumnSelector and the menu check mark.
                gv.ShowCustomizationForm += new EventHandler(GridView_ShowCustomizationForm);
                gv.HideCustomizationForm += new EventHandler(GridView_HideCustomizationForm);
            }
            catch (Exception ex)
            {
                // Errors are shown, not rethrown, so settings applied before the failing line stay
                // in effect.
                FYUnit.Unit.ShowErrMsg(this.Name + "_InitGrid:" + ex.Message);
            }
        }

        /// <summary>
        /// 初始各项GRID属性及分组
        /// </summary>
        public void InitGrid(DevExpress.XtraGrid.Views.Grid.GridView gv,string strGroupList)
        {
            // Applies the same settings as the single-argument overload, then adds sum summaries
            // for the fields listed in strGroupList.
            try
            {
                gv.OptionsBehavior.Editable = false;
                gv.OptionsCustomization.AllowFilter = true;
                gv.OptionsCustomization.AllowGroup = true;
                gv.OptionsFilter.AllowColumnMRUFilterList = false;
                gv.OptionsFilter.AllowFilterEditor = false;
                gv.OptionsFilter.AllowMRUFilterList = false;
                gv.OptionsLayout.Columns.AddNewColumns = false;
                gv.OptionsLayout.Columns.RemoveOldColumns = false;
                gv.OptionsMenu.EnableColumnMenu = true;      //显示列的属性菜单
                gv.OptionsMenu.EnableFooterMenu = true;      //显示状态条上的菜单
                gv.OptionsMenu.EnableGroupPanelMenu = false;  //显示分组区上的菜单
                gv.OptionsView.ShowFilterPanelMode = ShowFilterPanelMode.Never;
                gv.OptionsView.ShowGroupPanel = true;
                gv.OptionsView.ShowFooter = true;
                gv.OptionsView.ColumnAutoWidth = false;
                gv.OptionsView.EnableAppearanceEvenRow = true;
                gv.OptionsView.EnableAppearanceOddRow = true;
                gv.OptionsSelection.MultiSelect = true;
                gv.OptionsSelection.MultiSelectMode = GridMultiSelectMode.RowSelect;
                gv.IndicatorWidth = 50;
                gv.CustomDrawRowIndicator += new RowIndicatorCustomDrawEventHandler(gridView_CustomDrawRowIndicator);
                gv.CustomDrawFooterCell += new FooterCellCustomDrawEventHandler(gridView_CustomDrawFooterCell);
                gv.ShowCustomizationForm += new EventHandler(GridView_ShowCustomizationForm);
                gv.HideCustomizationForm += new EventHandler(GridView_HideCustomizationForm);
                // Summaries are added only when the list contains a comma, so a single name such
                // as "a" adds none, while "a,b" splits into two names.
                if (strGroupList.Contains(","))
                {
                    string[] aryList = strGroupList.Split(',');
                    // The first column's footer shows the fixed text "合计" through a custom
                    // summary; an empty Columns collection makes this index fail and the catch
                    // reports it.
                    gv.Columns[0].SummaryItem.DisplayFormat = "合计";
                    gv.Columns[0].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Custom;
                    // Adds a group-row summary that counts the rows in each group.
                    gv.GroupSummary.Add(DevExpress.Data.SummaryItemType.Count, "", null, "计数={0:D}");
                    for (int i = 0; i < aryList.Length; i++)
                    {
                        // Each name is trimmed before lookup, and names that match no column are
                        // skipped: with "a, b ,x" and no column x, only a and b get sums.
                        GridColumn gcol = gv.Columns.ColumnByFieldName(aryList[i].ToString().Trim());
                        if (gcol != null)
                        {
                            // Gives the column a footer sum, numeric display and group formats,
                            // and a matching sum in each group row.
                            gv.Columns[aryList[i].ToString().Trim()].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                            gv.Columns[aryList[i].ToString().Trim()].DisplayFormat.FormatType = FormatType.Numeric;
                            gv.Columns[aryList[i].ToString().Trim()].GroupFormat.FormatType = FormatType.Numeric;
                            gv.GroupSummary.Add(DevExpress.Data.SummaryItemType.Sum, aryList[i].ToString().Trim(), gcol, "");
                            // Field names containing "je" in any letter case get a currency format
                            // for their footer sum.
                            if (gcol.FieldName.ToLower().Contains("je"))
                            {
                                 gv.Columns[aryList[i].ToString().Trim()].SummaryItem.DisplayFormat = "{0:c}";
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                FYUnit.Unit.ShowErrMsg(this.Name + "_InitGrid:" + ex.Message);
            }
        }

        /// <summary>
        /// excel导出事件
        /// </summary>
        protected void ExportExcel_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// 导出excel
        /// </summary>
        protected void ExportToEx(string filename)
        {
            // Shows the progress form and a wait cursor, relays progress from the current printing
            // system through Export_ProgressEx, then writes ExportView to an xls file; with the
            // base ExportView of null the call fails and the catch reports it.
            try
            {
                StartExport();
                Cursor pCursor = Cursor.Current;
                Cursor.Current = Cursors.WaitCursor;
                IPrintingSystem ps = PrintHelper.GetCurrentPS();
                ps.AfterChange += new ChangeEventHandler(Export_ProgressEx);
                this.ExportView.ExportToXls(filename);
                // Removing a new delegate instance works because delegates compare equal when
                // their target and method match.
                ps.AfterChange -= new ChangeEventHandler(Export_ProgressEx);
                Cursor.Current = pCursor;
                EndExport();
            }
            catch (Exception e)
            {
                Cursor.Current = Cursors.Default;
                // EndExport disposes without a null check, so it runs here only if the progress
                // form still exists; the cursor goes to Default rather than the saved one.
                if (progressForm != null)
                {
                    EndExport();
                }
                FYUnit.Unit.ShowErrMsg(this.Name + "_ExportToEx:" + e.Message);
            }
        }

        /// <summary>
        /// 导出text
        /// </summary>
        protected void ExportToTxt(DataTable dt, string filename)
        {
            // The progress form and file deletion run outside the try, so their exceptions reach
            // the caller; deleting first makes the appends below start from an empty file.
            StartExport();
            Cursor pCursor = Cursor.Current;
            Cursor.Current = Cursors.WaitCursor;
            if (File.Exists(filename))
            {
                File.Delete(filename);
            }
            try
            {
                // Each row becomes one line: its one-based number, then every column value trimmed
                // and prefixed by "|", so a first row with values "A " and " 5" gives "1|A|5".
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // The file is reopened in Append mode for each row and closed again after the
                    // line is written.
                    FileStream fs = new FileStream(filename, FileMode.Append);
                    string strLine = (i + 1).ToString();
                    for (int j = 0; j < dt.Columns.Count; j++)
                    {
                        strLine += "|" + dt.Rows[i][j].ToString().Trim();
                    }
                    StreamWriter sw = new StreamWriter(fs, System.Text.Encoding.GetEncoding("utf-8"));
                    // WriteLine adds the platform newline after the explicit "\r", so every line
                    // ends with both.
                    sw.WriteLine(strLine + "\r");
                    sw.Close();
                    fs.Close();
                }
                Cursor.Current = pCursor;
                EndExport();
            }
            catch (Exception e)
            {
                // Restores the saved cursor, closes the progress form and reports the error; rows
                // written before the failure stay in the file.
                Cursor.Current = pCursor;
                EndExport();
                FYUnit.Unit.ShowErrMsg(this.Name + "_ExportToTxt:" + e.Message);
            }
        }

        /// <summary>
        /// Virtual so derived forms can swap in their own progress display; Refresh paints the form
        /// before the blocking export ties up the UI thread.
        /// </summary>
        protected virtual void StartExport()
        {
            progressForm = new ProgressForm(this);
            progressForm.Show();
            progressForm.Refresh();
        }

        /// <summary>
        /// Must follow StartExport, since it disposes progressForm without a null check; clearing
        /// the field tells ExportToEx's catch that the form is gone.
        /// </summary>
        protected virtual void EndExport()
        {
            progressForm.Dispose();
            progressForm = null;
        }

        /// <summary>
        /// Passes on only ProgressPositionChanged notifications, reading the position value as an
        /// int and forwarding it to the progress form.
        /// </summary>
        protected virtual void Export_ProgressEx(object sender, ChangeEventArgs e)
        {
            if (e.EventName == "ProgressPositionChanged")
            {
                int position = (int)e.ValueOf("ProgressPosition");
                progressForm.SetProgressValue(position);
            }
        }

        /// <summary>
        /// Forwards only progress from the Link export phase.
        /// </summary>
        protected virtual void Export_Progress(object sender, ProgressEventArgs e)
        {
            if (e.Phase == ExportPhase.Link)
                progressForm.SetProgressValue(e.Position);
        }

        /// <summary>
        /// 打印预览事件
        /// </summary>
        protected void PrintView_Click(object sender, EventArgs e)
        {
            // The check uses ExportView but prints gGrid, so a derived form must override both,
            // normally with the same grid.
            try
            {
                if (this.ExportView != null && this.ExportView.GridControl != null)
                {
                    PrintViewEx(this.gGrid, strFormName, "",true);
                }
            }
            catch (Exception ex)
            {
                FYUnit.Unit.ShowErrMsg(this.Name + "_PrintView_Click:" + ex.Message);
            }
        }

        /// <summary>
        /// 打印事件
        /// </summary>
        protected void Print_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.ExportView != null && this.ExportView.GridControl != null)
                {
                    PrintViewEx(this.gGrid, strFormName, "", false);
                }
            }
            catch (Exception ex)
            {
                FYUnit.Unit.ShowErrMsg(this.Name + "_Print_Click:" + ex.Message);
            }
        }

        /// <summary>
        /// 查询条件事件
        /// </summary>
        protected void ShowQueryTJ_Click(object sender, EventArgs e)
        {
            try
            {
                // CheckOnClick flips Checked before Click fires, so Checked already holds the new
                // state; the dock panel must be named "dpCX", and a lookup failure is reported.
                DockManager1.Panels["dpCX"].Visibility = this.ShowQueryTJ.Checked == true ? DevExpress.XtraBars.Docking.DockVisibility.Visible : DevExpress.XtraBars.Docking.DockVisibility.Hidden;
            }
            catch (Exception ex)
            {
                FYUnit.Unit.ShowErrMsg(this.Name + "_ShowQueryTJ_Click:" + ex.Message);
            }
        }

        /// <summary>
        /// main打印方法
        /// </summary>
        /// <param name="gridControl1">gridcontrol</param>
        /// <param name="strReportName">表格名称</param>
        /// <param name="strFooter">页脚</param>
        /// <param name="isView">true预览  false打印</param>
        public void PrintViewEx(GridControl gridControl1, string strReportName, string strFooter, bool isView)
        {
            // Builds a new printing system and link on each call, bound to the given grid control,
            // so nothing carries over between prints.
            PrintingSystem printingSystem1 = new PrintingSystem();

            PrintableComponentLink printableComponentLink1 = new PrintableComponentLink(printingSystem1) ;
            printingSystem1.Links.Add(printableComponentLink1);
            printableComponentLink1.Component = gridControl1;

            //header
            PageHeaderFooter phfheaderFooter = printableComponentLink1.PageHeaderFooter as PageHeaderFooter;
            phfheaderFooter.Header.Content.Clear();
            // The three strings fill the left, centre and right header sections; only the centre
            // holds the report name, in 22 pt bold 宋体.
            phfheaderFooter.Header.Content.AddRange(new string[] { "", strReportName, "" });
            phfheaderFooter.Header.Font = new System.Drawing.Font("宋体", 22, System.Drawing.FontStyle.Bold);
            phfheaderFooter.Header.LineAlignment = BrickAlignment.Center;

            //footer
            string strText = "";
            // The footer centre shows the print time in the current culture's short date and time
            // format, with strFooter on the next line.
            strText = string.Format("打印时间: {0:g}", System.DateTime.Now)+"\r\n";
            strText += strFooter;
            phfheaderFooter.Footer.Content.Clear();
            phfheaderFooter.Footer.Content.AddRange(new string[] { "", strText, "" });

            // true opens the preview window, false goes straight to the print dialog.
            if (isView == true)
                printableComponentLink1.ShowPreview();
            else
                printableComponentLink1.PrintDlg();
        }

        #region 菜单事件

        protected void contextMenuStrip1_Opened(object sender, EventArgs e)
        {
            try
            {
                // Syncs the check marks with the real state each time the menu opens: the query
                // item is checked unless panel "dpCX" is Hidden, and the field item follows
                // isShow.
                this.ShowQueryTJ.Checked = (DockManager1.Panels["dpCX"].Visibility != DevExpress.XtraBars.Docking.DockVisibility.Hidden);
                this.ShowField.Checked = isShow;
            }
            catch (Exception ex)
            {
                FYUnit.Unit.ShowErrMsg(this.Name + "_contextMenuStrip1_Opened:" + ex.Message);
            }
        }

        protected void ShowField_Click(object sender, EventArgs e)
        {
            try
            {
                // Exceptions from the column chooser, such as a failed cast of ExportView, are
                // caught and reported here.
                ShowColumnSelector();
            }
            catch (Exception ex)
            {
                FYUnit.Unit.ShowErrMsg(this.Name + "_ShowField_Click:" + ex.Message);
            }
        }

        #endregion

        #region 列显示设定

        // Detect whether the Customization Form is being displayed.
        bool isShow = false;

        /// <summary>
        /// A single flag shared by every view that InitGrid has wired on this form.
        /// </summary>
        protected void GridView_ShowCustomizationForm(object sender, EventArgs e)
        {
            // Indicate that the Customization Form is being displayed.
            isShow = true;
        }
        protected void GridView_HideCustomizationForm(object sender, EventArgs e)
        {
            // Indicate that the Customization Form is hidden.
            isShow = false;
        }

        // The procedure to display or hide 
        // the Grid View Column Chooser/Customization Form.
        protected void ShowColumnSelector()
        {
            {
                // Toggles the column chooser based on isShow. ExportView must be a GridView or the
                // cast throws.
                DevExpress.XtraGrid.Views.Grid.GridView gridView = (DevExpress.XtraGrid.Views.Grid.GridView)ExportView;

                // Check if the Customization Form is being displayed.
                if (isShow)
                {
                    // Hide the Customization Form.
                    gridView.DestroyCustomization();
                }
                else
                {
                    // Display the Customization Form.
                    gridView.ColumnsCustomization();
                }
            }
        }
        #endregion

        /// <summary>
        /// Works like ShowQueryTJ_Click but for dock panel "dpTX"; any exception, such as a missing
        /// panel, is dropped without a message.
        /// </summary>
        private void ShowTuXin_Click(object sender, EventArgs e)
        {
            try
            {
                DockManager1.Panels["dpTX"].Visibility = this.ShowTuXin.Checked == true ? DevExpress.XtraBars.Docking.DockVisibility.Visible : DevExpress.XtraBars.Docking.DockVisibility.Hidden;
            }
            catch
            {
                
            }
        }
    }
}
