/*
 * Runs the main window of a network server. At load it checks registration, opens the database and
 * starts a NetServer whose connect and command events come back to this form. OnFormLoad packs
 * database, registration, version and machine data into one DES-encrypted string, logs it, and
 * hands it to the server's constructor. The server starts only if the database opened.
 * StartBackgroundTimers then sets the caption and tray icon, may hide the window, and arms the
 * check handler and timers. Closing asks for confirmation unless told not to, tells clients the
 * connection is closing, stops the server and closes the database.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using NetConnect.Net;
using DevExpress.XtraEditors;
using ZalneNex.Utility;
using valvaLin.Data;

namespace valvaLin
{
    public partial class Main : XtraForm
    {
        #region * * * Data  * * *

        #region 成员变量
        /// <summary>
        /// Holds the last-created form. It is assigned only at the end of the constructor, so other
        /// code sees it once components and skins are set up.
        /// </summary>
        public static Main Instance;

        private NetServer netServer;
        private List<string> pendingItems;
        /// <summary>
        /// Becomes true only as the final step of OnFormLoad. A failed registration check returns
        /// before that and leaves it false.
        /// </summary>
        private bool isInitialized; //初始化是否完毕
        /// <summary>
        /// Set when registration fails, so OnFormClosing returns at once. That skips the
        /// confirmation prompt and the server and database shutdown, which were never started.
        /// </summary>
        private bool isForceExit;
        /// <summary>
        /// Starts true, which makes OnFormClosing ask the user before closing. PrepairToExit clears
        /// it so that path closes without asking.
        /// </summary>
        private bool isExitPending;
        private bool autoBackupRunning;
        private DateTime lastCheckTime;
        /// <summary>
        /// Starts true and is cleared only when OpenDatabase fails. While it is false the server is
        /// not started, an error is shown instead, and auto-hide is suppressed so the window stays
        /// visible.
        /// </summary>
        private bool connectionWarned;
        private DateTime lastBackupTime;
        private int backupIntervalSeconds;
        private DataTable connectionTable;
        private ConnectEventHandler connectEvent;
        private bool manualIpAdded;
        #endregion //成员变量

        #region 界面控件
        private System.ComponentModel.IContainer components;
        private DevExpress.LookAndFeel.DefaultLookAndFeel lookAndFeel;
        private DevExpress.XtraTab.XtraTabControl mainTabs;
        private DevExpress.XtraTab.XtraTabPage serverTab;
        private DevExpress.XtraTab.XtraTabPage settingsTab;
        private DevExpress.XtraBars.BarManager barManager;
        private DevExpress.XtraBars.Bar mainBar;
        private DevExpress.XtraBars.Bar statusBar;
        private DevExpress.XtraBars.BarDockControl topDock;
        private DevExpress.XtraBars.BarDockControl bottomDock;
        private DevExpress.XtraBars.BarDockControl leftDock;
        private DevExpress.XtraBars.BarDockControl rightDock;
        private DevExpress.XtraBars.BarStaticItem connectionStatusItem;
        private DevExpress.XtraBars.BarStaticItem serverStatusItem;
        private DevExpress.XtraBars.BarStaticItem infoItem;
        private DevExpress.XtraBars.BarStaticItem dbStatusItem;
        private DevExpress.XtraBars.BarStaticItem timeItem;
        private DevExpress.XtraBars.BarLargeButtonItem registerButton;
        private DevExpress.XtraBars.BarLargeButtonItem stopButton;
        private DevExpress.XtraBars.BarLargeButtonItem aboutButton;
        private DevExpress.XtraBars.BarLargeButtonItem hideToTrayButton;
        private DevExpress.XtraTab.XtraTabPage connectionTab;
        private System.Windows.Forms.Timer heartbeatTimer;
        private System.Windows.Forms.Timer refreshTimer;
        private NotifyIcon trayIcon;
        private GroupControl serverGroup;
        private DevExpress.XtraGrid.GridControl clientGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView clientGridView;
        private LabelControl clientCountLabel;
        private DevExpress.XtraGrid.Columns.GridColumn clientNameColumn;
        private GroupControl connectionGroup;
        private GroupControl serverPortGroup;
        private CalcEdit serverPortEdit;
        private LabelControl ipLabel;
        private LabelControl portLabel;
        private LabelControl userLabel;
        private TextEdit dbPasswordEdit;
        private TextEdit dbUserEdit;
        private SimpleButton testConnectionButton;
        private SimpleButton saveConnectionButton;
        private ContextMenuStrip trayMenu;
        private ToolStripMenuItem showMenuItem;
        private ToolStripSeparator trayMenuSeparator;
        private ToolStripMenuItem exitMenuItem;
        private DevExpress.XtraTab.XtraTabPage backupTab;
        private CheckEdit autoBackupCheck;
        private CheckEdit autoHideCheck;
        private CheckEdit autorunCheck;
        private SimpleButton browseBackupFolderButton;
        private TextEdit autoBackupPathEdit;
        private TimeEdit autoBackupTimeEdit;
        private LabelControl backupTimeLabel;
        private LabelControl backupPathLabel;
        private SimpleButton saveConfigButton;
        private GroupControl restoreGroup;
        private GroupControl backupGroup;
        private LabelControl helpLabel;
        private SimpleButton versionButton;
        private TextEdit versionEdit;
        private LabelControl versionLabel;
        private TextEdit restoreFileEdit;
        private SimpleButton restoreButton;
        private SimpleButton browseRestoreFileButton;
        private SimpleButton backupNowButton;
        private LabelControl remainingDaysLabel;
        private System.Windows.Forms.Timer autoBackupTimer;
        private CalcEdit dbPortEdit;
        private LabelControl maxClientLabel;
        private GroupControl clientListGroup;
        private ListBoxControl ipListBox;
        protected LabelControl tipExample;
        private CheckEdit remoteDbCheck;
        private CheckEdit localDbCheck;
        private LabelControl logPathLabel;
        private TextEdit dbIpEdit;
        private LabelControl logSizeLabel;
        private DevExpress.XtraBars.BarLargeButtonItem hideButton;
        private LabelControl logHintLabel;
        private CheckEdit logEnabledCheck;
        private LabelControl logRotateLabel;
        private TextEdit accountNameEdit;
        protected LabelControl labelControl刷新;
        private DevExpress.XtraGrid.Columns.GridColumn clientIpColumn;
        private DevExpress.XtraGrid.Columns.GridColumn clientTimeColumn;
        private LabelControl adminLabel;
        private TextEdit dbFolderEdit;
        private LabelControl adminPasswordLabel;
        private TextEdit dbNameEdit;
        private SimpleButton browseDbFolderButton;
        protected LabelControl labelHelp_conn;
        protected LabelControl labelHelp_Config;
        protected LabelControl labelHelp_Backup;
        protected LabelControl labelControl检查外网IP;
        private CalcEdit serverRooterPortEdit;
        private CalcEdit sqlRooterPortEdit;
        private LabelControl timeoutLabel;
        private LabelControl intervalLabel;
        #endregion //界面控件

        #endregion

        #region * * * Misc Function  * * *

        /// <summary>
        /// Binds zlib's compress. destLen goes in as the capacity of dest and comes back as the
        /// number of bytes written. zlib returns 0 on success and a negative code when, for
        /// example, dest is too small.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("zlib1.dll", EntryPoint = "compress")]
        private static extern int Compress(byte[] dest, ref int destLen, byte[] src, int srcLen);

        /// <summary>
        /// Binds zlib's uncompress with the same in/out destLen contract. dest must already be
        /// large enough for the whole uncompressed data.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("zlib1.dll", EntryPoint = "uncompress")]
        private static extern int Uncompress(byte[] dest, ref int destLen, byte[] src, int srcLen);
        #endregion

        #region * * * Init  * * *

        public Main()
        {
            // Runs before any field below is set, so it cannot rely on those defaults.
            RunStartup();
            isExitPending = true;
            lastCheckTime = DateTime.MinValue;
            connectionWarned = true;
            lastBackupTime = DateTime.Now;
            backupIntervalSeconds = 10;
            PrepareForm(this);
            InitializeComponents();
            SetupFormSkins();
            SetupMdiFormSkins();
            Instance = this;
        }

        #endregion // Init

        private void OnFormLoad(object sender, EventArgs e)
        {
            // Logging is set up first so that the registration and database steps below can write
            // to the log.
            InitLogging(SystemConfig.ShowConsoleMessage, ResolveItem(52900));
            // A failed check marks a forced exit and closes immediately. This leaves netServer
            // null and every later step of load undone.
            if (!CheckRegistration())
            {
                isForceExit = true;
                Close();
                return;
            }

            // A failed open only records the failure in the status bar and in connectionWarned.
            // Loading continues, so the settings pages still fill in.
            if (!OpenDatabase(GetDataManager()))
            {
                dbStatusItem.Caption = ResolveItem(52930);
                connectionWarned = false;
            }

            // The data manager is published to DataCRUDSql even when the open failed. The
            // state-change handler is attached so later connection changes reach
            // Connection_StateChange.
            DataCRUDSql.Instance = GetDataManager();
            SetStateChangeHandler(GetDataManager(), new StateChangeEventHandler(Connection_StateChange));
            SystemConfig.m_nPortCount = NetServer.m_nLimitedCount;

            // The order of this list is the order of fields in the packed info string, so anything
            // that reads that string depends on it.
            List<string> lstText = new List<string>();
            lstText.Add(SystemConfig.m_strDbIP);
            lstText.Add(SystemConfig.m_nDbPort.ToString());
            lstText.Add(SystemConfig.m_nSQLRooterPort.ToString());
            lstText.Add(SystemConfig.m_strDbName);
            lstText.Add(SystemConfig.m_DbUser);
            lstText.Add(SystemConfig.m_DbPswd);
            lstText.Add((string)(SystemConfig.m_bReg ? ResolveItem(51824) : ResolveItem(51818)));
            lstText.Add(SystemConfig.m_strRegUser);
            lstText.Add(SystemConfig.m_strRegID);
            // An empty key ID is replaced by a resource text, so this field is never blank.
            lstText.Add(SystemConfig.m_strKeyID == "" ? (string)ResolveItem(52942) : SystemConfig.m_strKeyID);
            lstText.Add(SystemConfig.m_nRegType.ToString());
            lstText.Add(SystemConfig.m_dtReg1.ToString((string)ResolveItem(38034)));
            lstText.Add(SystemConfig.m_dtReg2.ToString((string)ResolveItem(38034)));
            lstText.Add(NetServer.m_nLimitedCount.ToString());
            lstText.Add(SystemConfig.m_nCanUseDays.ToString());
            lstText.Add((string)GetAssemblyVersion());
            lstText.Add((string)GetMacNumber());

            string strInfo = "";
            // Puts a separator before every field, including the first one.
            foreach (string text in lstText)
                strInfo = strInfo + (string)ResolveItem(52948) + text;
            // Strips three leading characters to drop that first separator. This is correct only
            // while the separator resource is exactly three characters long.
            strInfo = strInfo.Remove(0, 3);

            // Encrypts the string with two resource values as key material. The result is logged
            // and also given to the NetServer constructor as its startup information.
            strInfo = (string)EncryptWithDes(strInfo, ResolveItem(52980), ResolveItem(53000));
            WriteMethodLog(GetCurrentMethodInfo(), new string[] { ResolveItem(52958), strInfo });
            pendingItems = new List<string>();

            // 服务启动信息
            netServer = new NetServer(SystemConfig.m_ServerIP, SystemConfig.m_nServerPort, strInfo);

            // 连接接收状况
            AddConnectHandler(netServer, new NetServer.ConnectEventDelegate(OnNetConnectEvent));

            // 连接命令状态
            AddExecuteCommandHandler(netServer, new NetServer.ExecuteCommandDelegate(ExecuteNetCommand));

            // Both handlers are attached before StartServer, so events from the first connections
            // reach this form. Only one error is shown: either the database message, in which case
            // no start is tried, or the failed-start message.
            if (!connectionWarned)
                ShowErrorMessage(ResolveItem(53020));
            else if (!StartServer(netServer))
                ShowErrorMessage(ResolveItem(53048));

            // These run whatever the outcome of the server start. isInitialized is set only after
            // all of them return.
            LoadDatabaseConfig();
            InitClientGrid();
            LoadConnectionSettings();
            LoadSystemSettings();
            InitializeBackupFields();
            StartBackgroundTimers();
            isInitialized = true;
        }

        private void StartBackgroundTimers()
        {
            Text = (string)GetAppCaptionVersion();
            // The tray tooltip reuses the window caption, and the balloon announces that caption.
            trayIcon.Text = Text;
            trayIcon.ShowBalloonTip(100, ResolveItem(53080),
                (string)FormatText(ResolveItem(53092), Text),
                ToolTipIcon.Info);

            // Hides to the tray only when configured and the database opened. After a database
            // failure the window stays on screen with its error.
            if (SystemConfig.m_bAutoHide && connectionWarned)
            {
                ShowInTaskbar = false;
                this.WindowState = FormWindowState.Minimized; //隐藏程序
            }

            ((ZalneNex.Utility.Check.CrackHandler)GetCrackHandler()).Init(this,
                new ZalneNex.Utility.Func<bool>(DataCRUDSql.CheckInstance.DoCheckTrial),
                new ZalneNex.Utility.Func<bool>(DataCRUDSql.CheckInstance.DoCheck));
            // The check handler receives the trial and full check delegates before the heartbeat
            // timer is enabled.
            heartbeatTimer.Enabled = true;

            if (SystemConfig.EnableTimerWeb)
            {
                // The key flag is 1 when a key ID is present and 0 when it is empty. The client
                // limit is sent along with the registration and machine data.
                string strArgs = string.Format(ResolveItem(53112),
                    GetWebVersion(),
                    SystemConfig.m_strRegUser,
                    SystemConfig.m_strRegID,
                    SystemConfig.m_strKeyID != "" ? 1 : 0,
                    SystemConfig.m_strKeyID,
                    GetMacNumber(),
                    NetServer.m_nLimitedCount);
                StartWebTimer(4000, strArgs);
            }

            InitHelpLinks();
        }

        /// <summary>
        /// Registers the form-wide help topic and makes four labels open their own topics when
        /// clicked.
        /// </summary>
        private void InitHelpLinks()
        {
            AddHelpTopic(GetHelpManager(), this, HelpType.服务器主页);
            AddHelpClick(GetHelpManager(), labelHelp_conn, HelpType.客户端连接);
            AddHelpClick(GetHelpManager(), tipExample, HelpType.连接配置);
            AddHelpClick(GetHelpManager(), labelHelp_Config, HelpType.系统配置);
            AddHelpClick(GetHelpManager(), labelHelp_Backup, HelpType.备份还原);
        }

        /// <summary>
        /// Clears isExitPending before closing, so OnFormClosing skips the confirmation prompt.
        /// Exit, below, closes with the prompt still active.
        /// </summary>
        public void PrepairToExit()
        {
            isExitPending = false;
            Close();
        }

        public void Exit()
        {
            Close();
        }

        private void OnFormClosing(object sender, FormClosingEventArgs e)
        {
            if (isForceExit)
                return;

            // Cancelling here leaves the server and database running untouched.
            if (isExitPending && !AskConfirmation(ResolveItem(53344)))
            {
                e.Cancel = true;
                return;
            }

            // Hides the window first so shutdown happens out of sight. The null check covers a
            // close that comes before OnFormLoad created the server.
            Visible = false;
            if (netServer != null)
            {
                //关闭连接
                SendConnectCloseCommand(netServer);
                // Clients are told the connection is closing before the server stops, and the
                // database is closed last.
                ExitServer(netServer);
            }
            CloseDatabase(GetDataManager());
        }

        private void OnTrayDoubleClick(object sender, EventArgs e)
        {
            RestoreWindow();
        }

        /// <summary>
        /// Reverses auto-hide by making the form visible and putting it back in the taskbar, then
        /// restores the window from its minimized state through its handle.
        /// </summary>
        private void RestoreWindow()
        {
            Visible = true;
            ShowInTaskbar = true;
            // 还原显示
            RestoreWindowState(GetWindowHandle(this), FormWindowState.Normal);
        }
    }
}
