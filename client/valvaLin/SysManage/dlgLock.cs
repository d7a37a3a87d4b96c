using System;
using System.Windows.Forms;
using valvaLin.Data;

namespace valvaLin.SysManage
{
    /// <summary>
    /// 锁定：只有输入当前用户的密码才能关闭
    /// </summary>
    public class dlgLock : Form
    {
        TextBox tbxPassword = new TextBox();

        public dlgLock()
        {
            Text = "已锁定 - " + SysCfg.AppCaption;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            // With no control box, the title bar offers no close button.
            ControlBox = false;
            ShowInTaskbar = true;
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new System.Drawing.Size(300, 90);
            Controls.Add(new Label { Text = "请输入 " + DataUser.CurrentUser.用户名称 + " 的密码解锁:", Left = 15, Top = 12, Width = 270 });
            tbxPassword.PasswordChar = '*';
            tbxPassword.SetBounds(15, 35, 185, 22);
            Button btnOK = new Button { Text = "解锁" };
            btnOK.SetBounds(210, 34, 75, 25);
            btnOK.Click += new EventHandler(OnOKClick);
            AcceptButton = btnOK;
            Controls.AddRange(new Control[] { tbxPassword, btnOK });
        }

        void OnOKClick(object sender, EventArgs e)
        {
            // A plain, case-sensitive string comparison with the password held for the current
            // user.
            if (tbxPassword.Text != DataUser.CurrentUser.密码)
            {
                ZalneNex.Dev.PublicFunc.MsgError("密码错误。");
                tbxPassword.SelectAll();
                return;
            }
            DialogResult = DialogResult.OK;
        }

        /// <summary>显示锁定窗口，解锁后返回 true</summary>
        public static bool ShowLock(Form owner)
        {
            using (dlgLock dlg = new dlgLock())
            {
                // Returns true only when a correct password has set OK.
                return dlg.ShowDialog() == DialogResult.OK;
            }
        }
    }
}
