using System;
using System.Windows.Forms;
using ZalneNex.DlForm.Shortcut;
using ZalneNex.Utility;

namespace valvaLin.SysManage
{
    /// <summary>
    /// 快捷键锁定：设置锁定程序的组合键（存入本地配置），程序内按下即锁定
    /// </summary>
    public class dlgSetupShortcutLock : Form
    {
        TextBox tbxKey = new TextBox();
        Keys m_keys;

        /// <summary>
        /// Static so that OnOKClick can change the key of the live filter without registering it
        /// again.
        /// </summary>
        static KeyFilter m_filter;

        public dlgSetupShortcutLock()
        {
            Text = "快捷键";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new System.Drawing.Size(300, 95);
            m_keys = ReadKey();
            Controls.Add(new Label { Text = "锁定程序:", Left = 15, Top = 18, Width = 65 });
            tbxKey.SetBounds(85, 15, 195, 22);
            tbxKey.ReadOnly = true;
            tbxKey.Text = m_keys == Keys.None ? "" : m_keys.ToString();
            tbxKey.KeyDown += new KeyEventHandler(OnKeyDown);
            Button btnOK = new Button { Text = "确定" };
            Button btnCancel = new Button { Text = "取消", DialogResult = DialogResult.Cancel };
            btnOK.SetBounds(120, 55, 75, 25);
            btnCancel.SetBounds(205, 55, 75, 25);
            btnOK.Click += new EventHandler(OnOKClick);
            CancelButton = btnCancel;
            Controls.AddRange(new Control[] { tbxKey, btnOK, btnCancel });
        }

        /// <summary>在输入框中按下组合键（须带 Ctrl 或 Alt）</summary>
        void OnKeyDown(object sender, KeyEventArgs e)
        {
            // Keys are only captured here, never typed into the box.
            e.SuppressKeyPress = true;
            // A combination needs Ctrl or Alt, and a press of the modifier key on its own is
            // ignored, so only complete combinations are kept.
            if ((e.Modifiers & (Keys.Control | Keys.Alt)) == 0 || e.KeyCode == Keys.ControlKey || e.KeyCode == Keys.Menu || e.KeyCode == Keys.ShiftKey)
                return;
            // KeyData carries the modifiers too, so Ctrl+Alt+L is stored as one value.
            m_keys = e.KeyData;
            tbxKey.Text = m_keys.ToString();
        }

        void OnOKClick(object sender, EventArgs e)
        {
            // The Keys value is stored as an int, and 0 (Keys.None) means no lock key.
            new Ini().IniWriteInt("Shortcut", "LockKey", (int)m_keys);
            // A filter that is already registered picks up the new key at once.
            if (m_filter != null)
                m_filter.m_keys = m_keys;
            DialogResult = DialogResult.OK;
        }

        static Keys ReadKey()
        {
            return (Keys)new Ini().IniReadInt("Shortcut", "LockKey", 0);
        }

        /// <summary>注册锁定快捷键：按下设置的组合键时调用 pass</summary>
        public static void RegisterKey(IntPtr handle, RegisterHotKeyClass.HotKeyPass pass)
        {
            // Any earlier filter is removed first, so repeated calls never leave two filters
            // active.
            StopKey();
            m_filter = new KeyFilter { m_keys = ReadKey(), m_pass = pass };
            Application.AddMessageFilter(m_filter);
        }

        public static void StopKey()
        {
            if (m_filter != null)
                Application.RemoveMessageFilter(m_filter);
            m_filter = null;
        }

        class KeyFilter : IMessageFilter
        {
            public Keys m_keys;
            public RegisterHotKeyClass.HotKeyPass m_pass;

            public bool PreFilterMessage(ref Message m)
            {
                const int WM_KEYDOWN = 0x100, WM_SYSKEYDOWN = 0x104;
                // Alt combinations arrive as WM_SYSKEYDOWN. WParam holds only the key code, so the
                // current modifiers are OR-ed in to compare it with the saved KeyData; Keys.None
                // disables the check.
                if ((m.Msg != WM_KEYDOWN && m.Msg != WM_SYSKEYDOWN) || m_keys == Keys.None
                    || ((Keys)(int)m.WParam | Control.ModifierKeys) != m_keys)
                    return false;
                m_pass();
                // Returning true swallows the keystroke, so the focused control never sees it.
                return true;
            }
        }
    }
}
