using System;
using System.Windows.Forms;

namespace ZalneNex.Ctrl
{
    /// <summary>
    /// 按钮：点击后把焦点交给 CtrlFocus
    /// </summary>
    public class DlButton : Button
    {
        public Control CtrlFocus { get; set; }

        protected override void OnClick(EventArgs e)
        {
            // Click handlers run before focus moves to CtrlFocus.
            base.OnClick(e);
            if (CtrlFocus != null)
                CtrlFocus.Focus();
        }
    }
}
