// Stand-in for DevExpress XtraEditors (editors, their Properties, buttons, masks) built on Windows Forms,
// written from the project's callers (not the real product). Each editor wraps a plain WinForms control.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors.Mask
{
    public enum MaskType { None, Numeric }

    /// <summary>Numeric mask: EditMask "d" takes whole numbers, anything else ("f", "n2") decimals.</summary>
    public class MaskProperties
    {
        public MaskType MaskType { get; set; }
        public string EditMask { get; set; } = "";

        /// <summary>
        /// Only single key presses are filtered. Text that is pasted or set in code is never
        /// checked, a minus sign is accepted at any position, and nothing is formatted. A
        /// DevExpress numeric mask keeps the whole value to the mask.
        /// </summary>
        internal bool Accepts(char c, string text)
        {
            if (MaskType != MaskType.Numeric || char.IsControl(c) || char.IsDigit(c)) return true;
            if (c == '-') return true;
            return c == '.' && !(EditMask ?? "").StartsWith("d") && text.IndexOf('.') < 0;
        }
    }
}

namespace DevExpress.XtraEditors.DXErrorProvider
{
    // Only imported by the project's files; nothing of it is called.
    internal static class NamespaceMarker { }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum ButtonPredefines { Ellipsis, Combo, DropDown }
    public enum BorderStyles { Default, NoBorder, UltraFlat }
    public enum TextEditStyles { Standard, DisableTextEditor, HideTextEditor }

    public class EditorButton
    {
        public EditorButton() : this(ButtonPredefines.Ellipsis) { }
        public EditorButton(ButtonPredefines kind) { Kind = kind; }
        public ButtonPredefines Kind { get; set; }
        public string Caption { get; set; } = "";
        public bool Enabled { get; set; } = true;
        public object Tag { get; set; }
        internal string Face { get { return Caption != "" ? Caption : Kind == ButtonPredefines.Ellipsis ? "..." : ""; } }
    }

