// Stand-in for DevExpress DevExpress.XtraBars (not served): BarManager builds each Bar as a ToolStrip (a StatusStrip for the
// bottom / status bar) on its Form; a bar item becomes a ToolStrip item and raises ItemClick when clicked or by its shortcut.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars.Helpers.Docking;

namespace DevExpress.XtraBars
{
    public enum BarDockStyle { Top, Bottom }
    [Flags] public enum BarCanDockStyle { Top = 4, Bottom = 16, All = 63 }
    public enum BarStaticItemSize { Content, Spring }
    public enum BarItemPaintStyle { Standard, CaptionGlyph }

    public class BarShortcut : KeyShortcut
    {
        public BarShortcut(Keys key) : base(key) { }
    }

    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item, LinkPersistInfo link) { Item = item; Link = link; }
        public BarItem Item { get; }
        public LinkPersistInfo Link { get; }
    }
    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class BarItem : Component
    {
        internal readonly Collection<ToolStripItem> Shown = new Collection<ToolStripItem>();
        string caption = "";
        bool enabled = true;
        public string Name { get; set; } = "";
        public int Id { get; set; }
        public int Width { get; set; }
        public object Tag { get; set; }
        public Image Glyph { get; set; }
        public SuperToolTip SuperTip { get; set; }
        public BarItemPaintStyle PaintStyle { get; set; }
        public BarShortcut ItemShortcut { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public event ItemClickEventHandler ItemClick;

        public string Caption { get { return caption; } set { caption = value ?? ""; foreach (var t in Shown) t.Text = caption; } }
        public bool Enabled { get { return enabled; } set { enabled = value; foreach (var t in Shown) t.Enabled = value; } }

        public void PerformClick() { PerformClick(null); }
        internal void PerformClick(LinkPersistInfo link) { if (enabled) ItemClick?.Invoke(this, new ItemClickEventArgs(this, link)); }

        /// <summary>该项在工具条上的样子。</summary>
        protected virtual ToolStripItem CreateToolStripItem(bool statusBar) { return new ToolStripButton(); }

        internal ToolStripItem Show(bool statusBar, LinkPersistInfo link)
        {
            var t = CreateToolStripItem(statusBar);
            t.Text = caption;
            t.Enabled = enabled;
            t.Name = Name;
            if (Glyph != null) t.Image = Glyph;
            if (SuperTip != null) t.ToolTipText = SuperTip.ToString();
            if (Appearance.Options.UseBackColor || !Appearance.BackColor.IsEmpty) t.BackColor = Appearance.BackColor;
            if (!Appearance.ForeColor.IsEmpty) t.ForeColor = Appearance.ForeColor;
            t.Click += (s, e) => PerformClick(link);
            Shown.Add(t);
            return t;
        }
    }

    public class BarButtonItem : BarItem
    {
    }

    public class BarLargeButtonItem : BarButtonItem
    {
        protected override ToolStripItem CreateToolStripItem(bool statusBar)
        {
            return new ToolStripButton { TextImageRelation = TextImageRelation.ImageAboveText, ImageScaling = ToolStripItemImageScaling.None };
        }
    }

    public class BarStaticItem : BarItem
    {
        public BarStaticItemSize AutoSize { get; set; } = BarStaticItemSize.Content;
        public StringAlignment TextAlignment { get; set; } = StringAlignment.Center;

        protected override ToolStripItem CreateToolStripItem(bool statusBar)
        {
            var l = new ToolStripStatusLabel { Spring = AutoSize == BarStaticItemSize.Spring };
            l.TextAlign = TextAlignment == StringAlignment.Near ? ContentAlignment.MiddleLeft : TextAlignment == StringAlignment.Far ? ContentAlignment.MiddleRight : ContentAlignment.MiddleCenter;
            return l;
        }
    }

    public class BarListItem : BarItem
    {
    }

    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item) : this(item, false) { }
        public LinkPersistInfo(BarItem item, bool beginGroup) { Item = item; BeginGroup = beginGroup; }
        public BarItem Item { get; }
        public bool BeginGroup { get; set; }
    }

    public class LinksInfo : Collection<LinkPersistInfo>
    {
        public void AddRange(LinkPersistInfo[] links) { foreach (var l in links) Add(l); }
    }

    public class BarOptions
    {
        public bool AllowQuickCustomization { get; set; } = true;
        public bool DrawDragBorder { get; set; } = true;
        public bool UseWholeRow { get; set; }
    }

    public class Bar
    {
        public string BarName { get; set; } = "";
        public string Text { get; set; } = "";
        public BarDockStyle DockStyle { get; set; } = BarDockStyle.Top;
        public BarCanDockStyle CanDockStyle { get; set; } = BarCanDockStyle.All;
        public int DockCol { get; set; }
        public int DockRow { get; set; }
        public bool Visible { get { return Strip == null || Strip.Visible; } set { if (Strip != null) Strip.Visible = value; } }
        public LinksInfo LinksPersistInfo { get; } = new LinksInfo();
        public BarOptions OptionsBar { get; } = new BarOptions();
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        /// <summary>构建出的工具条。</summary>
        public ToolStrip Strip { get; internal set; }
    }

    public class Bars : Collection<Bar>
    {
        public void AddRange(Bar[] bars) { foreach (var b in bars) Add(b); }
    }

    public class BarItems : Collection<BarItem>
    {
        public void AddRange(BarItem[] items) { foreach (var i in items) Add(i); }
    }

    /// <summary>窗体边上放工具条的占位控件；工具条直接停靠在窗体上，它不占地方。</summary>
    public class BarDockControl : Control
    {
        public BarDockControl() { Size = Size.Empty; TabStop = false; }
    }

    public class BarManager : Component, ISupportInitialize, Utils.Menu.IDXMenuManager
    {
        bool built;
        public BarManager() { }
        public BarManager(IContainer container) { container.Add(this); }
        public Bars Bars { get; } = new Bars();
        public BarItems Items { get; } = new BarItems();
        public BarDockControls DockControls { get; } = new BarDockControls();
        public Control Form { get; set; }
        public int MaxItemId { get; set; }
        public Bar StatusBar { get; set; }

        public void BeginInit() { }

        public void EndInit()
        {
            if (built || Form == null) return;
            built = true;
            foreach (Bar bar in Bars)
            {
                bool status = bar == StatusBar || bar.DockStyle == BarDockStyle.Bottom;
                ToolStrip strip = status ? new StatusStrip { SizingGrip = false } : new ToolStrip { GripStyle = ToolStripGripStyle.Hidden };
                strip.Text = bar.Text;
                strip.Dock = status ? DockStyle.Bottom : DockStyle.Top;
                if (!bar.Appearance.BackColor.IsEmpty) strip.BackColor = bar.Appearance.BackColor;
                foreach (LinkPersistInfo link in bar.LinksPersistInfo)
                {
                    if (link.BeginGroup && strip.Items.Count > 0) strip.Items.Add(status ? (ToolStripItem)new ToolStripStatusLabel("|") : new ToolStripSeparator());
                    strip.Items.Add(link.Item.Show(status, link));
                }
                bar.Strip = strip;
                Form.Controls.Add(strip);
            }
            foreach (BarItem item in Items)
                if (item.ItemShortcut != null && Form is Form f)
                {
                    f.KeyPreview = true;
                    var it = item;
                    f.KeyDown += (s, e) => { if (e.KeyData == it.ItemShortcut.Key) { it.PerformClick(); e.Handled = true; } };
                }
        }
    }
}

namespace DevExpress.XtraBars.Helpers.Docking
{
    public class BarDockControls : Collection<BarDockControl>
    {
        public new int Add(BarDockControl c) { base.Add(c); return Count - 1; }
    }
}
