using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Reflection;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using NetConnect.Net;
using ZalneNex.Db;
using valvaLin.Data;
using valvaLin.Data.Model;
using valvaLin.Reg;
using valvaLin.Reg.Verify;

namespace valvaLin
{
    /// <summary>
    /// 服务器主界面：设计器创建而未声明的控件、狗检测以旧名引用的服务状态项，以及窗体代码所调用的转发函数
    /// （每个只转一次到框架或库的调用，如同 DlgReg.cs 与客户端 Main.Helpers.cs 的同类函数）
    /// </summary>
    public partial class Main
    {
        private BarLargeButtonItem homeButton;
        private BarLargeButtonItem exitButton;
        private BarStaticItem clientStatusItem;
        private CheckEdit hourlyChimeCheck;       // 整点报时
        private SimpleButton saveBackupButton;
        private TextEdit backupFileEdit;
        // 狗检测（主定时器）以此名称引用服务状态项；该检测不改动
        private BarStaticItem lW12wVecDA { get { return serverStatusItem; } }

        /// <summary>
        /// Never reset, so only the first Load is forwarded.
        /// </summary>
        private bool isLoadRaised;

        /// <summary>
        /// Load 只发一次：Mono 在 Load 中改 ShowInTaskbar（自动隐藏）时重建窗口句柄，会再发一次 Load
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            if (isLoadRaised)
                return;
            isLoadRaised = true;
            base.OnLoad(e);
        }

        /// <summary>
        /// 还原：从备份文件还原（或附加 .mdf 数据文件），先做安全备份，成功后退出并重启本程序
        /// </summary>
        private void RestoreFromBackup(object sender, EventArgs e)
        {
            // With remoteDbCheck the path belongs to the SQL Server machine, which reads it during
            // the restore. Local existence is therefore checked only otherwise.
            string strFile = this.restoreFileEdit.Text.Trim();
            if (strFile == "" || (!this.remoteDbCheck.Checked && !File.Exists(strFile)))
            {
                this.restoreFileEdit.ErrorText = "请选择要还原的备份文件";
                return;
            }
            // The restore runs through the open connection, so nothing proceeds without one.
            if (!GetDataManager().IsConnected)
            {
                ShowErrorMessage(ResolveItem(56076));
                return;
            }
            if (!AskConfirmation("还原将覆盖当前数据库，之前会先备份当前数据库。是否继续？"))
                return;
            // The current database is backed up before it is overwritten.
            BackupDatabase(GetDataManager(), BuildBackupFileName(SystemConfig.m_strAutoBackupPath));
            // A .mdf is attached with sp_attach_single_file_db. Anything else is read as a backup
            // set, and WITH REPLACE overwrites the existing database.
            string strSql = Path.GetExtension(strFile).ToLower() == ".mdf"
                ? "EXEC sp_attach_single_file_db @db, @file" : "RESTORE DATABASE @db FROM DISK = @file WITH REPLACE";
            if (!RunDbFileCommand(GetDataManager(), strSql, strFile))
            {
                ShowErrorMessage("还原数据库失败");
                return;
            }
            XtraMessageBox.Show("还原成功，程序将重新启动");
            // Clean up before the new instance starts. It receives this process id as its only
            // argument.
            PrepairToExit();
            AppLauncher.Instance.Start(false, new string[] { System.Diagnostics.Process.GetCurrentProcess().Id.ToString() });
        }

