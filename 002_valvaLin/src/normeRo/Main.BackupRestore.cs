/*
 * Handles backup and restore of the application's database from the Main form. The two picker
 * handlers fill the backup and restore path boxes, and the backup handler writes a backup through
 * DataProcess.Instance after a connection test. The restore handler checks its inputs, asks for
 * confirmation and first backs up the current database into the data directory. It then either
 * attaches or restores the chosen file, depending on its extension, and on success closes the form
 * and starts the application again.
 */
using System;
using System.IO;
using System.Resources;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;

using ZalneNex;
using valvaLin.Data;
using System.Diagnostics;

namespace normeRo
{
    public partial class Main : DevExpress.XtraEditors.XtraForm
    {
        private void btnSelectAutoBackupFile_Click(object sender, EventArgs e)
        {
            // While d3HHKVjWRR is checked, no dialog opens and only a message is shown.
            if (d3HHKVjWRR.Checked)
            {
                ShowMessage("");
                return;
            }
            SaveFileDialog dialog = new SaveFileDialog();
            dialog.InitialDirectory = SysCfg.m_strAutoBackupPath;
            // The proposed file name ends with the current time, so repeated backups are offered
            // distinct names.
            dialog.FileName = "" + DateTime.Now.ToString("");
            dialog.Filter = "";
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                this.SX0HpJYKiF.Text = dialog.FileName;
            }
        }

        private void btnBackup_Click(object sender, EventArgs e)
        {
            // The connection is tested first, so no backup is tried against an unreachable
            // database.
            if (!DataProcess.Instance.TestConnection())
            {
                ShowError("");
                return;
            }
            if (IsEmptyInput(this.SX0HpJYKiF, ""))
            {
                return;
            }
            // The trimmed path is used as typed, and the boolean result of BackupDatabase alone
            // picks the message.
            if (DataProcess.Instance.BackupDatabase(this.SX0HpJYKiF.Text.Trim()))
            {
                ShowInfo("");
            }
            else
            {
                ShowError("");
            }
        }

        private void btnSelectRestoreFile_Click(object sender, EventArgs e)
        {
            if (d3HHKVjWRR.Checked)
            {
                ShowMessage("");
                return;
            }
            OpenFileDialog dialog = new OpenFileDialog();
            dialog.InitialDirectory = SysCfg.m_strAutoBackupPath;
            dialog.FileName = "";
            dialog.Filter = "";
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                this.RRhHFsl7tT.Text = dialog.FileName;
            }
        }

        private void btnRestore_Click(object sender, EventArgs e)
        {
            if (IsEmptyInput(this.RRhHFsl7tT, ""))
            {
                return;
            }
            string backupFile = this.RRhHFsl7tT.Text.Trim();
            // File and directory existence checks run only while d3HHKVjWRR is unchecked; when it
            // is checked, the paths go through untested.
            if (!d3HHKVjWRR.Checked && !File.Exists(backupFile))
            {
                SetInputError(this.RRhHFsl7tT, "");
                return;
            }
            string dbFilePath = SysCfg.m_strDbFilePath;
            if (!d3HHKVjWRR.Checked && !Directory.Exists(dbFilePath))
            {
                ShowError("");
                return;
            }
            if (this.RPZHW2Nubt.Text.Trim() == "")
            {
                ShowError("");
                return;
            }
            // All trailing backslashes are trimmed and exactly one is added back, so both
            // "D:\Data" and "D:\Data\\" become "D:\Data\".
            string dataDir = this.RPZHW2Nubt.Text.Trim().TrimEnd(new char[] { '\\' }) + '\\';
            if (!d3HHKVjWRR.Checked && !Directory.Exists(dataDir))
            {
                ShowError("");
                return;
            }
            if (!ShowQuestion(""))
            {
                return;
            }
            // The current database is backed up into dataDir before anything is replaced, and if
            // that fails the restore stops.
            string preBackupFile = string.Format("", dataDir, DateTime.Now.ToString(""));
            if (!DataProcess.Instance.BackupDatabase(preBackupFile))
            {
                ShowError("");
                return;
            }

            int port = Convert.ToInt32(this.JpOHiTeUaI.Value);
            string server = "";
            // The server text is read only while d3HHKVjWRR is checked; otherwise server stays
            // empty.
            if (d3HHKVjWRR.Checked)
            {
                server = this.PjFHURXLcl.Text.Trim();
            }
            // 1433 is SQL Server's default port, so only a different port is written into the
            // server string.
            if (port != 1433)
            {
                server = string.Format("", server, port);
            }
            string userName = this.ScEHv5xt2M.Text.Trim();
            string password = this.iEOHTQEMYL.Text.Trim();

            bool success = true;
            // The extension picks the route: a match attaches the file as SysCfg.DB_NAME, which is
            // refused while p171O3mPhJ is set, and any other file is restored using dbFilePath.
            if (Path.GetExtension(backupFile).ToLower() == "")
            {
                if (p171O3mPhJ)
                {
                    ShowError("");
                    return;
                }
                success = DataProcess.AttachDatabase(backupFile, SysCfg.DB_NAME, server, userName, password);
            }
            else
            {
                success = DataProcess.RestoreDatabase(backupFile, dbFilePath, SysCfg.m_strDbName, SysCfg.DB_NAME, server, userName, password);
            }

            if (!success)
            {
                ShowError("");
                return;
            }
            ShowInfo("");
            // After a successful restore the form is closed, and AppLauncher starts again with the
            // current process id as its argument.
            Instance.Close();
            AppLauncher.Instance.Start(false, new string[] { Process.GetCurrentProcess().Id.ToString() });
        }

        #region Windows 窗体设计器生成的代码

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // PrB14SVLO4 is disposed only on a managed dispose and only when it is set, while
            // base.Dispose is always called.
            if (disposing && this.PrB14SVLO4 != null)
            {
                this.PrB14SVLO4.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}
