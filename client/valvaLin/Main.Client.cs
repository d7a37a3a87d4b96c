using System;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using NetConnect.Net;
using ZalneNex.Db;
using valvaLin.Data;
using valvaLin.SysManage;

namespace valvaLin
{
    /// <summary>
    /// 主窗口：构造时连接服务器并打开数据库，各菜单项的功能在 dockPanel 中打开对应界面
    /// </summary>
    public partial class Main : Form
    {
        /// <summary>
        /// Static so other classes reach the connection as Main.NetClient. ConnectServer replaces
        /// it on each reconnect.
        /// </summary>
        public static Main Instance;
        public static NetClient NetClient;

        bool isLocked;
        bool isExitConfirmed;
        string limitText;
        NetClient.ConnectServerEventDelegate connectHandler;
        DelegateSetConnectState setConnectState;

        public Main()
        {
            InitializeComponent();
            dockPanel.Theme = new Stubs.DockTheme.PlainTheme();
            Instance = this;
            connectHandler = new NetClient.ConnectServerEventDelegate(OnServerEvent);
            setConnectState = new DelegateSetConnectState(SetConnectState);
            // A set limitText means the server refused because it was full, which has already been
            // reported, so the address dialog opens only for other failures.
            if (!ConnectServer() && limitText == null)
                ShowIpConfigDialog();
        }

        #region 连接

        /// <summary>连接服务器（设置中的地址与端口），收到数据库就绪后打开数据库</summary>
        bool ConnectServer()
        {
            // The old client is detached before it is closed, so its close event cannot mark the
            // new connection as lost.
            if (NetClient != null)
            {
                RemoveConnectHandler(NetClient, connectHandler);
                SendConnectCloseMsg(NetClient);
                ExitClient(NetClient);
            }
            SysCfg.LoadLocalConfig();
            NetClient = new NetClient(SysCfg.m_ServerIP, SysCfg.m_nServerPort);
            AddConnectHandler(NetClient, connectHandler);
            // Cleared before Connect, because OnServerEvent fills it from the network thread
            // during the wait.
            limitText = null;
            bool bConnect = NetClient.Connect();
            if (bConnect)
            {
                // The database is opened only if it is not open yet, as on a reconnect.
                if (!IsDbOpened(GetDataMgr()))
                    ((DataMgrSql)GetDataMgr()).OpenDb();
                DataCRUDSql.Instance = (SqlConn)GetDataMgr();
                // Success now also requires the database to be open.
                bConnect = IsDbOpened(GetDataMgr());
            }
            if (bConnect)
            {
                LoadSysConfig();
                if (DataUser.CurrentUser != null)
                    NetClient.SendLogin(DataUser.CurrentUser.用户名称);     // 重新连接：再次登记当前用户
            }
            if (limitText != null)
                ShowError(string.Format("服务器的连接数已满（{0}个），不能再连接。", limitText));
            else if (!bConnect)
                ShowError(string.Format("无法连接服务器 {0}:{1}。", SysCfg.m_ServerIP, SysCfg.m_nServerPort));
            SetConnectState(bConnect);
            return bConnect;
        }

        /// <summary>网络线程上的服务器消息</summary>
        void OnServerEvent(CmdType cmdType, string strData)
        {
            // Runs on the network thread, so it only stores text or queues work to the UI thread.
            if (cmdType == CmdType.ctConnectLimit)
                limitText = strData;
            else if (cmdType == CmdType.ctConnectClose && IsHandleCreated)
                BeginInvokeOnControl(this, setConnectState, new object[] { false });
        }

        void SetConnectState(bool bConnect)
        {
            SetToolItemText(currentStateStatusLabel, bConnect ? "已连接服务器" : "与服务器的连接已断开");
            SetToolItemForeColor(currentStateStatusLabel, bConnect ? GetBlueColor() : System.Drawing.Color.Red);
            // The balloon is shown only while the window is visible, not while it is hidden by
            // Lock.
            if (!bConnect && Visible)
                ShowTrayBalloon(trayNotifyIcon, 3000, SysCfg.AppCaption, "与服务器的连接已断开", ToolTipIcon.Warning);
        }

