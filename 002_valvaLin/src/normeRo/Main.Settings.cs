namespace normeRo
{
    #region 引用

    using System;
    using System.ComponentModel;
    using System.Management;
    using System.Data.SqlClient;
    using System.IO;
    using System.Reflection;

    using System.Windows.Forms;

    using DevExpress.XtraBars;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;

    using ZalneNex.Data;
    using ZalneNex.Config;

    using valvaLin.Data;

    using ZalneNex.Utility;
    #endregion

    public partial class Main : DevExpress.XtraEditors.XtraForm
    {
        #region 基本方法

        //把配置显示到界面
        private void LoadSysCfg()
        {
            this.autorunCheck.Checked = SysCfg.m_bAutorun;
            this.autoHideCheck.Checked = SysCfg.m_bAutoHide;
            this.hourlyChimeCheck.Checked = SysCfg.m_bUseHourTip;
            this.autoBackupCheck.Checked = SysCfg.m_bAutoBackup;
            // A MinValue backup time means none was saved yet, so the editor shows the current
            // time instead.
            this.autoBackupTimeEdit.EditValue = (object)(SysCfg.m_dtAutoBackupTime == DateTime.MinValue ?
                DateTime.Now : SysCfg.m_dtAutoBackupTime);
            this.autoBackupPathEdit.Text = SysCfg.m_strAutoBackupPath;
            this.dbFolderEdit.Text = SysCfg.m_strDbFilePath;
            this.accountNameEdit.Text = SysCfg.m_strAccountName;

            // Called directly so the time editor's read-only state matches the loaded checkbox
            // even if the event did not fire.
            chkAutoBackup_CheckedChanged(null, EventArgs.Empty);
        }

        private void InitBackup()
        {
            this.backupFileEdit.Text = GetBackupFileName(SysCfg.m_strAutoBackupPath);
            // Each call adds one more handler, so this should run once per form.
            this.restoreFileEdit.KeyDown += new KeyEventHandler(txtBackupFile_KeyDown);
        }

        //备份文件名
        private string GetBackupFileName(string strPath)
        {
            string strFormat = SR.Str(6784);
            string strDir = strPath;
            // Trailing backslashes are trimmed and exactly one is added, so "D:\bak" and
            // "D:\bak\\" both become "D:\bak\".
            strPath = string.Format(strFormat, strDir.TrimEnd(new char[] { '\\' }) + '\\',
                DateTime.Now.ToString(SR.Str(3452)));
            return strPath;
        }
        #endregion

        #region 方法

        //检查数据库是否可连接
        protected bool CheckDbConnect()
        {
            string strDbServer = "",
                strDbUser = "",
                strDbPassword = "";

            int pos;
            bool bRtn = false;

            //IP
            pos = Convert.ToInt32(this.dbPortEdit.Value);
            // The fixed server from SR.Str(5912) is used unless remoteDbCheck is checked.
            strDbServer = SR.Str(5912);
            if (this.remoteDbCheck.Checked)
                strDbServer = this.dbIpEdit.Text.Trim();
            strDbServer = string.Format(SR.Str(5934), strDbServer, pos);     //strDbServer + "," + pos;

            //用户
            strDbUser = this.dbUserEdit.Text.Trim();

            //密码
            strDbPassword = this.dbPasswordEdit.Text.Trim();

            try
            {
                SqlConnection conn;

                string strConnect = string.Format(SR.Str(5952),            //"server={0};Database={1};User Id={2};Password={3};"
                    strDbServer, SysCfg.m_strDbName, strDbUser, strDbPassword);
                conn = new SqlConnection(strConnect);
                // Opening is the whole test, and the using block closes the connection again; bRtn
                // becomes true only if Open succeeds.
                using (conn)
                {
                    conn.Open();
                    bRtn = true;
                }

            }
            catch (SqlException ex)
            {
                ShowError(ex.Message);
                PublicCatch(ex, MethodBase.GetCurrentMethod(), new string[0]);
                bRtn = false;
            }
            catch (Exception ex)
            {
                ShowError(ex.Message);
                PublicCatch(ex, MethodBase.GetCurrentMethod(), new string[0]);
                bRtn = false;
            }

            return bRtn;

        }

        //检查服务器设置的输入
        private bool CheckServerInput()
        {
            if (this.serverPortEdit.EditValue == null)
            {
                this.serverPortEdit.ErrorText = SR.Str(6160);
                return false;
            }

            // Checks run in order and stop at the first failure, so only one field shows an error
            // at a time.
            if (CheckTextEmpty(this.dbUserEdit, SR.Str(6186)))
                return false;

            if (this.dbPortEdit.EditValue == null)
            {
                this.dbPortEdit.ErrorText = SR.Str(6214);
                return false;
            }

            // The IP is required only while remoteDbCheck is checked.
            if (this.remoteDbCheck.Checked && CheckTextEmpty(this.dbIpEdit, SR.Str(6242)))
                return false;

            if (CheckTextEmpty(this.dbNameEdit, SR.Str(6304)))
                return false;

            return true;
        }
        #endregion

        #region 事件

        //保存服务器设置
        private void btnSaveServer_Click(object sender, EventArgs e)
        {
            if (!CheckServerInput())
                return;

            SysCfg.m_nServerPort = Convert.ToInt32(this.serverPortEdit.Value);
            SysCfg.m_nServerRooterPort = Convert.ToInt32(this.serverRooterPortEdit.Value);
            SysCfg.m_DbUser = this.dbUserEdit.Text.Trim();
            SysCfg.m_DbPswd = this.dbPasswordEdit.Text.Trim();
            SysCfg.m_nDbPort = Convert.ToInt32(this.dbPortEdit.Value);
            SysCfg.m_nSQLRooterPort = Convert.ToInt32(this.sqlRooterPortEdit.Value);
            SysCfg.m_strDbName = this.dbNameEdit.Text.Trim();

            // Location is 0 when localDbCheck is checked, otherwise 1.
            int nDbLoction = this.localDbCheck.Checked ? 0 : 1;
            SysCfg.m_nDbLocation = nDbLoction;
            // The IP is stored only for location 1; otherwise the earlier saved IP is kept.
            if (SysCfg.m_nDbLocation == 1)
                SysCfg.m_strDbIP = this.dbIpEdit.Text.Trim();

            SysCfg.Save();
            ShowInfo(SR.Str(6114));
        }

        private void Control_Changed(object sender, EventArgs e)
        {
        }

        private void chkAutoBackup_CheckedChanged(object sender, EventArgs e)
        {
            this.autoBackupTimeEdit.Properties.ReadOnly = !this.autoBackupCheck.Checked;
        }

        //选择备份路径
        private void btnBackupPath_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog folder;

            // Picking a folder is refused while remoteDbCheck is checked.
            if (this.remoteDbCheck.Checked)
            {
                ShowWarning(SR.Str(6326));
                return;
            }

            folder = new FolderBrowserDialog();
            folder.SelectedPath = this.autoBackupPathEdit.Text.Trim();
            folder.Description = SR.Str(6434);
            if (folder.ShowDialog() == DialogResult.OK)
                this.autoBackupPathEdit.Text = folder.SelectedPath;
        }

        //选择数据库文件路径
        private void btnDbFilePath_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog folder;

            if (this.remoteDbCheck.Checked)
            {
                ShowWarning(SR.Str(6460));
                return;
            }

            folder = new FolderBrowserDialog();
            folder.SelectedPath = this.dbFolderEdit.Text.Trim();
            folder.Description = SR.Str(6576);
            if (folder.ShowDialog() == DialogResult.OK)
                this.dbFolderEdit.Text = folder.SelectedPath;
        }

        //保存系统设置
        private void btnSaveSys_Click(object sender, EventArgs e)
        {
            // Nothing is saved unless the process runs as administrator.
            if (!PublicFunction.IsAdministrator())
            {
                ShowError(SR.Str(6598));
                return;
            }

            if (CheckTextEmpty(this.autoBackupPathEdit, SR.Str(6646)))
                return;

            // The folder must exist only when remoteDbCheck is unchecked.
            if (!this.remoteDbCheck.Checked && !Directory.Exists(this.autoBackupPathEdit.Text.Trim()))
            {
                this.autoBackupPathEdit.ErrorText = SR.Str(6684);
                return;
            }

            SysCfg.m_bAutorun = this.autorunCheck.Checked;
            SysCfg.m_bAutoHide = this.autoHideCheck.Checked;
            SysCfg.m_bUseHourTip = this.hourlyChimeCheck.Checked;
            SysCfg.m_bAutoBackup = this.autoBackupCheck.Checked;
            SysCfg.m_dtAutoBackupTime = (DateTime)this.autoBackupTimeEdit.EditValue;
            SysCfg.m_strAccountName = this.accountNameEdit.Text.Trim();
            // This uses the same single-trailing-backslash form as GetBackupFileName.
            SysCfg.m_strAutoBackupPath = this.autoBackupPathEdit.Text.Trim().TrimEnd(new char[] { '\\' }) + '\\';
            SysCfg.m_strDbFilePath = this.dbFolderEdit.Text.Trim().TrimEnd(new char[] { '\\' }) + '\\';

            SysCfg.Save();

            // The settings are already saved even when updating autorun fails.
            if (SysCfg.UpdateAutorun())
                ShowInfo(SR.Str(6714));
            else
                ShowError(SR.Str(6728));
        }

        //Ctrl+Alt+Shift+N 打开防火墙端口
        private void txtBackupFile_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl, Alt and Shift must all be held.
            if (!e.Control || !e.Alt || !e.Shift)
                return;

            if (e.KeyCode != Keys.N)
                return;

            // Checking first avoids adding a rule twice; any result other than 1 leads to an Add.
            if (DlNetFwManger.PortOper(SR.Str(6750), 5588, SR.Str(6762), DlNetFwManger.OperType.Check) != 1)
                DlNetFwManger.PortOper(SR.Str(6750), 5588, SR.Str(6762), DlNetFwManger.OperType.Add);

            if (DlNetFwManger.PortOper(SR.Str(6772), 1433, SR.Str(6762), DlNetFwManger.OperType.Check) != 1)
                DlNetFwManger.PortOper(SR.Str(6772), 1433, SR.Str(6762), DlNetFwManger.OperType.Add);
        }

        #endregion
    }
}
