using System.Windows.Forms;

namespace ZalneNex.DlForm.Shortcut
{
    /// <summary>
    /// 菜单快捷键：按菜单项的快捷键执行菜单项
    /// </summary>
    public class ShortcutKeyHandler
    {
        static ShortcutKeyHandler m_instance;

        public static ShortcutKeyHandler GetInstance()
        {
            // Created on first use and then reused.
            return m_instance ?? (m_instance = new ShortcutKeyHandler());
        }

        /// <summary>菜单可用时返回 true</summary>
        public bool HandleMenu(MenuStrip menu)
        {
            // A null menu counts as unavailable.
            return menu != null && menu.Enabled;
        }
    }
}