        internal static void RunStartup() { BpBWp0Bn163HSfRg5y.XX1Rp0oooTXsPCELrX.KIdKr5CzKu39v(); }
        // 原为基类构造函数的转发，C# 已隐式调用
        internal static void PrepareForm(object e) { }
        internal static void SetupFormSkins() { DevExpress.Skins.SkinManager.EnableFormSkins(); }
        internal static void SetupMdiFormSkins() { DevExpress.Skins.SkinManager.EnableMdiFormSkins(); }
        /// <summary>
        /// The looked-up item must be a string; anything else throws InvalidCastException.
        /// </summary>
        internal static string ResolveItem(int e) { return (string)Helpers.ItemLookup.BOrEbyNC8r(e); }
        internal static void InitLogging(bool e, string f) { ZalneNex.PublicFunc.InitLog(e, f); }
        internal static object GetCurrentMethodInfo() { return MethodBase.GetCurrentMethod(); }
        internal static void WriteMethodLog(object e, string[] f) { ZalneNex.Utility.DlLog.Log((MethodBase)e, f); }
        internal static void ShowError(object e) { ZalneNex.Dev.PublicFunc.MsgError((string)e); }
        internal static void ShowErrorMessage(object e) { ZalneNex.Dev.PublicFunc.MsgError((string)e); }
        internal static bool AskConfirmation(object e) { return ZalneNex.Dev.PublicFunc.MsgQuestion((string)e); }
        internal static void PlaySuccessSound() { ZalneNex.PublicFunc.PlayOKSound(); }
        /// <summary>
        /// Only {0} is filled, and e must be the format string.
        /// </summary>
        internal static object FormatText(object e, object f) { return string.Format((string)e, f); }
        internal static object GetAppCaptionVersion() { return SystemConfig.AppCaptionVersionNoAccount; }
        internal static object GetAssemblyVersion() { return SystemConfig.AssemblyVersion; }
        internal static object GetMacNumber() { return SystemConfig.MacNo; }
        internal static object GetWebVersion() { return SystemConfig.AppVersionWeb; }
        internal static DateTime GetVersionDate() { return SystemConfig.VersionDate; }
        internal static object GetTrialCaption() { return SystemConfig.AppCaptionTrial; }
        internal static void LoadDatabaseConfig() { SystemConfig.LoadDbConfig(); }
        internal static object EncryptWithDes(object e, object f, object o) { return SLEncrypt.DESEncrypt((string)e, (string)f, (string)o); }
        internal static string GetFullLunarDate() { return ZalneNex.Utility.ChineseCalender.THQDate.ShowFullString2(); }
        internal static void StartWebTimer(int e, object f) { ZalneNex.Utility.DlWeb.InitWebTimer(e, (string)f); }

        // 注册、试用与加密锁
        internal static bool CanReadRegistry() { return RegCommon.CanReadReg(); }
        internal static object GetVerifyUserId() { return VerifyHandler.GetUserID(); }
        internal static bool HasDongle() { return VerifyHandler.IsDogExist(); }
        internal static bool VerifyDongle() { return VerifyHandler.DoDogVerify(); }
        internal static int GetRemainingDays() { return VerifyHandler.GetCanUseDays_Server(); }
        internal static bool CanUseServer() { return VerifyHandler.CanUse_Server(); }
        internal static void ShowRegisterDialog() { dlgReg.Show(); }
        internal static object GetCrackHandler() { return ZalneNex.Utility.Check.CrackHandler.Instance; }
        internal static bool CheckLicenseFile(object e) { return ((ZalneNex.Utility.Check.CrackHandler)e).CheckFile(); }

