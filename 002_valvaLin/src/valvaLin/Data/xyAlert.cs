using System.Windows.Forms;

namespace valvaLin.Data
{
    /// <summary>
    /// 提示框
    /// </summary>
    public static class xyAlert
    {
        public static void MyMessageBox(string strMsg)
        {
            // This always shows one OK button and a warning icon under the application caption.
            MessageBox.Show(strMsg, SystemConfig.AppCaption, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
    }
}
