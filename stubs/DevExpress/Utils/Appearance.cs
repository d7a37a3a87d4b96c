// Stand-in for DevExpress DevExpress.Utils (not served): appearance objects that hold font, colours, image and text options.
using System;
using System.Drawing;

namespace DevExpress.Utils
{
    public enum DefaultBoolean { True, False, Default }
    public enum HorzAlignment { Default, Near, Center, Far }
    public enum VertAlignment { Default, Top, Center, Bottom }

    public class TextOptions
    {
        public HorzAlignment HAlignment { get; set; }
        public VertAlignment VAlignment { get; set; }
    }

    public class AppearanceOptions
    {
        public bool UseFont { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseBackColor { get; set; }
        public bool UseImage { get; set; }
        public bool UseTextOptions { get; set; }
    }

    public class AppearanceObject
    {
        Font font;
        public event EventHandler Changed;
        public Font Font { get { return font ?? System.Windows.Forms.Control.DefaultFont; } set { font = value; OnChanged(); } }
        Color foreColor, backColor;
        public Color ForeColor { get { return foreColor; } set { foreColor = value; OnChanged(); } }
        public Color BackColor { get { return backColor; } set { backColor = value; OnChanged(); } }
        public Image Image { get; set; }
        public TextOptions TextOptions { get; } = new TextOptions();
        public AppearanceOptions Options { get; } = new AppearanceOptions();
        protected void OnChanged() { Changed?.Invoke(this, EventArgs.Empty); }

        /// <summary>把已设的字体、颜色套到一个控件上。</summary>
        public void ApplyTo(System.Windows.Forms.Control c)
        {
            if (font != null) c.Font = font;
            if (!foreColor.IsEmpty) c.ForeColor = foreColor;
            if (!backColor.IsEmpty) try { c.BackColor = backColor; } catch (ArgumentException) { } // 有的控件不支持透明背景
        }
    }

    public class AppearanceObjectEx : AppearanceObject
    {
    }
}
