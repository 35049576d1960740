// Stand-in for DevExpress XtraBars (bar manager, bars, bar items; dock manager and dock panels) built on Windows
// Forms, written from the project's callers (not the real product). A bar is drawn as a ToolStrip; a dock panel
// is a Panel with a caption line.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraBars
{
    public enum BarDockStyle { None, Top }
    public enum BarItemPaintStyle { CaptionGlyph }
    public enum BarItemVisibility { Always, OnlyInCustomizing }
    [Flags] public enum BarLinkUserDefines { None = 0, Caption = 1, PaintStyle = 2 }

    public class ItemClickEventArgs : EventArgs { }
    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    /// <summary>工具条项: its ToolStripItem follows Caption, Enabled and Visibility.</summary>
    public abstract class BarItem : Component
    {
        string _caption = "";
        bool _enabled = true;
        BarItemVisibility _visibility;
        internal ToolStripItem Shown;
        internal BarManager Manager;

        public event ItemClickEventHandler ItemClick;
        public string Name { get; set; }
        public int Id { get; set; }
        public int LargeImageIndex { get; set; } = -1;
        public SuperToolTip SuperTip { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public string Caption { get { return _caption; } set { _caption = value ?? ""; Update(); } }
        public bool Enabled { get { return _enabled; } set { _enabled = value; Update(); } }
        public BarItemVisibility Visibility { get { return _visibility; } set { _visibility = value; Update(); } }

        internal void PerformClick() { if (_enabled) ItemClick?.Invoke(this, new ItemClickEventArgs()); }

        internal abstract ToolStripItem Create();
        internal void Update()
        {
            if (Shown == null) return;
            Shown.Text = _caption;
            Shown.Enabled = _enabled;
            Shown.Visible = _visibility == BarItemVisibility.Always;
            if (SuperTip != null) Shown.ToolTipText = SuperTip.ToString();
        }
    }

    /// <summary>大按钮: image above its caption.</summary>
    public class BarLargeButtonItem : BarItem
    {
        internal override ToolStripItem Create()
        {
            var b = new ToolStripButton { TextImageRelation = TextImageRelation.ImageAboveText, DisplayStyle = ToolStripItemDisplayStyle.ImageAndText, ImageScaling = ToolStripItemImageScaling.None };
            var images = Manager == null ? null : Manager.LargeImages as ImageCollection;
            if (images != null) b.Image = images.Images[LargeImageIndex];
            b.Click += (s, e) => PerformClick();
            return b;
        }
    }

    /// <summary>静态文本项</summary>
    public class BarStaticItem : BarItem
    {
        /// <summary>
        /// Border, ShowImageInToolbar and TextAlignment are only stored. The item is a plain
        /// ToolStripLabel that reads none of them, whereas DevExpress draws the static item's
        /// border and alignment.
        /// </summary>
        public BorderStyles Border { get; set; }
        public bool ShowImageInToolbar { get; set; }
        public StringAlignment TextAlignment { get; set; }
        internal override ToolStripItem Create() { return new ToolStripLabel(); }
    }

    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item) : this(item, false) { }
        public LinkPersistInfo(BarItem item, bool beginGroup) { Item = item; BeginGroup = beginGroup; }
        /// <summary>
        /// userDefines is ignored here. The paint style is only stored, because Build never reads
        /// PaintStyle.
        /// </summary>
        public LinkPersistInfo(BarLinkUserDefines userDefines, BarItem item, BarItemPaintStyle paintStyle) : this(item, false) { PaintStyle = paintStyle; }
        /// <summary>
        /// Only caption, beginGroup and paintStyle are kept. The visible, mostRecentlyUsed, width
        /// and keyTip arguments are dropped, so a link given visible false still shows in this
        /// stub. DevExpress honours a link's Visible setting.
        /// </summary>
        public LinkPersistInfo(BarLinkUserDefines userDefines, BarItem item, string caption, bool beginGroup, bool visible, bool mostRecentlyUsed, int width, string keyTip, BarItemPaintStyle paintStyle)
            : this(item, beginGroup)
        {
            PaintStyle = paintStyle;
            if ((userDefines & BarLinkUserDefines.Caption) != 0) Caption = caption;
        }
        public BarItem Item { get; }
        public bool BeginGroup { get; }
        public string Caption { get; }
        public BarItemPaintStyle PaintStyle { get; }
    }

    public class LinkPersistInfoCollection : Collection<LinkPersistInfo>
    {
        public void AddRange(LinkPersistInfo[] links) { foreach (var l in links) Add(l); }
    }

    public class BarOptions
    {
        public bool AllowQuickCustomization { get; set; } = true;
        public bool DrawDragBorder { get; set; } = true;
        public bool RotateWhenVertical { get; set; } = true;
    }

    /// <summary>工具条</summary>
    public class Bar
    {
        public string BarName { get; set; }
        public string Text { get; set; }
        public int DockCol { get; set; }
        public int DockRow { get; set; }
        public BarDockStyle DockStyle { get; set; } = BarDockStyle.Top;
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public BarOptions OptionsBar { get; } = new BarOptions();
        public LinkPersistInfoCollection LinksPersistInfo { get; } = new LinkPersistInfoCollection();

        internal ToolStrip Build()
        {
            var strip = new ToolStrip { GripStyle = ToolStripGripStyle.Hidden, ImageScalingSize = new Size(24, 24), CanOverflow = true };
            if (Appearance.Font != null) strip.Font = Appearance.Font;
            foreach (var link in LinksPersistInfo)
            {
                if (link.BeginGroup && strip.Items.Count > 0 && link.Item.Visibility == BarItemVisibility.Always) strip.Items.Add(new ToolStripSeparator());
                var shown = link.Item.Create();
                link.Item.Shown = shown;
                link.Item.Update();
                if (link.Caption != null) shown.Text = link.Caption;
                strip.Items.Add(shown);
            }
            return strip;
        }
    }

    /// <summary>工具条停靠区: the manager docks them Top, Bottom, Left, Right in the order they were added.</summary>
    public class BarDockControl : Panel
    {
        public BarDockControl() { AutoSize = true; AutoSizeMode = AutoSizeMode.GrowAndShrink; }
    }

    /// <summary>工具条管理器: on EndInit puts each bar as a ToolStrip in its dock control.</summary>
    public class BarManager : Component, ISupportInitialize
    {
        public BarManager() { }
        public BarManager(IContainer container) { container?.Add(this); }
        public BarList Bars { get; } = new BarList();
        public ItemList Items { get; } = new ItemList();
        public List<BarDockControl> DockControls { get; } = new List<BarDockControl>();
        public Control Form { get; set; }
        public object LargeImages { get; set; }
        public Bar MainMenu { get; set; }
        public int MaxItemId { get; set; }
        public bool AllowCustomization { get; set; } = true;

        public void BeginInit() { }
        /// <summary>
        /// Every bar goes into the first Top dock control, or straight onto Form, and is docked Top
        /// whatever its DockStyle, DockRow or DockCol. MainMenu gets no special handling.
        /// DevExpress places each bar by those values instead.
        /// </summary>
        public void EndInit()
        {
            var sides = new[] { DockStyle.Top, DockStyle.Bottom, DockStyle.Left, DockStyle.Right };
            for (int i = 0; i < DockControls.Count && i < sides.Length; i++) DockControls[i].Dock = sides[i];
            foreach (BarItem item in Items) item.Manager = this;
            foreach (Bar bar in Bars)
            {
                var strip = bar.Build();
                strip.Dock = DockStyle.Top;
                var host = DockControls.Find(d => d.Dock == DockStyle.Top);
                if (host != null) host.Controls.Add(strip);
                else Form?.Controls.Add(strip);
            }
        }

        public class BarList : Collection<Bar>
        {
            public void AddRange(Bar[] bars) { foreach (var b in bars) Add(b); }
        }
        public class ItemList : Collection<BarItem>
        {
            public void AddRange(BarItem[] items) { foreach (var i in items) Add(i); }
        }
    }
}

