using System;
using System.Data.SqlClient;
using System.IO;
using System.Windows.Forms;
using ZalneNex.Db;
using ZalneNex.Dev;
using valvaLin.Data;

namespace valvaLin.SysManage
{
    /// <summary>
    /// 备份还原：把数据库备份到所选文件（BACKUP DATABASE），或从所选的备份文件还原（RESTORE DATABASE）；还原后返回 OK
    /// </summary>
    public class dlgBackupRestore : Form
    {
        TextBox tbxFile = new TextBox();

        public dlgBackupRestore()
        {
            Text = "备份还原";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new System.Drawing.Size(420, 100);
            Controls.Add(new Label { Text = "文件:", Left = 15, Top = 18, Width = 40 });
            tbxFile.SetBounds(60, 15, 265, 22);
            Button btnBrowse = new Button { Text = "浏览..." }, btnBackup = new Button { Text = "备份" }, btnRestore = new Button { Text = "还原" },
                btnClose = new Button { Text = "关闭", DialogResult = DialogResult.Cancel };
            btnBrowse.SetBounds(335, 14, 75, 25);
            btnBackup.SetBounds(165, 60, 75, 25);
            btnRestore.SetBounds(250, 60, 75, 25);
            btnClose.SetBounds(335, 60, 75, 25);
            btnBrowse.Click += delegate
            {
                // OverwritePrompt is off because OnBackupClick asks about overwriting, which also
                // covers a path typed by hand. The suggested name carries today's yyyyMMdd.
                using (SaveFileDialog dlg = new SaveFileDialog { Filter = "备份文件 (*.bak)|*.bak|所有文件 (*.*)|*.*", OverwritePrompt = false, FileName = SysCfg.m_strDbName + DateTime.Now.ToString("yyyyMMdd") + ".bak" })
                    if (dlg.ShowDialog(this) == DialogResult.OK)
                        tbxFile.Text = dlg.FileName;
            };
            btnBackup.Click += new EventHandler(OnBackupClick);
            btnRestore.Click += new EventHandler(OnRestoreClick);
            CancelButton = btnClose;
            Controls.AddRange(new Control[] { tbxFile, btnBrowse, btnBackup, btnRestore, btnClose });
        }

        void OnBackupClick(object sender, EventArgs e)
        {
            string strFile = tbxFile.Text.Trim();
            if (strFile == "")
            {
                PublicFunc.MsgError("请选择备份文件。");
                return;
            }
            if (File.Exists(strFile) && !PublicFunc.MsgQuestion("文件已存在，是否覆盖？"))
                return;
            if (Run("BACKUP DATABASE @db TO DISK = @file", strFile))
                PublicFunc.MsgSuccess("已备份到 " + strFile);
        }

        void OnRestoreClick(object sender, EventArgs e)
        {
            string strFile = tbxFile.Text.Trim();
            // File.Exists is false for an empty path, so this also covers an empty box.
            if (!File.Exists(strFile))
            {
                PublicFunc.MsgError("备份文件不存在：" + strFile);
                return;
            }
            // If the user declines or the restore fails, DialogResult stays unset and the form
            // stays open.
            if (!PublicFunc.MsgQuestion("还原将用备份文件替换当前的全部数据，确定要还原吗？") || !Run("RESTORE DATABASE @db FROM DISK = @file", strFile))
                return;
            PublicFunc.MsgSuccess("已从 " + strFile + " 还原。");
            // Only a successful restore sets OK, which makes the caller resync. Backing up never
            // closes the form.
            DialogResult = DialogResult.OK;
        }

        static bool Run(string strSql, string strFile)
        {
            // Only a negative result counts as failure; zero or any positive count is success.
            if (SqlConn.Instance.ExecuteNonQuery(strSql, new SqlParameter("@db", SysCfg.m_strDbName), new SqlParameter("@file", strFile)) >= 0)
                return true;
            PublicFunc.MsgError("操作失败。");
            return false;
        }
    }
}