        /// <summary>当前状态：询问是否重新连接</summary>
        void ShowReconnect()
        {
            if (NetClient.IsConnected)
                return;
            if (AskQuestion("与服务器的连接已断开，是否重新连接？"))
                ConnectServer();
        }

        /// <summary>刷新 / 重新连接：修改服务器地址后重新连接</summary>
        void ShowIpConfigDialog()
        {
            if (ShowDialogForm(new dlgIpConfig()) == DialogResult.OK)
                ConnectServer();
        }

        /// <summary>同步：重新载入数据库中的选项并刷新已打开的界面</summary>
        void SyncData()
        {
            LoadSysConfig();
            刷新(null);
        }

        #endregion

        #region 窗口

        void OnMainLoad(object sender, EventArgs e)
        {
            SetControlText(this, IsFreeVersion() ? GetCaptionTrial() : GetCaptionVersionNoAccount());
            SetTrayText(trayNotifyIcon, SysCfg.AppCaption);
            // DataUser.CurrentUser is read without a null check, so it must already be set when
            // the form loads.
            SetToolItemText(onlineUsersStatusLabel, "当前用户:" + DataUser.CurrentUser.用户名称);
            NetClient.SendLogin(DataUser.CurrentUser.用户名称);
            // Lock is queued through BeginInvoke so it runs on the UI thread.
            RegisterHotKey(GetControlHandle(this), new ZalneNex.DlForm.Shortcut.RegisterHotKeyClass.HotKeyPass(delegate { BeginInvoke(new MethodInvoker(delegate { Lock(true); })); }));
            OnClockTick(null, null);
            SetTimerEnabled(clockTimer, true);
        }

        /// <summary>时钟</summary>
        void OnClockTick(object sender, EventArgs e)
        {
            SetToolItemText(currentTimeStatusLabel, "当前时间:" + GetNow().ToString("yyyy-MM-dd HH:mm:ss"));
        }

        void OnMainFormClosing(object sender, FormClosingEventArgs e)
        {
            // The question is skipped once PrepairToExit has set isExitConfirmed.
            if (!isExitConfirmed && !AskQuestion("确定要退出系统吗？"))
            {
                SetCancel(e, true);
                return;
            }
            // Cancelling the backup also cancels closing and clears isExitConfirmed, so the next
            // close asks again.
            if (IsDbOpened(GetDataMgr()) && RunBackup() == DialogResult.Cancel)
            {
                isExitConfirmed = false;
                SetCancel(e, true);
                return;
            }
            StopTimer(clockTimer);
            StopHotKey();
            // The server is told about the close before the client exits, and the database is
            // closed last.
            SendConnectCloseMsg(NetClient);
            ExitClient(NetClient);
            CloseDatabase(GetDataMgr());
        }

        void 退出()
        {
            Close();
        }

        /// <summary>注册后重新启动时调用：不再询问</summary>
        public void PrepairToExit()
        {
            isExitConfirmed = true;
            Close();
        }

        /// <summary>锁定：隐藏窗口，输入当前用户的密码解锁</summary>
        void Lock(bool bLock)
        {
            // isLocked keeps a second hot key press from opening another lock dialog while one is
            // shown.
            if (!bLock || isLocked)
                return;
            isLocked = true;
            SetControlVisible(this, false);
            ShowLockDialog(this);
            SetControlVisible(this, true);
            isLocked = false;
        }

        void 快捷键()
        {
            ShowDialogForm(new dlgSetupShortcutLock());
        }

        #endregion

        #region 界面

        /// <summary>试用版单据上限（数据层的 DoCheckTrial：300 张）</summary>
        public bool DoCheckTrial()
        {
            // Only the free version is limited; the full version always passes.
            if (!IsFreeVersion() || DataCRUDSql.CheckInstance.DoCheckTrial())
                return true;
            ShowError(GetCaptionTrial() + "：最多只能保存300张单据。");
            return false;
        }