namespace DevExpress.XtraBars.Docking
{
    public enum DockingStyle { Float, Top }
    public enum DockVisibility { Visible, Hidden }

    /// <summary>停靠面板的内容区</summary>
    public class ControlContainer : Panel { }

    /// <summary>停靠面板: a Panel with its Text as a caption line on top.</summary>
    public class DockPanel : Panel
    {
        readonly Label _caption = new Label { Dock = DockStyle.Top, Height = 20, TextAlign = ContentAlignment.MiddleLeft, BackColor = SystemColors.ActiveCaption, ForeColor = SystemColors.ActiveCaptionText };
        DockingStyle _dock;
        public DockPanel() { Controls.Add(_caption); }
        public Guid ID { get; set; }
        public Size OriginalSize { get; set; }
        public override string Text { get { return base.Text; } set { base.Text = value; _caption.Text = value; } }
        public new DockingStyle Dock
        {
            get { return _dock; }
            set
            {
                _dock = value;
                // Float only undocks the panel inside its current parent. DevExpress moves a
                // floating panel into its own floating window.
                base.Dock = value == DockingStyle.Top ? DockStyle.Top : DockStyle.None;
            }
        }
        public DockVisibility Visibility { get { return Visible ? DockVisibility.Visible : DockVisibility.Hidden; } set { Visible = value != DockVisibility.Hidden; } }
        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (e.Control is ControlContainer) { e.Control.Dock = DockStyle.Fill; e.Control.BringToFront(); }
        }
        /// <summary>A docked panel keeps the form's edge whatever its z-order: it docks before the parent's other controls.</summary>
        protected override void OnParentChanged(EventArgs e)
        {
            base.OnParentChanged(e);
            if (Parent != null)
                Parent.Layout += (s, a) =>
                {
                    Control p = s as Control;
                    if (p != Parent) return;
                    for (int i = p.Controls.GetChildIndex(this) + 1; i < p.Controls.Count; i++)
                        if (!(p.Controls[i] is DockPanel)) { SendToBack(); return; }
                };
        }
    }

    /// <summary>停靠管理器: finds its panels by name.</summary>
    public class DockManager : Component, ISupportInitialize
    {
        public DockManager() { }
        public DockManager(IContainer container) { container?.Add(this); }
        public Control Form { get; set; }
        public PanelList RootPanels { get; } = new PanelList();
        public List<string> TopZIndexControls { get; } = new List<string>();
        /// <summary>
        /// Panels gives only the root panels here. In DevExpress, Panels also lists nested panels.
        /// </summary>
        public PanelList Panels { get { return RootPanels; } }
        public void BeginInit() { }
        public void EndInit() { }

        public class PanelList : Collection<DockPanel>
        {
            public void AddRange(DockPanel[] panels) { foreach (var p in panels) Add(p); }
            public DockPanel this[string name]
            {
                get { foreach (var p in this) if (p.Name == name) return p; return null; }
            }
        }
    }
}
