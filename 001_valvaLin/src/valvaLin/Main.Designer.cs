namespace valvaLin
{
    partial class Main
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(valvaLin.Main));
            this.personalizeMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.shiftTurnoverStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolbarImageList = new System.Windows.Forms.ImageList(this.components);
            this.trayNotifyIcon = new System.Windows.Forms.NotifyIcon(this.components);
            this.trayContextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.trayLockMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.traySeparator = new System.Windows.Forms.ToolStripSeparator();
            this.trayUserManagementMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.clockTimer = new System.Windows.Forms.Timer(this.components);
            this.dockPanel = new WeifenLuo.WinFormsUI.Docking.DockPanel();
            this.defaultLookAndFeel = new DevExpress.LookAndFeel.DefaultLookAndFeel(this.components);
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.currentTimeStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.currentStateStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.mainJudgeStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.onlineUsersStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.cardStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.messageStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.mainToolStrip = new System.Windows.Forms.ToolStrip();
            this.workPanelButton = new System.Windows.Forms.ToolStripButton();
            this.toolSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.shiftChangeButton = new System.Windows.Forms.ToolStripButton();
            this.quickActionButton = new System.Windows.Forms.ToolStripButton();
            this.signCodeButton = new System.Windows.Forms.ToolStripButton();
            this.exitButton = new System.Windows.Forms.ToolStripButton();
            this.toolSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.memberStockButton = new System.Windows.Forms.ToolStripButton();
            this.mortgageCalcButton = new System.Windows.Forms.ToolStripButton();
            this.taxCalcButton = new System.Windows.Forms.ToolStripButton();
            this.toolboxButton = new System.Windows.Forms.ToolStripButton();
            this.toolSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.settingsButton = new System.Windows.Forms.ToolStripButton();
            this.contactsButton = new System.Windows.Forms.ToolStripButton();
            this.toolSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.recordButton = new System.Windows.Forms.ToolStripButton();
            this.toolSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.reservationCodeButton = new System.Windows.Forms.ToolStripButton();
            this.revenueStatsButton = new System.Windows.Forms.ToolStripButton();
            this.toolSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.accountQueryButton = new System.Windows.Forms.ToolStripButton();
            this.gameMonitorButton = new System.Windows.Forms.ToolStripButton();
            this.openTableButton = new System.Windows.Forms.ToolStripButton();
            this.toolSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.lockButton = new System.Windows.Forms.ToolStripButton();
            this.otherButton = new System.Windows.Forms.ToolStripButton();
            this.mainMenuStrip = new System.Windows.Forms.MenuStrip();
            this.systemMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.refreshMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.systemSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.printerSettingsMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cameraSettingsMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.shuffleRoomMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.systemSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.userCustomizeMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.systemMaintenanceMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.systemSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.logoutMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.logoutExitMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.logoutSignCodeMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.systemSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.userManagementMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolboxMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.manualPriceMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.reservationReminderMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.settingsMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.reservationSlotMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.memberSelfServiceStatsMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.settingsSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.repairRequestMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.settingsItemOneMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.memberSelfExpenseMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.settingsSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.settingsItemTwoMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.settingsItemThreeMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.settingsSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.cashCountMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.vipTableStatsMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.hallMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.reservationPositionMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addBookerWeChatMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.hallSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.agentModeMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gameRecordStatsMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.hallSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.agentGameStatsMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.hallSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.autoSignCodeMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.memberDutyStatsMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.hallItemMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.customerMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.bindGuestWeChatMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.drinksMonitorMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.playerRankingMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.reservationRecordMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.promotionMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.customerSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tableStatsMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.memberSelfExpenseStatsMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.memberSelfGameStatsMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.recordedTableStatsMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.customerSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.pointsExchangeMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dataImportMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.customerRefreshMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.signedTableStatsMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.customerItemMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bindCustomerWeChatMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.customerSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.printPreviewMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tempCompensationStatsMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.statisticsMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.nineGridStatsMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.statisticsSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.gameRoadmapMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.shiftChangeMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.statisticsItemMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitSystemMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.statisticsSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.gameStatsMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.liveMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.liveItemOneMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.otcRedeemMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.liveSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.liveItemTwoMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.liveSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.discountStatsMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.customerDiscountMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.prizeExchangeMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.liveItemThreeMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.agentExitMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.weChatMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.marketerMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gameFloatStatsMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.weChatSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.liveAccountMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bankerGrabStatsMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.weChatSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.weChatItemMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.reserveFundMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.reserveFundRecordMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.turnoverEditMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ledgerMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.printServiceMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.refreshPrintServiceMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.switchUserMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.compensationReserveMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.positionRecordMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.positionMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.printServiceSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.aboutMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.workPanelMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.trayContextMenu.SuspendLayout();
            this.statusStrip.SuspendLayout();
            this.mainToolStrip.SuspendLayout();
            this.mainMenuStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // personalizeMenuItem
            // 
            this.personalizeMenuItem.Name = "personalizeMenuItem";
            this.personalizeMenuItem.Size = new System.Drawing.Size(41, 20);
            this.personalizeMenuItem.Text = "个性化";
            // 
            // shiftTurnoverStatusLabel
            // 
            this.shiftTurnoverStatusLabel.Name = "shiftTurnoverStatusLabel";
            this.shiftTurnoverStatusLabel.Size = new System.Drawing.Size(161, 17);
            this.shiftTurnoverStatusLabel.Text = "本班营业额:";
            // 
            // toolbarImageList
            // 
            this.toolbarImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("Bp3BMOyG2G.ImageStream")));
            this.toolbarImageList.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // trayNotifyIcon
            // 
            this.trayNotifyIcon.BalloonTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.trayNotifyIcon.BalloonTipText = "财务管理子系统";
            this.trayNotifyIcon.BalloonTipTitle = "财务管理子系统";
            this.trayNotifyIcon.ContextMenuStrip = this.trayContextMenu;
            this.trayNotifyIcon.Icon = ((System.Drawing.Icon)(resources.GetObject("XoCG4fMSRv.Icon")));
            this.trayNotifyIcon.Text = "财务管理子系统";
            this.trayNotifyIcon.Visible = true;
            this.trayNotifyIcon.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.OnLockMouseClick);
            // 
            // trayContextMenu
            // 
            this.trayContextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.trayLockMenuItem,
            this.traySeparator,
            this.trayUserManagementMenuItem});
            this.trayContextMenu.Name = "trayContextMenu";
            this.trayContextMenu.Size = new System.Drawing.Size(117, 54);
            // 
            // trayLockMenuItem
            // 
            this.trayLockMenuItem.Name = "trayLockMenuItem";
            this.trayLockMenuItem.Size = new System.Drawing.Size(116, 22);
            this.trayLockMenuItem.Text = "锁定应用程序";
            this.trayLockMenuItem.Click += new System.EventHandler(this.OnLockClick);
            // 
            // traySeparator
            // 
            this.traySeparator.Name = "traySeparator";
            this.traySeparator.Size = new System.Drawing.Size(113, 6);
            // 
            // trayUserManagementMenuItem
            // 
            this.trayUserManagementMenuItem.Name = "trayUserManagementMenuItem";
            this.trayUserManagementMenuItem.Size = new System.Drawing.Size(116, 22);
            this.trayUserManagementMenuItem.Text = "用户管理";
            this.trayUserManagementMenuItem.Click += new System.EventHandler(this.OnPermissionSettingsClick);
            // 
            // clockTimer
            // 
            this.clockTimer.Interval = 1000;
            this.clockTimer.Tick += new System.EventHandler(this.OnClockTick);
            // 
            // dockPanel
            // 
            this.dockPanel.ActiveAutoHideContent = null;
            this.dockPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dockPanel.Location = new System.Drawing.Point(0, 81);
            this.dockPanel.Name = "dockPanel";
            this.dockPanel.ShowDocumentIcon = true;
            this.dockPanel.Size = new System.Drawing.Size(894, 416);
            this.dockPanel.TabIndex = 4;
            // 
            // defaultLookAndFeel
            // 
            this.defaultLookAndFeel.LookAndFeel.SkinName = "Blue";
            // 
            // statusStrip
            // 
            this.statusStrip.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("OBRBCMZKqD.BackgroundImage")));
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.currentTimeStatusLabel,
            this.currentStateStatusLabel,
            this.mainJudgeStatusLabel,
            this.onlineUsersStatusLabel,
            this.cardStatusLabel,
            this.messageStatusLabel});
            this.statusStrip.Location = new System.Drawing.Point(0, 497);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.ShowItemToolTips = true;
            this.statusStrip.Size = new System.Drawing.Size(894, 26);
            this.statusStrip.TabIndex = 0;
            this.statusStrip.Text = "statusStrip1";
            // 
            // currentTimeStatusLabel
            // 
            this.currentTimeStatusLabel.BackColor = System.Drawing.Color.Transparent;
            this.currentTimeStatusLabel.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
            this.currentTimeStatusLabel.Name = "currentTimeStatusLabel";
            this.currentTimeStatusLabel.Size = new System.Drawing.Size(205, 21);
            this.currentTimeStatusLabel.Text = "当前时间:";
            // 
            // currentStateStatusLabel
            // 
            this.currentStateStatusLabel.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
            this.currentStateStatusLabel.Name = "currentStateStatusLabel";
            this.currentStateStatusLabel.Size = new System.Drawing.Size(110, 21);
            this.currentStateStatusLabel.Text = "当前状态";
            this.currentStateStatusLabel.Click += new System.EventHandler(this.ValidateAndReconnect);
            // 
            // mainJudgeStatusLabel
            // 
            this.mainJudgeStatusLabel.AutoToolTip = true;
            this.mainJudgeStatusLabel.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
            this.mainJudgeStatusLabel.Name = "mainJudgeStatusLabel";
            this.mainJudgeStatusLabel.Size = new System.Drawing.Size(107, 21);
            this.mainJudgeStatusLabel.Text = "主法官";
            this.mainJudgeStatusLabel.ToolTipText = "主法官";
            // 
            // onlineUsersStatusLabel
            // 
            this.onlineUsersStatusLabel.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
            this.onlineUsersStatusLabel.Name = "onlineUsersStatusLabel";
            this.onlineUsersStatusLabel.Size = new System.Drawing.Size(96, 21);
            this.onlineUsersStatusLabel.Text = "在线用户:";
            // 
            // cardStatusLabel
            // 
            this.cardStatusLabel.AutoToolTip = true;
            this.cardStatusLabel.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
            this.cardStatusLabel.Name = "cardStatusLabel";
            this.cardStatusLabel.Size = new System.Drawing.Size(56, 21);
            this.cardStatusLabel.Text = "JQKA";
            this.cardStatusLabel.ToolTipText = "JQKA";
            // 
            // messageStatusLabel
            // 
            this.messageStatusLabel.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenInner;
            this.messageStatusLabel.Name = "messageStatusLabel";
            this.messageStatusLabel.Size = new System.Drawing.Size(305, 21);
            this.messageStatusLabel.Spring = true;
            this.messageStatusLabel.Text = "状态信息";
            this.messageStatusLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // mainToolStrip
            // 
            this.mainToolStrip.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("RAHBaIJRC0.BackgroundImage")));
            this.mainToolStrip.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.mainToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.workPanelButton,
            this.toolSeparator1,
            this.shiftChangeButton,
            this.quickActionButton,
            this.signCodeButton,
            this.exitButton,
            this.toolSeparator2,
            this.memberStockButton,
            this.mortgageCalcButton,
            this.taxCalcButton,
            this.toolboxButton,
            this.toolSeparator3,
            this.settingsButton,
            this.contactsButton,
            this.toolSeparator4,
            this.recordButton,
            this.toolSeparator5,
            this.reservationCodeButton,
            this.revenueStatsButton,
            this.toolSeparator6,
            this.accountQueryButton,
            this.gameMonitorButton,
            this.openTableButton,
            this.toolSeparator7,
            this.lockButton,
            this.otherButton});
            this.mainToolStrip.Location = new System.Drawing.Point(0, 25);
            this.mainToolStrip.Name = "mainToolStrip";
            this.mainToolStrip.Size = new System.Drawing.Size(894, 56);
            this.mainToolStrip.TabIndex = 1;
            // 
            // workPanelButton
            // 
            this.workPanelButton.Image = ((System.Drawing.Image)(resources.GetObject("vyvBgmN1qk.Image")));
            this.workPanelButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.workPanelButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.workPanelButton.Name = "workPanelButton";
            this.workPanelButton.Size = new System.Drawing.Size(36, 53);
            this.workPanelButton.Text = "首页";
            this.workPanelButton.Click += new System.EventHandler(this.OnHomepageClick);
            this.workPanelButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // toolSeparator1
            // 
            this.toolSeparator1.Name = "toolSeparator1";
            this.toolSeparator1.Size = new System.Drawing.Size(6, 56);
            // 
            // shiftChangeButton
            // 
            this.shiftChangeButton.Image = ((System.Drawing.Image)(resources.GetObject("TY6MZcmto0.Image")));
            this.shiftChangeButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.shiftChangeButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.shiftChangeButton.Name = "shiftChangeButton";
            this.shiftChangeButton.Size = new System.Drawing.Size(36, 53);
            this.shiftChangeButton.Text = "换班";
            this.shiftChangeButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.shiftChangeButton.ToolTipText = "换班";
            // 
            // quickActionButton
            // 
            this.quickActionButton.Image = ((System.Drawing.Image)(resources.GetObject("pGIMtgkf58.Image")));
            this.quickActionButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.quickActionButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.quickActionButton.Name = "quickActionButton";
            this.quickActionButton.Size = new System.Drawing.Size(36, 53);
            this.quickActionButton.Text = "快捷操作";
            this.quickActionButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.quickActionButton.ToolTipText = "快捷操作";
            this.quickActionButton.Click += new System.EventHandler(this.OnLegacyActionOneClick);
            // 
            // signCodeButton
            // 
            this.signCodeButton.Image = ((System.Drawing.Image)(resources.GetObject("cQbMFNjvP0.Image")));
            this.signCodeButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.signCodeButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.signCodeButton.Name = "signCodeButton";
            this.signCodeButton.Size = new System.Drawing.Size(36, 53);
            this.signCodeButton.Text = "生成签账码";
            this.signCodeButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.signCodeButton.ToolTipText = "生成签账码";
            // 
            // exitButton
            // 
            this.exitButton.Image = ((System.Drawing.Image)(resources.GetObject("aQxMfFnwul.Image")));
            this.exitButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.exitButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.exitButton.Name = "exitButton";
            this.exitButton.Size = new System.Drawing.Size(36, 53);
            this.exitButton.Text = "退出";
            this.exitButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.exitButton.ToolTipText = "退出";
            this.exitButton.Click += new System.EventHandler(this.OnExitClick);
            // 
            // toolSeparator2
            // 
            this.toolSeparator2.Name = "toolSeparator2";
            this.toolSeparator2.Size = new System.Drawing.Size(6, 56);
            // 
            // memberStockButton
            // 
            this.memberStockButton.Image = global::valvaLin.Properties.Resources._32_Data_DataSourceConfigWizard;
            this.memberStockButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.memberStockButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.memberStockButton.Name = "memberStockButton";
            this.memberStockButton.Size = new System.Drawing.Size(60, 53);
            this.memberStockButton.Text = "会员库存";
            this.memberStockButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.memberStockButton.ToolTipText = "会员库存";
            // 
            // mortgageCalcButton
            // 
            this.mortgageCalcButton.Image = global::valvaLin.Properties.Resources._32_Sort;
            this.mortgageCalcButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mortgageCalcButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.mortgageCalcButton.Name = "mortgageCalcButton";
            this.mortgageCalcButton.Size = new System.Drawing.Size(60, 53);
            this.mortgageCalcButton.Text = "按揭计算";
            this.mortgageCalcButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.mortgageCalcButton.ToolTipText = "按揭计算";
            // 
            // taxCalcButton
            // 
            this.taxCalcButton.Image = global::valvaLin.Properties.Resources._32_Sort;
            this.taxCalcButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.taxCalcButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.taxCalcButton.Name = "taxCalcButton";
            this.taxCalcButton.Size = new System.Drawing.Size(60, 53);
            this.taxCalcButton.Text = "税额计算";
            this.taxCalcButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.taxCalcButton.ToolTipText = "税额计算";
            // 
            // toolboxButton
            // 
            this.toolboxButton.Image = ((System.Drawing.Image)(resources.GetObject("fNoB5LMULG.Image")));
            this.toolboxButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolboxButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolboxButton.Name = "toolboxButton";
            this.toolboxButton.Size = new System.Drawing.Size(60, 53);
            this.toolboxButton.Text = "工具箱";
            this.toolboxButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolboxButton.ToolTipText = "工具箱";
            // 
            // toolSeparator3
            // 
            this.toolSeparator3.Name = "toolSeparator3";
            this.toolSeparator3.Size = new System.Drawing.Size(6, 56);
            // 
            // settingsButton
            // 
            this.settingsButton.Image = global::valvaLin.Properties.Resources._32_Data_DataSourceParametersEditor;
            this.settingsButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.settingsButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.settingsButton.Name = "settingsButton";
            this.settingsButton.Size = new System.Drawing.Size(36, 53);
            this.settingsButton.Text = "参数设置";
            this.settingsButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.settingsButton.ToolTipText = "参数设置";
            this.settingsButton.Click += new System.EventHandler(this.OnConfigurationClick);
            // 
            // contactsButton
            // 
            this.contactsButton.Image = ((System.Drawing.Image)(resources.GetObject("Ts8BPXg2qF.Image")));
            this.contactsButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.contactsButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.contactsButton.Name = "contactsButton";
            this.contactsButton.Size = new System.Drawing.Size(36, 53);
            this.contactsButton.Text = "通讯录";
            this.contactsButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.contactsButton.ToolTipText = "通讯录";
            // 
            // toolSeparator4
            // 
            this.toolSeparator4.Name = "toolSeparator4";
            this.toolSeparator4.Size = new System.Drawing.Size(6, 56);
            // 
            // recordButton
            // 
            this.recordButton.Image = global::valvaLin.Properties.Resources._32_VisualBasic_Import;
            this.recordButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.recordButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.recordButton.Name = "recordButton";
            this.recordButton.Size = new System.Drawing.Size(36, 53);
            this.recordButton.Text = "记录";
            this.recordButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.recordButton.ToolTipText = "记录";
            // 
            // toolSeparator5
            // 
            this.toolSeparator5.Name = "toolSeparator5";
            this.toolSeparator5.Size = new System.Drawing.Size(6, 56);
            // 
            // reservationCodeButton
            // 
            this.reservationCodeButton.Image = ((System.Drawing.Image)(resources.GetObject("ugNBtB5giY.Image")));
            this.reservationCodeButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.reservationCodeButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.reservationCodeButton.Name = "reservationCodeButton";
            this.reservationCodeButton.Size = new System.Drawing.Size(36, 53);
            this.reservationCodeButton.Text = "预约码";
            this.reservationCodeButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // revenueStatsButton
            // 
            this.revenueStatsButton.Image = ((System.Drawing.Image)(resources.GetObject("GHyBDbuaMd.Image")));
            this.revenueStatsButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.revenueStatsButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.revenueStatsButton.Name = "revenueStatsButton";
            this.revenueStatsButton.Size = new System.Drawing.Size(36, 53);
            this.revenueStatsButton.Text = "营业统计";
            this.revenueStatsButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.revenueStatsButton.ToolTipText = "营业统计";
            // 
            // toolSeparator6
            // 
            this.toolSeparator6.Name = "toolSeparator6";
            this.toolSeparator6.Size = new System.Drawing.Size(6, 56);
            // 
            // accountQueryButton
            // 
            this.accountQueryButton.Image = ((System.Drawing.Image)(resources.GetObject("fywBYvroB9.Image")));
            this.accountQueryButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.accountQueryButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.accountQueryButton.Name = "accountQueryButton";
            this.accountQueryButton.Size = new System.Drawing.Size(36, 53);
            this.accountQueryButton.Text = "历史明细";
            this.accountQueryButton.Click += new System.EventHandler(this.OnDetailHistoryClick);
            this.accountQueryButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.accountQueryButton.ToolTipText = "账目查询";
            // 
            // gameMonitorButton
            // 
            this.gameMonitorButton.Image = ((System.Drawing.Image)(resources.GetObject("zRHGHEgY6G.Image")));
            this.gameMonitorButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.gameMonitorButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.gameMonitorButton.Name = "gameMonitorButton";
            this.gameMonitorButton.Size = new System.Drawing.Size(36, 53);
            this.gameMonitorButton.Text = "游戏监控";
            this.gameMonitorButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.gameMonitorButton.ToolTipText = "游戏监控";
            // 
            // openTableButton
            // 
            this.openTableButton.Image = global::valvaLin.Properties.Resources._32_action_flash;
            this.openTableButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.openTableButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.openTableButton.Name = "openTableButton";
            this.openTableButton.Size = new System.Drawing.Size(36, 53);
            this.openTableButton.Text = "开车台";
            this.openTableButton.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.openTableButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.openTableButton.ToolTipText = "开车台";
            // 
            // toolSeparator7
            // 
            this.toolSeparator7.Name = "toolSeparator7";
            this.toolSeparator7.Size = new System.Drawing.Size(6, 56);
            // 
            // lockButton
            // 
            this.lockButton.Image = ((System.Drawing.Image)(resources.GetObject("xonMLUwDs8.Image")));
            this.lockButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.lockButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.lockButton.Name = "lockButton";
            this.lockButton.Size = new System.Drawing.Size(36, 53);
            this.lockButton.Text = "锁定";
            this.lockButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.lockButton.ToolTipText = "锁定";
            this.lockButton.Click += new System.EventHandler(this.OnLockClick);
            // 
            // otherButton
            // 
            this.otherButton.Image = ((System.Drawing.Image)(resources.GetObject("HnxBUoCtjh.Image")));
            this.otherButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.otherButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.otherButton.Name = "otherButton";
            this.otherButton.Size = new System.Drawing.Size(36, 53);
            this.otherButton.Text = "其它";
            this.otherButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.otherButton.Click += new System.EventHandler(this.OnLegacyActionTwoClick);
            // 
            // mainMenuStrip
            // 
            this.mainMenuStrip.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("AueB3VWREc.BackgroundImage")));
            this.mainMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.systemMenu,
            this.toolboxMenu,
            this.settingsMenu,
            this.hallMenu,
            this.customerMenu,
            this.statisticsMenu,
            this.liveMenu,
            this.weChatMenu,
            this.reserveFundMenu,
            this.printServiceMenu});
            this.mainMenuStrip.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.mainMenuStrip.Location = new System.Drawing.Point(0, 0);
            this.mainMenuStrip.MdiWindowListItem = this.reserveFundMenu;
            this.mainMenuStrip.Name = "mainMenuStrip";
            this.mainMenuStrip.Size = new System.Drawing.Size(894, 25);
            this.mainMenuStrip.TabIndex = 0;
            this.mainMenuStrip.Text = "mainMenuStrip";
            // 
            // systemMenu
            // 
            this.systemMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.refreshMenuItem,
            this.systemSeparator1,
            this.printerSettingsMenuItem,
            this.cameraSettingsMenuItem,
            this.shuffleRoomMenuItem,
            this.systemSeparator2,
            this.userCustomizeMenuItem,
            this.systemMaintenanceMenuItem,
            this.systemSeparator3,
            this.logoutMenu,
            this.systemSeparator4,
            this.userManagementMenuItem});
            this.systemMenu.Name = "systemMenu";
            this.systemMenu.Size = new System.Drawing.Size(61, 21);
            this.systemMenu.Text = "系统";
            // 
            // refreshMenuItem
            // 
            this.refreshMenuItem.Name = "refreshMenuItem";
            this.refreshMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F5;
            this.refreshMenuItem.Size = new System.Drawing.Size(162, 22);
            this.refreshMenuItem.Text = "刷新";
            this.refreshMenuItem.Click += new System.EventHandler(this.OnRefreshClick);
            // 
            // systemSeparator1
            // 
            this.systemSeparator1.Name = "systemSeparator1";
            this.systemSeparator1.Size = new System.Drawing.Size(159, 6);
            // 
            // printerSettingsMenuItem
            // 
            this.printerSettingsMenuItem.Name = "printerSettingsMenuItem";
            this.printerSettingsMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F2;
            this.printerSettingsMenuItem.Size = new System.Drawing.Size(162, 22);
            this.printerSettingsMenuItem.Text = "配置";
            this.printerSettingsMenuItem.Click += new System.EventHandler(this.OnConfigurationSecondaryClick);
            // 
            // cameraSettingsMenuItem
            // 
            this.cameraSettingsMenuItem.Name = "cameraSettingsMenuItem";
            this.cameraSettingsMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F10;
            this.cameraSettingsMenuItem.Size = new System.Drawing.Size(162, 22);
            this.cameraSettingsMenuItem.Text = "快捷键";
            this.cameraSettingsMenuItem.ToolTipText = "锁定";
            this.cameraSettingsMenuItem.Click += new System.EventHandler(this.OnShortcutKeysClick);
            // 
            // shuffleRoomMenuItem
            // 
            this.shuffleRoomMenuItem.Name = "shuffleRoomMenuItem";
            this.shuffleRoomMenuItem.Size = new System.Drawing.Size(162, 22);
            this.shuffleRoomMenuItem.Text = "重新连接";
            this.shuffleRoomMenuItem.Click += new System.EventHandler(this.OnReconnectClick);
            // 
            // systemSeparator2
            // 
            this.systemSeparator2.Name = "systemSeparator2";
            this.systemSeparator2.Size = new System.Drawing.Size(159, 6);
            // 
            // userCustomizeMenuItem
            // 
            this.userCustomizeMenuItem.Name = "userCustomizeMenuItem";
            this.userCustomizeMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F11;
            this.userCustomizeMenuItem.Size = new System.Drawing.Size(162, 22);
            this.userCustomizeMenuItem.Text = "密码设置";
            this.userCustomizeMenuItem.Click += new System.EventHandler(this.OnPasswordSettingsClick);
            // 
            // systemMaintenanceMenuItem
            // 
            this.systemMaintenanceMenuItem.Name = "systemMaintenanceMenuItem";
            this.systemMaintenanceMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F12;
            this.systemMaintenanceMenuItem.Size = new System.Drawing.Size(162, 22);
            this.systemMaintenanceMenuItem.Text = "备份还原";
            this.systemMaintenanceMenuItem.Click += new System.EventHandler(this.OnBackupRestoreClick);
            // 
            // systemSeparator3
            // 
            this.systemSeparator3.Name = "systemSeparator3";
            this.systemSeparator3.Size = new System.Drawing.Size(159, 6);
            // 
            // logoutMenu
            // 
            this.logoutMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.logoutExitMenuItem,
            this.logoutSignCodeMenuItem});
            this.logoutMenu.Name = "logoutMenu";
            this.logoutMenu.Size = new System.Drawing.Size(162, 22);
            this.logoutMenu.Text = "注销";
            this.logoutMenu.ToolTipText = "注销";
            // 
            // logoutExitMenuItem
            // 
            this.logoutExitMenuItem.Name = "logoutExitMenuItem";
            this.logoutExitMenuItem.Size = new System.Drawing.Size(140, 22);
            this.logoutExitMenuItem.Text = "注销并退出系统";
            this.logoutExitMenuItem.Click += new System.EventHandler(this.OnExitClick);
            // 
            // logoutSignCodeMenuItem
            // 
            this.logoutSignCodeMenuItem.Name = "logoutSignCodeMenuItem";
            this.logoutSignCodeMenuItem.Size = new System.Drawing.Size(140, 22);
            this.logoutSignCodeMenuItem.Text = "生成签账码";
            // 
            // systemSeparator4
            // 
            this.systemSeparator4.Name = "systemSeparator4";
            this.systemSeparator4.Size = new System.Drawing.Size(159, 6);
            // 
            // userManagementMenuItem
            // 
            this.userManagementMenuItem.Name = "userManagementMenuItem";
            this.userManagementMenuItem.Size = new System.Drawing.Size(162, 22);
            this.userManagementMenuItem.Text = "用户管理";
            this.userManagementMenuItem.Click += new System.EventHandler(this.OnPermissionSettingsClick);
            // 
            // toolboxMenu
            // 
            this.toolboxMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.manualPriceMenuItem,
            this.reservationReminderMenuItem});
            this.toolboxMenu.Name = "toolboxMenu";
            this.toolboxMenu.Size = new System.Drawing.Size(81, 21);
            this.toolboxMenu.Text = "工具箱";
            // 
            // manualPriceMenuItem
            // 
            this.manualPriceMenuItem.Name = "manualPriceMenuItem";
            this.manualPriceMenuItem.Size = new System.Drawing.Size(140, 22);
            this.manualPriceMenuItem.Text = "日记事";
            this.manualPriceMenuItem.Click += new System.EventHandler(this.OnDiaryClick);
            // 
            // reservationReminderMenuItem
            // 
            this.reservationReminderMenuItem.Name = "reservationReminderMenuItem";
            this.reservationReminderMenuItem.Size = new System.Drawing.Size(140, 22);
            this.reservationReminderMenuItem.Text = "备忘录";
            this.reservationReminderMenuItem.Click += new System.EventHandler(this.OnMemoClick);
            // 
            // settingsMenu
            // 
            this.settingsMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.reservationSlotMenuItem,
            this.memberSelfServiceStatsMenuItem,
            this.settingsSeparator1,
            this.repairRequestMenuItem,
            this.settingsItemOneMenuItem,
            this.memberSelfExpenseMenuItem,
            this.settingsSeparator2,
            this.settingsItemTwoMenuItem,
            this.settingsItemThreeMenuItem,
            this.settingsSeparator3,
            this.cashCountMenuItem,
            this.vipTableStatsMenuItem});
            this.settingsMenu.Name = "settingsMenu";
            this.settingsMenu.Size = new System.Drawing.Size(88, 21);
            this.settingsMenu.Text = "参数设置";
            // 
            // reservationSlotMenuItem
            // 
            this.reservationSlotMenuItem.Name = "reservationSlotMenuItem";
            this.reservationSlotMenuItem.Size = new System.Drawing.Size(187, 22);
            this.reservationSlotMenuItem.Text = "操作日志";
            this.reservationSlotMenuItem.Click += new System.EventHandler(this.OnOperationLogClick);
            // 
            // memberSelfServiceStatsMenuItem
            // 
            this.memberSelfServiceStatsMenuItem.Name = "memberSelfServiceStatsMenuItem";
            this.memberSelfServiceStatsMenuItem.Size = new System.Drawing.Size(187, 22);
            this.memberSelfServiceStatsMenuItem.Text = "同步数据";
            this.memberSelfServiceStatsMenuItem.Click += new System.EventHandler(this.OnSyncClick);
            // 
            // settingsSeparator1
            // 
            this.settingsSeparator1.Name = "settingsSeparator1";
            this.settingsSeparator1.Size = new System.Drawing.Size(184, 6);
            // 
            // repairRequestMenuItem
            // 
            this.repairRequestMenuItem.Name = "repairRequestMenuItem";
            this.repairRequestMenuItem.Size = new System.Drawing.Size(187, 22);
            this.repairRequestMenuItem.Text = "数据检查";
            this.repairRequestMenuItem.Click += new System.EventHandler(this.OnDataCheckClick);
            // 
            // settingsItemOneMenuItem
            // 
            this.settingsItemOneMenuItem.Name = "settingsItemOneMenuItem";
            this.settingsItemOneMenuItem.Size = new System.Drawing.Size(187, 22);
            this.settingsItemOneMenuItem.Text = "账户设置";
            this.settingsItemOneMenuItem.Click += new System.EventHandler(this.OnAccountSettingsClick);
            // 
            // memberSelfExpenseMenuItem
            // 
            this.memberSelfExpenseMenuItem.Name = "memberSelfExpenseMenuItem";
            this.memberSelfExpenseMenuItem.Size = new System.Drawing.Size(187, 22);
            this.memberSelfExpenseMenuItem.Text = "会员自助开支";
            // 
            // settingsSeparator2
            // 
            this.settingsSeparator2.Name = "settingsSeparator2";
            this.settingsSeparator2.Size = new System.Drawing.Size(184, 6);
            // 
            // settingsItemTwoMenuItem
            // 
            this.settingsItemTwoMenuItem.Name = "settingsItemTwoMenuItem";
            this.settingsItemTwoMenuItem.Size = new System.Drawing.Size(187, 22);
            this.settingsItemTwoMenuItem.Text = "科目设置";
            this.settingsItemTwoMenuItem.Click += new System.EventHandler(this.OnSubjectSettingsClick);
            // 
            // settingsItemThreeMenuItem
            // 
            this.settingsItemThreeMenuItem.Name = "settingsItemThreeMenuItem";
            this.settingsItemThreeMenuItem.Size = new System.Drawing.Size(187, 22);
            this.settingsItemThreeMenuItem.Text = "基本信息";
            this.settingsItemThreeMenuItem.Click += new System.EventHandler(this.OnBasicInfoClick);
            // 
            // settingsSeparator3
            // 
            this.settingsSeparator3.Name = "settingsSeparator3";
            this.settingsSeparator3.Size = new System.Drawing.Size(184, 6);
            // 
            // cashCountMenuItem
            // 
            this.cashCountMenuItem.Name = "cashCountMenuItem";
            this.cashCountMenuItem.Size = new System.Drawing.Size(187, 22);
            this.cashCountMenuItem.Text = "数据结转";
            this.cashCountMenuItem.Click += new System.EventHandler(this.OnDataCarryForwardClick);
            // 
            // vipTableStatsMenuItem
            // 
            this.vipTableStatsMenuItem.Name = "vipTableStatsMenuItem";
            this.vipTableStatsMenuItem.Size = new System.Drawing.Size(187, 22);
            this.vipTableStatsMenuItem.Text = "VIP车台统计";
            // 
            // hallMenu
            // 
            this.hallMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.reservationPositionMenuItem,
            this.addBookerWeChatMenuItem,
            this.hallSeparator1,
            this.agentModeMenuItem,
            this.gameRecordStatsMenuItem,
            this.hallSeparator2,
            this.agentGameStatsMenuItem,
            this.hallSeparator3,
            this.autoSignCodeMenuItem,
            this.memberDutyStatsMenuItem,
            this.hallItemMenuItem});
            this.hallMenu.Name = "hallMenu";
            this.hallMenu.Size = new System.Drawing.Size(83, 21);
            this.hallMenu.Text = "大厅";
            // 
            // reservationPositionMenuItem
            // 
            this.reservationPositionMenuItem.Name = "reservationPositionMenuItem";
            this.reservationPositionMenuItem.Size = new System.Drawing.Size(190, 22);
            this.reservationPositionMenuItem.Text = "预约定位管理";
            // 
            // addBookerWeChatMenuItem
            // 
            this.addBookerWeChatMenuItem.Name = "addBookerWeChatMenuItem";
            this.addBookerWeChatMenuItem.Size = new System.Drawing.Size(190, 22);
            this.addBookerWeChatMenuItem.Text = "添加订桌人微信";
            // 
            // hallSeparator1
            // 
            this.hallSeparator1.Name = "hallSeparator1";
            this.hallSeparator1.Size = new System.Drawing.Size(187, 6);
            // 
            // agentModeMenuItem
            // 
            this.agentModeMenuItem.Name = "agentModeMenuItem";
            this.agentModeMenuItem.Size = new System.Drawing.Size(190, 22);
            this.agentModeMenuItem.Text = "经纪人模式";
            // 
            // gameRecordStatsMenuItem
            // 
            this.gameRecordStatsMenuItem.Name = "gameRecordStatsMenuItem";
            this.gameRecordStatsMenuItem.Size = new System.Drawing.Size(190, 22);
            this.gameRecordStatsMenuItem.Text = "游戏记录统计";
            // 
            // hallSeparator2
            // 
            this.hallSeparator2.Name = "hallSeparator2";
            this.hallSeparator2.Size = new System.Drawing.Size(187, 6);
            // 
            // agentGameStatsMenuItem
            // 
            this.agentGameStatsMenuItem.Name = "agentGameStatsMenuItem";
            this.agentGameStatsMenuItem.Size = new System.Drawing.Size(190, 22);
            this.agentGameStatsMenuItem.Text = "经纪人游戏统计";
            // 
            // hallSeparator3
            // 
            this.hallSeparator3.Name = "hallSeparator3";
            this.hallSeparator3.Size = new System.Drawing.Size(187, 6);
            // 
            // autoSignCodeMenuItem
            // 
            this.autoSignCodeMenuItem.Name = "autoSignCodeMenuItem";
            this.autoSignCodeMenuItem.Size = new System.Drawing.Size(190, 22);
            this.autoSignCodeMenuItem.Text = "签账码自动生成";
            // 
            // memberDutyStatsMenuItem
            // 
            this.memberDutyStatsMenuItem.Name = "memberDutyStatsMenuItem";
            this.memberDutyStatsMenuItem.Size = new System.Drawing.Size(190, 22);
            this.memberDutyStatsMenuItem.Text = "会员值班统计";
            // 
            // hallItemMenuItem
            // 
            this.hallItemMenuItem.Name = "hallItemMenuItem";
            this.hallItemMenuItem.Size = new System.Drawing.Size(190, 22);
            this.hallItemMenuItem.Text = "员工设置";
            this.hallItemMenuItem.Click += new System.EventHandler(this.OnStaffSettingsClick);
            // 
            // customerMenu
            // 
            this.customerMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bindGuestWeChatMenuItem,
            this.drinksMonitorMenuItem,
            this.playerRankingMenuItem,
            this.reservationRecordMenuItem,
            this.promotionMenuItem,
            this.customerSeparator1,
            this.tableStatsMenuItem,
            this.memberSelfExpenseStatsMenuItem,
            this.memberSelfGameStatsMenuItem,
            this.recordedTableStatsMenuItem,
            this.customerSeparator2,
            this.pointsExchangeMenuItem,
            this.dataImportMenuItem,
            this.customerRefreshMenuItem,
            this.signedTableStatsMenuItem,
            this.customerItemMenuItem,
            this.bindCustomerWeChatMenuItem,
            this.customerSeparator3,
            this.printPreviewMenuItem,
            this.tempCompensationStatsMenuItem});
            this.customerMenu.Name = "customerMenu";
            this.customerMenu.Size = new System.Drawing.Size(86, 21);
            this.customerMenu.Text = "客户";
            // 
            // bindGuestWeChatMenuItem
            // 
            this.bindGuestWeChatMenuItem.Name = "bindGuestWeChatMenuItem";
            this.bindGuestWeChatMenuItem.Size = new System.Drawing.Size(190, 22);
            this.bindGuestWeChatMenuItem.Text = "绑定游客微信";
            // 
            // drinksMonitorMenuItem
            // 
            this.drinksMonitorMenuItem.Name = "drinksMonitorMenuItem";
            this.drinksMonitorMenuItem.Size = new System.Drawing.Size(190, 22);
            this.drinksMonitorMenuItem.Text = "酒水监视";
            // 
            // playerRankingMenuItem
            // 
            this.playerRankingMenuItem.Name = "playerRankingMenuItem";
            this.playerRankingMenuItem.Size = new System.Drawing.Size(190, 22);
            this.playerRankingMenuItem.Text = "玩家排名";
            // 
            // reservationRecordMenuItem
            // 
            this.reservationRecordMenuItem.Name = "reservationRecordMenuItem";
            this.reservationRecordMenuItem.Size = new System.Drawing.Size(190, 22);
            this.reservationRecordMenuItem.Text = "预约位记录";
            // 
            // promotionMenuItem
            // 
            this.promotionMenuItem.Name = "promotionMenuItem";
            this.promotionMenuItem.Size = new System.Drawing.Size(190, 22);
            this.promotionMenuItem.Text = "推介会";
            // 
            // customerSeparator1
            // 
            this.customerSeparator1.Name = "customerSeparator1";
            this.customerSeparator1.Size = new System.Drawing.Size(187, 6);
            // 
            // tableStatsMenuItem
            // 
            this.tableStatsMenuItem.Name = "tableStatsMenuItem";
            this.tableStatsMenuItem.Size = new System.Drawing.Size(190, 22);
            this.tableStatsMenuItem.Text = "客户往来明细统计";
            this.tableStatsMenuItem.Click += new System.EventHandler(this.OnCustomerTransactionDetailClick);
            // 
            // memberSelfExpenseStatsMenuItem
            // 
            this.memberSelfExpenseStatsMenuItem.Name = "memberSelfExpenseStatsMenuItem";
            this.memberSelfExpenseStatsMenuItem.Size = new System.Drawing.Size(190, 22);
            this.memberSelfExpenseStatsMenuItem.Text = "借款报账明细统计";
            this.memberSelfExpenseStatsMenuItem.Click += new System.EventHandler(this.OnLoanReimbursementDetailClick);
            // 
            // memberSelfGameStatsMenuItem
            // 
            this.memberSelfGameStatsMenuItem.Name = "memberSelfGameStatsMenuItem";
            this.memberSelfGameStatsMenuItem.Size = new System.Drawing.Size(190, 22);
            this.memberSelfGameStatsMenuItem.Text = "员工借款明细统计";
            this.memberSelfGameStatsMenuItem.Click += new System.EventHandler(this.OnStaffLoanDetailClick);
            // 
            // recordedTableStatsMenuItem
            // 
            this.recordedTableStatsMenuItem.Name = "recordedTableStatsMenuItem";
            this.recordedTableStatsMenuItem.Size = new System.Drawing.Size(190, 22);
            this.recordedTableStatsMenuItem.Text = "员工借款汇总统计";
            this.recordedTableStatsMenuItem.Click += new System.EventHandler(this.OnStaffLoanSummaryClick);
            // 
            // customerSeparator2
            // 
            this.customerSeparator2.Name = "customerSeparator2";
            this.customerSeparator2.Size = new System.Drawing.Size(187, 6);
            // 
            // pointsExchangeMenuItem
            // 
            this.pointsExchangeMenuItem.Name = "pointsExchangeMenuItem";
            this.pointsExchangeMenuItem.Size = new System.Drawing.Size(190, 22);
            this.pointsExchangeMenuItem.Text = "积分兑换";
            // 
            // dataImportMenuItem
            // 
            this.dataImportMenuItem.Name = "dataImportMenuItem";
            this.dataImportMenuItem.Size = new System.Drawing.Size(190, 22);
            this.dataImportMenuItem.Text = "数据导入";
            this.dataImportMenuItem.Click += new System.EventHandler(this.OnImportStandaloneDatabaseClick);
            // 
            // customerRefreshMenuItem
            // 
            this.customerRefreshMenuItem.Name = "customerRefreshMenuItem";
            this.customerRefreshMenuItem.Size = new System.Drawing.Size(190, 22);
            this.customerRefreshMenuItem.Text = "刷新";
            this.customerRefreshMenuItem.Click += new System.EventHandler(this.OnRefreshClick);
            // 
            // signedTableStatsMenuItem
            // 
            this.signedTableStatsMenuItem.Name = "signedTableStatsMenuItem";
            this.signedTableStatsMenuItem.Size = new System.Drawing.Size(190, 22);
            this.signedTableStatsMenuItem.Text = "内资明细统计";
            this.signedTableStatsMenuItem.Click += new System.EventHandler(this.OnDomesticFundDetailClick);
            // 
            // customerItemMenuItem
            // 
            this.customerItemMenuItem.Name = "customerItemMenuItem";
            this.customerItemMenuItem.Size = new System.Drawing.Size(190, 22);
            this.customerItemMenuItem.Text = "客户设置";
            this.customerItemMenuItem.Click += new System.EventHandler(this.OnCustomerSettingsClick);
            // 
            // bindCustomerWeChatMenuItem
            // 
            this.bindCustomerWeChatMenuItem.Name = "bindCustomerWeChatMenuItem";
            this.bindCustomerWeChatMenuItem.Size = new System.Drawing.Size(190, 22);
            this.bindCustomerWeChatMenuItem.Text = "绑定客户微信";
            // 
            // customerSeparator3
            // 
            this.customerSeparator3.Name = "customerSeparator3";
            this.customerSeparator3.Size = new System.Drawing.Size(187, 6);
            // 
            // printPreviewMenuItem
            // 
            this.printPreviewMenuItem.Name = "printPreviewMenuItem";
            this.printPreviewMenuItem.Size = new System.Drawing.Size(190, 22);
            this.printPreviewMenuItem.Text = "打印预览";
            this.printPreviewMenuItem.Click += new System.EventHandler(this.OnPrintPreviewClick);
            // 
            // tempCompensationStatsMenuItem
            // 
            this.tempCompensationStatsMenuItem.Name = "tempCompensationStatsMenuItem";
            this.tempCompensationStatsMenuItem.Size = new System.Drawing.Size(190, 22);
            this.tempCompensationStatsMenuItem.Text = "其他收支明细统计";
            this.tempCompensationStatsMenuItem.Click += new System.EventHandler(this.OnOtherIncomeExpenseDetailClick);
            // 
            // statisticsMenu
            // 
            this.statisticsMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.nineGridStatsMenuItem,
            this.statisticsSeparator1,
            this.gameRoadmapMenuItem,
            this.shiftChangeMenuItem,
            this.statisticsItemMenuItem,
            this.exitSystemMenuItem,
            this.statisticsSeparator2,
            this.gameStatsMenuItem});
            this.statisticsMenu.Name = "statisticsMenu";
            this.statisticsMenu.Size = new System.Drawing.Size(80, 21);
            this.statisticsMenu.Text = "统计";
            // 
            // nineGridStatsMenuItem
            // 
            this.nineGridStatsMenuItem.Name = "nineGridStatsMenuItem";
            this.nineGridStatsMenuItem.Size = new System.Drawing.Size(141, 22);
            this.nineGridStatsMenuItem.Text = "账户余额统计";
            this.nineGridStatsMenuItem.Click += new System.EventHandler(this.OnAccountBalanceStatsClick);
            // 
            // statisticsSeparator1
            // 
            this.statisticsSeparator1.Name = "statisticsSeparator1";
            this.statisticsSeparator1.Size = new System.Drawing.Size(138, 6);
            // 
            // gameRoadmapMenuItem
            // 
            this.gameRoadmapMenuItem.Name = "gameRoadmapMenuItem";
            this.gameRoadmapMenuItem.Size = new System.Drawing.Size(141, 22);
            this.gameRoadmapMenuItem.Text = "账户综合统计";
            this.gameRoadmapMenuItem.Click += new System.EventHandler(this.OnAccountSummaryStatsClick);
            // 
            // shiftChangeMenuItem
            // 
            this.shiftChangeMenuItem.Name = "shiftChangeMenuItem";
            this.shiftChangeMenuItem.Size = new System.Drawing.Size(141, 22);
            this.shiftChangeMenuItem.Text = "科目收支趋势分析";
            this.shiftChangeMenuItem.Click += new System.EventHandler(this.OnSubjectIncomeTrendClick);
            // 
            // statisticsItemMenuItem
            // 
            this.statisticsItemMenuItem.Name = "statisticsItemMenuItem";
            this.statisticsItemMenuItem.Size = new System.Drawing.Size(141, 22);
            this.statisticsItemMenuItem.Text = "科目分类统计";
            this.statisticsItemMenuItem.Click += new System.EventHandler(this.OnSubjectCategoryStatsClick);
            // 
            // exitSystemMenuItem
            // 
            this.exitSystemMenuItem.Name = "exitSystemMenuItem";
            this.exitSystemMenuItem.Size = new System.Drawing.Size(141, 22);
            this.exitSystemMenuItem.Text = "退出系统";
            this.exitSystemMenuItem.Click += new System.EventHandler(this.OnExitClick);
            // 
            // statisticsSeparator2
            // 
            this.statisticsSeparator2.Name = "statisticsSeparator2";
            this.statisticsSeparator2.Size = new System.Drawing.Size(138, 6);
            // 
            // gameStatsMenuItem
            // 
            this.gameStatsMenuItem.Name = "gameStatsMenuItem";
            this.gameStatsMenuItem.Size = new System.Drawing.Size(141, 22);
            this.gameStatsMenuItem.Text = "人员分类统计";
            this.gameStatsMenuItem.Click += new System.EventHandler(this.OnPersonnelCategoryStatsClick);
            // 
            // liveMenu
            // 
            this.liveMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.liveItemOneMenuItem,
            this.otcRedeemMenuItem,
            this.liveSeparator1,
            this.liveItemTwoMenuItem,
            this.liveSeparator2,
            this.discountStatsMenuItem,
            this.customerDiscountMenuItem,
            this.prizeExchangeMenuItem,
            this.liveItemThreeMenuItem,
            this.agentExitMenuItem});
            this.liveMenu.Name = "liveMenu";
            this.liveMenu.Size = new System.Drawing.Size(83, 21);
            this.liveMenu.Text = "直播";
            // 
            // liveItemOneMenuItem
            // 
            this.liveItemOneMenuItem.Name = "liveItemOneMenuItem";
            this.liveItemOneMenuItem.Size = new System.Drawing.Size(196, 22);
            this.liveItemOneMenuItem.Text = "其他收入";
            this.liveItemOneMenuItem.Click += new System.EventHandler(this.OnOtherIncomeClick);
            // 
            // otcRedeemMenuItem
            // 
            this.otcRedeemMenuItem.Name = "otcRedeemMenuItem";
            this.otcRedeemMenuItem.Size = new System.Drawing.Size(196, 22);
            this.otcRedeemMenuItem.Text = "收入记账";
            this.otcRedeemMenuItem.Click += new System.EventHandler(this.OnIncomeClick);
            // 
            // liveSeparator1
            // 
            this.liveSeparator1.Name = "liveSeparator1";
            this.liveSeparator1.Size = new System.Drawing.Size(193, 6);
            // 
            // liveItemTwoMenuItem
            // 
            this.liveItemTwoMenuItem.Name = "liveItemTwoMenuItem";
            this.liveItemTwoMenuItem.Size = new System.Drawing.Size(196, 22);
            this.liveItemTwoMenuItem.Text = "其他支出";
            this.liveItemTwoMenuItem.Click += new System.EventHandler(this.OnOtherExpenseClick);
            // 
            // liveSeparator2
            // 
            this.liveSeparator2.Name = "liveSeparator2";
            this.liveSeparator2.Size = new System.Drawing.Size(193, 6);
            // 
            // discountStatsMenuItem
            // 
            this.discountStatsMenuItem.Name = "discountStatsMenuItem";
            this.discountStatsMenuItem.Size = new System.Drawing.Size(196, 22);
            this.discountStatsMenuItem.Text = "支出记账";
            this.discountStatsMenuItem.Click += new System.EventHandler(this.OnExpenseClick);
            // 
            // customerDiscountMenuItem
            // 
            this.customerDiscountMenuItem.Name = "customerDiscountMenuItem";
            this.customerDiscountMenuItem.Size = new System.Drawing.Size(196, 22);
            this.customerDiscountMenuItem.Text = "应收款项";
            this.customerDiscountMenuItem.Click += new System.EventHandler(this.OnReceivableClick);
            // 
            // prizeExchangeMenuItem
            // 
            this.prizeExchangeMenuItem.Name = "prizeExchangeMenuItem";
            this.prizeExchangeMenuItem.Size = new System.Drawing.Size(196, 22);
            this.prizeExchangeMenuItem.Text = "应付款项";
            this.prizeExchangeMenuItem.Click += new System.EventHandler(this.OnPayableClick);
            // 
            // liveItemThreeMenuItem
            // 
            this.liveItemThreeMenuItem.Name = "liveItemThreeMenuItem";
            this.liveItemThreeMenuItem.Size = new System.Drawing.Size(196, 22);
            this.liveItemThreeMenuItem.Text = "应收入账";
            this.liveItemThreeMenuItem.Click += new System.EventHandler(this.OnReceivableEntryClick);
            // 
            // agentExitMenuItem
            // 
            this.agentExitMenuItem.Name = "agentExitMenuItem";
            this.agentExitMenuItem.Size = new System.Drawing.Size(196, 22);
            this.agentExitMenuItem.Text = "应付入账";
            this.agentExitMenuItem.Click += new System.EventHandler(this.OnPayableEntryClick);
            // 
            // weChatMenu
            // 
            this.weChatMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.marketerMenuItem,
            this.gameFloatStatsMenuItem,
            this.weChatSeparator1,
            this.liveAccountMenuItem,
            this.bankerGrabStatsMenuItem,
            this.weChatSeparator2,
            this.weChatItemMenuItem});
            this.weChatMenu.Name = "weChatMenu";
            this.weChatMenu.Size = new System.Drawing.Size(59, 21);
            this.weChatMenu.Text = "微信";
            // 
            // marketerMenuItem
            // 
            this.marketerMenuItem.Name = "marketerMenuItem";
            this.marketerMenuItem.Size = new System.Drawing.Size(141, 22);
            this.marketerMenuItem.Text = "审核";
            this.marketerMenuItem.Click += new System.EventHandler(this.OnVerifyClick);
            // 
            // gameFloatStatsMenuItem
            // 
            this.gameFloatStatsMenuItem.Name = "gameFloatStatsMenuItem";
            this.gameFloatStatsMenuItem.Size = new System.Drawing.Size(141, 22);
            this.gameFloatStatsMenuItem.Text = "我的帐单";
            this.gameFloatStatsMenuItem.Click += new System.EventHandler(this.OnMyBillClick);
            // 
            // weChatSeparator1
            // 
            this.weChatSeparator1.Name = "weChatSeparator1";
            this.weChatSeparator1.Size = new System.Drawing.Size(138, 6);
            // 
            // liveAccountMenuItem
            // 
            this.liveAccountMenuItem.Name = "liveAccountMenuItem";
            this.liveAccountMenuItem.Size = new System.Drawing.Size(141, 22);
            this.liveAccountMenuItem.Text = "收支录入";
            this.liveAccountMenuItem.Click += new System.EventHandler(this.OnRecPayClick);
            // 
            // bankerGrabStatsMenuItem
            // 
            this.bankerGrabStatsMenuItem.Name = "bankerGrabStatsMenuItem";
            this.bankerGrabStatsMenuItem.Size = new System.Drawing.Size(141, 22);
            this.bankerGrabStatsMenuItem.Text = "抢庄统计";
            // 
            // weChatSeparator2
            // 
            this.weChatSeparator2.Name = "weChatSeparator2";
            this.weChatSeparator2.Size = new System.Drawing.Size(138, 6);
            // 
            // weChatItemMenuItem
            // 
            this.weChatItemMenuItem.Name = "weChatItemMenuItem";
            this.weChatItemMenuItem.Size = new System.Drawing.Size(141, 22);
            this.weChatItemMenuItem.Text = "测试";
            this.weChatItemMenuItem.Click += new System.EventHandler(this.OnOpenTestDialogClick);
            // 
            // reserveFundMenu
            // 
            this.reserveFundMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.reserveFundRecordMenuItem,
            this.turnoverEditMenuItem,
            this.ledgerMenuItem});
            this.reserveFundMenu.Name = "reserveFundMenu";
            this.reserveFundMenu.Size = new System.Drawing.Size(64, 21);
            this.reserveFundMenu.Text = "备用金";
            // 
            // reserveFundRecordMenuItem
            // 
            this.reserveFundRecordMenuItem.Name = "reserveFundRecordMenuItem";
            this.reserveFundRecordMenuItem.Size = new System.Drawing.Size(164, 22);
            this.reserveFundRecordMenuItem.Text = "员工借款";
            this.reserveFundRecordMenuItem.Click += new System.EventHandler(this.OnStaffLoanClick);
            // 
            // turnoverEditMenuItem
            // 
            this.turnoverEditMenuItem.Name = "turnoverEditMenuItem";
            this.turnoverEditMenuItem.Size = new System.Drawing.Size(164, 22);
            this.turnoverEditMenuItem.Text = "报账还款";
            this.turnoverEditMenuItem.Click += new System.EventHandler(this.OnReimbursementRepaymentClick);
            // 
            // ledgerMenuItem
            // 
            this.ledgerMenuItem.Name = "ledgerMenuItem";
            this.ledgerMenuItem.Size = new System.Drawing.Size(164, 22);
            this.ledgerMenuItem.Text = "转账";
            this.ledgerMenuItem.Click += new System.EventHandler(this.OnTransferClick);
            // 
            // printServiceMenu
            // 
            this.printServiceMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.refreshPrintServiceMenuItem,
            this.switchUserMenuItem,
            this.compensationReserveMenuItem,
            this.positionRecordMenuItem,
            this.positionMenuItem,
            this.printServiceSeparator1,
            this.aboutMenuItem,
            this.workPanelMenuItem});
            this.printServiceMenu.Name = "printServiceMenu";
            this.printServiceMenu.Size = new System.Drawing.Size(61, 21);
            this.printServiceMenu.Text = "刷新打印服务";
            // 
            // refreshPrintServiceMenuItem
            // 
            this.refreshPrintServiceMenuItem.Name = "refreshPrintServiceMenuItem";
            this.refreshPrintServiceMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F1;
            this.refreshPrintServiceMenuItem.Size = new System.Drawing.Size(163, 22);
            this.refreshPrintServiceMenuItem.Text = "帮助";
            this.refreshPrintServiceMenuItem.Click += new System.EventHandler(this.OnHelpClick);
            // 
            // switchUserMenuItem
            // 
            this.switchUserMenuItem.Name = "switchUserMenuItem";
            this.switchUserMenuItem.Size = new System.Drawing.Size(163, 22);
            this.switchUserMenuItem.Text = "软件更新";
            this.switchUserMenuItem.Click += new System.EventHandler(this.OnSoftwareUpdateClick);
            // 
            // compensationReserveMenuItem
            // 
            this.compensationReserveMenuItem.Name = "compensationReserveMenuItem";
            this.compensationReserveMenuItem.Size = new System.Drawing.Size(163, 22);
            this.compensationReserveMenuItem.Text = "注册";
            this.compensationReserveMenuItem.Click += new System.EventHandler(this.OnRegisterClick);
            // 
            // positionRecordMenuItem
            // 
            this.positionRecordMenuItem.Name = "positionRecordMenuItem";
            this.positionRecordMenuItem.Size = new System.Drawing.Size(163, 22);
            this.positionRecordMenuItem.Text = "留言反馈";
            this.positionRecordMenuItem.Click += new System.EventHandler(this.OnFeedbackClick);
            // 
            // positionMenuItem
            // 
            this.positionMenuItem.Name = "positionMenuItem";
            this.positionMenuItem.Size = new System.Drawing.Size(163, 22);
            this.positionMenuItem.Text = "了解正式版";
            this.positionMenuItem.Click += new System.EventHandler(this.OnLearnFullVersionClick);
            // 
            // printServiceSeparator1
            // 
            this.printServiceSeparator1.Name = "printServiceSeparator1";
            this.printServiceSeparator1.Size = new System.Drawing.Size(160, 6);
            // 
            // aboutMenuItem
            // 
            this.aboutMenuItem.Name = "aboutMenuItem";
            this.aboutMenuItem.Size = new System.Drawing.Size(163, 22);
            this.aboutMenuItem.Text = "关于";
            this.aboutMenuItem.Click += new System.EventHandler(this.OnAboutClick);
            // 
            // workPanelMenuItem
            // 
            this.workPanelMenuItem.Name = "workPanelMenuItem";
            this.workPanelMenuItem.Size = new System.Drawing.Size(163, 22);
            this.workPanelMenuItem.Text = "工作面板";
            this.workPanelMenuItem.Visible = false;
            // 
            // Main
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(894, 523);
            this.Controls.Add(this.dockPanel);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.mainToolStrip);
            this.Controls.Add(this.mainMenuStrip);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsMdiContainer = true;
            this.MainMenuStrip = this.mainMenuStrip;
            this.Name = "Main";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "财务管理子系统";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.OnMainLoad);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.OnMainFormClosing);
            this.trayContextMenu.ResumeLayout(false);
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.mainToolStrip.ResumeLayout(false);
            this.mainToolStrip.PerformLayout();
            this.mainMenuStrip.ResumeLayout(false);
            this.mainMenuStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
