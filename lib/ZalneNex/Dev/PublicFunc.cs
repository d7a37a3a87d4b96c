using System.Windows.Forms;

namespace ZalneNex.Dev
{
    /// <summary>
    /// 界面提示框
    /// </summary>
    public class PublicFunc
    {
        public static void MsgError(string strMsg)
        {
            // Modal, so the caller waits until the box is closed.
            MessageBox.Show(strMsg, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        public static void MsgSuccess(string strMsg)
        {
            MessageBox.Show(strMsg, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        public static bool MsgQuestion(string strMsg)
        {
            // Only Yes gives true.
            return MessageBox.Show(strMsg, "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
        }
    }
}
