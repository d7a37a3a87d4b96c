using System.Windows.Forms;

namespace ZalneNex.Utility
{
    /// <summary>
    /// 帮助：窗口按 F1、或点击提示控件时，打开程序目录 Help 下对应主题的帮助页
    /// </summary>
    public class HelpManager
    {
        /// <summary>
        /// Created on first access of Instance.
        /// </summary>
        static HelpManager s_instance;
        public static HelpManager Instance
        {
            get
            {
                if (s_instance == null)
                    s_instance = new HelpManager();
                return s_instance;
            }
        }

        /// <summary>
        /// 窗口按 F1 时显示 htType 的帮助
        /// </summary>
        public void Add(object target, HelpType htType)
        {
            // target must be a Form; anything else throws InvalidCastException.
            Form form = (Form)target;
            // Without KeyPreview the focused child control gets F1 and the form's KeyDown never
            // fires.
            form.KeyPreview = true;
            // Each call adds another handler, so registering the same form twice opens the page
            // twice.
            form.KeyDown += (s, e) => { if (e.KeyCode == Keys.F1) ShowHelp(htType); };
        }

        /// <summary>
        /// 点击控件时显示 htType 的帮助
        /// </summary>
        public void AddClick(object target, HelpType htType)
        {
            Control ctrl = (Control)target;
            ctrl.Cursor = Cursors.Hand;
            ctrl.Click += (s, e) => ShowHelp(htType);
        }

        public void ShowHelp(HelpType htType)
        {
            // The file name is the enum member's name, so renaming a HelpType member needs the
            // matching .htm renamed. A missing file is only logged.
            DlFile.ExecFile(App.AppPath("Help\\" + htType + ".htm"), false, new string[0]);
        }
    }
}
