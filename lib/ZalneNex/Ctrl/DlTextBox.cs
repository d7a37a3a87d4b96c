using System.Windows.Forms;

namespace ZalneNex.Ctrl
{
    /// <summary>
    /// 文本框：按回车把焦点移到 CtrlNext
    /// </summary>
    public class DlTextBox : TextBox
    {
        public Control CtrlNext { get; set; }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            // KeyDown handlers see Enter before focus moves. The key is not suppressed.
            base.OnKeyDown(e);
            if (e.KeyCode == Keys.Enter && CtrlNext != null)
                CtrlNext.Focus();
        }
    }
}
