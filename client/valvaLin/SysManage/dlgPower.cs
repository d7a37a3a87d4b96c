using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using WeifenLuo.WinFormsUI.Docking;
using ZalneNex.Dev;
using ZalneNex.Interface;
using valvaLin.Data;
using valvaLin.Data.Model;

namespace valvaLin.SysManage
{
    /// <summary>
    /// 权限设置：左边用户，右边所选用户的权限（PowerManage），勾选后保存
    /// </summary>
    public class dlgPower : DockContent, IRefresh, IPrint, IExport
    {
        /// <summary>
        /// gridUser docks left at a fixed width of 260; gridPower fills the rest.
        /// </summary>
        GridControl gridUser = new GridControl { Dock = DockStyle.Left, Width = 260 }, gridPower = new GridControl { Dock = DockStyle.Fill };
        GridView viewUser = new GridView(), viewPower = new GridView();
        TextBox tbxName = new TextBox(), tbxPassword = new TextBox { PasswordChar = '*' };
        FlowLayoutPanel bar = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 30 };

        public dlgPower()
        {
            Text = TabText = "权限设置";
            gridUser.MainView = viewUser;
            gridPower.MainView = viewPower;
            viewUser.OptionsBehavior.Editable = false;
            // Moving to another user reloads that user's permissions.
            viewUser.FocusedRowChanged += delegate { ShowPower(); };
            bar.Controls.AddRange(new Control[] { new Label { Text = "用户", AutoSize = true }, tbxName, new Label { Text = "密码", AutoSize = true }, tbxPassword });
            AddButton("新增用户", OnAddUser);
            AddButton("删除用户", OnDeleteUser);
            AddButton("保存权限", OnSavePower);
            AddButton("刷新", RefreshTheData);
            AddButton("打印", delegate { Print(true); });
            AddButton("导出", delegate { Export(); });
            // bar is added last, so it docks first across the full top. gridUser docks left below
            // it and gridPower fills the rest; changing the order changes the layout.
            Controls.AddRange(new Control[] { gridPower, gridUser, bar });
            Load += RefreshTheData;
        }

        void AddButton(string strText, EventHandler handler)
        {
            Button btn = new Button { Text = strText, AutoSize = true };
            btn.Click += handler;
            bar.Controls.Add(btn);
        }

        // 当前行的用户
        UserInfo FocusedUser()
        {
            DataRow dr = viewUser.GetFocusedDataRow();
            // The user is looked up by the 称谓 shown in the row.
            return dr == null ? null : DataUser.GetUser(dr["称谓"].ToString());
        }

        void ShowPower()
        {
            UserInfo info = FocusedUser();
            gridPower.DataSource = info == null ? null : new PowerManage(info.权限).GetPowerTable();
        }

        void OnAddUser(object sender, EventArgs e)
        {
            string strName = tbxName.Text.Trim();
            if (strName == "")
            {
                PublicFunc.MsgError("用户名称不能为空！");
                return;
            }
            // An existing user with this name is rejected before saving.
            if (DataUser.GetUser(strName) != null)
            {
                PublicFunc.MsgError("用户已存在。");
                return;
            }
            if (DataCRUDSql.SaveUser(new UserInfo { 用户名称 = strName, 简拼 = ZalneNex.Utility.JianPin2.GetJP(strName), 密码 = tbxPassword.Text }) <= 0)
                PublicFunc.MsgError("保存用户失败。");
            // The list is refreshed even when the save fails.
            RefreshTheData(null, EventArgs.Empty);
        }

        void OnDeleteUser(object sender, EventArgs e)
        {
            UserInfo info = FocusedUser();
            if (info == null)
                return;
            // Administrators can never be deleted here.
            if (DataUser.IsAdmin(info.ID))
            {
                PublicFunc.MsgError("不能删除系统管理员。");
                return;
            }
            if (PublicFunc.MsgQuestion("确定要删除用户 " + info.用户名称 + " 吗？") && !DataCRUDSql.DeleteUser(info.ID))
                PublicFunc.MsgError("删除用户失败。");
            RefreshTheData(null, EventArgs.Empty);
        }

        void OnSavePower(object sender, EventArgs e)
        {
            UserInfo info = FocusedUser();
            if (info == null)
                return;
            PowerManage power = new PowerManage(info.权限);
            // EndEdit commits each row's pending edits before the table is read.
            foreach (DataRow dr in ((DataTable)gridPower.DataSource).Rows)
                dr.EndEdit();
            power.SetPowerTable((DataTable)gridPower.DataSource);
            // The whole permission config is rebuilt from the grid and replaces info.权限.
            info.权限 = power.GetPowerConfig();
            if (DataCRUDSql.SaveUserPower(info) <= 0)
                PublicFunc.MsgError("保存权限失败。");
        }

        public void RefreshTheData(object sender, EventArgs e)
        {
            DataTable dt = DataUser.GetUser();
            if (dt != null)
                dt.Columns.Remove("密码");
            gridUser.DataSource = dt;
            // Reloads permissions for whichever row is focused after rebinding.
            ShowPower();
        }

        public void Print(bool bPreview)
        {
            // Print and export cover the permission grid, not the user list.
            ThisPublic.Print(gridPower, Text);
        }

        public void Export()
        {
            ThisPublic.ExportExcel(gridPower, Text);
        }
    }
}
