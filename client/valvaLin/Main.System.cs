using System;
using System.Net;
using System.Windows.Forms;
using ZalneNex.Utility;
using valvaLin.Data;
using valvaLin.SysManage;

namespace valvaLin
{
    /// <summary>
    /// 主窗口：系统维护与帮助菜单的功能
    /// </summary>
    public partial class Main
    {
        //升级信息与升级程序的地址（与 CrackHandler 所用的相同）
        const string UpdateInfoUrl = "http://update.example/Downloads/valvaLin/UpdateInfo.ini";
        /// <summary>
        /// The update program is always started from UpdateUrl itself; nothing read from
        /// UpdateInfoUrl changes which file is run.
        /// </summary>
        const string UpdateUrl = "http://update.example/Downloads/Update/xyDev_Update2.exe";

        void 备份还原()
        {
            // Data is resynced only when the dialog returns OK. dlgBackupRestore sets OK only
            // after a successful restore, so a backup or a plain close skips the resync.
            if (HasAdminPowerWithMessage() && ShowDialogForm(new dlgBackupRestore()) == DialogResult.OK)
                SyncData();
        }

        void 导入单机版数据库()
        {
            // Only VersionLatest means rows were imported and the schema upgraded. Cancel, a wrong
            // file and errors return other values and skip the resync.
            if (HasAdminPowerWithMessage() && dlgImportStandalone.DoImport() == SysManage.Upgrade.VersionType.VersionLatest)
                SyncData();
        }

        void 操作日志() { ShowDock(typeof(dlgLog)); }

        void 数据结转()
        {
            if (HasAdminPowerWithMessage())
                ShowDialogForm(new dlgCarryForward());
        }

        void 日记事() { ShowDock(typeof(dlgNote)); }
        void 备忘录() { ShowDock(typeof(dlgMemorandum)); }
        void 帮助() { HelpManager.Instance.ShowHelp(HelpType.主页); }

        /// <summary>软件更新：取网站上的升级信息，取到后询问是否下载升级程序；取不到时提示</summary>
        void 软件更新()
        {
            try
            {
                // The download serves as a reachability check. On any failure the error is logged
                // with the address, and the user is never asked to download.
                new WebClient().DownloadString(UpdateInfoUrl);
            }
            catch (Exception ex)
            {
                DlLog.Log(ex, UpdateInfoUrl);
                ShowError("检查新版本失败，请检查网络连接。\n" + ex.Message);
                return;
            }
            if (AskQuestion("当前版本 " + GetWebVersion() + "，是否下载升级程序？"))
                ExecuteFile(UpdateUrl, false, new string[0]);
        }

        /// <summary>留言反馈：打开软件网站（购买链接所在的站点）</summary>
        void 留言反馈() { ExecuteFile(new Uri(SysCfg.BuyLinkAddr).GetLeftPart(UriPartial.Authority), false, new string[0]); }

        void 了解正式版() { ExecuteFile(SysCfg.BuyLinkAddr, false, new string[0]); }
    }
}
