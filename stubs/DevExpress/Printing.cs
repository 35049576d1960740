// Stand-in for DevExpress XtraPrinting and XtraReports built on Windows Forms (System.Drawing.Printing), written
// from the project's callers (not the real product). A PrintableComponentLink prints a GridControl's rows as a
// table; an XtraReport is a plain text layout file (see README.md) whose [Name] fields take parameter values.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraPrinting
{
    public enum BrickAlignment { None, Center }
    public enum ExportPhase { None, Link }

    public class ChangeEventArgs : EventArgs
    {
        readonly Dictionary<string, object> _values = new Dictionary<string, object>();
        public ChangeEventArgs(string eventName) { EventName = eventName; }
        public string EventName { get; }
        public object ValueOf(string name) { object v; return _values.TryGetValue(name, out v) ? v : null; }
        internal ChangeEventArgs With(string name, object value) { _values[name] = value; return this; }
    }
    public delegate void ChangeEventHandler(object sender, ChangeEventArgs e);

    public class ProgressEventArgs : EventArgs
    {
        public ExportPhase Phase { get; set; }
        public int Position { get; set; }
    }

    public interface IPrintingSystem
    {
        event ChangeEventHandler AfterChange;
    }

    /// <summary>打印系统: holds links; reports export progress (0..100) through AfterChange.</summary>
    public class PrintingSystem : Component, IPrintingSystem
    {
        public event ChangeEventHandler AfterChange;
        public List<PrintableComponentLink> Links { get; } = new List<PrintableComponentLink>();
        internal void OnProgress(int position)
        {
            AfterChange?.Invoke(this, new ChangeEventArgs("ProgressPositionChanged").With("ProgressPosition", position));
        }
    }

    public static class PrintHelper
    {
        static readonly PrintingSystem Current = new PrintingSystem();
        public static IPrintingSystem GetCurrentPS() { return Current; }
        internal static void ReportProgress(int position) { Current.OnProgress(position); }
    }

    public class PageArea
    {
        public List<string> Content { get; } = new List<string>();
        public Font Font { get; set; } = new Font(FontFamily.GenericSansSerif, 9f);
        public BrickAlignment LineAlignment { get; set; }
    }

    public class PageHeaderFooter
    {
        public PageArea Header { get; } = new PageArea();
        public PageArea Footer { get; } = new PageArea();
    }

    /// <summary>Pages drawn by a page painter (true while more pages follow): a preview window of page images
    /// (Mono's own preview needs an installed printer), and printing through the print dialog.</summary>
    internal static class Pages
    {
        internal static void Preview(string title, Action begin, Func<Graphics, Rectangle, bool> drawPage)
        {
            var list = new FlowLayoutPanel { Dock = DockStyle.Fill, AutoScroll = true, FlowDirection = FlowDirection.TopDown, WrapContents = false, BackColor = Color.Gray };
            begin();
            // The preview stops after 200 page images even when more pages would follow;
            // DevExpress previews every page.
            for (bool more = true; more && list.Controls.Count < 200;)
            {
                var page = new Bitmap(827, 1169);   // A4 at 100 dpi
                using (var g = Graphics.FromImage(page)) { g.Clear(Color.White); more = drawPage(g, new Rectangle(60, 60, 707, 1049)); }
                list.Controls.Add(new PictureBox { Image = page, Size = page.Size, Margin = new Padding(10) });
            }
            var bar = new ToolStrip();
            bar.Items.Add("打印", null, (s, e) => Print(begin, drawPage));
            using (var form = new Form { Text = title, Size = new Size(880, 700), StartPosition = FormStartPosition.CenterScreen })
            {
                form.Controls.Add(list);
                form.Controls.Add(bar);
                form.ShowDialog();
            }
        }

        internal static void Print(Action begin, Func<Graphics, Rectangle, bool> drawPage)
        {
            var doc = new PrintDocument();
            doc.BeginPrint += (s, e) => begin();
            doc.PrintPage += (s, e) => e.HasMorePages = drawPage(e.Graphics, e.MarginBounds);
            using (var dlg = new PrintDialog { Document = doc, UseEXDialog = true })
                if (dlg.ShowDialog() == DialogResult.OK) doc.Print();
        }
    }

    /// <summary>打印链接: prints the rows of a GridControl's main view, with page header and footer.</summary>
    public class PrintableComponentLink
    {
        List<string[]> _rows;
        List<float> _widths;
        int _next;

        public PrintableComponentLink() { }
        public PrintableComponentLink(PrintingSystem ps) { PrintingSystem = ps; }
        public PrintingSystem PrintingSystem { get; set; }
        public object Component { get; set; }
        public PageHeaderFooter PageHeaderFooter { get; } = new PageHeaderFooter();

        /// <summary>
        /// Modal in this stub, since the preview form is opened with ShowDialog; DevExpress
        /// ShowPreview opens a non-modal preview window.
        /// </summary>
        public void ShowPreview() { Pages.Preview("打印预览", ReadGrid, DrawPage); }
        public void PrintDlg() { Pages.Print(ReadGrid, DrawPage); }

        /// <summary>Captions then display texts of the visible columns, in their order.</summary>
        void ReadGrid()
        {
            _rows = new List<string[]>();
            _widths = new List<float>();
            _next = 1;
            // Only a GridControl whose main view is a ColumnView is read here; any other Component
            // gives just the page header and footer, whereas DevExpress prints any printable
            // component.
            var view = (Component as GridControl)?.MainView as ColumnView;
            if (view == null) return;
            var cols = new List<GridColumn>();
            foreach (GridColumn c in view.Columns) if (c.Visible) cols.Add(c);
            cols.Sort((a, b) => a.VisibleIndex.CompareTo(b.VisibleIndex));
            _rows.Add(cols.ConvertAll(c => c.Caption).ToArray());
            for (int i = 0; i < view.RowCount; i++)
                _rows.Add(cols.ConvertAll(c => view.GetRowCellDisplayText(i, c)).ToArray());
            foreach (var c in cols) _widths.Add(Math.Max(30, c.Width));
        }

        bool DrawPage(Graphics g, Rectangle b)
        {
            var hf = PageHeaderFooter;
            float y = DrawArea(g, hf.Header, b, b.Top);
            var font = new Font(FontFamily.GenericSansSerif, 9f);
            float lineH = font.GetHeight(g) + 4, total = 0;
            foreach (var w in _widths) total += w;
            float scale = total > b.Width ? b.Width / total : 1f;
            float footH = hf.Footer.Content.Count == 0 ? 0 : hf.Footer.Font.GetHeight(g) * 3;
            if (_rows.Count > 0) { DrawRow(g, _rows[0], b.Left, y, lineH, scale, new Font(font, FontStyle.Bold)); y += lineH; }
            while (_next < _rows.Count && y + lineH <= b.Bottom - footH) { DrawRow(g, _rows[_next++], b.Left, y, lineH, scale, font); y += lineH; }
            DrawArea(g, hf.Footer, b, b.Bottom - footH);
            return _next < _rows.Count;
        }

        void DrawRow(Graphics g, string[] cells, float x, float y, float h, float scale, Font font)
        {
            for (int i = 0; i < cells.Length; i++)
            {
                var r = new RectangleF(x, y, _widths[i] * scale, h);
                g.DrawRectangle(Pens.Gray, r.X, r.Y, r.Width, r.Height);
                g.DrawString(cells[i], font, Brushes.Black, new RectangleF(r.X + 2, r.Y + 2, r.Width - 4, r.Height - 2), new StringFormat { Trimming = StringTrimming.EllipsisCharacter, FormatFlags = StringFormatFlags.NoWrap });
                x += r.Width;
            }
        }

        /// <summary>Content holds three slots: left, centre, right.</summary>
        static float DrawArea(Graphics g, PageArea area, Rectangle b, float y)
        {
            float h = 0;
            var aligns = new[] { StringAlignment.Near, StringAlignment.Center, StringAlignment.Far };
            for (int i = 0; i < area.Content.Count && i < 3; i++)
            {
                if (string.IsNullOrEmpty(area.Content[i])) continue;
                var size = g.MeasureString(area.Content[i], area.Font, b.Width);
                g.DrawString(area.Content[i], area.Font, Brushes.Black, new RectangleF(b.Left, y, b.Width, size.Height), new StringFormat { Alignment = aligns[i] });
                h = Math.Max(h, size.Height);
            }
            return y + h + (h > 0 ? 8 : 0);
        }
    }
}

