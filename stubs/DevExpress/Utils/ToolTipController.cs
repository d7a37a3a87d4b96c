// Stand-in for DevExpress DevExpress.Utils (not served): ToolTipController over a Windows Forms ToolTip; a control given it
// shows its SuperTip / ToolTip text.
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public enum ToolTipType { Default, SuperTip }

    public class ToolTipController : Component
    {
        readonly ToolTip tip = new ToolTip();
        public bool AllowHtmlText { get; set; }
        public bool Rounded { get; set; }
        public bool ShowBeak { get; set; }
        public ToolTipType ToolTipType { get; set; }
        public int AutoPopDelay { get { return tip.AutoPopDelay; } set { tip.AutoPopDelay = value; } }

        /// <summary>控件及其子控件显示提示文字。</summary>
        public void SetToolTip(Control control, string text)
        {
            tip.SetToolTip(control, text);
            foreach (Control c in control.Controls) SetToolTip(c, text);
        }
    }
}