    public class EditorButtonCollection : Collection<EditorButton>
    {
        internal event EventHandler Changed;
        public void AddRange(EditorButton[] buttons) { foreach (var b in buttons) Add(b); }
        protected override void InsertItem(int index, EditorButton item) { base.InsertItem(index, item); Changed?.Invoke(this, EventArgs.Empty); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); Changed?.Invoke(this, EventArgs.Empty); }
        protected override void ClearItems() { base.ClearItems(); Changed?.Invoke(this, EventArgs.Empty); }
    }

    public class ButtonPressedEventArgs : EventArgs
    {
        public ButtonPressedEventArgs(EditorButton button) { Button = button; }
        public EditorButton Button { get; }
    }
    public delegate void ButtonPressedEventHandler(object sender, ButtonPressedEventArgs e);

    public class BaseContainerValidateEditorEventArgs : EventArgs
    {
        public BaseContainerValidateEditorEventArgs(object value) { Value = value; }
        public object Value { get; set; }
        public bool Valid { get; set; } = true;
        public string ErrorText { get; set; } = "";
    }
    public delegate void BaseContainerValidateEditorEventHandler(object sender, BaseContainerValidateEditorEventArgs e);

    public class ComboBoxItemCollection : Collection<object>
    {
        public void AddRange(object[] items) { foreach (var i in items) Add(i); }
    }

    public class RadioGroupItem
    {
        public RadioGroupItem() { }
        public RadioGroupItem(object value, string description) { Value = value; Description = description; }
        public object Value { get; set; }
        public string Description { get; set; }
    }

    public class RadioGroupItemCollection : Collection<RadioGroupItem>
    {
        public void AddRange(RadioGroupItem[] items) { foreach (var i in items) Add(i); }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>编辑器属性: the owning editor re-applies them on Changed.</summary>
    public class RepositoryItem : Component, ISupportInitialize
    {
        bool _readOnly;
        internal event EventHandler Changed;
        public RepositoryItem() { Appearance.Changed += (s, e) => OnChanged(); }
        public string Name { get; set; }
        public bool ReadOnly { get { return _readOnly; } set { _readOnly = value; OnChanged(); } }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        /// <summary>
        /// Setting ReadOnly raises Changed at once, and so do PasswordChar, TextEditStyle and
        /// Caption in the subclasses, Appearance changes, button list changes and EndInit.
        /// BorderStyle and AllowFocused are read only when one of those fires. DevExpress applies
        /// each property as soon as it is set. NullText, AutoHeight and DisplayFormat are never
        /// read by these editors.
        /// </summary>
        public BorderStyles BorderStyle { get; set; }
        public bool AllowFocused { get; set; } = true;
        public string NullText { get; set; } = "";
        public bool AutoHeight { get; set; } = true;
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public void BeginInit() { }
        public void EndInit() { OnChanged(); }
        protected void OnChanged() { Changed?.Invoke(this, EventArgs.Empty); }
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        char _pwd;
        public MaskProperties Mask { get; } = new MaskProperties();
        public char PasswordChar { get { return _pwd; } set { _pwd = value; OnChanged(); } }
    }

    public class RepositoryItemMemoEdit : RepositoryItemTextEdit { }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        TextEditStyles _style;
        public RepositoryItemButtonEdit() { Buttons.Changed += (s, e) => OnChanged(); }
        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();
        public TextEditStyles TextEditStyle { get { return _style; } set { _style = value; OnChanged(); } }
    }

    public class RepositoryItemTimeEdit : RepositoryItemButtonEdit { }

    public class RepositoryItemDateEdit : RepositoryItemButtonEdit
    {
        public DefaultBoolean VistaDisplayMode { get; set; }
        public RepositoryItemTimeEdit VistaTimeProperties { get; } = new RepositoryItemTimeEdit();
    }

    public class RepositoryItemComboBox : RepositoryItemButtonEdit
    {
        public ComboBoxItemCollection Items { get; } = new ComboBoxItemCollection();
    }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        string _caption = "";
        public string Caption { get { return _caption; } set { _caption = value; OnChanged(); } }
    }

    public class RepositoryItemPictureEdit : RepositoryItem
    {
        public bool ShowMenu { get; set; } = true;
    }

    public class RepositoryItemRadioGroup : RepositoryItem
    {
        public RadioGroupItemCollection Items { get; } = new RadioGroupItemCollection();
    }

    public class RepositoryItemProgressBar : RepositoryItem
    {
        int _max = 100, _step = 10;
        public int Maximum { get { return _max; } set { _max = value; OnChanged(); } }
        public int Step { get { return _step; } set { _step = value; OnChanged(); } }
        public bool ShowTitle { get; set; }
    }
}

namespace DevExpress.XtraEditors
{
    public enum ImageLocation { Default, MiddleLeft }
    public enum LabelAutoSizeMode { Default, Vertical }

    public class XtraForm : Form { }

