/*
 * Main window for a network server process. On load it reads configuration and tries the database.
 * It then joins configuration values into one delimited string and hands it to a NetServer, which
 * is started only when the database connected. After that it builds the grid, config, backup and
 * status bar pages, then the timers, tray icon and help links. Closing asks for confirmation
 * unless a forced or prepared exit was requested, then stops the server and closes the database
 * connection.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Skins;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using ZalneNex.Db;
using ZalneNex.Utility;
using NetConnect.Net;
using valvaLin.Data;

namespace normeRo;

public partial class Main : XtraForm
{
	/// <summary>
	/// Set by the constructor, so it refers to the most recently built form and lets other code
	/// reach it.
	/// </summary>
	public static Main Instance = null;

	private NetServer netServer;

	/// <summary>
	/// Created in Main_Load just before the server's command handler is attached.
	/// </summary>
	private List<string> lstExec;

	private bool isLoaded;

	/// <summary>
	/// Set only when configuration fails to load, so FormClosing returns at once without prompting
	/// or shutting anything down.
	/// </summary>
	private bool isForceExit;

	/// <summary>
	/// Cleared by PrepairToExit so the next Close skips the Yes/No prompt.
	/// </summary>
	private bool confirmOnExit = true;

	private bool isWorking;

	private DateTime lastCheckTime = DateTime.MinValue;

	/// <summary>
	/// Starts true and is cleared only by a failed Connect in Main_Load. It decides whether the
	/// server is started and whether the window may auto-hide.
	/// </summary>
	private bool isDbConnected = true;

	private DateTime startTime = DateTime.Now;

	private int countdown = 10;

	private DataTable dtClients;

	private ServerState serverState;

	private bool isChecking;

	private IContainer components;

	private DefaultLookAndFeel defaultLookAndFeel;

	private XtraTabControl xtraTabControl1;

	private XtraTabPage xtraTabPage_service;

	private XtraTabPage xtraTabPage_connect;

	private BarManager barManager1;

	private Bar bar1;

	private Bar bar2;

	private BarDockControl barDockControlTop;

	private BarDockControl barDockControlBottom;

	private BarDockControl barDockControlLeft;

	private BarDockControl barDockControlRight;

	private BarStaticItem barStaticItem服务状态;

	private BarStaticItem barStaticItem部署状态;

	private BarStaticItem barStaticItemIP;

	private BarStaticItem barStaticItem服务器IP;

	private BarStaticItem barStaticItem注册状态;

	private BarLargeButtonItem barLargeButtonItem清除计数;

	private BarLargeButtonItem barLargeButton部署SQLEx2005;

	private BarLargeButtonItem barLargeButton安装SQLRooter;

	private BarLargeButtonItem barLargeButton安装SQLEx2005;

	private XtraTabPage xtraTabPage_backup;

	private Timer timer1;

	private Timer timer2;

	private NotifyIcon notifyIcon1;

	private GroupControl groupControl_connect;

	private GridControl gridControl1;

	private GridView gridView1;

	private LabelControl labelControl4;

	private GridColumn gridColumn_name;

	private GroupControl groupControl_service;

	private GroupControl groupControl_registinfo;

	private CalcEdit calcEdit1;

	private LabelControl labelControl1;

	private LabelControl labelControl2;

	private LabelControl labelControl3;

	private TextEdit textEdit1;

	private TextEdit textEdit2;

	private SimpleButton simpleButton1;

	private SimpleButton simpleButton2;

	private ContextMenuStrip contextMenuStrip1;

	private ToolStripMenuItem toolStripMenuItem1;

	private ToolStripSeparator toolStripSeparator1;

	private ToolStripMenuItem toolStripMenuItem2;

	private XtraTabPage xtraTabPage_config;

	private CheckEdit checkEdit1;

	private CheckEdit checkEdit2;

	private CheckEdit checkEdit3;

	private SimpleButton simpleButton3;

	private TextEdit textEdit3;

	private TimeEdit timeEdit1;

	private LabelControl labelControl5;

	private LabelControl labelControl6;

	private SimpleButton simpleButton4;

	private GroupControl groupControl4;

	private GroupControl groupControl5;

	private LabelControl labelControl7;

	private SimpleButton simpleButton5;

	private TextEdit textEdit4;

	private LabelControl labelControl8;

	private TextEdit textEdit5;

	private SimpleButton simpleButton6;

	private SimpleButton simpleButton7;

	private SimpleButton simpleButton8;

	private LabelControl labelControl9;

	private Timer timer3;

	private CalcEdit calcEdit2;

	private LabelControl labelControl10;

	private GroupControl groupControl6;

	private ListBoxControl listBoxControl1;

	protected LabelControl tipExample;

	private CheckEdit checkEdit4;

	private CheckEdit checkEdit5;

	private LabelControl labelControl11;

	private TextEdit textEdit6;

	private LabelControl labelControl12;

	private BarLargeButtonItem barLargeButtonItem1;

	private LabelControl labelControl13;

	private CheckEdit checkEdit6;

	private LabelControl labelControl14;

	private TextEdit textEdit7;

	protected LabelControl labelControl刷新;

	private GridColumn gridColumn_SendBytes;

	private GridColumn gridColumn_ReceivedBytes;

	private LabelControl labelControl15;

	private TextEdit textEdit8;

	private LabelControl labelControl16;

	private TextEdit textEdit9;

	private SimpleButton 按钮安装XY服务;

	protected LabelControl labelHelp_conn;

	protected LabelControl labelHelp_Config;

	protected LabelControl labelHelp_Backup;

	protected LabelControl labelControl检查外网IP;

	private CalcEdit calcEdit3;

	private CalcEdit calcEdit4;

	private LabelControl labelControl17;

	private LabelControl labelControl18;

	/// <summary>
	/// P/Invoke into zlib: destLen passes the destination buffer size in and receives the
	/// compressed length back; a return of 0 means success.
	/// </summary>
	[DllImport("zlib1.dll", EntryPoint = "compress")]
	private static extern int ZCompress(byte[] dest, ref int destLen, byte[] source, int sourceLen);

	[DllImport("zlib1.dll", EntryPoint = "uncompress")]
	private static extern int ZUncompress(byte[] dest, ref int destLen, byte[] source, int sourceLen);

	public Main()
	{
		InitializeComponent();
		SkinManager.EnableFormSkins();
		LookAndFeelHelper.ForceDefaultLookAndFeelChanged();
		// Assigned after InitializeComponent, so code reading Instance sees a form whose controls
		// already exist.
		Instance = this;
	}

	private void Main_Load(object sender, EventArgs e)
	{
		SysCfg.ShowConsoleMessage("");
		// The early return leaves netServer null, and isForceExit makes the closing handler skip
		// the prompt and the shutdown steps.
		if (!InitConfig())
		{
			isForceExit = true;
			Close();
			return;
		}
		// A failed connect does not abort loading: the server IP caption is blanked and the
		// network server is later left unstarted.
		if (!SysCfg.DbConn.Connect())
		{
			barStaticItem服务器IP.Caption = "";
			isDbConnected = false;
		}
		// The data layer shares this same connection object; the cast throws InvalidCastException
		// if DbConn is not a SqlConn.
		DataCRUDSql.Instance = (SqlConn)SysCfg.DbConn;
		SysCfg.DbConn.StateChange += new StateChangeEventHandler(Connection_StateChange);
		SysCfg.m_nPortCount = NetServer.m_nLimitedCount;
		// The order of these 17 values fixes each field's position in the string the server
		// receives.
		List<string> list = new List<string>();
		list.Add(SysCfg.m_strDbIP);
		list.Add(SysCfg.m_nDbPort.ToString());
		list.Add(SysCfg.m_nSQLRooterPort.ToString());
		list.Add(SysCfg.m_strDbName);
		list.Add(SysCfg.m_DbUser);
		list.Add(SysCfg.m_DbPswd);
		list.Add(SysCfg.m_bReg ? "" : "");
		list.Add(SysCfg.m_strRegUser);
		list.Add(SysCfg.m_strRegID);
		list.Add(SysCfg.m_strKeyID == "" ? "" : SysCfg.m_strKeyID);
		list.Add(SysCfg.m_nRegType.ToString());
		list.Add(SysCfg.m_dtReg1.ToString(""));
		list.Add(SysCfg.m_dtReg2.ToString(""));
		list.Add(NetServer.m_nLimitedCount.ToString());
		list.Add(SysCfg.m_nCanUseDays.ToString());
		list.Add(SysCfg.m_strMachineCode);
		list.Add(SysCfg.m_strVersion);
		string text = "";
		// Each item is prefixed with the separator, e.g. items "a" and "b" give "|#|a|#|b";
		// removing the first three characters yields "a|#|b".
		foreach (string item in list)
		{
			text = text + "|#|" + item;
		}
		text = text.Remove(0, 3);
		// Embedded NUL characters in any item are removed so they do not end up in the joined
		// string.
		text = text.Replace("\0", "");
		lstExec = new List<string>();
		netServer = new NetServer(SysCfg.m_ServerIP, SysCfg.m_nServerPort, text);
		// Handlers are attached before Start so no connection or command event can arrive
		// unhandled.
		netServer.OnConnect += new NetServer.ConnectEventDelegate(Server_Connect);
		netServer.OnExecuteCommand += new NetServer.ExecuteCommandDelegate(Server_ExecuteCommand);
		if (isDbConnected)
		{
			if (!netServer.Start())
			{
				XtraMessageBox.Show("");
			}
		}
		else
		{
			XtraMessageBox.Show("");
		}
		// Pending window messages, such as the repaint after a message box, are processed before
		// the page setup that follows.
		Application.DoEvents();
		InitGrid();
		InitConfigPage();
		InitBackupPage();
		InitStatusBar();
		InitAfterLoad();
		// Set last, so code checking isLoaded sees true only after every init step has run.
		isLoaded = true;
	}

	private void InitAfterLoad()
	{
		Text = Application.ProductName;
		notifyIcon1.Text = Text;
		notifyIcon1.ShowBalloonTip(100, "", string.Format("{0}", Text), ToolTipIcon.Info);
		// Auto-hide is skipped when the database failed, keeping the window visible.
		if (SysCfg.m_bAutoHide && isDbConnected)
		{
			ShowInTaskbar = false;
			WindowState = FormWindowState.Minimized;
		}
		timer1.Enabled = true;
		if (SysCfg.EnableTimerWeb)
		{
			// The fourth argument is 1 when no key ID is set and 0 otherwise.
			string text = string.Format("", SysCfg.m_strMachineCode, SysCfg.m_strRegUser, SysCfg.m_strRegID, (SysCfg.m_strKeyID == "") ? 1 : 0, SysCfg.m_strKeyID);
			SysCfg.StartTimerWeb(4000, text);
		}
		InitHelp();
	}

	private void InitHelp()
	{
		HelpManager.Instance.SetFormHelp(this, HelpType.服务器主页);
		HelpManager.Instance.SetHelp(labelHelp_conn, HelpType.客户端连接);
		HelpManager.Instance.SetHelp(tipExample, HelpType.连接配置);
		HelpManager.Instance.SetHelp(labelHelp_Config, HelpType.系统配置);
		HelpManager.Instance.SetHelp(labelHelp_Backup, HelpType.备份还原);
	}

	public void PrepairToExit()
	{
		// Close then runs FormClosing with confirmOnExit false, so shutdown proceeds without a
		// prompt.
		confirmOnExit = false;
		Close();
	}

	public void Exit()
	{
		// Unlike PrepairToExit, this still asks the user to confirm.
		Close();
	}

	private void Main_FormClosing(object sender, FormClosingEventArgs e)
	{
		if (isForceExit)
		{
			return;
		}
		// Any answer other than Yes cancels the close and leaves the server running.
		if (confirmOnExit && XtraMessageBox.Show("", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
		{
			e.Cancel = true;
			return;
		}
		// The window is hidden before the server and database are shut down.
		Visible = false;
		// netServer is still null if the form closes before Main_Load created it.
		if (netServer != null)
		{
			netServer.Stop();
			netServer.Close();
		}
		SysCfg.DbConn.Close();
	}

	private void Main_Shown(object sender, EventArgs e)
	{
		// Runs once the form is first displayed, after Main_Load has finished.
		RefreshStatus();
	}
}
