using System;
using System.Data;
using System.Windows.Forms;
using valvaLin.Data;
using valvaLin.Data.Model;

namespace valvaLin.SysManage
{
    /// <summary>
    /// 登录：从用户表选用户、输入密码，密码对上才设为当前用户
    /// </summary>
    public class dlgLogin : Form
    {
        ComboBox cbxUser = new ComboBox();
        TextBox tbxPassword = new TextBox();

        public dlgLogin()
        {
            Text = "登录 - " + SysCfg.AppCaption;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new System.Drawing.Size(300, 130);
            cbxUser.DropDownStyle = ComboBoxStyle.DropDownList;
            tbxPassword.PasswordChar = '*';
            // Users are read only when the database is open. Otherwise the list stays empty and no
            // login can succeed.
            DataTable dt = DataMgrSql.Instance.IsOpened ? DataUser.GetUser() : null;
            if (dt != null)
                foreach (DataRow dr in dt.Rows)
                    if (Convert.ToInt32(dr["Visible"]) == 1)
                        cbxUser.Items.Add(dr["称谓"].ToString());
            if (cbxUser.Items.Count > 0)
                cbxUser.SelectedIndex = 0;
            // With None the form stays open after a wrong password; OnOKClick sets OK itself.
            Button btnOK = new Button { Text = "登录", DialogResult = DialogResult.None };
            Button btnCancel = new Button { Text = "取消", DialogResult = DialogResult.Cancel };
            btnOK.Click += new EventHandler(OnOKClick);
            AcceptButton = btnOK;
            CancelButton = btnCancel;
            AddRow("用户:", cbxUser, 15);
            AddRow("密码:", tbxPassword, 50);
            btnOK.SetBounds(120, 90, 75, 25);
            btnCancel.SetBounds(205, 90, 75, 25);
            Controls.AddRange(new Control[] { btnOK, btnCancel });
        }

        void AddRow(string strLabel, Control ctrl, int y)
        {
            Controls.Add(new Label { Text = strLabel, Left = 15, Top = y + 3, Width = 50 });
            ctrl.SetBounds(70, y, 210, 22);
            Controls.Add(ctrl);
        }

        void OnOKClick(object sender, EventArgs e)
        {
            // The chosen user is read again by name, so the password is checked against stored
            // data.
            UserInfo info = cbxUser.SelectedItem == null ? null : DataUser.GetUser(cbxUser.SelectedItem.ToString());
            if (info == null || info.密码 != tbxPassword.Text)
            {
                ZalneNex.Dev.PublicFunc.MsgError("用户名或密码错误。");
                tbxPassword.SelectAll();
                return;
            }
            // The current user is set only after the password matches.
            DataUser.SetCurrentUser(info);
            DialogResult = DialogResult.OK;
        }
    }
}