        // 数据库
        internal static DataMgrSql GetDataManager() { return DataMgrSql.Instance; }
        internal static object GetSqlConnection() { return SqlConn.Instance; }
        /// <summary>
        /// Each call returns another connection, which the caller owns and must close.
        /// </summary>
        internal static object CopySqlConnection(object e) { return ((SqlConn)e).CopyInstance(); }
        internal static bool OpenDatabase(object e) { return ((SqlConn)e).Open(); }
        internal static bool CloseDatabase(object e) { return ((SqlConn)e).CloseDb(); }
        internal static void SetStateChangeHandler(object e, object f) { ((SqlConn)e).SetStateChangeHandler((StateChangeEventHandler)f); }
        internal static bool BillNeedsVerification(object e) { return SystemConfig.BillNeedVerify((SqlConn)e); }
        internal static bool BeginTransaction(object e) { return ((SqlConn)e).BeginTrans(); }
        internal static bool CommitTransaction(object e) { return ((SqlConn)e).Commit(); }
        internal static bool RollbackTransaction(object e) { return ((SqlConn)e).Rollback(); }
        internal static int SaveBillInfo(BillInfoBase e) { return DataCRUDSql.SaveBill(e); }
        // 客户端以 BinaryFormatter 发来的单据；类型按名取本程序的同名类（两个程序各自编译同一模型）
        internal static object UnzipBytes(byte[] e)
        {
            // The binder resolves each type by name in this assembly first, so classes the client
            // compiled from the same model map to the server's own.
            BinaryFormatter f = new BinaryFormatter();
            f.Binder = new OwnAssemblyBinder();
            using (MemoryStream ms = new MemoryStream(e))
                return f.Deserialize(ms);
        }
        class OwnAssemblyBinder : SerializationBinder
        {
            public override Type BindToType(string strAssembly, string strType)
            {
                // The client's assembly name is ignored on the first lookup. Only when this
                // assembly lacks the type is the assembly-qualified name tried, and null comes
                // back if that fails too.
                return typeof(Main).Assembly.GetType(strType) ?? Type.GetType(strType + ", " + strAssembly);
            }
        }
        /// <summary>
        /// The path is on the SQL Server host, which need not be this machine.
        /// </summary>
        internal static bool BackupDatabase(object e, string f) { return RunDbFileCommand(e, "BACKUP DATABASE @db TO DISK = @file", f); }
        internal static bool RunDbFileCommand(object e, string strSql, string f)
        {
            // @db is always SystemConfig.m_strDbName. Success means the wrapper's ExecuteNonQuery
            // returned zero or more.
            return ((SqlConn)e).ExecuteNonQuery(strSql, new SqlParameter("@db", SystemConfig.m_strDbName), new SqlParameter("@file", f)) >= 0;
        }

        // 网络服务
        internal static void AddConnectHandler(object e, object f) { ((NetServer)e).ConnectEventHandler += (NetServer.ConnectEventDelegate)f; }
        internal static void AddExecuteCommandHandler(object e, object f) { ((NetServer)e).ExecuteCommandEventHandler += (NetServer.ExecuteCommandDelegate)f; }
        internal static bool StartServer(object e) { return ((NetServer)e).Start(); }
        internal static void SendConnectCloseCommand(object e) { ((NetServer)e).SendConnectClose(); }
        internal static void ExitServer(object e) { ((NetServer)e).Exit(); }

        // 界面
        internal static void InitializeGrid(object e, object f) { ZalneNex.Dev.DevFunc.InitGrid((DevExpress.XtraGrid.Views.Grid.GridView)e, (DevExpress.XtraGrid.Columns.GridColumn[])f); }
        internal static object GetHelpManager() { return ZalneNex.Utility.HelpManager.Instance; }
        internal static void AddHelpTopic(object e, object f, ZalneNex.Utility.HelpType o) { ((ZalneNex.Utility.HelpManager)e).Add(f, o); }
        internal static void AddHelpClick(object e, object f, ZalneNex.Utility.HelpType o) { ((ZalneNex.Utility.HelpManager)e).AddClick(f, o); }
        /// <summary>
        /// f is ignored; only the help type decides which page opens.
        /// </summary>
        internal static void ShowHelpForControl(object e, object f, ZalneNex.Utility.HelpType o) { ((ZalneNex.Utility.HelpManager)e).ShowHelp(o); }
        /// <summary>
        /// Reading Handle creates the window handle if it does not exist yet.
        /// </summary>
        internal static IntPtr GetWindowHandle(object e) { return ((Control)e).Handle; }
        /// <summary>
        /// FromHandle returns null for a handle that is not a control of this process, and the cast
        /// or assignment then throws.
        /// </summary>
        internal static void RestoreWindowState(IntPtr e, FormWindowState f) { ((Form)Control.FromHandle(e)).WindowState = f; }
        // 双击本机 IP：复制到剪贴板
        internal static void CopyText(object e) { ZalneNex.PublicFunc.CopyText((string)e); }
        /// <summary>
        /// True only when ManualIP holds non-blank text.
        /// </summary>
        internal static bool HasManualIpAddress() { return GetManualIpAddress("ManualIP") != ""; }
        /// <summary>
        /// Reads [ServerCfg] from the ini next to the executable. Section and key match
        /// case-insensitively, and a missing key gives "".
        /// </summary>
        internal static string GetManualIpAddress(string e) { return new ZalneNex.Utility.Ini().IniReadValue("ServerCfg", e).Trim(); }
    }
}
