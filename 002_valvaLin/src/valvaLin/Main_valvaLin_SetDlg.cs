/*
 * Moves settings between the form's editors and the static SystemConfig fields, and lets the user
 * pick folders and backup files. SaveSettings stores the connection fields once ValidateInput
 * passes. SaveConfig stores the backup, path and startup fields, then calls SystemConfig.Save and
 * SystemConfig.SaveToDb in that order. LoadSystemSettings works the other way, filling the editors
 * from SystemConfig, and InitializeBackupFields proposes a timestamped backup file name under the
 * stored backup path. Several handlers stop early when remoteDbCheck is ticked or when the data
 * manager reports no connection.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
using DevExpress.XtraEditors;
using valvaLin.Data;

namespace valvaLin
{
    public partial class Main : DevExpress.XtraEditors.XtraForm
    {
        #region ---- private void SaveSettings(object sender, EventArgs e) ----
        private void SaveSettings(object sender, EventArgs e)
        {
            // ValidateInput stops at the first field that fails, so nothing reaches SystemConfig
            // unless every check passes.
            if (!ValidateInput())
            {
                return;
            }

            // Spin-edit values are cast to int, and text fields are trimmed before they are
            // stored, so surrounding spaces never reach SystemConfig.
            SystemConfig.m_nServerPort = (int)this.serverPortEdit.Value;
            SystemConfig.m_nServerRooterPort = (int)this.serverRooterPortEdit.Value;
            SystemConfig.m_DbUser = this.dbUserEdit.Text.Trim();
            SystemConfig.m_DbPswd = this.dbPasswordEdit.Text.Trim();
            SystemConfig.m_nDbPort = (int)this.dbPortEdit.Value;
            SystemConfig.m_nSQLRooterPort = (int)this.sqlRooterPortEdit.Value;
            SystemConfig.m_strDbName = this.dbNameEdit.Text.Trim();

            // Only localDbCheck decides the location: 0 stands for a local database and 1 for a
            // remote one.
            SystemConfig.m_nDbLocation = this.localDbCheck.Checked ? 0 : 1;
            // For a local database the stored m_strDbIP is left as it was, not cleared.
            if (SystemConfig.m_nDbLocation == 1)
            {
                SystemConfig.m_strDbIP = this.dbIpEdit.Text.Trim();
            }

            // Only local persistence happens here, because this handler does not call SaveToDb the
            // way SaveConfig does.
            SystemConfig.Save();

            XtraMessageBox.Show(ResolveItem(55592));
        }
        #endregion

        #region ---- private bool ValidateInput() ----
        private bool ValidateInput()
        {
            // Port checks test EditValue for null, and text checks compare against the empty
            // string. Text made only of spaces passes here, and SaveSettings then trims it to
            // empty.
            if (this.serverPortEdit.EditValue == null)
            {
                // A failed port check sets the editor's ErrorText and shows no message box.
                this.serverPortEdit.ErrorText = "请指定一个给客户端应用软件连接的TCP/IP端口号";
                return false;
            }
            if (this.dbUserEdit.Text == "")
            {
                MessageBox.Show("请指定一个有效的数据库认证用户账号");
                return false;
            }
            if (this.dbPortEdit.EditValue == null)
            {
                this.dbPortEdit.ErrorText = ResolveItem(55692);
                return false;
            }
            // An IP is demanded only when remoteDbCheck is ticked.
            if (this.remoteDbCheck.Checked && this.dbIpEdit.Text == "")
            {
                MessageBox.Show("请填写数据库IP");
                return false;
            }
            if (this.dbNameEdit.Text == "")
            {
                MessageBox.Show("请指定一个有效的数据库名");
                return false;
            }

            return true;
        }
        #endregion

        #region ---- private void NoOpHandler(object sender, EventArgs e) ----
        private void NoOpHandler(object sender, EventArgs e)
        {
        }
        #endregion

        #region ---- private void LoadSystemSettings() ----
        private void LoadSystemSettings()
        {
            // DateTime.MinValue is treated as meaning no time has been stored yet, so the current
            // time is shown in its place.
            if (SystemConfig.m_dtAutoBackupTime == DateTime.MinValue)
            {
                this.autoBackupTimeEdit.EditValue = DateTime.Now;
            }
            else
            {
                this.autoBackupTimeEdit.EditValue = SystemConfig.m_dtAutoBackupTime;
            }
            this.hourlyChimeCheck.Checked = SystemConfig.m_bUseHourTip;

            this.dbFolderEdit.Text = SystemConfig.m_strDbFilePath;

            this.accountNameEdit.Text = SystemConfig.m_strAccountName;
            this.autoBackupCheck.Checked = SystemConfig.m_bAutoBackup;
            this.autoBackupPathEdit.Text = SystemConfig.m_strAutoBackupPath;
            this.autorunCheck.Checked = SystemConfig.m_bAutorun;
            this.autoHideCheck.Checked = SystemConfig.m_bAutoHide;

            // Called directly with a null sender so that the backup-time editor's read-only state
            // matches the autoBackupCheck value just loaded.
            ToggleBackupTimeEnabled(null, EventArgs.Empty);
        }
        #endregion

        #region ---- private void ToggleBackupTimeEnabled(object sender, EventArgs e) ----
        private void ToggleBackupTimeEnabled(object sender, EventArgs e)
        {
            // When automatic backup is off, the time editor is made read-only rather than
            // disabled, so its value stays visible.
            this.autoBackupTimeEdit.Properties.ReadOnly = !this.autoBackupCheck.Checked;
        }
        #endregion

        #region ---- private void BrowseBackupFolder(object sender, EventArgs e) ----
        private void BrowseBackupFolder(object sender, EventArgs e)
        {
            FolderBrowserDialog openFileDialog = new FolderBrowserDialog();

            // Browsing is refused while remoteDbCheck is ticked. The dialog object already exists by
            // then but is never shown.
            if (this.remoteDbCheck.Checked)
            {
                MessageBox.Show("请先取消自动备份");
                return;
            }

            // The current text seeds the dialog's starting folder. If the dialog is cancelled, the
            // edit box keeps its old value.
            openFileDialog.SelectedPath = this.autoBackupPathEdit.Text.Trim();
            openFileDialog.Description = ResolveItem(55912);
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                this.autoBackupPathEdit.Text = openFileDialog.SelectedPath;
            }
        }
        #endregion

        #region ---- private void BrowseDbFolder(object sender, EventArgs e) ----
        private void BrowseDbFolder(object sender, EventArgs e)
        {
            FolderBrowserDialog saveFileDialog = new FolderBrowserDialog();
            if (this.remoteDbCheck.Checked)
            {
                MessageBox.Show("请先取消自动备份");
                return;
            }

            saveFileDialog.SelectedPath = this.dbFolderEdit.Text.Trim();
            saveFileDialog.Description = ResolveItem(56054);
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                this.dbFolderEdit.Text = saveFileDialog.SelectedPath;
            }
        }
        #endregion

        #region ---- private void SaveConfig(object sender, EventArgs e) ----
        private void SaveConfig(object sender, EventArgs e)
        {
            // Nothing is saved without a live data connection, since the handler ends by writing
            // the settings to the database as well.
            if (!GetDataManager().IsConnected)
            {
                ShowErrorMessage(ResolveItem(56076));
                return;
            }
            if (this.autoBackupPathEdit.Text == "")
            {
                MessageBox.Show(ResolveItem(56124));
                return;
            }
            // The folder-existence check is skipped while remoteDbCheck is ticked. The
            // path is still required to be non-empty.
            if (!this.remoteDbCheck.Checked && !Directory.Exists(this.autoBackupPathEdit.Text.Trim()))
            {
                this.autoBackupPathEdit.ErrorText = ResolveItem(56162);
                return;
            }

            SystemConfig.m_strAccountName = this.accountNameEdit.Text.Trim();

            SystemConfig.m_bAutorun = this.autorunCheck.Checked;
            SystemConfig.m_bAutoHide = this.autoHideCheck.Checked;
            SystemConfig.m_bAutoBackup = this.autoBackupCheck.Checked;

            // The trimmed path is stored first. If the untrimmed text names an existing folder,
            // that text is stored instead with exactly one trailing backslash, so D:\Bak becomes
            // D:\Bak\ and D:\Bak\\ also becomes D:\Bak\.
            SystemConfig.m_strAutoBackupPath = this.autoBackupPathEdit.Text.Trim();
            if (Directory.Exists(this.autoBackupPathEdit.Text))
            {
                SystemConfig.m_strAutoBackupPath = this.autoBackupPathEdit.Text.TrimEnd('\\') + '\\';
            }

            // The database folder follows the same rule. A folder that does not exist is stored
            // trimmed but gets no separator added.
            SystemConfig.m_strDbFilePath = this.dbFolderEdit.Text.Trim();
            if (Directory.Exists(this.dbFolderEdit.Text))
            {
                SystemConfig.m_strDbFilePath = this.dbFolderEdit.Text.TrimEnd('\\') + '\\';
            }

            SystemConfig.m_dtAutoBackupTime = this.autoBackupTimeEdit.Time;
            SystemConfig.m_bUseHourTip = this.hourlyChimeCheck.Checked;

            // Save runs before SaveToDb, so if the database write fails the local settings are
            // still saved and only the error message is shown.
            SystemConfig.Save();

            if (!SystemConfig.SaveToDb())
            {
                ShowErrorMessage(ResolveItem(56206));
                return;
            }

            XtraMessageBox.Show(ResolveItem(56192));
        }
        #endregion

        #region ---- private void InitializeBackupFields() ----
        private void InitializeBackupFields()
        {
            // The file name is appended straight onto the stored path with no separator of its
            // own. The result is a proper file path only when the path already ends in a
            // backslash, which SaveConfig adds for folders that exist.
            this.backupFileEdit.Text = BuildBackupFileName(SystemConfig.m_strAutoBackupPath);
            this.restoreFileEdit.KeyDown += new KeyEventHandler(OnRestoreKeyDown);
        }
        #endregion

        #region ---- private void OnRestoreKeyDown(object sender, KeyEventArgs e) ----
        private void OnRestoreKeyDown(object sender, KeyEventArgs e)
        {
            // This fires only on Ctrl+Shift+Alt+N while the focus is in restoreFileEdit. The handler
            // is attached in InitializeBackupFields. No other key does anything.
            if (e.Control && e.Shift && e.Alt && e.KeyCode == Keys.N)
            {
                // The same steps run for each of the two named ports. A QUERY result other than 1
                // is followed by an ADD call with the same name, port and description, while a
                // result of 1 leaves that port alone.
                if (NetFwMngWrapper.OpenPort("DB", 5588, ResolveItem(56240), ZalneNex.Utility.DlNetFwManger.OperType.QUERY) != 1)
                {
                    NetFwMngWrapper.OpenPort("DB", 5588, ResolveItem(56240), ZalneNex.Utility.DlNetFwManger.OperType.ADD);
                }
                if (NetFwMngWrapper.OpenPort("SQLSVR", 1433, ResolveItem(56240), ZalneNex.Utility.DlNetFwManger.OperType.QUERY) != 1)
                {
                    NetFwMngWrapper.OpenPort("SQLSVR", 1433, ResolveItem(56240), ZalneNex.Utility.DlNetFwManger.OperType.ADD);
                }
            }
        }
        #endregion

        #region ---- private string BuildBackupFileName(string strOriginalPath) ----
        private string BuildBackupFileName(string strOriginalPath)
        {
            // yyyyMMddHHmmss gives a 14-digit local timestamp. A path of D:\Bak\ therefore yields
            // D:\Bak\EAP_ followed by those 14 digits and .BAK, and an empty path yields the bare
            // file name.
            strOriginalPath += "EAP_" + DateTime.Now.ToString("yyyyMMddHHmmss") + ".BAK";
            return strOriginalPath;
        }
        #endregion

        #region ---- private void BrowseSaveBackupFile(object sender, EventArgs e) ----
        private void BrowseSaveBackupFile(object sender, EventArgs e)
        {
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            if (this.remoteDbCheck.Checked)
            {
                MessageBox.Show("请先取消自动备份");
                return;
            }

            // The dialog opens in the stored backup path, not the path currently typed in
            // autoBackupPathEdit.
            saveFileDialog.InitialDirectory = SystemConfig.m_strAutoBackupPath;
            // The suggested name follows the same EAP_ timestamp pattern as BuildBackupFileName,
            // but it carries no folder.
            saveFileDialog.FileName = Path.GetFileName("EAP_" + DateTime.Now.ToString("yyyyMMddHHmmss") + ".BAK");
            saveFileDialog.Filter = @"备份文件|*.BAK|所有文件（*.*）|*.*";
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                // The dialog returns a full path, and BackupNow later passes it on after trimming.
                this.backupFileEdit.Text = saveFileDialog.FileName;
            }
        }
        #endregion

        #region ---- private void BackupNow(object sender, EventArgs e) ----
        /// <summary>
        /// Runs a real database backup to the file named in backupFileEdit. It
        /// requires a connection and a non-empty file name.
        /// </summary>
        private void BackupNow(object sender, EventArgs e)
        {
            if (!GetDataManager().IsConnected)
            {
                ShowErrorMessage(ResolveItem(56076));
                return;
            }
            if (this.backupFileEdit.Text == "")
            {
                MessageBox.Show(ResolveItem(56504));
                return;
            }
            // The trimmed file name goes to BackupDatabase together with the same data manager
            // checked above. A false result shows the error message, and the success message is
            // skipped.
            if (!BackupDatabase(GetDataManager(), this.backupFileEdit.Text.Trim()))
            {
                ShowErrorMessage(ResolveItem(56546));
                return;
            }

            XtraMessageBox.Show(ResolveItem(56532));
        }
        #endregion

        #region ---- private void BrowseRestoreFile(object sender, EventArgs e) ----
        private void BrowseRestoreFile(object sender, EventArgs e)
        {
            if (this.remoteDbCheck.Checked)
            {
                MessageBox.Show("请先取消自动备份");
                return;
            }

            // Unlike the other browse handlers, this one creates the dialog only after the
            // remoteDbCheck check.
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.InitialDirectory = SystemConfig.m_strAutoBackupPath;
            // The default file name comes from ResolveItem rather than from a timestamp, because
            // restoring needs an existing file, not a new name.
            openFileDialog.FileName = ResolveItem(56620);
            openFileDialog.Filter = @"备份文件|*.BAK|所有文件（*.*）|*.*";
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                this.restoreFileEdit.Text = openFileDialog.FileName;
            }
        }
        #endregion
    }
}