namespace DevExpress.XtraReports.UI
{
    public class Parameter
    {
        public string Name { get; set; }
        public object Value { get; set; }
    }

    public class ParameterCollection : Collection<Parameter>
    {
        /// <summary>null when the layout has no such field.</summary>
        public Parameter this[string name]
        {
            get { foreach (var p in this) if (p.Name == name) return p; return null; }
        }
    }

    /// <summary>报表: a layout file of text lines; "#" lines are comments, [Name] is a parameter's value.</summary>
    public class XtraReport : Component
    {
        List<string> _lines = new List<string>();
        public ParameterCollection Parameters { get; } = new ParameterCollection();
        public DevExpress.XtraPrinting.PrintingSystem PrintingSystem { get; set; }

        public static XtraReport FromFile(string path, bool loadState)
        {
            var rpt = new XtraReport();
            foreach (var line in File.ReadAllLines(path.Replace('\\', Path.DirectorySeparatorChar)))
            {
                if (line.TrimStart().StartsWith("#")) continue;
                rpt._lines.Add(line);
                foreach (Match m in Regex.Matches(line, @"\[(\w+)\]"))
                    if (rpt.Parameters[m.Groups[1].Value] == null) rpt.Parameters.Add(new Parameter { Name = m.Groups[1].Value });
            }
            return rpt;
        }

        /// <summary>The layout with each [Name] replaced by its parameter's value.</summary>
        internal List<string> Render()
        {
            return _lines.ConvertAll(l => Regex.Replace(l, @"\[(\w+)\]", m => Convert.ToString(Parameters[m.Groups[1].Value]?.Value)));
        }

        public void ShowPreviewDialog()
        {
            var lines = Render();
            int next = 0;
            var font = new Font(FontFamily.GenericSansSerif, 10f);
            DevExpress.XtraPrinting.Pages.Preview("打印预览", () => next = 0, (g, b) =>
            {
                float y = b.Top, h = font.GetHeight(g) + 2;
                while (next < lines.Count && y + h <= b.Bottom) { g.DrawString(lines[next++], font, Brushes.Black, b.Left, y); y += h; }
                return next < lines.Count;
            });
        }
    }
}