    public static class XtraMessageBox
    {
        /// <summary>
        /// Shows the standard Windows message box rather than the skinned dialog that DevExpress
        /// draws.
        /// </summary>
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return MessageBox.Show(text, caption, buttons, icon);
        }
    }

    /// <summary>文本标签</summary>
    public class LabelControl : Label
    {
        LabelAutoSizeMode _mode;
        public LabelControl()
        {
            AutoSize = true;
            BackColor = Color.Transparent;
            Appearance.Changed += (s, e) => Appearance.ApplyTo(this);
        }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        /// <summary>
        /// Vertical only turns AutoSize off, so the label keeps whatever size it was given. In
        /// DevExpress, Vertical wraps the text and grows the height to fit.
        /// </summary>
        public LabelAutoSizeMode AutoSizeMode
        {
            get { return _mode; }
            set { _mode = value; AutoSize = value == LabelAutoSizeMode.Default; }
        }
    }

    /// <summary>按钮</summary>
    public class SimpleButton : Button
    {
        public SimpleButton()
        {
            TextImageRelation = TextImageRelation.ImageBeforeText;
            Appearance.Changed += (s, e) => Appearance.ApplyTo(this);
        }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        /// <summary>
        /// ImageLocation and ButtonStyle are only stored, and the image always sits before the
        /// text. DevExpress places the image according to ImageLocation.
        /// </summary>
        public ImageLocation ImageLocation { get; set; }
        public BorderStyles ButtonStyle { get; set; }
        public bool AllowFocus { get { return GetStyle(ControlStyles.Selectable); } set { SetStyle(ControlStyles.Selectable, value); } }
    }

    /// <summary>带标题的分组框</summary>
    public class GroupControl : GroupBox, ISupportInitialize
    {
        public GroupControl() { Appearance.Changed += (s, e) => Appearance.ApplyTo(this); }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public void BeginInit() { SuspendLayout(); }
        public void EndInit() { ResumeLayout(); }
    }

    public class PanelControl : Panel, ISupportInitialize
    {
        public PanelControl() { Appearance.Changed += (s, e) => Appearance.ApplyTo(this); }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public void BeginInit() { SuspendLayout(); }
        public void EndInit() { ResumeLayout(); }
    }

    /// <summary>进度条: EditValue/Position is the bar's value.</summary>
    public class ProgressBarControl : ProgressBar
    {
        /// <summary>
        /// Only Maximum and Step are copied. ShowTitle is never read, so no percentage text is
        /// drawn, unlike DevExpress when ShowTitle is true.
        /// </summary>
        public ProgressBarControl() { Properties.Changed += (s, e) => { Maximum = Properties.Maximum; Step = Properties.Step; }; }
        public RepositoryItemProgressBar Properties { get; } = new RepositoryItemProgressBar();
        public int Position { get { return Value; } set { Value = Math.Max(Minimum, Math.Min(Maximum, value)); } }
        public object EditValue { get { return Position; } set { Position = Convert.ToInt32(value ?? 0); } }
    }

    /// <summary>编辑器基类: a container around one WinForms control, forwarding its key and mouse events.</summary>
    public abstract class BaseEdit : UserControl
    {
        protected BaseEdit() { Size = new Size(100, 21); }
        internal abstract RepositoryItem PropertiesBase { get; }
        public event EventHandler EditValueChanged;
        public virtual object EditValue { get { return Text; } set { Text = value == null ? "" : value.ToString(); } }
        protected void OnEditValueChanged() { EditValueChanged?.Invoke(this, EventArgs.Empty); }
        System.Windows.Forms.ToolTip _toolTip;
        /// <summary>提示文字, shown over the editor</summary>
        public string ToolTip
        {
            get { return _toolTip == null ? "" : _toolTip.GetToolTip(this); }
            set { if (_toolTip == null) _toolTip = new System.Windows.Forms.ToolTip(); _toolTip.SetToolTip(this, value); }
        }

        protected void Forward(Control inner)
        {
            inner.KeyDown += (s, e) => OnKeyDown(e);
            inner.KeyUp += (s, e) => OnKeyUp(e);
            inner.KeyPress += (s, e) => OnKeyPress(e);
            inner.Click += (s, e) => OnClick(e);
            inner.DoubleClick += (s, e) => OnDoubleClick(e);
            inner.MouseDown += (s, e) => OnMouseDown(e);
        }
        protected abstract Control Inner { get; }
        protected override void OnGotFocus(EventArgs e) { base.OnGotFocus(e); Inner.Focus(); }
        protected void HookProperties(RepositoryItem p) { p.Changed += (s, e) => ApplyProperties(); }
        protected virtual void ApplyProperties()
        {
            PropertiesBase.Appearance.ApplyTo(Inner);
            TabStop = PropertiesBase.AllowFocused;
        }
    }

    /// <summary>文本编辑框</summary>
    public class TextEdit : BaseEdit
    {
        protected readonly TextBox Box = new TextBox();
        readonly RepositoryItemTextEdit _props;
        public TextEdit() : this(new RepositoryItemTextEdit()) { }
        protected TextEdit(RepositoryItemTextEdit props)
        {
            _props = props;
            Box.Dock = DockStyle.Fill;
            Controls.Add(Box);
            Forward(Box);
            Box.TextChanged += (s, e) => { OnTextChanged(e); OnEditValueChanged(); };
            Box.KeyPress += (s, e) => { if (!_props.Mask.Accepts(e.KeyChar, Box.Text)) e.Handled = true; };
            HookProperties(props);
        }
        public RepositoryItemTextEdit Properties { get { return _props; } }
        internal override RepositoryItem PropertiesBase { get { return _props; } }
        protected override Control Inner { get { return Box; } }
        public override string Text { get { return Box.Text; } set { Box.Text = value; } }
        public void SelectAll() { Box.SelectAll(); }
        protected override void ApplyProperties()
        {
            base.ApplyProperties();
            Box.ReadOnly = _props.ReadOnly;
            Box.PasswordChar = _props.PasswordChar;
            if (_props.BorderStyle == BorderStyles.NoBorder) Box.BorderStyle = BorderStyle.None;
        }
    }

    public class MemoEdit : TextEdit
    {
        public MemoEdit() : base(new RepositoryItemMemoEdit())
        {
            Box.Multiline = true;
            Box.AcceptsReturn = true;
            Box.ScrollBars = ScrollBars.Vertical;
        }
        public new RepositoryItemMemoEdit Properties { get { return (RepositoryItemMemoEdit)base.Properties; } }
    }

    /// <summary>带按钮的编辑框: ButtonClick tells which EditorButton was pressed.</summary>
    public class ButtonEdit : TextEdit
    {
        readonly FlowLayoutPanel _buttons = new FlowLayoutPanel();
        public event ButtonPressedEventHandler ButtonClick;
        public ButtonEdit() : this(new RepositoryItemButtonEdit()) { }
        protected ButtonEdit(RepositoryItemButtonEdit props) : base(props)
        {
            _buttons.Dock = DockStyle.Right;
            _buttons.AutoSize = true;
            _buttons.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            _buttons.WrapContents = false;
            _buttons.Margin = Padding.Empty;
            Controls.Add(_buttons);
        }
        public new RepositoryItemButtonEdit Properties { get { return (RepositoryItemButtonEdit)base.Properties; } }
        protected override void ApplyProperties()
        {
            base.ApplyProperties();
            bool hide = Properties.TextEditStyle == TextEditStyles.HideTextEditor;
            Box.Visible = !hide;
            _buttons.Dock = hide ? DockStyle.Fill : DockStyle.Right;
            if (Properties.TextEditStyle == TextEditStyles.DisableTextEditor) Box.ReadOnly = true;
            _buttons.Controls.Clear();
            foreach (EditorButton eb in Properties.Buttons)
            {
                var b = new Button { Text = eb.Face, Enabled = eb.Enabled, Width = 22, Height = Math.Max(18, Height - 2), Margin = Padding.Empty, TabStop = false };
                var pressed = eb;
                b.Click += (s, e) => PerformClick(pressed);
                if (b.Text == "") b.Paint += (s, e) => // a drop-down arrow
                {
                    int x = b.Width / 2, y = b.Height / 2;
                    e.Graphics.FillPolygon(b.Enabled ? Brushes.Black : Brushes.Gray, new[] { new Point(x - 4, y - 2), new Point(x + 4, y - 2), new Point(x, y + 2) });
                };
                _buttons.Controls.Add(b);
            }
        }
        void PerformClick(EditorButton button)
        {
            OnButtonClick(button);
            ButtonClick?.Invoke(this, new ButtonPressedEventArgs(button));
        }
        protected virtual void OnButtonClick(EditorButton button) { }

        /// <summary>Shows a control as a drop-down under the editor.</summary>
        protected void ShowPopup(Control content)
        {
            var host = new ToolStripControlHost(content) { Margin = Padding.Empty, Padding = Padding.Empty, AutoSize = false, Size = content.Size };
            var drop = new ToolStripDropDown { Padding = Padding.Empty };
            drop.Items.Add(host);
            content.Tag = drop;
            drop.Show(this, new Point(0, Height));
        }
        protected static void ClosePopup(Control content) { (content.Tag as ToolStripDropDown)?.Close(); }
    }

    /// <summary>日期编辑框: EditValue is a DateTime (or null); the drop-down is a calendar.</summary>
    public class DateEdit : ButtonEdit
    {
        object _value;
        bool _setting;
        public DateEdit() : base(new RepositoryItemDateEdit())
        {
            Box.TextChanged += (s, e) =>
            {
                DateTime d;
                if (!_setting && DateTime.TryParse(Box.Text, out d)) _value = d;
            };
            Box.Leave += (s, e) => ShowValue();
        }
        public new RepositoryItemDateEdit Properties { get { return (RepositoryItemDateEdit)base.Properties; } }
        public override object EditValue
        {
            get { return _value; }
            set
            {
                DateTime d;
                _value = value is DateTime ? value : (value != null && DateTime.TryParse(value.ToString(), out d) ? (object)d : null);
                ShowValue();
                OnEditValueChanged();
            }
        }
        public DateTime DateTime { get { return _value is DateTime ? (DateTime)_value : DateTime.MinValue; } set { EditValue = value; } }
        void ShowValue()
        {
            _setting = true;
            // The date always shows as yyyy-MM-dd, ignoring Properties.DisplayFormat and the
            // culture. DevExpress shows the culture's short date pattern by default.
            Box.Text = _value is DateTime ? ((DateTime)_value).ToString("yyyy-MM-dd") : "";
            _setting = false;
        }
        protected override void OnHandleCreated(EventArgs e)
        {
            // The drop-down button is added only when the handle is created, for both this editor
            // and ComboBoxEdit. Until then Properties.Buttons is empty. In DevExpress, a new date
            // or combo editor already has its drop-down button.
            if (Properties.Buttons.Count == 0) Properties.Buttons.Add(new EditorButton(ButtonPredefines.Combo));
            base.OnHandleCreated(e);
        }
        protected override void OnButtonClick(EditorButton button)
        {
            if (Properties.ReadOnly || button.Kind == ButtonPredefines.Ellipsis) return;
            var cal = new MonthCalendar { MaxSelectionCount = 1 };
            if (_value is DateTime) cal.SetDate((DateTime)_value);
            cal.DateSelected += (s, e) => { EditValue = e.Start.Date; ClosePopup(cal); };
            ShowPopup(cal);
        }
    }

    /// <summary>下拉框: the list is Properties.Items.</summary>
    public class ComboBoxEdit : ButtonEdit
    {
        int _lastIndex = -1;
        public event EventHandler SelectedIndexChanged;
        public ComboBoxEdit() : base(new RepositoryItemComboBox())
        {
            Box.TextChanged += (s, e) =>
            {
                int i = SelectedIndex;
                if (i != _lastIndex) { _lastIndex = i; SelectedIndexChanged?.Invoke(this, EventArgs.Empty); }
            };
        }
        public new RepositoryItemComboBox Properties { get { return (RepositoryItemComboBox)base.Properties; } }
        public int SelectedIndex
        {
            get
            {
                for (int i = 0; i < Properties.Items.Count; i++)
                    if (Convert.ToString(Properties.Items[i]) == Text) return i;
                return -1;
            }
            set { Text = value >= 0 && value < Properties.Items.Count ? Convert.ToString(Properties.Items[value]) : ""; }
        }
        protected override void OnHandleCreated(EventArgs e)
        {
            if (Properties.Buttons.Count == 0) Properties.Buttons.Add(new EditorButton(ButtonPredefines.Combo));
            base.OnHandleCreated(e);
        }
        protected override void OnButtonClick(EditorButton button)
        {
            if (Properties.ReadOnly || button.Kind == ButtonPredefines.Ellipsis) return;
            var list = new ListBox { Width = Width, IntegralHeight = true, Height = Math.Min(8, Math.Max(1, Properties.Items.Count)) * 16 + 4 };
            foreach (var i in Properties.Items) list.Items.Add(i);
            list.SelectedIndex = SelectedIndex;
            list.Click += (s, e) => { if (list.SelectedIndex >= 0) SelectedIndex = list.SelectedIndex; ClosePopup(list); };
            ShowPopup(list);
        }
    }

    /// <summary>复选框: Properties.Caption is its text.</summary>
    public class CheckEdit : BaseEdit
    {
        readonly CheckBox _box = new CheckBox { Dock = DockStyle.Fill };
        readonly RepositoryItemCheckEdit _props = new RepositoryItemCheckEdit();
        public event EventHandler CheckedChanged;
        public CheckEdit()
        {
            Size = new Size(75, 19);
            Controls.Add(_box);
            Forward(_box);
            _box.CheckedChanged += (s, e) => { CheckedChanged?.Invoke(this, EventArgs.Empty); OnEditValueChanged(); };
            HookProperties(_props);
        }
        public RepositoryItemCheckEdit Properties { get { return _props; } }
        internal override RepositoryItem PropertiesBase { get { return _props; } }
        protected override Control Inner { get { return _box; } }
        public bool Checked { get { return _box.Checked; } set { _box.Checked = value; } }
        public override object EditValue { get { return _box.Checked; } set { _box.Checked = value is bool ? (bool)value : Convert.ToString(value) == "1" || string.Equals(Convert.ToString(value), "true", StringComparison.OrdinalIgnoreCase); } }
        public override string Text { get { return _props.Caption; } set { _props.Caption = value; } }
        protected override void ApplyProperties()
        {
            base.ApplyProperties();
            _box.Text = _props.Caption;
            _box.AutoCheck = !_props.ReadOnly;
        }
    }

    /// <summary>图片框: EditValue is an Image (or its bytes).</summary>
    public class PictureEdit : BaseEdit
    {
        readonly PictureBox _pic = new PictureBox { Dock = DockStyle.Fill, SizeMode = PictureBoxSizeMode.Zoom };
        readonly RepositoryItemPictureEdit _props = new RepositoryItemPictureEdit();
        public PictureEdit() { Controls.Add(_pic); Forward(_pic); HookProperties(_props); }
        public RepositoryItemPictureEdit Properties { get { return _props; } }
        internal override RepositoryItem PropertiesBase { get { return _props; } }
        protected override Control Inner { get { return _pic; } }
        public Image Image { get { return _pic.Image; } set { _pic.Image = value; OnEditValueChanged(); } }
        public override object EditValue
        {
            get { return _pic.Image; }
            set
            {
                var bytes = value as byte[];
                // Bytes are turned into an Image, so EditValue then returns that Image and not the
                // byte array. DevExpress keeps the assigned bytes as EditValue.
                Image = bytes != null ? Image.FromStream(new System.IO.MemoryStream(bytes)) : value as Image;
            }
        }
        protected override void ApplyProperties()
        {
            base.ApplyProperties();
            BorderStyle = _props.BorderStyle == BorderStyles.NoBorder ? BorderStyle.None : BorderStyle.FixedSingle;
        }
    }

    /// <summary>单选组: EditValue is the chosen item's Value.</summary>
    public class RadioGroup : BaseEdit
    {
        readonly FlowLayoutPanel _panel = new FlowLayoutPanel { Dock = DockStyle.Fill };
        readonly RepositoryItemRadioGroup _props = new RepositoryItemRadioGroup();
        public event EventHandler SelectedIndexChanged;
        public RadioGroup()
        {
            Controls.Add(_panel);
            HookProperties(_props);
        }
        public RepositoryItemRadioGroup Properties { get { return _props; } }
        internal override RepositoryItem PropertiesBase { get { return _props; } }
        protected override Control Inner { get { return _panel; } }
        public int SelectedIndex
        {
            get { ApplyProperties(); for (int i = 0; i < _panel.Controls.Count; i++) if (((RadioButton)_panel.Controls[i]).Checked) return i; return -1; }
            set { ApplyProperties(); if (value >= 0 && value < _panel.Controls.Count) ((RadioButton)_panel.Controls[value]).Checked = true; }
        }
        public override object EditValue
        {
            get { int i = SelectedIndex; return i >= 0 ? _props.Items[i].Value : null; }
            set { for (int i = 0; i < _props.Items.Count; i++) if (Equals(_props.Items[i].Value, value)) SelectedIndex = i; }
        }
        protected override void OnHandleCreated(EventArgs e) { ApplyProperties(); base.OnHandleCreated(e); }
        protected override void ApplyProperties()
        {
            base.ApplyProperties();
            // The radio buttons are rebuilt only when the item count changes. Renaming an item, or
            // swapping one item for another of the same count, keeps the old buttons and captions.
            // DevExpress redraws its items on any change to the collection.
            if (_panel.Controls.Count == _props.Items.Count) return;
            _panel.Controls.Clear();
            foreach (var item in _props.Items)
            {
                var rb = new RadioButton { Text = item.Description, AutoSize = true };
                rb.CheckedChanged += (s, e) => { if (rb.Checked) { SelectedIndexChanged?.Invoke(this, EventArgs.Empty); OnEditValueChanged(); } };
                _panel.Controls.Add(rb);
            }
        }
    }
}
