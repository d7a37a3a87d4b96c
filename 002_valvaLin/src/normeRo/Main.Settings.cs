/*
 * Settings logic for the Main form, moving values between the static SysCfg fields and the form's
 * editors in both directions. LoadSysCfg and InitBackup fill the editors from SysCfg, and the two
 * save handlers validate the input, copy it back into SysCfg and call SysCfg.Save. SysCfg is the
 * shared state, so what is saved here is what other code reads. The checkbox d3HHKVjWRR changes
 * several paths: it selects the typed server address for the connection test and turns off local
 * folder checks and browsing.
 */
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
            this.n9THllgPXE.Checked = SysCfg.m_bAutorun;
            this.GglHMDr0S3.Checked = SysCfg.m_bAutoHide;
            this.WskHRCxYsw.Checked = SysCfg.m_bUseHourTip;
            this.ag6H2pU3Uk.Checked = SysCfg.m_bAutoBackup;
            // DateTime.MinValue marks an unset backup time, so the editor shows the current time
            // instead of year 1.
            this.M1FHcADh37.EditValue = (object)(SysCfg.m_dtAutoBackupTime == DateTime.MinValue ?
                DateTime.Now : SysCfg.m_dtAutoBackupTime);
            this.RPZHW2Nubt.Text = SysCfg.m_strAutoBackupPath;
            this.PCoHjtrC2Z.Text = SysCfg.m_strDbFilePath;
            this.aQ2HkaxDZk.Text = SysCfg.m_strAccountName;

            // Called directly so the time editor's read-only state matches the loaded checkbox
            // value, whether or not setting Checked raised the event.
            chkAutoBackup_CheckedChanged(null, EventArgs.Empty);
        }

        private void InitBackup()
        {
            // The suggested backup name uses the current time, so it reflects the moment
            // InitBackup runs, not when the backup is taken.
            this.SX0HpJYKiF.Text = GetBackupFileName(SysCfg.m_strAutoBackupPath);
            // The only place the hidden firewall shortcut handler is attached; without this call
            // the key combination does nothing.
            this.RRhHFsl7tT.KeyDown += new KeyEventHandler(txtBackupFile_KeyDown);
        }

        //备份文件名
        private string GetBackupFileName(string strPath)
        {
            string strFormat = SR.Str(6784);
            string strDir = strPath;
            // Trailing backslashes are trimmed and exactly one is added, so "D:\Bak" and
            // "D:\Bak\\" both give the directory "D:\Bak\" before the timestamp is inserted by the
            // SR format.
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
            pos = Convert.ToInt32(this.JpOHiTeUaI.Value);
            // Default server text, replaced by the typed address only when d3HHKVjWRR is checked.
            strDbServer = SR.Str(5912);
            if (this.d3HHKVjWRR.Checked)
                strDbServer = this.PjFHURXLcl.Text.Trim();
            strDbServer = string.Format(SR.Str(5934), strDbServer, pos);     //strDbServer + "," + pos;

            //用户
            strDbUser = this.ScEHv5xt2M.Text.Trim();

            //密码
            strDbPassword = this.iEOHTQEMYL.Text.Trim();

            try
            {
                SqlConnection conn;

                // The database name comes from the saved SysCfg.m_strDbName, not from the unsaved
                // YHiHZSAR0p editor, so a new name is tested only after saving.
                string strConnect = string.Format(SR.Str(5952),            //"server={0};Database={1};User Id={2};Password={3};"
                    strDbServer, SysCfg.m_strDbName, strDbUser, strDbPassword);
                conn = new SqlConnection(strConnect);
                // The using block disposes the connection right after a successful Open; the
                // method only tests reachability and keeps no connection.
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
            // Checks run in order and stop at the first failure, so only one editor's ErrorText is
            // set per attempt.
            if (this.BtHHBQvnvc.EditValue == null)
            {
                this.BtHHBQvnvc.ErrorText = SR.Str(6160);
                return false;
            }

            if (CheckTextEmpty(this.ScEHv5xt2M, SR.Str(6186)))
                return false;

            if (this.JpOHiTeUaI.EditValue == null)
            {
                this.JpOHiTeUaI.ErrorText = SR.Str(6214);
                return false;
            }

            // The address is required only when d3HHKVjWRR is checked, matching the server choice
            // in CheckDbConnect.
            if (this.d3HHKVjWRR.Checked && CheckTextEmpty(this.PjFHURXLcl, SR.Str(6242)))
                return false;

            if (CheckTextEmpty(this.YHiHZSAR0p, SR.Str(6304)))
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

            SysCfg.m_nServerPort = Convert.ToInt32(this.BtHHBQvnvc.Value);
            SysCfg.m_nServerRooterPort = Convert.ToInt32(this.rgtH374eoX.Value);
            SysCfg.m_DbUser = this.ScEHv5xt2M.Text.Trim();
            SysCfg.m_DbPswd = this.iEOHTQEMYL.Text.Trim();
            SysCfg.m_nDbPort = Convert.ToInt32(this.JpOHiTeUaI.Value);
            SysCfg.m_nSQLRooterPort = Convert.ToInt32(this.hhwHNQu4e7.Value);
            SysCfg.m_strDbName = this.YHiHZSAR0p.Text.Trim();

            // Ym0HIFwnQr checked stores location 0; otherwise 1, and only then is the IP
            // overwritten, so choosing 0 keeps the previously saved IP.
            int nDbLoction = this.Ym0HIFwnQr.Checked ? 0 : 1;
            SysCfg.m_nDbLocation = nDbLoction;
            if (SysCfg.m_nDbLocation == 1)
                SysCfg.m_strDbIP = this.PjFHURXLcl.Text.Trim();

            // Writes SysCfg only after every field is assigned, so a failed validation above
            // leaves the saved settings unchanged.
            SysCfg.Save();
            ShowInfo(SR.Str(6114));
        }

        private void Control_Changed(object sender, EventArgs e)
        {
        }

        private void chkAutoBackup_CheckedChanged(object sender, EventArgs e)
        {
            // The backup time can be edited only while automatic backup is enabled.
            this.M1FHcADh37.Properties.ReadOnly = !this.ag6H2pU3Uk.Checked;
        }

        //选择备份路径
        private void btnBackupPath_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog folder;

            // Folder browsing is refused while d3HHKVjWRR is checked, the same state in which the
            // typed server address is used.
            if (this.d3HHKVjWRR.Checked)
            {
                ShowWarning(SR.Str(6326));
                return;
            }

            folder = new FolderBrowserDialog();
            folder.SelectedPath = this.RPZHW2Nubt.Text.Trim();
            folder.Description = SR.Str(6434);
            if (folder.ShowDialog() == DialogResult.OK)
                this.RPZHW2Nubt.Text = folder.SelectedPath;
        }

        //选择数据库文件路径
        private void btnDbFilePath_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog folder;

            if (this.d3HHKVjWRR.Checked)
            {
                ShowWarning(SR.Str(6460));
                return;
            }

            folder = new FolderBrowserDialog();
            folder.SelectedPath = this.PCoHjtrC2Z.Text.Trim();
            folder.Description = SR.Str(6576);
            if (folder.ShowDialog() == DialogResult.OK)
                this.PCoHjtrC2Z.Text = folder.SelectedPath;
        }

        //保存系统设置
        private void btnSaveSys_Click(object sender, EventArgs e)
        {
            // Non-administrators get an error and nothing is saved, before any validation runs.
            if (!PublicFunction.IsAdministrator())
            {
                ShowError(SR.Str(6598));
                return;
            }

            if (CheckTextEmpty(this.RPZHW2Nubt, SR.Str(6646)))
                return;

            // The folder's existence is checked only when d3HHKVjWRR is unchecked; otherwise the
            // path is accepted as typed.
            if (!this.d3HHKVjWRR.Checked && !Directory.Exists(this.RPZHW2Nubt.Text.Trim()))
            {
                this.RPZHW2Nubt.ErrorText = SR.Str(6684);
                return;
            }

            SysCfg.m_bAutorun = this.n9THllgPXE.Checked;
            SysCfg.m_bAutoHide = this.GglHMDr0S3.Checked;
            SysCfg.m_bUseHourTip = this.WskHRCxYsw.Checked;
            SysCfg.m_bAutoBackup = this.ag6H2pU3Uk.Checked;
            SysCfg.m_dtAutoBackupTime = (DateTime)this.M1FHcADh37.EditValue;
            SysCfg.m_strAccountName = this.aQ2HkaxDZk.Text.Trim();
            // Stored paths always end in exactly one backslash, the same form GetBackupFileName
            // builds from a directory.
            SysCfg.m_strAutoBackupPath = this.RPZHW2Nubt.Text.Trim().TrimEnd(new char[] { '\\' }) + '\\';
            SysCfg.m_strDbFilePath = this.PCoHjtrC2Z.Text.Trim().TrimEnd(new char[] { '\\' }) + '\\';

            // Settings are saved before UpdateAutorun, so they persist even when the autorun
            // update fails and the error message is shown.
            SysCfg.Save();

            if (SysCfg.UpdateAutorun())
                ShowInfo(SR.Str(6714));
            else
                ShowError(SR.Str(6728));
        }

        //Ctrl+Alt+Shift+N 打开防火墙端口
        private void txtBackupFile_KeyDown(object sender, KeyEventArgs e)
        {
            // All three modifiers must be held; Ctrl+Alt+N without Shift, for example, returns
            // here.
            if (!e.Control || !e.Alt || !e.Shift)
                return;

            if (e.KeyCode != Keys.N)
                return;

            // Each port is checked first and added only when the check does not return 1, so the
            // same shortcut can be pressed again.
            if (DlNetFwManger.PortOper(SR.Str(6750), 5588, SR.Str(6762), DlNetFwManger.OperType.Check) != 1)
                DlNetFwManger.PortOper(SR.Str(6750), 5588, SR.Str(6762), DlNetFwManger.OperType.Add);

            if (DlNetFwManger.PortOper(SR.Str(6772), 1433, SR.Str(6762), DlNetFwManger.OperType.Check) != 1)
                DlNetFwManger.PortOper(SR.Str(6772), 1433, SR.Str(6762), DlNetFwManger.OperType.Add);
        }

        #endregion
    }
}
