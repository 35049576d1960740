// Stand-in for DevExpress (DevExpress.Utils, DevExpress.Data) built on Windows Forms, written from the
// project's callers (not the real product): appearance, formats, tool tips, image collections, the wait dialog.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace DevExpress.Data
{
    /// <summary>
    /// This stub has fewer members than the DevExpress enum, which also has Min, Max and Average.
    /// </summary>
    public enum SummaryItemType { None, Sum, Count, Custom }
}

namespace DevExpress.Utils
{
    public enum DefaultBoolean { Default, True, False }
    public enum FormatType { None, Numeric, DateTime }
    public enum WordWrap { Default, Wrap }

    /// <summary>显示格式: FormatString 可写成 "n2" 或 "{0:n2}"</summary>
    public class FormatInfo
    {
        public FormatType FormatType { get; set; }
        public string FormatString { get; set; } = "";

        public string Format(object value)
        {
            if (value == null || value == DBNull.Value) return "";
            string f = FormatString ?? "";
            if (f == "") return value.ToString();
            if (FormatType == FormatType.Numeric && !(value is IFormattable))
            {
                double d;
                if (double.TryParse(value.ToString(), out d)) value = d;
            }
            return f.Contains("{0") ? string.Format(f, value) : string.Format("{0:" + f + "}", value);
        }
    }

    public class AppearanceOptions
    {
        public bool UseForeColor { get; set; }
        public bool UseBackColor { get; set; }
        public bool UseFont { get; set; }
        public bool UseTextOptions { get; set; }
    }

    public class TextOptions
    {
        public WordWrap WordWrap { get; set; }
    }

    /// <summary>颜色/字体: the owner control takes them when they are set (Changed).</summary>
    public class AppearanceObject
    {
        Color _fore = Color.Empty, _back = Color.Empty;
        Font _font;
        public event EventHandler Changed;
        public AppearanceOptions Options { get; } = new AppearanceOptions();
        public TextOptions TextOptions { get; } = new TextOptions();
        public LinearGradientMode GradientMode { get; set; }
        public Color ForeColor { get { return _fore; } set { _fore = value; Options.UseForeColor = true; OnChanged(); } }
        public Color BackColor { get { return _back; } set { _back = value; Options.UseBackColor = true; OnChanged(); } }
        public Font Font { get { return _font; } set { _font = value; Options.UseFont = true; OnChanged(); } }
        void OnChanged() { Changed?.Invoke(this, EventArgs.Empty); }

        /// <summary>Copies what is set onto a control.</summary>
        public void ApplyTo(Control c)
        {
            if (!_fore.IsEmpty) c.ForeColor = _fore;
            if (!_back.IsEmpty) { try { c.BackColor = _back; } catch (ArgumentException) { } }
            if (_font != null) c.Font = _font;
        }
    }

    public class ToolTipItem
    {
        public string Text { get; set; }
    }

    public class SuperToolTip
    {
        public List<ToolTipItem> Items { get; } = new List<ToolTipItem>();
        public override string ToString()
        {
            var parts = new List<string>();
            foreach (var i in Items) parts.Add(i.Text);
            return string.Join(Environment.NewLine, parts);
        }
    }

    /// <summary>Holds the images that a designer stream gave; the stand-in ships none.</summary>
    [Serializable]
    public class ImageCollectionStreamer
    {
    }

    /// <summary>图片集合: images by index; a name given to a missing index gets a blank placeholder.</summary>
    public class ImageCollection : Component, ISupportInitialize
    {
        public ImageCollection() { Images = new ImageList(this); }
        public ImageCollection(IContainer container) : this() { container?.Add(this); }
        public Size ImageSize { get; set; } = new Size(16, 16);
        /// <summary>
        /// Stored but never read, so no images are loaded from it; DevExpress ImageCollection fills
        /// its images from this stream.
        /// </summary>
        public ImageCollectionStreamer ImageStream { get; set; }
        public ImageList Images { get; }
        public void BeginInit() { }
        public void EndInit() { }

        public class ImageList
        {
            readonly ImageCollection _owner;
            readonly List<Image> _images = new List<Image>();
            readonly List<string> _keys = new List<string>();
            internal ImageList(ImageCollection owner) { _owner = owner; }
            public int Count { get { return _images.Count; } }
            public Image this[int index] { get { return index >= 0 && index < _images.Count ? _images[index] : null; } }
            public void Add(Image image) { _images.Add(image); _keys.Add(""); }
            public void SetKeyName(int index, string name)
            {
                while (_images.Count <= index) Add(new Bitmap(_owner.ImageSize.Width, _owner.ImageSize.Height));
                _keys[index] = name;
            }
        }
    }

    /// <summary>等待窗口: shows itself when made; Caption changes repaint it at once.</summary>
    public class WaitDialogForm : Form
    {
        readonly Label _label = new Label();
        public WaitDialogForm() : this("请稍候...") { }
        public WaitDialogForm(string caption)
        {
            FormBorderStyle = FormBorderStyle.FixedDialog;
            ControlBox = false;
            ShowInTaskbar = false;
            TopMost = true;
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new Size(260, 60);
            Text = "";
            _label.Dock = DockStyle.Fill;
            _label.TextAlign = ContentAlignment.MiddleCenter;
            Controls.Add(_label);
            Caption = caption;
            Show();
            Refresh();
        }
        public string Caption
        {
            get { return _label.Text; }
            set { _label.Text = value; if (Visible) Refresh(); }
        }
    }
}
