/*
 * Declares the controls and components that make up the Main window; every field stays null until
 * InitializeComponent builds, configures and connects it. The form contains a menu strip, a tool
 * strip, a status strip and a dock panel that fills the rest of the client area, and it acts as an
 * MDI container. Menu items, toolbar buttons, tray entries and one status label send clicks to
 * handlers in Main, and several of them share a handler. A tray icon, a one-second clock timer and
 * a DevExpress skin setting are the non-visual parts, and they are built with the shared
 * components container.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace valvaLin
{
    public partial class Main : System.Windows.Forms.Form
    {
        /// <summary>
        /// Passed to the ImageList, NotifyIcon, ContextMenuStrip, Timer and DefaultLookAndFeel
        /// constructors. Visual controls are held by Controls or by item collections instead.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ToolStripMenuItem personalizeMenuItem;
        private System.Windows.Forms.ToolStripStatusLabel shiftTurnoverStatusLabel;
        private System.Windows.Forms.ImageList toolbarImageList;
        /// <summary>
        /// Made visible during initialization. A double-click goes to OnLockMouseClick, and a
        /// right-click opens trayContextMenu.
        /// </summary>
        private System.Windows.Forms.NotifyIcon trayNotifyIcon;
        /// <summary>
        /// Its lock entry uses OnLockClick, the same handler as lockButton. Its user-management
        /// entry uses OnPermissionSettingsClick, the same handler as userManagementMenuItem.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip trayContextMenu;
        private System.Windows.Forms.ToolStripMenuItem trayLockMenuItem;
        private System.Windows.Forms.ToolStripSeparator traySeparator;
        private System.Windows.Forms.ToolStripMenuItem trayUserManagementMenuItem;
        /// <summary>
        /// Ticks every 1000 ms into OnClockTick. InitializeComponent leaves Enabled at its default
        /// of false, so it does not tick until something starts it.
        /// </summary>
        private System.Windows.Forms.Timer clockTimer;
        /// <summary>
        /// Set to DockStyle.Fill and added to Controls before the three strips, which puts it last
        /// in docking order. It therefore fills whatever space the menu, toolbar and status strip
        /// leave.
        /// </summary>
        private WeifenLuo.WinFormsUI.Docking.DockPanel dockPanel;
        /// <summary>
        /// Sets the DevExpress skin name to "Blue", which applies to DevExpress controls that use
        /// the default look and feel.
        /// </summary>
        private DevExpress.LookAndFeel.DefaultLookAndFeel defaultLookAndFeel;
        /// <summary>
        /// Holds six labels from left to right, with tooltips turned on for the labels that have
        /// AutoToolTip set.
        /// </summary>
        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.ToolStripStatusLabel currentTimeStatusLabel;
        /// <summary>
        /// The only status label with a Click handler, and it calls ValidateAndReconnect.
        /// </summary>
        private System.Windows.Forms.ToolStripStatusLabel currentStateStatusLabel;
        private System.Windows.Forms.ToolStripStatusLabel mainJudgeStatusLabel;
        private System.Windows.Forms.ToolStripStatusLabel onlineUsersStatusLabel;
        private System.Windows.Forms.ToolStripStatusLabel cardStatusLabel;
        /// <summary>
        /// Spring is true, so this label takes the width the other five fixed-size labels leave
        /// free, and its text is aligned to the right.
        /// </summary>
        private System.Windows.Forms.ToolStripStatusLabel messageStatusLabel;
        /// <summary>
        /// Holds 26 items, seven of them separators. Each button uses ImageScaling None and
        /// ImageAboveText, so each image draws at full size above its caption.
        /// </summary>
        private System.Windows.Forms.ToolStrip mainToolStrip;
        private System.Windows.Forms.ToolStripButton workPanelButton;
        private System.Windows.Forms.ToolStripSeparator toolSeparator1;
        private System.Windows.Forms.ToolStripButton shiftChangeButton;
        private System.Windows.Forms.ToolStripButton quickActionButton;
        private System.Windows.Forms.ToolStripButton signCodeButton;
        /// <summary>
        /// OnExitClick is also the handler for logoutExitMenuItem and exitSystemMenuItem, so a
        /// change to that handler affects all three entries.
        /// </summary>
        private System.Windows.Forms.ToolStripButton exitButton;
        private System.Windows.Forms.ToolStripSeparator toolSeparator2;
        private System.Windows.Forms.ToolStripButton memberStockButton;
        private System.Windows.Forms.ToolStripButton mortgageCalcButton;
        private System.Windows.Forms.ToolStripButton taxCalcButton;
        private System.Windows.Forms.ToolStripButton toolboxButton;
        private System.Windows.Forms.ToolStripSeparator toolSeparator3;
        private System.Windows.Forms.ToolStripButton settingsButton;
        private System.Windows.Forms.ToolStripButton contactsButton;
        private System.Windows.Forms.ToolStripSeparator toolSeparator4;
        private System.Windows.Forms.ToolStripButton recordButton;
        private System.Windows.Forms.ToolStripSeparator toolSeparator5;
        private System.Windows.Forms.ToolStripButton reservationCodeButton;
        private System.Windows.Forms.ToolStripButton revenueStatsButton;
        private System.Windows.Forms.ToolStripSeparator toolSeparator6;
        /// <summary>
        /// Clicks go to OnDetailHistoryClick. Its tooltip text is set separately from its caption.
        /// </summary>
        private System.Windows.Forms.ToolStripButton accountQueryButton;
        private System.Windows.Forms.ToolStripButton gameMonitorButton;
        private System.Windows.Forms.ToolStripButton openTableButton;
        private System.Windows.Forms.ToolStripSeparator toolSeparator7;
        /// <summary>
        /// Shares OnLockClick with the tray lock entry.
        /// </summary>
        private System.Windows.Forms.ToolStripButton lockButton;
        private System.Windows.Forms.ToolStripButton otherButton;
        /// <summary>
        /// Has ten top-level menus and is assigned to Form.MainMenuStrip, so MDI menu merging and
        /// shortcut keys go through it. Its MdiWindowListItem is reserveFundMenu, so WinForms adds
        /// the list of open MDI child windows to that drop-down.
        /// </summary>
        private System.Windows.Forms.MenuStrip mainMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem systemMenu;
        /// <summary>
        /// Bound to F5 and to OnRefreshClick; customerRefreshMenuItem calls the same handler
        /// without a shortcut.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem refreshMenuItem;
        private System.Windows.Forms.ToolStripSeparator systemSeparator1;
        /// <summary>
        /// Bound to F2 and to OnConfigurationSecondaryClick, which is a different handler from the
        /// OnConfigurationClick used by settingsButton.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem printerSettingsMenuItem;
        /// <summary>
        /// Bound to F10 and to OnShortcutKeysClick. Its text and its tooltip are set to different
        /// strings.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem cameraSettingsMenuItem;
        private System.Windows.Forms.ToolStripMenuItem shuffleRoomMenuItem;
        private System.Windows.Forms.ToolStripSeparator systemSeparator2;
        /// <summary>
        /// Bound to F11 and to OnPasswordSettingsClick. Its shortcut works through MainMenuStrip
        /// even while the System menu is closed.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem userCustomizeMenuItem;
        /// <summary>
        /// Bound to F12 and to OnBackupRestoreClick.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem systemMaintenanceMenuItem;
        private System.Windows.Forms.ToolStripSeparator systemSeparator3;
        /// <summary>
        /// A nested submenu inside the System menu with two child items; only the first child has a
        /// Click handler.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem logoutMenu;
        private System.Windows.Forms.ToolStripMenuItem logoutExitMenuItem;
        private System.Windows.Forms.ToolStripMenuItem logoutSignCodeMenuItem;
        private System.Windows.Forms.ToolStripSeparator systemSeparator4;
        /// <summary>
        /// Shares OnPermissionSettingsClick with the tray's user-management entry.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem userManagementMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolboxMenu;
        private System.Windows.Forms.ToolStripMenuItem manualPriceMenuItem;
        private System.Windows.Forms.ToolStripMenuItem reservationReminderMenuItem;
        private System.Windows.Forms.ToolStripMenuItem settingsMenu;
        private System.Windows.Forms.ToolStripMenuItem reservationSlotMenuItem;
        private System.Windows.Forms.ToolStripMenuItem memberSelfServiceStatsMenuItem;
        private System.Windows.Forms.ToolStripSeparator settingsSeparator1;
        private System.Windows.Forms.ToolStripMenuItem repairRequestMenuItem;
        private System.Windows.Forms.ToolStripMenuItem settingsItemOneMenuItem;
        private System.Windows.Forms.ToolStripMenuItem memberSelfExpenseMenuItem;
        private System.Windows.Forms.ToolStripSeparator settingsSeparator2;
        private System.Windows.Forms.ToolStripMenuItem settingsItemTwoMenuItem;
        private System.Windows.Forms.ToolStripMenuItem settingsItemThreeMenuItem;
        private System.Windows.Forms.ToolStripSeparator settingsSeparator3;
        private System.Windows.Forms.ToolStripMenuItem cashCountMenuItem;
        private System.Windows.Forms.ToolStripMenuItem vipTableStatsMenuItem;
        private System.Windows.Forms.ToolStripMenuItem hallMenu;
        private System.Windows.Forms.ToolStripMenuItem reservationPositionMenuItem;
        private System.Windows.Forms.ToolStripMenuItem addBookerWeChatMenuItem;
        private System.Windows.Forms.ToolStripSeparator hallSeparator1;
        private System.Windows.Forms.ToolStripMenuItem agentModeMenuItem;
        private System.Windows.Forms.ToolStripMenuItem gameRecordStatsMenuItem;
        private System.Windows.Forms.ToolStripSeparator hallSeparator2;
        private System.Windows.Forms.ToolStripMenuItem agentGameStatsMenuItem;
        private System.Windows.Forms.ToolStripSeparator hallSeparator3;
        private System.Windows.Forms.ToolStripMenuItem autoSignCodeMenuItem;
        private System.Windows.Forms.ToolStripMenuItem memberDutyStatsMenuItem;
        private System.Windows.Forms.ToolStripMenuItem hallItemMenuItem;
        private System.Windows.Forms.ToolStripMenuItem customerMenu;
        private System.Windows.Forms.ToolStripMenuItem bindGuestWeChatMenuItem;
        private System.Windows.Forms.ToolStripMenuItem drinksMonitorMenuItem;
        private System.Windows.Forms.ToolStripMenuItem playerRankingMenuItem;
        private System.Windows.Forms.ToolStripMenuItem reservationRecordMenuItem;
        private System.Windows.Forms.ToolStripMenuItem promotionMenuItem;
        private System.Windows.Forms.ToolStripSeparator customerSeparator1;
        private System.Windows.Forms.ToolStripMenuItem tableStatsMenuItem;
        private System.Windows.Forms.ToolStripMenuItem memberSelfExpenseStatsMenuItem;
        private System.Windows.Forms.ToolStripMenuItem memberSelfGameStatsMenuItem;
        private System.Windows.Forms.ToolStripMenuItem recordedTableStatsMenuItem;
        private System.Windows.Forms.ToolStripSeparator customerSeparator2;
        private System.Windows.Forms.ToolStripMenuItem pointsExchangeMenuItem;
        private System.Windows.Forms.ToolStripMenuItem dataImportMenuItem;
        private System.Windows.Forms.ToolStripMenuItem customerRefreshMenuItem;
        /// <summary>
        /// Clicks go to OnDomesticFundDetailClick.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem signedTableStatsMenuItem;
        private System.Windows.Forms.ToolStripMenuItem customerItemMenuItem;
        private System.Windows.Forms.ToolStripMenuItem bindCustomerWeChatMenuItem;
        private System.Windows.Forms.ToolStripSeparator customerSeparator3;
        private System.Windows.Forms.ToolStripMenuItem printPreviewMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tempCompensationStatsMenuItem;
        /// <summary>
        /// Has eight drop-down items, and one of them, exitSystemMenuItem, closes through
        /// OnExitClick instead of opening a statistic.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem statisticsMenu;
        private System.Windows.Forms.ToolStripMenuItem nineGridStatsMenuItem;
        private System.Windows.Forms.ToolStripSeparator statisticsSeparator1;
        private System.Windows.Forms.ToolStripMenuItem gameRoadmapMenuItem;
        private System.Windows.Forms.ToolStripMenuItem shiftChangeMenuItem;
        private System.Windows.Forms.ToolStripMenuItem statisticsItemMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exitSystemMenuItem;
        private System.Windows.Forms.ToolStripSeparator statisticsSeparator2;
        private System.Windows.Forms.ToolStripMenuItem gameStatsMenuItem;
        /// <summary>
        /// Connects income, expense, receivable and payable entry items to separate handlers:
        /// OnOtherIncomeClick, OnIncomeClick, OnOtherExpenseClick, OnExpenseClick,
        /// OnReceivableClick, OnPayableClick, OnReceivableEntryClick and OnPayableEntryClick.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem liveMenu;
        private System.Windows.Forms.ToolStripMenuItem liveItemOneMenuItem;
        private System.Windows.Forms.ToolStripMenuItem otcRedeemMenuItem;
        private System.Windows.Forms.ToolStripSeparator liveSeparator1;
        private System.Windows.Forms.ToolStripMenuItem liveItemTwoMenuItem;
        private System.Windows.Forms.ToolStripSeparator liveSeparator2;
        private System.Windows.Forms.ToolStripMenuItem discountStatsMenuItem;
        private System.Windows.Forms.ToolStripMenuItem customerDiscountMenuItem;
        private System.Windows.Forms.ToolStripMenuItem prizeExchangeMenuItem;
        private System.Windows.Forms.ToolStripMenuItem liveItemThreeMenuItem;
        private System.Windows.Forms.ToolStripMenuItem agentExitMenuItem;
        private System.Windows.Forms.ToolStripMenuItem weChatMenu;
        private System.Windows.Forms.ToolStripMenuItem marketerMenuItem;
        private System.Windows.Forms.ToolStripMenuItem gameFloatStatsMenuItem;
        private System.Windows.Forms.ToolStripSeparator weChatSeparator1;
        private System.Windows.Forms.ToolStripMenuItem liveAccountMenuItem;
        private System.Windows.Forms.ToolStripMenuItem bankerGrabStatsMenuItem;
        private System.Windows.Forms.ToolStripSeparator weChatSeparator2;
        /// <summary>
        /// Opens a dialog through OnOpenTestDialogClick.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem weChatItemMenuItem;
        /// <summary>
        /// Besides its three loan, repayment and transfer items, this drop-down also receives the
        /// MDI window list.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem reserveFundMenu;
        private System.Windows.Forms.ToolStripMenuItem reserveFundRecordMenuItem;
        private System.Windows.Forms.ToolStripMenuItem turnoverEditMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ledgerMenuItem;
        private System.Windows.Forms.ToolStripMenuItem printServiceMenu;
        /// <summary>
        /// Bound to F1 and to OnHelpClick.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem refreshPrintServiceMenuItem;
        private System.Windows.Forms.ToolStripMenuItem switchUserMenuItem;
        private System.Windows.Forms.ToolStripMenuItem compensationReserveMenuItem;
        private System.Windows.Forms.ToolStripMenuItem positionRecordMenuItem;
        private System.Windows.Forms.ToolStripMenuItem positionMenuItem;
        private System.Windows.Forms.ToolStripSeparator printServiceSeparator1;
        private System.Windows.Forms.ToolStripMenuItem aboutMenuItem;
        /// <summary>
        /// Set to Visible false at initialization, so it does not appear in the menu unless code
        /// later shows it.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem workPanelMenuItem;
    }
}
