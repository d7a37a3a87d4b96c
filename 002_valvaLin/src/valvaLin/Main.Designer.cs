namespace valvaLin {
    using DevExpress.Data;
    using DevExpress.LookAndFeel;
    using DevExpress.Utils;
    using DevExpress.XtraBars;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraTab;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class Main : XtraForm {
        private void InitializeComponents() {
            // Components added to this container (the look-and-feel, bar manager, timers, tray
            // icon and tray menu) are disposed along with it. Anything created with `new
            // X(this.components)` needs no separate cleanup.
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Main));
            // These SuperToolTip and ToolTipItem objects are locals. They stay alive only because
            // each is later attached to a control's SuperTip, so each pair must be assigned
            // somewhere below.
            SuperToolTip connHelpTip = new SuperToolTip();
            ToolTipItem connHelpTipItem = new ToolTipItem();
            SuperToolTip registerTip = new SuperToolTip();
            ToolTipItem registerTipItem = new ToolTipItem();
            SuperToolTip homeTip = new SuperToolTip();
            ToolTipItem homeTipItem = new ToolTipItem();
            SuperToolTip aboutTip = new SuperToolTip();
            ToolTipItem aboutTipItem = new ToolTipItem();
            SuperToolTip hideToTrayTip = new SuperToolTip();
            ToolTipItem hideToTrayTipItem = new ToolTipItem();
            SuperToolTip exitTip = new SuperToolTip();
            ToolTipItem exitTipItem = new ToolTipItem();
            SuperToolTip connectionStatusTip = new SuperToolTip();
            ToolTipItem connectionStatusTipItem = new ToolTipItem();
            SuperToolTip serverStatusTip = new SuperToolTip();
            ToolTipItem serverStatusTipItem = new ToolTipItem();
            SuperToolTip clientStatusTip = new SuperToolTip();
            ToolTipItem clientStatusTipItem = new ToolTipItem();
            SuperToolTip dbStatusTip = new SuperToolTip();
            ToolTipItem dbStatusTipItem = new ToolTipItem();
            SuperToolTip testConnectionTip = new SuperToolTip();
            ToolTipItem testConnectionTipItem = new ToolTipItem();
            SuperToolTip checkIpTip = new SuperToolTip();
            ToolTipItem checkIpTipItem = new ToolTipItem();
            SuperToolTip refreshTip = new SuperToolTip();
            ToolTipItem refreshTipItem = new ToolTipItem();
            SuperToolTip ipListTip = new SuperToolTip();
            ToolTipItem ipListTipItem = new ToolTipItem();
            SuperToolTip dbIpTip = new SuperToolTip();
            ToolTipItem dbIpTipItem = new ToolTipItem();
            SuperToolTip remoteDbTip = new SuperToolTip();
            ToolTipItem remoteDbTipItem = new ToolTipItem();
            SuperToolTip localDbTip = new SuperToolTip();
            ToolTipItem localDbTipItem = new ToolTipItem();
            SuperToolTip dbPortTip = new SuperToolTip();
            ToolTipItem dbPortTipItem = new ToolTipItem();
            SuperToolTip dbPasswordTip = new SuperToolTip();
            ToolTipItem dbPasswordTipItem = new ToolTipItem();
            SuperToolTip dbNameTip = new SuperToolTip();
            ToolTipItem dbNameTipItem = new ToolTipItem();
            SuperToolTip dbUserTip = new SuperToolTip();
            ToolTipItem dbUserTipItem = new ToolTipItem();
            SuperToolTip serverRooterPortTip = new SuperToolTip();
            ToolTipItem serverRooterPortTipItem = new ToolTipItem();
            SuperToolTip sqlRooterPortTip = new SuperToolTip();
            ToolTipItem sqlRooterPortTipItem = new ToolTipItem();
            SuperToolTip exampleTip = new SuperToolTip();
            ToolTipItem exampleTipItem = new ToolTipItem();
            SuperToolTip serverPortTip = new SuperToolTip();
            ToolTipItem serverPortTipItem = new ToolTipItem();
            SuperToolTip saveConnectionTip = new SuperToolTip();
            ToolTipItem saveConnectionTipItem = new ToolTipItem();
            SuperToolTip configHelpTip = new SuperToolTip();
            ToolTipItem configHelpTipItem = new ToolTipItem();
            SuperToolTip dbFolderTip = new SuperToolTip();
            ToolTipItem dbFolderTipItem = new ToolTipItem();
            SuperToolTip autoBackupTimeTip = new SuperToolTip();
            ToolTipItem autoBackupTimeTipItem = new ToolTipItem();
            SuperToolTip browseDbFolderTip = new SuperToolTip();
            ToolTipItem browseDbFolderTipItem = new ToolTipItem();
            SuperToolTip browseBackupFolderTip = new SuperToolTip();
            ToolTipItem browseBackupFolderTipItem = new ToolTipItem();
            SuperToolTip autoBackupPathTip = new SuperToolTip();
            ToolTipItem autoBackupPathTipItem = new ToolTipItem();
            SuperToolTip autoBackupTip = new SuperToolTip();
            ToolTipItem autoBackupTipItem = new ToolTipItem();
            SuperToolTip hourlyChimeTip = new SuperToolTip();
            ToolTipItem hourlyChimeTipItem = new ToolTipItem();
            SuperToolTip autoHideTip = new SuperToolTip();
            ToolTipItem autoHideTipItem = new ToolTipItem();
            SuperToolTip autorunTip = new SuperToolTip();
            ToolTipItem autorunTipItem = new ToolTipItem();
            SuperToolTip restoreFileTip = new SuperToolTip();
            ToolTipItem restoreFileTipItem = new ToolTipItem();
            SuperToolTip restoreTip = new SuperToolTip();
            ToolTipItem restoreTipItem = new ToolTipItem();
            SuperToolTip browseRestoreFileTip = new SuperToolTip();
            ToolTipItem browseRestoreFileTipItem = new ToolTipItem();
            SuperToolTip backupHelpTip = new SuperToolTip();
            ToolTipItem backupHelpTipItem = new ToolTipItem();
            SuperToolTip backupNowTip = new SuperToolTip();
            ToolTipItem backupNowTipItem = new ToolTipItem();
            SuperToolTip backupFileTip = new SuperToolTip();
            ToolTipItem backupFileTipItem = new ToolTipItem();
            // The DefaultLookAndFeel sets the skin for every DevExpress control that keeps
            // UseDefaultLookAndFeel true.
            this.lookAndFeel = new DefaultLookAndFeel(this.components);
            this.mainTabs = new XtraTabControl();
            this.serverTab = new XtraTabPage();
            this.clientCountLabel = new LabelControl();
            this.serverGroup = new GroupControl();
            this.labelHelp_conn = new LabelControl();
            this.clientGrid = new GridControl();
            this.clientGridView = new GridView();
            this.clientNameColumn = new GridColumn();
            this.clientIpColumn = new GridColumn();
            this.clientTimeColumn = new GridColumn();
            this.barManager = new BarManager(this.components);
            this.mainBar = new Bar();
            this.registerButton = new BarLargeButtonItem();
            this.homeButton = new BarLargeButtonItem();
            this.aboutButton = new BarLargeButtonItem();
            this.hideToTrayButton = new BarLargeButtonItem();
            this.exitButton = new BarLargeButtonItem();
            this.statusBar = new Bar();
            this.connectionStatusItem = new BarStaticItem();
            this.serverStatusItem = new BarStaticItem();
            this.clientStatusItem = new BarStaticItem();
            this.dbStatusItem = new BarStaticItem();
            this.timeItem = new BarStaticItem();
            this.topDock = new BarDockControl();
            this.bottomDock = new BarDockControl();
            this.leftDock = new BarDockControl();
            this.rightDock = new BarDockControl();
            this.connectionTab = new XtraTabPage();
            this.testConnectionButton = new SimpleButton();
            this.clientListGroup = new GroupControl();
            this.labelControl检查外网IP = new LabelControl();
            this.labelControl刷新 = new LabelControl();
            this.ipListBox = new ListBoxControl();
            this.connectionGroup = new GroupControl();
            this.dbIpEdit = new TextEdit();
            this.remoteDbCheck = new CheckEdit();
            this.localDbCheck = new CheckEdit();
            this.portLabel = new LabelControl();
            this.dbPortEdit = new CalcEdit();
            this.logSizeLabel = new LabelControl();
            this.maxClientLabel = new LabelControl();
            this.logPathLabel = new LabelControl();
            this.adminPasswordLabel = new LabelControl();
            this.userLabel = new LabelControl();
            this.dbPasswordEdit = new TextEdit();
            this.dbNameEdit = new TextEdit();
            this.dbUserEdit = new TextEdit();
            this.serverPortGroup = new GroupControl();
            this.serverRooterPortEdit = new CalcEdit();
            this.sqlRooterPortEdit = new CalcEdit();
            this.timeoutLabel = new LabelControl();
            this.intervalLabel = new LabelControl();
            this.tipExample = new LabelControl();
            this.serverPortEdit = new CalcEdit();
            this.ipLabel = new LabelControl();
            this.saveConnectionButton = new SimpleButton();
            this.settingsTab = new XtraTabPage();
            this.labelHelp_Config = new LabelControl();
            this.adminLabel = new LabelControl();
            this.logRotateLabel = new LabelControl();
            this.dbFolderEdit = new TextEdit();
            this.accountNameEdit = new TextEdit();
            this.autoBackupTimeEdit = new TimeEdit();
            this.backupTimeLabel = new LabelControl();
            this.backupPathLabel = new LabelControl();
            this.saveConfigButton = new SimpleButton();
            this.browseDbFolderButton = new SimpleButton();
            this.browseBackupFolderButton = new SimpleButton();
            this.autoBackupPathEdit = new TextEdit();
            this.autoBackupCheck = new CheckEdit();
            this.hourlyChimeCheck = new CheckEdit();
            this.autoHideCheck = new CheckEdit();
            this.autorunCheck = new CheckEdit();
            this.backupTab = new XtraTabPage();
            this.restoreGroup = new GroupControl();
            this.logHintLabel = new LabelControl();
            this.remainingDaysLabel = new LabelControl();
            this.versionLabel = new LabelControl();
            this.restoreFileEdit = new TextEdit();
            this.restoreButton = new SimpleButton();
            this.browseRestoreFileButton = new SimpleButton();
            this.backupGroup = new GroupControl();
            this.labelHelp_Backup = new LabelControl();
            this.helpLabel = new LabelControl();
            this.backupNowButton = new SimpleButton();
            this.saveBackupButton = new SimpleButton();
            this.backupFileEdit = new TextEdit();
            this.heartbeatTimer = new System.Windows.Forms.Timer(this.components);
            this.refreshTimer = new System.Windows.Forms.Timer(this.components);
            this.trayIcon = new NotifyIcon(this.components);
            this.trayMenu = new ContextMenuStrip(this.components);
            this.showMenuItem = new ToolStripMenuItem();
            this.trayMenuSeparator = new ToolStripSeparator();
            this.exitMenuItem = new ToolStripMenuItem();
            this.autoBackupTimer = new System.Windows.Forms.Timer(this.components);
            ((ISupportInitialize)this.mainTabs).BeginInit();
            this.mainTabs.SuspendLayout();
            this.serverTab.SuspendLayout();
            ((ISupportInitialize)this.serverGroup).BeginInit();
            this.serverGroup.SuspendLayout();
            ((ISupportInitialize)this.clientGrid).BeginInit();
            ((ISupportInitialize)this.clientGridView).BeginInit();
            ((ISupportInitialize)this.barManager).BeginInit();
            this.connectionTab.SuspendLayout();
            ((ISupportInitialize)this.clientListGroup).BeginInit();
            this.clientListGroup.SuspendLayout();
            ((ISupportInitialize)this.ipListBox).BeginInit();
            ((ISupportInitialize)this.connectionGroup).BeginInit();
            this.connectionGroup.SuspendLayout();
            ((ISupportInitialize)this.dbIpEdit.Properties).BeginInit();
            ((ISupportInitialize)this.remoteDbCheck.Properties).BeginInit();
            ((ISupportInitialize)this.localDbCheck.Properties).BeginInit();
            ((ISupportInitialize)this.dbPortEdit.Properties).BeginInit();
            ((ISupportInitialize)this.dbPasswordEdit.Properties).BeginInit();
            ((ISupportInitialize)this.dbNameEdit.Properties).BeginInit();
            ((ISupportInitialize)this.dbUserEdit.Properties).BeginInit();
            ((ISupportInitialize)this.serverPortGroup).BeginInit();
            this.serverPortGroup.SuspendLayout();
            ((ISupportInitialize)this.serverRooterPortEdit.Properties).BeginInit();
            ((ISupportInitialize)this.sqlRooterPortEdit.Properties).BeginInit();
            ((ISupportInitialize)this.serverPortEdit.Properties).BeginInit();
            this.settingsTab.SuspendLayout();
            ((ISupportInitialize)this.dbFolderEdit.Properties).BeginInit();
            ((ISupportInitialize)this.accountNameEdit.Properties).BeginInit();
            ((ISupportInitialize)this.autoBackupTimeEdit.Properties).BeginInit();
            ((ISupportInitialize)this.autoBackupPathEdit.Properties).BeginInit();
            ((ISupportInitialize)this.autoBackupCheck.Properties).BeginInit();
            ((ISupportInitialize)this.hourlyChimeCheck.Properties).BeginInit();
            ((ISupportInitialize)this.autoHideCheck.Properties).BeginInit();
            ((ISupportInitialize)this.autorunCheck.Properties).BeginInit();
            this.backupTab.SuspendLayout();
            ((ISupportInitialize)this.restoreGroup).BeginInit();
            this.restoreGroup.SuspendLayout();
            ((ISupportInitialize)this.restoreFileEdit.Properties).BeginInit();
            ((ISupportInitialize)this.backupGroup).BeginInit();
            this.backupGroup.SuspendLayout();
            ((ISupportInitialize)this.backupFileEdit.Properties).BeginInit();
            this.trayMenu.SuspendLayout();
            // The form's layout is suspended last and resumed last, after all its children are
            // resumed. This way child sizes are final before the form lays them out.
            this.SuspendLayout();
            // lookAndFeel
            this.lookAndFeel.LookAndFeel.SkinName = ResolveItem(57122);
            // mainTabs
            this.mainTabs.Dock = DockStyle.Fill;
            // With Dock set to Fill, Location and Size are overwritten by the layout. The values
            // here only record the size in the designer: 62 px of toolbar above, and 390 − 62 −
            // 298 = 30 px of status bar below.
            this.mainTabs.Location = new Point(0, 62);
            this.mainTabs.Name = ResolveItem(57134);
            this.mainTabs.SelectedTabPage = this.serverTab;
            this.mainTabs.Size = new Size(653, 298);
            this.mainTabs.TabIndex = 1;
            // The order of pages in this array is the order of the tabs. SelectedTabPage above
            // makes serverTab the one shown at startup.
            this.mainTabs.TabPages.AddRange(new XtraTabPage[] { this.serverTab, this.connectionTab, this.settingsTab, this.backupTab });
            // serverTab
            this.serverTab.Controls.Add(this.clientCountLabel);
            this.serverTab.Controls.Add(this.serverGroup);
            this.serverTab.Name = ResolveItem(57168);
            this.serverTab.Size = new Size(646, 269);
            this.serverTab.Text = ResolveItem(57196);
            // clientCountLabel
            this.clientCountLabel.AllowHtmlString = true;
            // resources.GetObject returns null for a missing key, and then the label simply shows
            // no image. A resource of another type makes the (Image) cast throw during
            // construction.
            this.clientCountLabel.Appearance.Image = (Image)resources.GetObject(ResolveItem(57210));
            this.clientCountLabel.Appearance.ImageAlign = ContentAlignment.MiddleLeft;
            this.clientCountLabel.Appearance.Options.UseImage = true;
            // AutoSizeMode None keeps the label at a fixed 625×37. Text longer than that is
            // clipped rather than growing the label.
            this.clientCountLabel.AutoSizeMode = LabelAutoSizeMode.None;
            this.clientCountLabel.ImageAlignToText = ImageAlignToText.LeftTop;
            this.clientCountLabel.Location = new Point(12, 6);
            this.clientCountLabel.Name = ResolveItem(57284);
            this.clientCountLabel.Size = new Size(625, 37);
            this.clientCountLabel.TabIndex = 1;
            this.clientCountLabel.Text = ResolveItem(57324);
            // serverGroup
            this.serverGroup.Controls.Add(this.labelHelp_conn);
            this.serverGroup.Controls.Add(this.clientGrid);
            this.serverGroup.Location = new Point(10, 49);
            this.serverGroup.Name = ResolveItem(57506);
            this.serverGroup.Size = new Size(629, 215);
            this.serverGroup.TabIndex = 0;
            this.serverGroup.Text = ResolveItem(57536);
            // labelHelp_conn
            this.labelHelp_conn.Appearance.Image = (Image)resources.GetObject(ResolveItem(57550));
            this.labelHelp_conn.Appearance.Options.UseImage = true;
            // The help cursor and the tooltip are the only behaviour of this icon; no click
            // handler is attached.
            this.labelHelp_conn.Cursor = Cursors.Help;
            this.labelHelp_conn.ImageAlignToText = ImageAlignToText.LeftTop;
            this.labelHelp_conn.Location = new Point(606, 0);
            this.labelHelp_conn.Margin = new Padding(0);
            this.labelHelp_conn.Name = ResolveItem(57616);
            this.labelHelp_conn.Size = new Size(21, 20);
            connHelpTipItem.Text = ResolveItem(57648);
            connHelpTip.Items.Add(connHelpTipItem);
            this.labelHelp_conn.SuperTip = connHelpTip;
            this.labelHelp_conn.TabIndex = 8;
            // clientGrid
            this.clientGrid.Dock = DockStyle.Fill;
            this.clientGrid.Location = new Point(2, 23);
            this.clientGrid.MainView = this.clientGridView;
            // Setting MenuManager makes the grid's context menus use the BarManager's look. The
            // same assignment on the editors below does this for their own menus.
            this.clientGrid.MenuManager = this.barManager;
            this.clientGrid.Name = ResolveItem(57668);
            this.clientGrid.Size = new Size(625, 190);
            this.clientGrid.TabIndex = 0;
            // The view must appear both as MainView and in ViewCollection, and the view's
            // GridControl (set below) must point back at clientGrid. All three references belong
            // together.
            this.clientGrid.ViewCollection.AddRange(new BaseView[] { this.clientGridView });
            // clientGridView
            this.clientGridView.Columns.AddRange(new GridColumn[] { this.clientNameColumn, this.clientIpColumn, this.clientTimeColumn });
            this.clientGridView.GridControl = this.clientGrid;
            this.clientGridView.Name = ResolveItem(57696);
            this.clientGridView.OptionsView.EnableAppearanceEvenRow = true;
            // Hiding the group panel means users cannot drag a column there to group rows by it.
            this.clientGridView.OptionsView.ShowGroupPanel = false;
            // clientNameColumn
            this.clientNameColumn.Caption = ResolveItem(57718);
            // FieldName must match a property or column name in the grid's data source exactly. If
            // it does not, the column shows empty cells and raises no error.
            this.clientNameColumn.FieldName = ResolveItem(54328);
            this.clientNameColumn.Name = ResolveItem(57730);
            this.clientNameColumn.SummaryItem.DisplayFormat = ResolveItem(57756);
            this.clientNameColumn.SummaryItem.FieldName = ResolveItem(57718);
            // SummaryType Count counts the rows in the column and formats that number with the
            // DisplayFormat set above.
            this.clientNameColumn.SummaryItem.SummaryType = SummaryItemType.Count;
            this.clientNameColumn.Visible = true;
            this.clientNameColumn.VisibleIndex = 0;
            this.clientNameColumn.Width = 200;
            // clientIpColumn
            this.clientIpColumn.Caption = ResolveItem(57778);
            this.clientIpColumn.FieldName = ResolveItem(54336);
            this.clientIpColumn.Name = ResolveItem(57788);
            // The IP and time columns are read-only. The name column does not set ReadOnly, so its
            // cells keep the grid's default editability.
            this.clientIpColumn.OptionsColumn.ReadOnly = true;
            this.clientIpColumn.Visible = true;
            this.clientIpColumn.VisibleIndex = 1;
            // clientTimeColumn
            this.clientTimeColumn.Caption = ResolveItem(57814);
            // FormatType Custom applies FormatString as a custom format to the column's values.
            // For a DateTime value that string works as a .NET custom date and time pattern.
            this.clientTimeColumn.DisplayFormat.FormatString = ResolveItem(5368);
            this.clientTimeColumn.DisplayFormat.FormatType = FormatType.Custom;
            this.clientTimeColumn.FieldName = ResolveItem(54356);
            this.clientTimeColumn.Name = ResolveItem(57826);
            this.clientTimeColumn.OptionsColumn.ReadOnly = true;
            this.clientTimeColumn.Visible = true;
            this.clientTimeColumn.VisibleIndex = 2;
            this.clientTimeColumn.Width = 130;
            // barManager
            this.barManager.Bars.AddRange(new Bar[] { this.mainBar, this.statusBar });
            this.barManager.DockControls.Add(this.topDock);
            this.barManager.DockControls.Add(this.bottomDock);
            this.barManager.DockControls.Add(this.leftDock);
            this.barManager.DockControls.Add(this.rightDock);
            this.barManager.Form = this;
            // Every BarItem must be registered in Items before a LinkPersistInfo can reference it
            // in a bar. The Ids of the registered items (1, 2, 3, 6, 7, 8–12) have to be unique
            // across the manager.
            this.barManager.Items.AddRange(new BarItem[] { this.serverStatusItem, this.clientStatusItem, this.dbStatusItem, this.connectionStatusItem, this.timeItem, this.registerButton, this.homeButton, this.aboutButton, this.hideToTrayButton, this.exitButton });
            // MaxItemId must stay above every bar item Id in use; the highest here is 12
            // (exitButton). The BarManager hands out new ids from this value, so lowering it
            // below 13 could give two items the same Id.
            this.barManager.MaxItemId = 13;
            // Marking statusBar as the manager's StatusBar makes the manager treat it as the
            // form's status strip.
            this.barManager.StatusBar = this.statusBar;
            // mainBar
            this.mainBar.BarName = ResolveItem(57852);
            this.mainBar.DockCol = 0;
            this.mainBar.DockRow = 0;
            this.mainBar.DockStyle = BarDockStyle.Top;
            // The order here sets the order of the buttons on the bar. LinkPersistInfo(item, true)
            // starts a new group, which draws a separator before homeButton and before hideToTrayButton.
            this.mainBar.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
                new LinkPersistInfo(this.registerButton),
                new LinkPersistInfo(this.homeButton, true),
                new LinkPersistInfo(this.aboutButton),
                new LinkPersistInfo(this.hideToTrayButton, true),
                new LinkPersistInfo(this.exitButton) });
            // Turning off quick customization and drag borders keeps users from rearranging or
            // hiding toolbar buttons. The layout defined here then stays the one shown.
            this.mainBar.OptionsBar.AllowQuickCustomization = false;
            this.mainBar.OptionsBar.DrawDragBorder = false;
            this.mainBar.OptionsBar.UseWholeRow = true;
            this.mainBar.Text = ResolveItem(57852);
            // registerButton
            this.registerButton.Caption = ResolveItem(57866);
            this.registerButton.Glyph = (Image)resources.GetObject(ResolveItem(57874));
            this.registerButton.Id = 8;
            this.registerButton.Name = ResolveItem(57904);
            this.registerButton.PaintStyle = BarItemPaintStyle.CaptionGlyph;
            registerTipItem.Text = ResolveItem(57922);
            registerTip.Items.Add(registerTipItem);
            this.registerButton.SuperTip = registerTip;
            this.registerButton.ItemClick += new ItemClickEventHandler(this.OnRegisterClicked);
            // homeButton
            this.homeButton.Caption = ResolveItem(57976);
            this.homeButton.Glyph = (Image)resources.GetObject(ResolveItem(57984));
            this.homeButton.Id = 9;
            // F1 triggers homeButton from anywhere on the form, because BarManager shortcuts are
            // handled at form level.
            this.homeButton.ItemShortcut = new BarShortcut(Keys.F1);
            this.homeButton.Name = ResolveItem(58016);
            this.homeButton.PaintStyle = BarItemPaintStyle.CaptionGlyph;
            homeTipItem.Text = ResolveItem(58036);
            homeTip.Items.Add(homeTipItem);
            this.homeButton.SuperTip = homeTip;
            this.homeButton.ItemClick += new ItemClickEventHandler(this.OnServerHomeClicked);
            // aboutButton
            this.aboutButton.Caption = ResolveItem(58056);
            this.aboutButton.Glyph = (Image)resources.GetObject(ResolveItem(58064));
            this.aboutButton.Id = 10;
            this.aboutButton.Name = ResolveItem(58092);
            this.aboutButton.PaintStyle = BarItemPaintStyle.CaptionGlyph;
            aboutTipItem.Text = ResolveItem(58108);
            aboutTip.Items.Add(aboutTipItem);
            this.aboutButton.SuperTip = aboutTip;
            this.aboutButton.ItemClick += new ItemClickEventHandler(this.OnAboutClicked);
            // hideToTrayButton
            this.hideToTrayButton.Caption = ResolveItem(58128);
            this.hideToTrayButton.Glyph = (Image)resources.GetObject(ResolveItem(58136));
            this.hideToTrayButton.Id = 11;
            this.hideToTrayButton.Name = ResolveItem(58164);
            this.hideToTrayButton.PaintStyle = BarItemPaintStyle.CaptionGlyph;
            hideToTrayTipItem.Text = ResolveItem(58180);
            hideToTrayTip.Items.Add(hideToTrayTipItem);
            this.hideToTrayButton.SuperTip = hideToTrayTip;
            this.hideToTrayButton.ItemClick += new ItemClickEventHandler(this.HideToTray);
            // exitButton
            this.exitButton.Caption = ResolveItem(58256);
            this.exitButton.Glyph = (Image)resources.GetObject(ResolveItem(58264));
            this.exitButton.Id = 12;
            this.exitButton.Name = ResolveItem(58292);
            this.exitButton.PaintStyle = BarItemPaintStyle.CaptionGlyph;
            exitTipItem.Text = ResolveItem(58308);
            exitTip.Items.Add(exitTipItem);
            this.exitButton.SuperTip = exitTip;
            this.exitButton.ItemClick += new ItemClickEventHandler(this.OnExitButtonClicked);
            // statusBar
            this.statusBar.BarName = ResolveItem(58346);
            // CanDockStyle Bottom means the status bar can only dock at the bottom edge, even if
            // the user drags it.
            this.statusBar.CanDockStyle = BarCanDockStyle.Bottom;
            this.statusBar.DockCol = 0;
            this.statusBar.DockRow = 0;
            this.statusBar.DockStyle = BarDockStyle.Bottom;
            this.statusBar.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
                new LinkPersistInfo(this.connectionStatusItem),
                new LinkPersistInfo(this.serverStatusItem),
                new LinkPersistInfo(this.clientStatusItem),
                new LinkPersistInfo(this.dbStatusItem),
                new LinkPersistInfo(this.timeItem) });
            this.statusBar.OptionsBar.AllowQuickCustomization = false;
            this.statusBar.OptionsBar.DrawDragBorder = false;
            this.statusBar.OptionsBar.UseWholeRow = true;
            this.statusBar.Text = ResolveItem(58346);
            // connectionStatusItem
            this.connectionStatusItem.Caption = ResolveItem(58370);
            this.connectionStatusItem.Id = 6;
            this.connectionStatusItem.Name = ResolveItem(58390);
            connectionStatusTipItem.Text = ResolveItem(54116);
            connectionStatusTip.Items.Add(connectionStatusTipItem);
            this.connectionStatusItem.SuperTip = connectionStatusTip;
            this.connectionStatusItem.TextAlignment = StringAlignment.Near;
            // Only connectionStatusItem among the static status items has a click handler. The
            // other status items are display-only.
            this.connectionStatusItem.ItemClick += new ItemClickEventHandler(this.OnRegStatusClicked);
            // serverStatusItem
            this.serverStatusItem.Caption = ResolveItem(58420);
            this.serverStatusItem.Id = 1;
            this.serverStatusItem.Name = ResolveItem(58448);
            serverStatusTipItem.Text = ResolveItem(58480);
            serverStatusTip.Items.Add(serverStatusTipItem);
            this.serverStatusItem.SuperTip = serverStatusTip;
            this.serverStatusItem.TextAlignment = StringAlignment.Near;
            // clientStatusItem
            this.clientStatusItem.Caption = ResolveItem(58514);
            this.clientStatusItem.Id = 2;
            this.clientStatusItem.Name = ResolveItem(58524);
            clientStatusTipItem.Text = ResolveItem(58544);
            clientStatusTip.Items.Add(clientStatusTipItem);
            this.clientStatusItem.SuperTip = clientStatusTip;
            this.clientStatusItem.TextAlignment = StringAlignment.Near;
            // dbStatusItem
            this.dbStatusItem.Caption = ResolveItem(53750);
            this.dbStatusItem.Id = 3;
            this.dbStatusItem.Name = ResolveItem(58588);
            dbStatusTipItem.Text = ResolveItem(58610);
            dbStatusTip.Items.Add(dbStatusTipItem);
            this.dbStatusItem.SuperTip = dbStatusTip;
            this.dbStatusItem.TextAlignment = StringAlignment.Near;
            // timeItem
            this.timeItem.AutoSize = BarStaticItemSize.Spring;
            this.timeItem.Caption = ResolveItem(58632);
            this.timeItem.Id = 7;
            this.timeItem.Name = ResolveItem(58640);
            this.timeItem.TextAlignment = StringAlignment.Far;
            this.timeItem.Width = 32;
            // connectionTab
            this.connectionTab.Controls.Add(this.testConnectionButton);
            this.connectionTab.Controls.Add(this.clientListGroup);
            this.connectionTab.Controls.Add(this.connectionGroup);
            this.connectionTab.Controls.Add(this.serverPortGroup);
            this.connectionTab.Controls.Add(this.saveConnectionButton);
            this.connectionTab.Name = ResolveItem(58664);
            this.connectionTab.Size = new Size(646, 269);
            this.connectionTab.Text = ResolveItem(58692);
            // testConnectionButton
            this.testConnectionButton.Location = new Point(329, 242);
            this.testConnectionButton.Name = ResolveItem(58704);
            this.testConnectionButton.Size = new Size(75, 23);
            testConnectionTipItem.Text = ResolveItem(58728);
            testConnectionTip.Items.Add(testConnectionTipItem);
            this.testConnectionButton.SuperTip = testConnectionTip;
            this.testConnectionButton.TabIndex = 3;
            this.testConnectionButton.Text = ResolveItem(58808);
            this.testConnectionButton.Click += new EventHandler(this.OnTestDbConnectClicked);
            // clientListGroup
            this.clientListGroup.Controls.Add(this.labelControl检查外网IP);
            this.clientListGroup.Controls.Add(this.labelControl刷新);
            this.clientListGroup.Controls.Add(this.ipListBox);
            this.clientListGroup.Location = new Point(327, 84);
            this.clientListGroup.Name = ResolveItem(58824);
            this.clientListGroup.Size = new Size(312, 152);
            this.clientListGroup.TabIndex = 2;
            this.clientListGroup.Text = ResolveItem(58854);
            // labelControl检查外网IP
            this.labelControl检查外网IP.Appearance.Image = Properties.Resources.network;
            this.labelControl检查外网IP.Appearance.Options.UseImage = true;
            // These two icon labels use a hand cursor and have Click handlers, which makes them
            // act as buttons. The help icons elsewhere use the Help cursor and have no click
            // handler.
            this.labelControl检查外网IP.Cursor = Cursors.Hand;
            this.labelControl检查外网IP.ImageAlignToText = ImageAlignToText.LeftTop;
            this.labelControl检查外网IP.Location = new Point(260, 0);
            this.labelControl检查外网IP.Margin = new Padding(0);
            this.labelControl检查外网IP.Name = ResolveItem(58870);
            this.labelControl检查外网IP.Size = new Size(21, 20);
            checkIpTipItem.Text = ResolveItem(58910);
            checkIpTip.Items.Add(checkIpTipItem);
            this.labelControl检查外网IP.SuperTip = checkIpTip;
            this.labelControl检查外网IP.TabIndex = 9;
            this.labelControl检查外网IP.Click += new EventHandler(this.OnCheckExternalIpClicked);
            // labelControl刷新
            this.labelControl刷新.Appearance.Image = (Image)resources.GetObject(ResolveItem(58930));
            this.labelControl刷新.Appearance.Options.UseImage = true;
            this.labelControl刷新.Cursor = Cursors.Hand;
            this.labelControl刷新.ImageAlignToText = ImageAlignToText.LeftTop;
            this.labelControl刷新.Location = new Point(287, 0);
            this.labelControl刷新.Margin = new Padding(0);
            this.labelControl刷新.Name = ResolveItem(58996);
            this.labelControl刷新.Size = new Size(21, 20);
            refreshTipItem.Text = ResolveItem(59028);
            refreshTip.Items.Add(refreshTipItem);
            this.labelControl刷新.SuperTip = refreshTip;
            this.labelControl刷新.TabIndex = 8;
            this.labelControl刷新.Click += new EventHandler(this.OnRefreshIpClicked);
            // ipListBox
            this.ipListBox.Dock = DockStyle.Fill;
            this.ipListBox.Location = new Point(2, 23);
            this.ipListBox.Name = ResolveItem(59052);
            this.ipListBox.Size = new Size(308, 127);
            ipListTipItem.Text = ResolveItem(59094);
            ipListTip.Items.Add(ipListTipItem);
            this.ipListBox.SuperTip = ipListTip;
            this.ipListBox.TabIndex = 0;
            // Opening an entry in the IP list requires a double-click; a single click only selects
            // it.
            this.ipListBox.DoubleClick += new EventHandler(this.OnIpItemOpen);
            // connectionGroup
            this.connectionGroup.Controls.Add(this.dbIpEdit);
            this.connectionGroup.Controls.Add(this.remoteDbCheck);
            this.connectionGroup.Controls.Add(this.localDbCheck);
            this.connectionGroup.Controls.Add(this.portLabel);
            this.connectionGroup.Controls.Add(this.dbPortEdit);
            this.connectionGroup.Controls.Add(this.logSizeLabel);
            this.connectionGroup.Controls.Add(this.maxClientLabel);
            this.connectionGroup.Controls.Add(this.logPathLabel);
            this.connectionGroup.Controls.Add(this.adminPasswordLabel);
            this.connectionGroup.Controls.Add(this.userLabel);
            this.connectionGroup.Controls.Add(this.dbPasswordEdit);
            this.connectionGroup.Controls.Add(this.dbNameEdit);
            this.connectionGroup.Controls.Add(this.dbUserEdit);
            this.connectionGroup.Location = new Point(10, 73);
            this.connectionGroup.Name = ResolveItem(59210);
            this.connectionGroup.Size = new Size(305, 192);
            this.connectionGroup.TabIndex = 1;
            this.connectionGroup.Text = ResolveItem(59240);
            // dbIpEdit
            this.dbIpEdit.Location = new Point(88, 56);
            this.dbIpEdit.MenuManager = this.barManager;
            this.dbIpEdit.Name = ResolveItem(59250);
            this.dbIpEdit.Size = new Size(162, 21);
            dbIpTipItem.Text = ResolveItem(59282);
            dbIpTip.Items.Add(dbIpTipItem);
            this.dbIpEdit.SuperTip = dbIpTip;
            this.dbIpEdit.TabIndex = 4;
            // remoteDbCheck
            this.remoteDbCheck.EditValue = true;
            this.remoteDbCheck.Location = new Point(175, 31);
            this.remoteDbCheck.Name = ResolveItem(59432);
            this.remoteDbCheck.Properties.Caption = ResolveItem(59466);
            // Both radio-style check edits share RadioGroupIndex 4, so checking one unchecks the
            // other and at most one is checked at a time. Both CheckedChanged events go to
            // OnDbLocationChanged, so one user click raises that handler twice: once for the box
            // being unchecked and once for the box being checked. The handler has to read the
            // current Checked state, not assume which box fired.
            this.remoteDbCheck.Properties.RadioGroupIndex = 4;
            this.remoteDbCheck.Size = new Size(75, 19);
            remoteDbTipItem.Text = ResolveItem(59474);
            remoteDbTip.Items.Add(remoteDbTipItem);
            this.remoteDbCheck.SuperTip = remoteDbTip;
            this.remoteDbCheck.TabIndex = 2;
            this.remoteDbCheck.CheckedChanged += new EventHandler(this.OnDbLocationChanged);
            // localDbCheck
            this.localDbCheck.Location = new Point(86, 31);
            this.localDbCheck.MenuManager = this.barManager;
            this.localDbCheck.Name = ResolveItem(59686);
            this.localDbCheck.Properties.Caption = ResolveItem(59720);
            // This must keep the same RadioGroupIndex as remoteDbCheck. If the two values
            // differ, the boxes stop excluding each other and both can be checked at once.
            this.localDbCheck.Properties.RadioGroupIndex = 4;
            this.localDbCheck.Size = new Size(55, 19);
            localDbTipItem.Text = ResolveItem(59728);
            localDbTip.Items.Add(localDbTipItem);
            this.localDbCheck.SuperTip = localDbTip;
            this.localDbCheck.TabIndex = 1;
            // TabStop is false, so keyboard focus reaches the radio pair only through
            // remoteDbCheck. Tab order inside connectionGroup then goes from the pair
            // straight to dbIpEdit (TabIndex 4).
            this.localDbCheck.TabStop = false;
            this.localDbCheck.CheckedChanged += new EventHandler(this.OnDbLocationChanged);
            // portLabel
            this.portLabel.Location = new Point(23, 168);
            this.portLabel.Name = ResolveItem(59760);
            this.portLabel.Size = new Size(60, 14);
            this.portLabel.TabIndex = 11;
            this.portLabel.Text = ResolveItem(59790);
            // dbPortEdit
            this.dbPortEdit.EditValue = new decimal(new int[] { 1433, 0, 0, 0 });
            // EnterMoveNextControl lets the Enter key move focus to the next control in tab order.
            // With TabIndex values 4, 6, 8, 10 and 12, the focus goes IP, port, name, user,
            // password.
            this.dbPortEdit.EnterMoveNextControl = true;
            this.dbPortEdit.Location = new Point(88, 83);
            this.dbPortEdit.Name = ResolveItem(59804);
            this.dbPortEdit.Properties.AllowNullInput = DefaultBoolean.False;
            this.dbPortEdit.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            // Precision 0 keeps the edit to whole numbers, which suits a port. AllowNullInput
            // False above means the value can never be cleared to null, so readers of EditValue
            // always get a decimal.
            this.dbPortEdit.Properties.Precision = 0;
            this.dbPortEdit.Size = new Size(162, 21);
            dbPortTipItem.Text = ResolveItem(59834);
            dbPortTip.Items.Add(dbPortTipItem);
            this.dbPortEdit.SuperTip = dbPortTip;
            this.dbPortEdit.TabIndex = 6;
            // EditValueChanged also fires when the value is set from code, such as when settings
            // are loaded. OnDbPortChanged therefore runs for programmatic changes as well as user
            // edits.
            this.dbPortEdit.EditValueChanged += new EventHandler(this.OnDbPortChanged);
            // logSizeLabel
            this.logSizeLabel.Location = new Point(24, 59);
            this.logSizeLabel.Name = ResolveItem(59906);
            this.logSizeLabel.Size = new Size(59, 14);
            this.logSizeLabel.TabIndex = 3;
            this.logSizeLabel.Text = ResolveItem(59936);
            // maxClientLabel
            this.maxClientLabel.Location = new Point(23, 86);
            this.maxClientLabel.Name = ResolveItem(59956);
            this.maxClientLabel.Size = new Size(60, 14);
            this.maxClientLabel.TabIndex = 5;
            this.maxClientLabel.Text = ResolveItem(59988);
            // logPathLabel
            this.logPathLabel.Location = new Point(13, 34);
            this.logPathLabel.Name = ResolveItem(60002);
            this.logPathLabel.Size = new Size(70, 14);
            this.logPathLabel.TabIndex = 0;
            this.logPathLabel.Text = ResolveItem(60032);
            // adminPasswordLabel
            this.adminPasswordLabel.Location = new Point(11, 113);
            this.adminPasswordLabel.Name = ResolveItem(60050);
            this.adminPasswordLabel.Size = new Size(72, 14);
            this.adminPasswordLabel.TabIndex = 7;
            this.adminPasswordLabel.Text = ResolveItem(60082);
            // userLabel
            this.userLabel.Location = new Point(23, 141);
            this.userLabel.Name = ResolveItem(60098);
            this.userLabel.Size = new Size(60, 14);
            this.userLabel.TabIndex = 9;
            this.userLabel.Text = ResolveItem(60128);
            // dbPasswordEdit
            this.dbPasswordEdit.EditValue = ResolveItem(60146);
            this.dbPasswordEdit.EnterMoveNextControl = true;
            this.dbPasswordEdit.Location = new Point(88, 165);
            this.dbPasswordEdit.Name = ResolveItem(60162);
            // PasswordChar '*' only masks what is displayed. EditValue and Text still hold the
            // plain characters.
            this.dbPasswordEdit.Properties.PasswordChar = '*';
            this.dbPasswordEdit.Size = new Size(162, 21);
            dbPasswordTipItem.Text = ResolveItem(60186);
            dbPasswordTip.Items.Add(dbPasswordTipItem);
            this.dbPasswordEdit.SuperTip = dbPasswordTip;
            this.dbPasswordEdit.TabIndex = 12;
            // dbNameEdit
            this.dbNameEdit.EditValue = ResolveItem(60248);
            this.dbNameEdit.EnterMoveNextControl = true;
            this.dbNameEdit.Location = new Point(88, 110);
            this.dbNameEdit.Name = ResolveItem(60282);
            this.dbNameEdit.Size = new Size(162, 21);
            dbNameTipItem.Text = ResolveItem(60312);
            dbNameTip.Items.Add(dbNameTipItem);
            this.dbNameEdit.SuperTip = dbNameTip;
            this.dbNameEdit.TabIndex = 8;
            // dbUserEdit
            this.dbUserEdit.EditValue = ResolveItem(60388);
            this.dbUserEdit.EnterMoveNextControl = true;
            this.dbUserEdit.Location = new Point(88, 138);
            this.dbUserEdit.Name = ResolveItem(60396);
            this.dbUserEdit.Size = new Size(162, 21);
            dbUserTipItem.Text = ResolveItem(60422);
            dbUserTip.Items.Add(dbUserTipItem);
            this.dbUserEdit.SuperTip = dbUserTip;
            this.dbUserEdit.TabIndex = 10;
            // serverPortGroup
            this.serverPortGroup.Controls.Add(this.serverRooterPortEdit);
            this.serverPortGroup.Controls.Add(this.sqlRooterPortEdit);
            this.serverPortGroup.Controls.Add(this.timeoutLabel);
            this.serverPortGroup.Controls.Add(this.intervalLabel);
            this.serverPortGroup.Controls.Add(this.tipExample);
            this.serverPortGroup.Controls.Add(this.serverPortEdit);
            this.serverPortGroup.Controls.Add(this.ipLabel);
            this.serverPortGroup.Location = new Point(10, 3);
            this.serverPortGroup.Name = ResolveItem(60472);
            this.serverPortGroup.Size = new Size(629, 64);
            this.serverPortGroup.TabIndex = 0;
            this.serverPortGroup.Text = ResolveItem(60502);
            // serverRooterPortEdit
            this.serverRooterPortEdit.EditValue = new decimal(new int[] { 5588, 0, 0, 0 });
            this.serverRooterPortEdit.EnterMoveNextControl = true;
            this.serverRooterPortEdit.Location = new Point(336, 32);
            this.serverRooterPortEdit.Name = ResolveItem(60514);
            this.serverRooterPortEdit.Properties.AllowNullInput = DefaultBoolean.False;
            this.serverRooterPortEdit.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.serverRooterPortEdit.Properties.Precision = 0;
            this.serverRooterPortEdit.Size = new Size(67, 21);
            serverRooterPortTipItem.Text = ResolveItem(60548);
            serverRooterPortTip.Items.Add(serverRooterPortTipItem);
            this.serverRooterPortEdit.SuperTip = serverRooterPortTip;
            this.serverRooterPortEdit.TabIndex = 3;
            // sqlRooterPortEdit
            this.sqlRooterPortEdit.EditValue = new decimal(new int[] { 1433, 0, 0, 0 });
            this.sqlRooterPortEdit.EnterMoveNextControl = true;
            this.sqlRooterPortEdit.Location = new Point(557, 32);
            this.sqlRooterPortEdit.Name = ResolveItem(60654);
            this.sqlRooterPortEdit.Properties.AllowNullInput = DefaultBoolean.False;
            this.sqlRooterPortEdit.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.sqlRooterPortEdit.Properties.Precision = 0;
            this.sqlRooterPortEdit.Size = new Size(67, 21);
            // This item reuses the same resource id (60548) as serverRooterPortTipItem, so both
            // port editors show identical tooltip text.
            sqlRooterPortTipItem.Text = ResolveItem(60548);
            sqlRooterPortTip.Items.Add(sqlRooterPortTipItem);
            this.sqlRooterPortEdit.SuperTip = sqlRooterPortTip;
            this.sqlRooterPortEdit.TabIndex = 5;
            // timeoutLabel
            this.timeoutLabel.Location = new Point(255, 35);
            this.timeoutLabel.Name = ResolveItem(60688);
            this.timeoutLabel.Size = new Size(76, 14);
            this.timeoutLabel.TabIndex = 2;
            this.timeoutLabel.Text = ResolveItem(60720);
            // intervalLabel
            this.intervalLabel.Location = new Point(437, 35);
            this.intervalLabel.Name = ResolveItem(60742);
            this.intervalLabel.Size = new Size(114, 14);
            this.intervalLabel.TabIndex = 4;
            this.intervalLabel.Text = ResolveItem(60774);
            // tipExample
            this.tipExample.Appearance.Image = (Image)resources.GetObject(ResolveItem(60802));
            this.tipExample.Appearance.Options.UseImage = true;
            this.tipExample.Cursor = Cursors.Help;
            this.tipExample.ImageAlignToText = ImageAlignToText.LeftTop;
            this.tipExample.Location = new Point(606, 0);
            this.tipExample.Margin = new Padding(0);
            this.tipExample.Name = ResolveItem(60860);
            this.tipExample.Size = new Size(21, 20);
            // The four help icons (connection, example, config, backup) share tooltip resource
            // 57648, so they all show the same help text.
            exampleTipItem.Text = ResolveItem(57648);
            exampleTip.Items.Add(exampleTipItem);
            this.tipExample.SuperTip = exampleTip;
            this.tipExample.TabIndex = 7;
            // serverPortEdit
            this.serverPortEdit.EditValue = new decimal(new int[] { 5588, 0, 0, 0 });
            this.serverPortEdit.EnterMoveNextControl = true;
            this.serverPortEdit.Location = new Point(88, 32);
            this.serverPortEdit.MenuManager = this.barManager;
            this.serverPortEdit.Name = ResolveItem(60884);
            this.serverPortEdit.Properties.AllowNullInput = DefaultBoolean.False;
            this.serverPortEdit.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.serverPortEdit.Properties.Precision = 0;
            this.serverPortEdit.Size = new Size(162, 21);
            serverPortTipItem.Text = ResolveItem(60914);
            serverPortTip.Items.Add(serverPortTipItem);
            this.serverPortEdit.SuperTip = serverPortTip;
            this.serverPortEdit.TabIndex = 1;
            // Like dbPortEdit, this handler also runs when the value is assigned from code, not
            // only when the user types.
            this.serverPortEdit.EditValueChanged += new EventHandler(this.OnServerPortChanged);
            // ipLabel
            this.ipLabel.Location = new Point(23, 35);
            this.ipLabel.Name = ResolveItem(61040);
            this.ipLabel.Size = new Size(60, 14);
            this.ipLabel.TabIndex = 0;
            // ipLabel uses the same resource id (59988) as maxClientLabel, so both show the same
            // caption.
            this.ipLabel.Text = ResolveItem(59988);
            // saveConnectionButton
            this.saveConnectionButton.Location = new Point(545, 242);
            this.saveConnectionButton.Name = ResolveItem(61070);
            this.saveConnectionButton.Size = new Size(75, 23);
            saveConnectionTipItem.Text = ResolveItem(61098);
            saveConnectionTip.Items.Add(saveConnectionTipItem);
            this.saveConnectionButton.SuperTip = saveConnectionTip;
            this.saveConnectionButton.TabIndex = 5;
            this.saveConnectionButton.Text = ResolveItem(61122);
            this.saveConnectionButton.Click += new EventHandler(this.SaveSettings);
            // settingsTab
            this.settingsTab.Controls.Add(this.labelHelp_Config);
            this.settingsTab.Controls.Add(this.adminLabel);
            this.settingsTab.Controls.Add(this.logRotateLabel);
            this.settingsTab.Controls.Add(this.dbFolderEdit);
            this.settingsTab.Controls.Add(this.accountNameEdit);
            this.settingsTab.Controls.Add(this.autoBackupTimeEdit);
            this.settingsTab.Controls.Add(this.backupTimeLabel);
            this.settingsTab.Controls.Add(this.backupPathLabel);
            this.settingsTab.Controls.Add(this.saveConfigButton);
            this.settingsTab.Controls.Add(this.browseDbFolderButton);
            this.settingsTab.Controls.Add(this.browseBackupFolderButton);
            this.settingsTab.Controls.Add(this.autoBackupPathEdit);
            this.settingsTab.Controls.Add(this.autoBackupCheck);
            this.settingsTab.Controls.Add(this.hourlyChimeCheck);
            this.settingsTab.Controls.Add(this.autoHideCheck);
            this.settingsTab.Controls.Add(this.autorunCheck);
            this.settingsTab.Name = ResolveItem(61138);
            this.settingsTab.Size = new Size(646, 269);
            this.settingsTab.Text = ResolveItem(61166);
            // labelHelp_Config
            this.labelHelp_Config.Appearance.Image = (Image)resources.GetObject(ResolveItem(61178));
            this.labelHelp_Config.Appearance.Options.UseImage = true;
            this.labelHelp_Config.Cursor = Cursors.Help;
            this.labelHelp_Config.ImageAlignToText = ImageAlignToText.LeftTop;
            this.labelHelp_Config.Location = new Point(621, 20);
            this.labelHelp_Config.Margin = new Padding(0);
            this.labelHelp_Config.Name = ResolveItem(61248);
            this.labelHelp_Config.Size = new Size(21, 20);
            configHelpTipItem.Text = ResolveItem(57648);
            configHelpTip.Items.Add(configHelpTipItem);
            this.labelHelp_Config.SuperTip = configHelpTip;
            this.labelHelp_Config.TabIndex = 21;
            // adminLabel
            this.adminLabel.Location = new Point(48, 172);
            this.adminLabel.Name = ResolveItem(61284);
            this.adminLabel.Size = new Size(72, 14);
            this.adminLabel.TabIndex = 20;
            this.adminLabel.Text = ResolveItem(61316);
            // logRotateLabel
            this.logRotateLabel.Location = new Point(60, 199);
            this.logRotateLabel.Name = ResolveItem(61332);
            this.logRotateLabel.Size = new Size(60, 14);
            this.logRotateLabel.TabIndex = 20;
            this.logRotateLabel.Text = ResolveItem(61362);
            // dbFolderEdit
            this.dbFolderEdit.Location = new Point(126, 169);
            this.dbFolderEdit.Name = ResolveItem(61376);
            this.dbFolderEdit.Properties.LookAndFeel.SkinName = ResolveItem(57122);
            // UseDefaultLookAndFeel must be false for the SkinName on the line above to take
            // effect. With true, the control follows the form-wide DefaultLookAndFeel and ignores
            // its own setting.
            this.dbFolderEdit.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.dbFolderEdit.Size = new Size(306, 21);
            dbFolderTipItem.Text = ResolveItem(61406);
            dbFolderTip.Items.Add(dbFolderTipItem);
            this.dbFolderEdit.SuperTip = dbFolderTip;
            this.dbFolderEdit.TabIndex = 7;
            // accountNameEdit
            this.accountNameEdit.Location = new Point(126, 196);
            this.accountNameEdit.Name = ResolveItem(61464);
            this.accountNameEdit.Properties.LookAndFeel.SkinName = ResolveItem(57122);
            // The same per-control skin override as dbFolderEdit. Both flags must change together to
            // put this editor back under the global skin.
            this.accountNameEdit.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.accountNameEdit.Size = new Size(306, 21);
            this.accountNameEdit.TabIndex = 9;
            // autoBackupTimeEdit
            this.autoBackupTimeEdit.EditValue = new DateTime(2010, 3, 11, 0, 0, 0, 0);
            this.autoBackupTimeEdit.EnterMoveNextControl = true;
            this.autoBackupTimeEdit.Location = new Point(126, 112);
            this.autoBackupTimeEdit.MenuManager = this.barManager;
            this.autoBackupTimeEdit.Name = ResolveItem(61492);
            // A plain EditorButton() gets the default button kind, which for a TimeEdit opens the
            // time picker.
            this.autoBackupTimeEdit.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
            this.autoBackupTimeEdit.Size = new Size(91, 21);
            autoBackupTimeTipItem.Text = ResolveItem(61524);
            autoBackupTimeTip.Items.Add(autoBackupTimeTipItem);
            this.autoBackupTimeEdit.SuperTip = autoBackupTimeTip;
            this.autoBackupTimeEdit.TabIndex = 4;
            // backupTimeLabel
            this.backupTimeLabel.Location = new Point(60, 143);
            this.backupTimeLabel.Name = ResolveItem(61674);
            this.backupTimeLabel.Size = new Size(60, 14);
            this.backupTimeLabel.TabIndex = 10;
            this.backupTimeLabel.Text = ResolveItem(61704);
            // backupPathLabel
            this.backupPathLabel.Location = new Point(60, 115);
            this.backupPathLabel.Name = ResolveItem(61718);
            this.backupPathLabel.Size = new Size(60, 14);
            this.backupPathLabel.TabIndex = 8;
            this.backupPathLabel.Text = ResolveItem(61748);
            // saveConfigButton
            this.saveConfigButton.Location = new Point(546, 226);
            this.saveConfigButton.Name = ResolveItem(61762);
            this.saveConfigButton.Size = new Size(75, 23);
            this.saveConfigButton.TabIndex = 13;
            this.saveConfigButton.Text = ResolveItem(61792);
            this.saveConfigButton.Click += new EventHandler(this.SaveConfig);
            // browseDbFolderButton
            this.browseDbFolderButton.Location = new Point(452, 168);
            this.browseDbFolderButton.Name = ResolveItem(61808);
            this.browseDbFolderButton.Size = new Size(75, 23);
            browseDbFolderTipItem.Text = ResolveItem(61848);
            browseDbFolderTip.Items.Add(browseDbFolderTipItem);
            this.browseDbFolderButton.SuperTip = browseDbFolderTip;
            this.browseDbFolderButton.TabIndex = 8;
            this.browseDbFolderButton.Text = ResolveItem(61874);
            this.browseDbFolderButton.Click += new EventHandler(this.BrowseDbFolder);
            // browseBackupFolderButton
            this.browseBackupFolderButton.Location = new Point(452, 138);
            this.browseBackupFolderButton.Name = ResolveItem(61890);
            this.browseBackupFolderButton.Size = new Size(75, 23);
            browseBackupFolderTipItem.Text = ResolveItem(61928);
            browseBackupFolderTip.Items.Add(browseBackupFolderTipItem);
            this.browseBackupFolderButton.SuperTip = browseBackupFolderTip;
            this.browseBackupFolderButton.TabIndex = 6;
            // browseBackupFolderButton, browseDbFolderButton and saveBackupButton all use caption resource
            // 61874, so their captions are identical.
            this.browseBackupFolderButton.Text = ResolveItem(61874);
            this.browseBackupFolderButton.Click += new EventHandler(this.BrowseBackupFolder);
            // autoBackupPathEdit
            this.autoBackupPathEdit.EditValue = "";
            this.autoBackupPathEdit.EnterMoveNextControl = true;
            this.autoBackupPathEdit.Location = new Point(126, 140);
            this.autoBackupPathEdit.MenuManager = this.barManager;
            this.autoBackupPathEdit.Name = ResolveItem(61948);
            this.autoBackupPathEdit.Size = new Size(306, 21);
            autoBackupPathTipItem.Text = ResolveItem(61980);
            autoBackupPathTip.Items.Add(autoBackupPathTipItem);
            this.autoBackupPathEdit.SuperTip = autoBackupPathTip;
            this.autoBackupPathEdit.TabIndex = 5;
            // autoBackupCheck
            this.autoBackupCheck.Location = new Point(43, 90);
            this.autoBackupCheck.Name = ResolveItem(62098);
            this.autoBackupCheck.Properties.Caption = ResolveItem(62132);
            this.autoBackupCheck.Size = new Size(128, 19);
            autoBackupTipItem.Text = ResolveItem(62152);
            autoBackupTip.Items.Add(autoBackupTipItem);
            this.autoBackupCheck.SuperTip = autoBackupTip;
            this.autoBackupCheck.TabIndex = 3;
            // Toggling the auto-backup box calls ToggleBackupTimeEnabled. The handler fires for
            // both checking and unchecking, so it must read the new Checked state.
            this.autoBackupCheck.CheckedChanged += new EventHandler(this.ToggleBackupTimeEnabled);
            // hourlyChimeCheck
            this.hourlyChimeCheck.EditValue = true;
            this.hourlyChimeCheck.Location = new Point(43, 66);
            this.hourlyChimeCheck.Name = ResolveItem(62276);
            this.hourlyChimeCheck.Properties.Caption = ResolveItem(62314);
            this.hourlyChimeCheck.Size = new Size(160, 19);
            hourlyChimeTipItem.Text = ResolveItem(62334);
            hourlyChimeTip.Items.Add(hourlyChimeTipItem);
            this.hourlyChimeCheck.SuperTip = hourlyChimeTip;
            this.hourlyChimeCheck.TabIndex = 2;
            // autoHideCheck
            this.autoHideCheck.Location = new Point(43, 43);
            this.autoHideCheck.Name = ResolveItem(62374);
            this.autoHideCheck.Properties.Caption = ResolveItem(62412);
            this.autoHideCheck.Size = new Size(160, 19);
            autoHideTipItem.Text = ResolveItem(62436);
            autoHideTip.Items.Add(autoHideTipItem);
            this.autoHideCheck.SuperTip = autoHideTip;
            this.autoHideCheck.TabIndex = 1;
            // autorunCheck
            this.autorunCheck.Location = new Point(43, 18);
            this.autorunCheck.MenuManager = this.barManager;
            this.autorunCheck.Name = ResolveItem(62484);
            this.autorunCheck.Properties.Caption = ResolveItem(62514);
            this.autorunCheck.Size = new Size(160, 19);
            autorunTipItem.Text = ResolveItem(62536);
            autorunTip.Items.Add(autorunTipItem);
            this.autorunCheck.SuperTip = autorunTip;
            this.autorunCheck.TabIndex = 0;
            // backupTab
            this.backupTab.Controls.Add(this.restoreGroup);
            this.backupTab.Controls.Add(this.backupGroup);
            this.backupTab.Name = ResolveItem(62610);
            this.backupTab.Size = new Size(646, 269);
            this.backupTab.Text = ResolveItem(62638);
            // restoreGroup
            this.restoreGroup.Controls.Add(this.logHintLabel);
            this.restoreGroup.Controls.Add(this.remainingDaysLabel);
            this.restoreGroup.Controls.Add(this.versionLabel);
            this.restoreGroup.Controls.Add(this.restoreFileEdit);
            this.restoreGroup.Controls.Add(this.restoreButton);
            this.restoreGroup.Controls.Add(this.browseRestoreFileButton);
            this.restoreGroup.Location = new Point(10, 119);
            this.restoreGroup.Name = ResolveItem(62650);
            this.restoreGroup.Size = new Size(633, 155);
            this.restoreGroup.TabIndex = 1;
            this.restoreGroup.Text = ResolveItem(62680);
            // logHintLabel
            this.logHintLabel.Appearance.ForeColor = Color.Red;
            this.logHintLabel.Appearance.Options.UseForeColor = true;
            this.logHintLabel.Location = new Point(18, 32);
            this.logHintLabel.Name = ResolveItem(62694);
            this.logHintLabel.Size = new Size(348, 14);
            this.logHintLabel.TabIndex = 0;
            this.logHintLabel.Text = ResolveItem(62724);
            // remainingDaysLabel
            this.remainingDaysLabel.Appearance.ForeColor = Color.Red;
            this.remainingDaysLabel.Appearance.Options.UseForeColor = true;
            this.remainingDaysLabel.Location = new Point(18, 52);
            this.remainingDaysLabel.Name = ResolveItem(62786);
            this.remainingDaysLabel.Size = new Size(520, 14);
            this.remainingDaysLabel.TabIndex = 0;
            this.remainingDaysLabel.Text = ResolveItem(62818);
            // versionLabel
            this.versionLabel.Location = new Point(18, 82);
            this.versionLabel.Name = ResolveItem(62910);
            this.versionLabel.Size = new Size(60, 14);
            this.versionLabel.TabIndex = 1;
            this.versionLabel.Text = ResolveItem(62942);
            // restoreFileEdit
            this.restoreFileEdit.EditValue = "";
            this.restoreFileEdit.EnterMoveNextControl = true;
            this.restoreFileEdit.Location = new Point(84, 79);
            this.restoreFileEdit.Name = ResolveItem(62956);
            this.restoreFileEdit.Size = new Size(306, 21);
            restoreFileTipItem.Text = ResolveItem(62990);
            restoreFileTip.Items.Add(restoreFileTipItem);
            this.restoreFileEdit.SuperTip = restoreFileTip;
            this.restoreFileEdit.TabIndex = 2;
            // restoreButton
            this.restoreButton.Location = new Point(410, 114);
            this.restoreButton.Name = ResolveItem(63016);
            this.restoreButton.Size = new Size(75, 23);
            restoreTipItem.Text = ResolveItem(63036);
            restoreTip.Items.Add(restoreTipItem);
            this.restoreButton.SuperTip = restoreTip;
            this.restoreButton.TabIndex = 4;
            this.restoreButton.Text = ResolveItem(63228);
            this.restoreButton.Click += new EventHandler(this.RestoreFromBackup);
            // browseRestoreFileButton
            this.browseRestoreFileButton.Location = new Point(410, 78);
            this.browseRestoreFileButton.Name = ResolveItem(63244);
            this.browseRestoreFileButton.Size = new Size(75, 23);
            browseRestoreFileTipItem.Text = ResolveItem(63272);
            browseRestoreFileTip.Items.Add(browseRestoreFileTipItem);
            this.browseRestoreFileButton.SuperTip = browseRestoreFileTip;
            this.browseRestoreFileButton.TabIndex = 3;
            this.browseRestoreFileButton.Text = ResolveItem(63306);
            this.browseRestoreFileButton.Click += new EventHandler(this.BrowseRestoreFile);
            // backupGroup
            this.backupGroup.Controls.Add(this.labelHelp_Backup);
            this.backupGroup.Controls.Add(this.helpLabel);
            this.backupGroup.Controls.Add(this.backupNowButton);
            this.backupGroup.Controls.Add(this.saveBackupButton);
            this.backupGroup.Controls.Add(this.backupFileEdit);
            this.backupGroup.Location = new Point(10, 13);
            this.backupGroup.Name = ResolveItem(63322);
            this.backupGroup.Size = new Size(629, 100);
            this.backupGroup.TabIndex = 0;
            this.backupGroup.Text = ResolveItem(63352);
            // labelHelp_Backup
            this.labelHelp_Backup.Appearance.Image = (Image)resources.GetObject(ResolveItem(63366));
            this.labelHelp_Backup.Appearance.Options.UseImage = true;
            this.labelHelp_Backup.Cursor = Cursors.Help;
            this.labelHelp_Backup.ImageAlignToText = ImageAlignToText.LeftTop;
            this.labelHelp_Backup.Location = new Point(606, 0);
            this.labelHelp_Backup.Margin = new Padding(0);
            this.labelHelp_Backup.Name = ResolveItem(63436);
            this.labelHelp_Backup.Size = new Size(21, 20);
            backupHelpTipItem.Text = ResolveItem(57648);
            backupHelpTip.Items.Add(backupHelpTipItem);
            this.labelHelp_Backup.SuperTip = backupHelpTip;
            this.labelHelp_Backup.TabIndex = 8;
            // helpLabel
            this.helpLabel.Location = new Point(18, 40);
            this.helpLabel.Name = ResolveItem(63472);
            this.helpLabel.Size = new Size(60, 14);
            this.helpLabel.TabIndex = 0;
            // This label uses the same resource id (62942) as versionLabel, so both show the same
            // caption.
            this.helpLabel.Text = ResolveItem(62942);
            // backupNowButton
            this.backupNowButton.Location = new Point(410, 72);
            this.backupNowButton.Name = ResolveItem(63504);
            this.backupNowButton.Size = new Size(75, 23);
            backupNowTipItem.Text = ResolveItem(63524);
            backupNowTip.Items.Add(backupNowTipItem);
            this.backupNowButton.SuperTip = backupNowTip;
            this.backupNowButton.TabIndex = 3;
            this.backupNowButton.Text = ResolveItem(63554);
            this.backupNowButton.Click += new EventHandler(this.BackupNow);
            // saveBackupButton
            this.saveBackupButton.Location = new Point(410, 36);
            this.saveBackupButton.Name = ResolveItem(63570);
            this.saveBackupButton.Size = new Size(75, 23);
            this.saveBackupButton.TabIndex = 2;
            this.saveBackupButton.Text = ResolveItem(61874);
            this.saveBackupButton.Click += new EventHandler(this.BrowseSaveBackupFile);
            // backupFileEdit
            this.backupFileEdit.EditValue = "";
            this.backupFileEdit.EnterMoveNextControl = true;
            this.backupFileEdit.Location = new Point(84, 37);
            this.backupFileEdit.MenuManager = this.barManager;
            this.backupFileEdit.Name = ResolveItem(63598);
            this.backupFileEdit.Size = new Size(306, 21);
            backupFileTipItem.Text = ResolveItem(63632);
            backupFileTip.Items.Add(backupFileTipItem);
            this.backupFileEdit.SuperTip = backupFileTip;
            this.backupFileEdit.TabIndex = 1;
            // heartbeatTimer
            this.heartbeatTimer.Interval = 1000;
            this.heartbeatTimer.Tick += new EventHandler(this.OnTimerTick);
            // refreshTimer
            this.refreshTimer.Interval = 40000;
            // trayIcon
            this.trayIcon.ContextMenuStrip = this.trayMenu;
            this.trayIcon.Icon = (Icon)resources.GetObject(ResolveItem(63674));
            this.trayIcon.Text = ResolveItem(63710);
            // Because Visible is set during construction, the tray icon appears as soon as the
            // form is created, before Load runs and before the form is shown.
            this.trayIcon.Visible = true;
            // Double-clicking the tray icon and choosing showMenuItem are two separate entry
            // points, each with its own handler.
            this.trayIcon.DoubleClick += new EventHandler(this.OnTrayDoubleClick);
            // trayMenu
            this.trayMenu.Items.AddRange(new ToolStripItem[] { this.showMenuItem, this.trayMenuSeparator, this.exitMenuItem });
            this.trayMenu.Name = ResolveItem(63742);
            this.trayMenu.Size = new Size(117, 54);
            // showMenuItem
            this.showMenuItem.Name = ResolveItem(63776);
            this.showMenuItem.Size = new Size(116, 22);
            this.showMenuItem.Text = ResolveItem(63790);
            this.showMenuItem.Click += new EventHandler(this.OnRestoreWindow);
            // trayMenuSeparator
            this.trayMenuSeparator.Name = ResolveItem(63806);
            this.trayMenuSeparator.Size = new Size(113, 6);
            // exitMenuItem
            this.exitMenuItem.Name = ResolveItem(63848);
            this.exitMenuItem.Size = new Size(116, 22);
            this.exitMenuItem.Text = ResolveItem(63862);
            this.exitMenuItem.Click += new EventHandler(this.OnExitClicked);
            // autoBackupTimer
            this.autoBackupTimer.Interval = 1000;
            this.autoBackupTimer.Tick += new EventHandler(this.RunAutoBackup);
            // Main
            this.AutoScaleDimensions = new SizeF(7F, 14F);
            this.AutoScaleMode = AutoScaleMode.Font;
            // 653×390 is the client area, not including borders. The width equals mainTabs' width,
            // so the tab control spans the full client width.
            this.ClientSize = new Size(653, 390);
            // Docking is applied in reverse z-order. mainTabs is added first, so it is laid out
            // last and its Fill takes only the space left after the four bar dock controls. If you
            // add mainTabs after the dock controls, the tabs would slide under the toolbar and
            // status bar.
            this.Controls.Add(this.mainTabs);
            this.Controls.Add(this.leftDock);
            this.Controls.Add(this.rightDock);
            this.Controls.Add(this.bottomDock);
            this.Controls.Add(this.topDock);
            // FixedSingle together with MaximizeBox false keeps the window at ClientSize 653×390.
            // The child controls use absolute Locations and are never anchored, so they would not
            // reflow if the window could grow.
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            // The form icon and the tray icon come from different resource keys, so they can
            // differ.
            this.Icon = (Icon)resources.GetObject(ResolveItem(63878));
            this.MaximizeBox = false;
            this.Name = ResolveItem(63902);
            this.StartPosition = FormStartPosition.CenterScreen;
            // The window title and the tray tooltip share resource 63710.
            this.Text = ResolveItem(63710);
            // Load runs once, before the form is first shown. FormClosing runs on every close
            // attempt and can cancel it through its event args.
            this.Load += new EventHandler(this.OnFormLoad);
            this.FormClosing += new FormClosingEventHandler(this.OnFormClosing);
            ((ISupportInitialize)this.mainTabs).EndInit();
            this.mainTabs.ResumeLayout(false);
            this.serverTab.ResumeLayout(false);
            ((ISupportInitialize)this.serverGroup).EndInit();
            this.serverGroup.ResumeLayout(false);
            // ResumeLayout(false) skips an immediate layout pass. PerformLayout then runs one pass
            // on purpose, after the group's children are fully configured.
            this.serverGroup.PerformLayout();
            ((ISupportInitialize)this.clientGrid).EndInit();
            ((ISupportInitialize)this.clientGridView).EndInit();
            ((ISupportInitialize)this.barManager).EndInit();
            this.connectionTab.ResumeLayout(false);
            ((ISupportInitialize)this.clientListGroup).EndInit();
            this.clientListGroup.ResumeLayout(false);
            this.clientListGroup.PerformLayout();
            ((ISupportInitialize)this.ipListBox).EndInit();
            ((ISupportInitialize)this.connectionGroup).EndInit();
            this.connectionGroup.ResumeLayout(false);
            this.connectionGroup.PerformLayout();
            ((ISupportInitialize)this.dbIpEdit.Properties).EndInit();
            ((ISupportInitialize)this.remoteDbCheck.Properties).EndInit();
            ((ISupportInitialize)this.localDbCheck.Properties).EndInit();
            ((ISupportInitialize)this.dbPortEdit.Properties).EndInit();
            ((ISupportInitialize)this.dbPasswordEdit.Properties).EndInit();
            ((ISupportInitialize)this.dbNameEdit.Properties).EndInit();
            ((ISupportInitialize)this.dbUserEdit.Properties).EndInit();
            ((ISupportInitialize)this.serverPortGroup).EndInit();
            this.serverPortGroup.ResumeLayout(false);
            this.serverPortGroup.PerformLayout();
            ((ISupportInitialize)this.serverRooterPortEdit.Properties).EndInit();
            ((ISupportInitialize)this.sqlRooterPortEdit.Properties).EndInit();
            ((ISupportInitialize)this.serverPortEdit.Properties).EndInit();
            this.settingsTab.ResumeLayout(false);
            this.settingsTab.PerformLayout();
            ((ISupportInitialize)this.dbFolderEdit.Properties).EndInit();
            ((ISupportInitialize)this.accountNameEdit.Properties).EndInit();
            ((ISupportInitialize)this.autoBackupTimeEdit.Properties).EndInit();
            ((ISupportInitialize)this.autoBackupPathEdit.Properties).EndInit();
            ((ISupportInitialize)this.autoBackupCheck.Properties).EndInit();
            ((ISupportInitialize)this.hourlyChimeCheck.Properties).EndInit();
            ((ISupportInitialize)this.autoHideCheck.Properties).EndInit();
            ((ISupportInitialize)this.autorunCheck.Properties).EndInit();
            this.backupTab.ResumeLayout(false);
            ((ISupportInitialize)this.restoreGroup).EndInit();
            this.restoreGroup.ResumeLayout(false);
            this.restoreGroup.PerformLayout();
            ((ISupportInitialize)this.restoreFileEdit.Properties).EndInit();
            ((ISupportInitialize)this.backupGroup).EndInit();
            this.backupGroup.ResumeLayout(false);
            this.backupGroup.PerformLayout();
            ((ISupportInitialize)this.backupFileEdit.Properties).EndInit();
            this.trayMenu.ResumeLayout(false);
            // Passing false defers the form's own layout until it is first shown, so the form is
            // not laid out twice during construction.
            this.ResumeLayout(false);
        }
    }
}