        /// <summary>刷新除 form 外已打开的界面</summary>
        public void 刷新(Form form)
        {
            foreach (IDockContent content in dockPanel.Contents)
            {
                // The calling window is skipped, since it has refreshed itself.
                if (content != form && content is ZalneNex.Interface.IRefresh)
                    InvokeRefresh(content, null, EventArgs.Empty);
            }
        }

        /// <summary>打印预览：当前界面的 IPrint</summary>
        void OnPrintPreviewClick(object sender, EventArgs e)
        {
            if (dockPanel.ActiveDocument is ZalneNex.Interface.IPrint)
                InvokePrint(dockPanel.ActiveDocument, true);
        }

        /// <summary>在 dockPanel 中显示 type 的界面（dc 为已建好的界面），已打开的只激活</summary>
        internal void ShowDock(Type type, DockContent dc = null)
        {
            foreach (IDockContent content in dockPanel.Contents)
            {
                // Matches the exact type, so a subclass such as dlgAccount counts as separate from
                // dlgBasicInfo.
                if (content.GetType() == type)
                {
                    ActivateDockContent(content);
                    return;
                }
            }
            // A passed-in dc is used only when no window of its type is open; otherwise the open
            // one is activated and dc is not shown.
            dc = dc ?? (DockContent)CreateInstanceOf(type);
            AddCloseMenu(dc);
            ShowDockContent(dc, dockPanel);
        }

        /// <summary>界面为 DockContent 时放进 dockPanel，否则作为对话框</summary>
        void ShowControl(Form form)
        {
            if (form is DockContent)
                ShowDock(form.GetType(), (DockContent)form);
            else
                ShowDialogForm(form);
        }

        /// <summary>标签右键菜单：关闭</summary>
        static void SetDockContentCloseMenu(DockContent dc)
        {
            ContextMenuStrip menu = new ContextMenuStrip();
            menu.Items.Add("关闭", null, delegate { dc.Close(); });
            SetTabContextMenu(dc, menu);
        }

        void ExecuteFileCommand(object file)
        {
            // file is appended to the application path, so it is a path relative to the program
            // folder.
            string strFile = (string)ConcatStrings(GetApplicationPath(), file);
            if (!FileExists(strFile) || !ExecuteFile(strFile, false, new string[0]))
                ShowError("文件不存在：" + strFile);
        }

        void 科目设置() { if (HasPowerWithMessage(PowerType.科目设置)) ShowDock(typeof(xyPosNetClient.Basic.dlgSubjectType)); }
        void 客户设置() { if (HasPowerWithMessage(PowerType.客户设置)) ShowDock(typeof(valvaLin.Basic.dlgCustomer)); }
        void 员工设置() { if (HasPowerWithMessage(PowerType.员工设置)) ShowDock(typeof(valvaLin.Basic.dlgEmployee)); }
        void 账户余额统计() { ShowDock(typeof(valvaLin.Report.dlgAccountStatistics)); }
        void 账户综合统计() { ShowDock(typeof(valvaLin.Report.dlgAccountSummary)); }
        void 客户往来明细统计() { ShowDock(typeof(valvaLin.Report.dlgRecPayAnalyse)); }
        void 数据检查() { ShowDock(typeof(dlgVerify)); }
        void 员工借款() { Common.BillOperation.AddBill(OperType.借款, this); }
        void 报账还款() { Common.BillOperation.AddBill(OperType.报账还款, this); }
        void 其他收入() { Common.BillOperation.AddBill(OperType.其他收入, this); }
        void 其他支出() { Common.BillOperation.AddBill(OperType.其他支出, this); }
        void 配置() { ShowDialogForm(new dlgConfig()); }
        void 关于() { ShowDialogForm(new zalleRen.Forms.AboutForm()); }
        void 注册() { ShowDialogForm(new dlgReg()); }

        #endregion
    }
}
