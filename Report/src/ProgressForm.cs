/*
 * Export progress dialog owned by the form passed in. SetProgressValue moves its bar and lets the
 * window repaint between steps. It has no control box and does not appear in the taskbar.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Report
{
    /// <summary>
    /// 导出进度窗口: rptBase导出时显示, SetProgressValue设置进度(0-100)
    /// </summary>
    public class ProgressForm : Form
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ProgressBar pbProgress;
        private System.Windows.Forms.Label labCaption;

        public ProgressForm(Form fmParent)
        {
            InitializeComponent();
            this.Owner = fmParent;
        }

        /// <summary>
        /// 设置进度值
        /// </summary>
        public void SetProgressValue(int position)
        {
            // Values are clamped to the bar's 0-100 range, so 150 shows as 100 and -5 as 0, and
            // the assignment is never out of range.
            pbProgress.Value = Math.Max(pbProgress.Minimum, Math.Min(pbProgress.Maximum, position));
            // DoEvents runs pending window messages so the bar repaints while the caller keeps the
            // UI thread busy.
            Application.DoEvents();
        }

        #region 窗体的清理工作
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.pbProgress = new System.Windows.Forms.ProgressBar();
            this.labCaption = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // labCaption
            // 
            this.labCaption.AutoSize = true;
            this.labCaption.Location = new System.Drawing.Point(12, 12);
            this.labCaption.Name = "labCaption";
            this.labCaption.Text = "正在导出数据,请稍等...";
            // 
            // pbProgress
            // 
            this.pbProgress.Location = new System.Drawing.Point(12, 36);
            this.pbProgress.Name = "pbProgress";
            this.pbProgress.Size = new System.Drawing.Size(300, 20);
            this.pbProgress.Minimum = 0;
            this.pbProgress.Maximum = 100;
            // 
            // ProgressForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(324, 70);
            this.Controls.Add(this.labCaption);
            this.Controls.Add(this.pbProgress);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.ControlBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Name = "ProgressForm";
            this.Text = "导出";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
