// Stand-in for DevExpress DevExpress.XtraEditors (not served): plain controls over Windows Forms: LabelControl (Label),
// SimpleButton (Button), GroupControl (GroupBox), PanelControl (Panel), SplitContainerControl (SplitContainer),
// XtraScrollableControl, XtraForm (Form), ListBoxControl (ListBox), XtraMessageBox (MessageBox).
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors
{
    public enum LabelAutoSizeMode { Default, None, Horizontal, Vertical }
    public enum ImageAlignToText { None, LeftTop, LeftCenter }

    public class LabelControlAppearanceObject : AppearanceObject
    {
        public ContentAlignment ImageAlign { get; set; }
    }

    public class LabelControl : Label
    {
        public LabelControl() { AutoSize = true; Appearance.Changed += (s, e) => ApplyAppearance(); }
        public LabelControlAppearanceObject Appearance { get; } = new LabelControlAppearanceObject();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public SuperToolTip SuperTip { get; set; }
        /// <summary>
        /// AllowHtmlString is only stored, so tags in Text print as plain text; DevExpress formats
        /// them when it is true.
        /// </summary>
        public bool AllowHtmlString { get; set; }
        static readonly ToolTip tips = new ToolTip();
        /// <summary>鼠标停留时的提示文字。</summary>
        public string ToolTip { get { return tips.GetToolTip(this); } set { tips.SetToolTip(this, value); } }
        /// <summary>
        /// LineVisible is only stored and no line is drawn, unlike DevExpress, which draws a
        /// horizontal line beside the text.
        /// </summary>
        public bool LineVisible { get; set; }
        public ImageAlignToText ImageAlignToText { get; set; }
        LabelAutoSizeMode autoSizeMode;
        /// <summary>
        /// Vertical only turns AutoSize off, so the text neither wraps nor grows the height;
        /// DevExpress wraps it and fits the height to it.
        /// </summary>
        public LabelAutoSizeMode AutoSizeMode { get { return autoSizeMode; } set { autoSizeMode = value; AutoSize = value == LabelAutoSizeMode.Default || value == LabelAutoSizeMode.Horizontal; } }

        void ApplyAppearance()
        {
            Appearance.ApplyTo(this);
            if (ImageAlignToText == ImageAlignToText.None) Image = Appearance.Image;
            var h = Appearance.TextOptions.HAlignment;
            if (h != HorzAlignment.Default) TextAlign = h == HorzAlignment.Far ? ContentAlignment.MiddleRight : h == HorzAlignment.Center ? ContentAlignment.MiddleCenter : ContentAlignment.MiddleLeft;
        }

        protected override void OnHandleCreated(EventArgs e) { base.OnHandleCreated(e); ApplyAppearance(); }

        // 没有文字、要显示的图片又没能取到（缺失的图片）：保持设计器给的大小，画一块空白占位，图标仍可见可点；有了文字后照常按文字定大小
        bool MissingImage { get { return Appearance.Options.UseImage && Appearance.Image == null && Text.Length == 0; } }

        protected override void SetBoundsCore(int x, int y, int width, int height, BoundsSpecified specified)
        {
            if (MissingImage && (specified & BoundsSpecified.Size) != 0) AutoSize = false;
            base.SetBoundsCore(x, y, width, height, specified);
        }

        protected override void OnTextChanged(EventArgs e)
        {
            if (Text.Length > 0) AutoSizeMode = autoSizeMode;
            base.OnTextChanged(e);
        }

        // 图片在文字左边：先画图，再在其右画文字。
        protected override void OnPaint(PaintEventArgs e)
        {
            var img = Appearance.Image;
            if (MissingImage) { e.Graphics.FillRectangle(Brushes.White, ClientRectangle); return; }
            if (img == null || ImageAlignToText == ImageAlignToText.None) { base.OnPaint(e); return; }
            e.Graphics.DrawImage(img, 0, (Height - img.Height) / 2, img.Width, img.Height);
            TextRenderer.DrawText(e.Graphics, Text, Font, new Rectangle(img.Width + 3, 0, Width - img.Width - 3, Height), ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.Left);
        }

        public override Size GetPreferredSize(Size proposedSize)
        {
            var s = base.GetPreferredSize(proposedSize);
            var img = Appearance.Image;
            return img == null || ImageAlignToText == ImageAlignToText.None ? s : new Size(s.Width + img.Width + 3, Math.Max(s.Height, img.Height));
        }
    }

    public class BaseButton : Button
    {
    }

    public class SimpleButton : BaseButton
    {
        public SimpleButton() { Appearance.Changed += (s, e) => Appearance.ApplyTo(this); }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public SuperToolTip SuperTip { get; set; }
        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            Appearance.ApplyTo(this);
            if (Image != null) { ImageAlign = ContentAlignment.MiddleLeft; TextImageRelation = TextImageRelation.ImageBeforeText; }
        }
    }

    public class GroupControl : GroupBox, System.ComponentModel.ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        protected override void OnHandleCreated(EventArgs e) { base.OnHandleCreated(e); Appearance.ApplyTo(this); }
    }

    public class PanelControl : Panel, System.ComponentModel.ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public new BorderStyles BorderStyle
        {
            get { return base.BorderStyle == System.Windows.Forms.BorderStyle.None ? BorderStyles.NoBorder : BorderStyles.Default; }
            set { base.BorderStyle = value == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle; }
        }
        public PanelControl() { base.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle; }
        protected override void OnHandleCreated(EventArgs e) { base.OnHandleCreated(e); Appearance.ApplyTo(this); }
    }

    public class SplitContainerControl : SplitContainer, System.ComponentModel.ISupportInitialize
    {
        public new void BeginInit() { }
        public new void EndInit() { }
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        /// <summary>true：左右排列。</summary>
        public bool Horizontal { get { return Orientation == Orientation.Vertical; } set { Orientation = value ? Orientation.Vertical : Orientation.Horizontal; } }
        public int SplitterPosition
        {
            get { return SplitterDistance; }
            set
            {
                int max = (Orientation == Orientation.Vertical ? Width : Height) - Panel2MinSize - SplitterWidth;
                if (value > 0 && max > Panel1MinSize) SplitterDistance = Math.Max(Panel1MinSize, Math.Min(value, max));
            }
        }
    }

    public class XtraScrollableControl : ScrollableControl
    {
        public XtraScrollableControl() { AutoScroll = true; }
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    public class XtraForm : Form
    {
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    public class ListBoxControl : ListBox, System.ComponentModel.ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public SuperToolTip SuperTip { get; set; }
    }

    public static class XtraMessageBox
    {
        public static DialogResult Show(string text) { return MessageBox.Show(text); }
    }
}
