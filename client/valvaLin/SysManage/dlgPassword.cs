using System;
using System.Windows.Forms;
using valvaLin.Data;
using ZalneNex.Dev;

namespace valvaLin.SysManage
{
    /// <summary>
    /// 密码设置：核对当前用户的原密码后保存新密码（DataCRUDSql.EditUserPswd），下次登录用新密码
    /// </summary>
    public class dlgPassword : Form
    {
        TextBox tbxOld = new TextBox { PasswordChar = '*' }, tbxNew = new TextBox { PasswordChar = '*' }, tbxConfirm = new TextBox { PasswordChar = '*' };

        public dlgPassword()
        {
            Text = "密码设置 - " + DataUser.CurrentUser.用户名称;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new System.Drawing.Size(300, 160);
            AddRow("原密码:", tbxOld, 15);
            AddRow("新密码:", tbxNew, 50);
            AddRow("确认:", tbxConfirm, 85);
            Button btnOK = new Button { Text = "确定" }, btnCancel = new Button { Text = "取消", DialogResult = DialogResult.Cancel };
            btnOK.Click += new EventHandler(OnOKClick);
            btnOK.SetBounds(120, 122, 75, 25);
            btnCancel.SetBounds(205, 122, 75, 25);
            AcceptButton = btnOK;
            CancelButton = btnCancel;
            Controls.AddRange(new Control[] { btnOK, btnCancel });
        }

        void AddRow(string strLabel, Control ctrl, int y)
        {
            Controls.Add(new Label { Text = strLabel, Left = 15, Top = y + 3, Width = 55 });
            ctrl.SetBounds(70, y, 210, 22);
            Controls.Add(ctrl);
        }

        void OnOKClick(object sender, EventArgs e)
        {
            // The old password is checked against the value held in memory for the current user.
            string strOld = DataUser.CurrentUser.密码;
            if (tbxOld.Text != strOld)
            {
                PublicFunc.MsgError("原密码错误。");
                return;
            }
            // New and confirmation must match exactly.
            if (tbxNew.Text != tbxConfirm.Text)
            {
                PublicFunc.MsgError("两次输入的新密码不一致。");
                return;
            }
            // Set before saving because EditUserPswd takes the user object. On failure the old
            // value is put back so memory matches what was stored.
            DataUser.CurrentUser.密码 = tbxNew.Text;
            if (!DataCRUDSql.EditUserPswd(DataUser.CurrentUser))
            {
                DataUser.CurrentUser.密码 = strOld;
                PublicFunc.MsgError("修改密码失败。");
                return;
            }
            DialogResult = DialogResult.OK;
        }
    }
}
