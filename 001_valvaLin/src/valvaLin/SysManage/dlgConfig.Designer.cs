namespace valvaLin.SysManage
{
    public partial class dlgConfig : DevExpress.XtraEditors.XtraForm
    {
        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem3 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip4 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem4 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip5 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem5 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip6 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem6 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip7 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem7 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip8 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem8 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip9 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem9 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip10 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem10 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip11 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem11 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip12 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem12 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip13 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem13 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip14 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem14 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip15 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem15 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip16 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem16 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip17 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem17 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip18 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem18 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip19 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem19 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip20 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem20 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip21 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem21 = new DevExpress.Utils.ToolTipItem();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgConfig));
            DevExpress.Utils.SuperToolTip superToolTip22 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem22 = new DevExpress.Utils.ToolTipItem();
            this.calcEditBanknote = new DevExpress.XtraEditors.CalcEdit();
            this.calcEditCoin = new DevExpress.XtraEditors.CalcEdit();
            this.calcEditGoldNote = new DevExpress.XtraEditors.CalcEdit();
            this.labelBanknoteUnit = new DevExpress.XtraEditors.LabelControl();
            this.calcEditWeight = new DevExpress.XtraEditors.CalcEdit();
            this.labelCoinUnit = new DevExpress.XtraEditors.LabelControl();
            this.labelGoldNoteUnit = new DevExpress.XtraEditors.LabelControl();
            this.labelBanknote = new DevExpress.XtraEditors.LabelControl();
            this.labelCoin = new DevExpress.XtraEditors.LabelControl();
            this.labelWeightUnit = new DevExpress.XtraEditors.LabelControl();
            this.labelGoldNote = new DevExpress.XtraEditors.LabelControl();
            this.labelWeight = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxUserInterface = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelUserInterface = new DevExpress.XtraEditors.LabelControl();
            this.labelCurrencySetting = new DevExpress.XtraEditors.LabelControl();
            this.checkEditMaximizeNewTabView = new DevExpress.XtraEditors.CheckEdit();
            this.colorEditConfig = new DevExpress.XtraEditors.ColorEdit();
            this.labelDamagedCoinDetection = new DevExpress.XtraEditors.LabelControl();
            this.groupControlWorkspace = new DevExpress.XtraEditors.GroupControl();
            this.buttonNavigationOrder = new DevExpress.XtraEditors.SimpleButton();
            this.buttonCurrencyToDenomination = new DevExpress.XtraEditors.SimpleButton();
            this.buttonWorkspaceToNavigation = new DevExpress.XtraEditors.SimpleButton();
            this.buttonConfiguredInterface = new DevExpress.XtraEditors.SimpleButton();
            this.buttonWorkspaceToDenomination = new DevExpress.XtraEditors.SimpleButton();
            this.buttonDenominationToCurrency = new DevExpress.XtraEditors.SimpleButton();
            this.buttonWorkspaceToSkin = new DevExpress.XtraEditors.SimpleButton();
            this.buttonWorkspaceExtra = new DevExpress.XtraEditors.SimpleButton();
            this.buttonOK = new DevExpress.XtraEditors.SimpleButton();
            this.checkEditShowTabCloseButton = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditLayoutOption = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditShowNavigationTip = new DevExpress.XtraEditors.CheckEdit();
            this.labelDenominationSetting = new DevExpress.XtraEditors.LabelControl();
            this.checkEditStartupOption = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditSaveWindowState = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditShowLoginOnStartup = new DevExpress.XtraEditors.CheckEdit();
            this.tabControlConfig = new DevExpress.XtraTab.XtraTabControl();
            this.tabPageInterface = new DevExpress.XtraTab.XtraTabPage();
            this.checkEditGridSetting = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditStretchLastColumn = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditHighlightRowOnClick = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditKeepColumnWidthBalance = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditHideEmptyRepairBar = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditShowSplash = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditAutoColumnWidth = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditGridDisplayOption = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditEnableGridFooter = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditShowColumnMarks = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditPackagingDialog = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditFilterOnRowClick = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditEnableColumnFilter = new DevExpress.XtraEditors.CheckEdit();
            this.tabPageCurrency = new DevExpress.XtraTab.XtraTabPage();
            this.tabPageFieldTable = new DevExpress.XtraTab.XtraTabPage();
            this.tabPageSkinColor = new DevExpress.XtraTab.XtraTabPage();
            this.comboBoxSkin = new DevExpress.XtraEditors.ComboBoxEdit();
            this.checkEditFilterAutoDetectDenomination = new DevExpress.XtraEditors.CheckEdit();
            this.buttonCancel = new DevExpress.XtraEditors.SimpleButton();
            this.buttonUseLocalLayout = new DevExpress.XtraEditors.SimpleButton();
            this.checkEditMatchChildGridId = new DevExpress.XtraEditors.CheckEdit();
            this.labelControlConfigColor = new DevExpress.XtraEditors.LabelControl();
            this.calcEditBanknote.Properties.BeginInit();
            this.calcEditCoin.Properties.BeginInit();
            this.calcEditGoldNote.Properties.BeginInit();
            this.calcEditWeight.Properties.BeginInit();
            this.comboBoxUserInterface.Properties.BeginInit();
            this.checkEditMaximizeNewTabView.Properties.BeginInit();
            this.colorEditConfig.Properties.BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlWorkspace)).BeginInit();
            this.groupControlWorkspace.SuspendLayout();
            this.checkEditShowTabCloseButton.Properties.BeginInit();
            this.checkEditLayoutOption.Properties.BeginInit();
            this.checkEditShowNavigationTip.Properties.BeginInit();
            this.checkEditStartupOption.Properties.BeginInit();
            this.checkEditSaveWindowState.Properties.BeginInit();
            this.checkEditShowLoginOnStartup.Properties.BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabControlConfig)).BeginInit();
            this.tabControlConfig.SuspendLayout();
            this.tabPageInterface.SuspendLayout();
            this.checkEditGridSetting.Properties.BeginInit();
            this.checkEditStretchLastColumn.Properties.BeginInit();
            this.checkEditHighlightRowOnClick.Properties.BeginInit();
            this.checkEditKeepColumnWidthBalance.Properties.BeginInit();
            this.checkEditHideEmptyRepairBar.Properties.BeginInit();
            this.checkEditShowSplash.Properties.BeginInit();
            this.checkEditAutoColumnWidth.Properties.BeginInit();
            this.checkEditGridDisplayOption.Properties.BeginInit();
            this.checkEditEnableGridFooter.Properties.BeginInit();
            this.checkEditShowColumnMarks.Properties.BeginInit();
            this.checkEditPackagingDialog.Properties.BeginInit();
            this.checkEditFilterOnRowClick.Properties.BeginInit();
            this.checkEditEnableColumnFilter.Properties.BeginInit();
            this.tabPageCurrency.SuspendLayout();
            this.tabPageFieldTable.SuspendLayout();
            this.tabPageSkinColor.SuspendLayout();
            this.comboBoxSkin.Properties.BeginInit();
            this.checkEditFilterAutoDetectDenomination.Properties.BeginInit();
            this.checkEditMatchChildGridId.Properties.BeginInit();
            this.SuspendLayout();
            // 
            // calcEditBanknote
            // 
            this.calcEditBanknote.EditValue = new decimal(new int[] {
            254,
            0,
            0,
            131072});
            this.calcEditBanknote.Location = new System.Drawing.Point(134, 161);
            this.calcEditBanknote.Name = "calcEditBanknote";
            this.calcEditBanknote.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.calcEditBanknote.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcEditBanknote.Properties.LookAndFeel.SkinName = "SKIN_NAME";
            this.calcEditBanknote.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.calcEditBanknote.Properties.NullText = "NULL_TEXT";
            this.calcEditBanknote.Properties.Precision = 2;
            this.calcEditBanknote.Size = new System.Drawing.Size(55, 21);
            this.calcEditBanknote.TabIndex = 13;
            // 
            // calcEditCoin
            // 
            this.calcEditCoin.EditValue = new decimal(new int[] {
            254,
            0,
            0,
            131072});
            this.calcEditCoin.Location = new System.Drawing.Point(134, 129);
            this.calcEditCoin.Name = "calcEditCoin";
            this.calcEditCoin.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.calcEditCoin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcEditCoin.Properties.LookAndFeel.SkinName = "SKIN_NAME";
            this.calcEditCoin.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.calcEditCoin.Properties.NullText = "NULL_TEXT";
            this.calcEditCoin.Properties.Precision = 2;
            this.calcEditCoin.Size = new System.Drawing.Size(55, 21);
            this.calcEditCoin.TabIndex = 10;
            // 
            // calcEditGoldNote
            // 
            this.calcEditGoldNote.EditValue = new decimal(new int[] {
            254,
            0,
            0,
            131072});
            this.calcEditGoldNote.Location = new System.Drawing.Point(134, 98);
            this.calcEditGoldNote.Name = "calcEditGoldNote";
            this.calcEditGoldNote.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.calcEditGoldNote.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcEditGoldNote.Properties.LookAndFeel.SkinName = "SKIN_NAME";
            this.calcEditGoldNote.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.calcEditGoldNote.Properties.NullText = "NULL_TEXT";
            this.calcEditGoldNote.Properties.Precision = 2;
            this.calcEditGoldNote.Size = new System.Drawing.Size(55, 21);
            this.calcEditGoldNote.TabIndex = 7;
            // 
            // labelBanknoteUnit
            // 
            this.labelBanknoteUnit.Location = new System.Drawing.Point(196, 164);
            this.labelBanknoteUnit.Name = "labelBanknoteUnit";
            this.labelBanknoteUnit.Size = new System.Drawing.Size(24, 14);
            this.labelBanknoteUnit.TabIndex = 14;
            this.labelBanknoteUnit.Text = "UNIT";
            // 
            // calcEditWeight
            // 
            this.calcEditWeight.EditValue = new decimal(new int[] {
            254,
            0,
            0,
            131072});
            this.calcEditWeight.Location = new System.Drawing.Point(134, 66);
            this.calcEditWeight.Name = "calcEditWeight";
            this.calcEditWeight.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.calcEditWeight.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcEditWeight.Properties.LookAndFeel.SkinName = "SKIN_NAME";
            this.calcEditWeight.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.calcEditWeight.Properties.NullText = "NULL_TEXT";
            this.calcEditWeight.Properties.Precision = 2;
            this.calcEditWeight.Size = new System.Drawing.Size(55, 21);
            this.calcEditWeight.TabIndex = 4;
            // 
            // labelCoinUnit
            // 
            this.labelCoinUnit.Location = new System.Drawing.Point(195, 133);
            this.labelCoinUnit.Name = "labelCoinUnit";
            this.labelCoinUnit.Size = new System.Drawing.Size(24, 14);
            this.labelCoinUnit.TabIndex = 11;
            this.labelCoinUnit.Text = "UNIT";
            // 
            // labelGoldNoteUnit
            // 
            this.labelGoldNoteUnit.Location = new System.Drawing.Point(195, 101);
            this.labelGoldNoteUnit.Name = "labelGoldNoteUnit";
            this.labelGoldNoteUnit.Size = new System.Drawing.Size(24, 14);
            this.labelGoldNoteUnit.TabIndex = 8;
            this.labelGoldNoteUnit.Text = "UNIT";
            // 
            // labelBanknote
            // 
            this.labelBanknote.Location = new System.Drawing.Point(101, 164);
            this.labelBanknote.Name = "labelBanknote";
            this.labelBanknote.Size = new System.Drawing.Size(24, 14);
            this.labelBanknote.TabIndex = 12;
            this.labelBanknote.Text = "纸币";
            // 
            // labelCoin
            // 
            this.labelCoin.Location = new System.Drawing.Point(101, 133);
            this.labelCoin.Name = "labelCoin";
            this.labelCoin.Size = new System.Drawing.Size(24, 14);
            this.labelCoin.TabIndex = 9;
            this.labelCoin.Text = "辅币";
            // 
            // labelWeightUnit
            // 
            this.labelWeightUnit.Location = new System.Drawing.Point(195, 70);
            this.labelWeightUnit.Name = "labelWeightUnit";
            this.labelWeightUnit.Size = new System.Drawing.Size(24, 14);
            this.labelWeightUnit.TabIndex = 5;
            this.labelWeightUnit.Text = "UNIT";
            // 
            // labelGoldNote
            // 
            this.labelGoldNote.Location = new System.Drawing.Point(101, 101);
            this.labelGoldNote.Name = "labelGoldNote";
            this.labelGoldNote.Size = new System.Drawing.Size(24, 14);
            this.labelGoldNote.TabIndex = 6;
            this.labelGoldNote.Text = "金票";
            // 
            // labelWeight
            // 
            this.labelWeight.Location = new System.Drawing.Point(101, 70);
            this.labelWeight.Name = "labelWeight";
            this.labelWeight.Size = new System.Drawing.Size(24, 14);
            this.labelWeight.TabIndex = 3;
            this.labelWeight.Text = "权重";
            // 
            // comboBoxUserInterface
            // 
            this.comboBoxUserInterface.Location = new System.Drawing.Point(103, 31);
            this.comboBoxUserInterface.Name = "comboBoxUserInterface";
            this.comboBoxUserInterface.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxUserInterface.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.comboBoxUserInterface.Size = new System.Drawing.Size(175, 21);
            this.comboBoxUserInterface.TabIndex = 1;
            // 
            // labelUserInterface
            // 
            this.labelUserInterface.Location = new System.Drawing.Point(38, 35);
            this.labelUserInterface.Name = "labelUserInterface";
            this.labelUserInterface.Size = new System.Drawing.Size(48, 14);
            this.labelUserInterface.TabIndex = 0;
            this.labelUserInterface.Text = "用户界面";
            // 
            // labelCurrencySetting
            // 
            this.labelCurrencySetting.Location = new System.Drawing.Point(38, 70);
            this.labelCurrencySetting.Name = "labelCurrencySetting";
            this.labelCurrencySetting.Size = new System.Drawing.Size(48, 14);
            this.labelCurrencySetting.TabIndex = 2;
            this.labelCurrencySetting.Text = "币种设置";
            // 
            // checkEditMaximizeNewTabView
            // 
            this.checkEditMaximizeNewTabView.EditValue = true;
            this.checkEditMaximizeNewTabView.Location = new System.Drawing.Point(36, 192);
            this.checkEditMaximizeNewTabView.Name = "checkEditMaximizeNewTabView";
            this.checkEditMaximizeNewTabView.Properties.Caption = "最大化新选项卡打开的View";
            this.checkEditMaximizeNewTabView.Properties.LookAndFeel.SkinName = "SKIN_NAME";
            this.checkEditMaximizeNewTabView.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.checkEditMaximizeNewTabView.Size = new System.Drawing.Size(198, 19);
            toolTipItem1.Text = "TIP_SHARED";
            superToolTip1.Items.Add(toolTipItem1);
            this.checkEditMaximizeNewTabView.SuperTip = superToolTip1;
            this.checkEditMaximizeNewTabView.TabIndex = 15;
            // 
            // colorEditConfig
            // 
            this.colorEditConfig.EditValue = System.Drawing.Color.Empty;
            this.colorEditConfig.Location = new System.Drawing.Point(232, 63);
            this.colorEditConfig.Name = "colorEditConfig";
            this.colorEditConfig.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.colorEditConfig.Size = new System.Drawing.Size(117, 21);
            toolTipItem2.Text = "TIP_CONFIG_COLOR";
            superToolTip2.Items.Add(toolTipItem2);
            this.colorEditConfig.SuperTip = superToolTip2;
            this.colorEditConfig.TabIndex = 6;
            // 
            // labelDamagedCoinDetection
            // 
            this.labelDamagedCoinDetection.Location = new System.Drawing.Point(27, 68);
            this.labelDamagedCoinDetection.Name = "labelDamagedCoinDetection";
            this.labelDamagedCoinDetection.Size = new System.Drawing.Size(96, 14);
            this.labelDamagedCoinDetection.TabIndex = 5;
            this.labelDamagedCoinDetection.Text = "污损币状态自动检测";
            // 
            // groupControlWorkspace
            // 
            this.groupControlWorkspace.Controls.Add(this.buttonNavigationOrder);
            this.groupControlWorkspace.Controls.Add(this.buttonCurrencyToDenomination);
            this.groupControlWorkspace.Controls.Add(this.buttonWorkspaceToNavigation);
            this.groupControlWorkspace.Controls.Add(this.buttonConfiguredInterface);
            this.groupControlWorkspace.Controls.Add(this.buttonWorkspaceToDenomination);
            this.groupControlWorkspace.Controls.Add(this.buttonDenominationToCurrency);
            this.groupControlWorkspace.Controls.Add(this.buttonWorkspaceToSkin);
            this.groupControlWorkspace.Controls.Add(this.buttonWorkspaceExtra);
            this.groupControlWorkspace.Location = new System.Drawing.Point(47, 152);
            this.groupControlWorkspace.LookAndFeel.SkinName = "SKIN_NAME";
            this.groupControlWorkspace.LookAndFeel.UseDefaultLookAndFeel = false;
            this.groupControlWorkspace.Name = "groupControlWorkspace";
            this.groupControlWorkspace.Size = new System.Drawing.Size(357, 195);
            this.groupControlWorkspace.TabIndex = 4;
            this.groupControlWorkspace.Text = "两列标签(超出后显示3列)";
            // 
            // buttonNavigationOrder
            // 
            this.buttonNavigationOrder.Location = new System.Drawing.Point(185, 34);
            this.buttonNavigationOrder.LookAndFeel.SkinName = "SKIN_NAME";
            this.buttonNavigationOrder.LookAndFeel.UseDefaultLookAndFeel = false;
            this.buttonNavigationOrder.Name = "buttonNavigationOrder";
            this.buttonNavigationOrder.Size = new System.Drawing.Size(111, 27);
            this.buttonNavigationOrder.TabIndex = 1;
            this.buttonNavigationOrder.Text = "导航次序设置";
            this.buttonNavigationOrder.Click += new System.EventHandler(this.buttonNavigationOrder_Click);
            // 
            // buttonCurrencyToDenomination
            // 
            this.buttonCurrencyToDenomination.Location = new System.Drawing.Point(185, 135);
            this.buttonCurrencyToDenomination.LookAndFeel.SkinName = "SKIN_NAME";
            this.buttonCurrencyToDenomination.LookAndFeel.UseDefaultLookAndFeel = false;
            this.buttonCurrencyToDenomination.Name = "buttonCurrencyToDenomination";
            this.buttonCurrencyToDenomination.Size = new System.Drawing.Size(111, 27);
            this.buttonCurrencyToDenomination.TabIndex = 7;
            this.buttonCurrencyToDenomination.Text = "币值 -> 面值";
            this.buttonCurrencyToDenomination.Click += new System.EventHandler(this.buttonCurrencyToDenomination_Click);
            // 
            // buttonWorkspaceToNavigation
            // 
            this.buttonWorkspaceToNavigation.Location = new System.Drawing.Point(40, 34);
            this.buttonWorkspaceToNavigation.LookAndFeel.SkinName = "SKIN_NAME";
            this.buttonWorkspaceToNavigation.LookAndFeel.UseDefaultLookAndFeel = false;
            this.buttonWorkspaceToNavigation.Name = "buttonWorkspaceToNavigation";
            this.buttonWorkspaceToNavigation.Size = new System.Drawing.Size(111, 27);
            this.buttonWorkspaceToNavigation.TabIndex = 0;
            this.buttonWorkspaceToNavigation.Text = "工作区 -> 导航";
            this.buttonWorkspaceToNavigation.Click += new System.EventHandler(this.buttonWorkspaceToNavigation_Click);
            // 
            // buttonConfiguredInterface
            // 
            this.buttonConfiguredInterface.Location = new System.Drawing.Point(185, 101);
            this.buttonConfiguredInterface.LookAndFeel.SkinName = "SKIN_NAME";
            this.buttonConfiguredInterface.LookAndFeel.UseDefaultLookAndFeel = false;
            this.buttonConfiguredInterface.Name = "buttonConfiguredInterface";
            this.buttonConfiguredInterface.Size = new System.Drawing.Size(111, 27);
            this.buttonConfiguredInterface.TabIndex = 5;
            this.buttonConfiguredInterface.Text = "已配界面设置";
            this.buttonConfiguredInterface.Click += new System.EventHandler(this.buttonConfiguredInterface_Click);
            // 
            // buttonWorkspaceToDenomination
            // 
            this.buttonWorkspaceToDenomination.Location = new System.Drawing.Point(40, 135);
            this.buttonWorkspaceToDenomination.LookAndFeel.SkinName = "SKIN_NAME";
            this.buttonWorkspaceToDenomination.LookAndFeel.UseDefaultLookAndFeel = false;
            this.buttonWorkspaceToDenomination.Name = "buttonWorkspaceToDenomination";
            this.buttonWorkspaceToDenomination.Size = new System.Drawing.Size(111, 27);
            this.buttonWorkspaceToDenomination.TabIndex = 6;
            this.buttonWorkspaceToDenomination.Text = "工作区 -> 面值";
            this.buttonWorkspaceToDenomination.Click += new System.EventHandler(this.buttonWorkspaceToDenomination_Click);
            // 
            // buttonDenominationToCurrency
            // 
            this.buttonDenominationToCurrency.Location = new System.Drawing.Point(185, 68);
            this.buttonDenominationToCurrency.LookAndFeel.SkinName = "SKIN_NAME";
            this.buttonDenominationToCurrency.LookAndFeel.UseDefaultLookAndFeel = false;
            this.buttonDenominationToCurrency.Name = "buttonDenominationToCurrency";
            this.buttonDenominationToCurrency.Size = new System.Drawing.Size(111, 27);
            this.buttonDenominationToCurrency.TabIndex = 3;
            this.buttonDenominationToCurrency.Text = "面值 -> 币种";
            this.buttonDenominationToCurrency.Click += new System.EventHandler(this.buttonDenominationToCurrency_Click);
            // 
            // buttonWorkspaceToSkin
            // 
            this.buttonWorkspaceToSkin.Location = new System.Drawing.Point(40, 101);
            this.buttonWorkspaceToSkin.LookAndFeel.SkinName = "SKIN_NAME";
            this.buttonWorkspaceToSkin.LookAndFeel.UseDefaultLookAndFeel = false;
            this.buttonWorkspaceToSkin.Name = "buttonWorkspaceToSkin";
            this.buttonWorkspaceToSkin.Size = new System.Drawing.Size(111, 27);
            this.buttonWorkspaceToSkin.TabIndex = 4;
            this.buttonWorkspaceToSkin.Text = "工作区 -> 皮肤";
            this.buttonWorkspaceToSkin.Click += new System.EventHandler(this.buttonWorkspaceToSkin_Click);
            // 
            // buttonWorkspaceExtra
            // 
            this.buttonWorkspaceExtra.Location = new System.Drawing.Point(40, 68);
            this.buttonWorkspaceExtra.LookAndFeel.SkinName = "SKIN_NAME";
            this.buttonWorkspaceExtra.LookAndFeel.UseDefaultLookAndFeel = false;
            this.buttonWorkspaceExtra.Name = "buttonWorkspaceExtra";
            this.buttonWorkspaceExtra.Size = new System.Drawing.Size(111, 27);
            this.buttonWorkspaceExtra.TabIndex = 2;
            this.buttonWorkspaceExtra.Text = "TEXT_WORKSPACE_EXTRA";
            this.buttonWorkspaceExtra.Click += new System.EventHandler(this.buttonWorkspaceExtra_Click);
            // 
            // buttonOK
            // 
            this.buttonOK.Location = new System.Drawing.Point(278, 462);
            this.buttonOK.LookAndFeel.SkinName = "SKIN_NAME";
            this.buttonOK.LookAndFeel.UseDefaultLookAndFeel = false;
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(87, 27);
            this.buttonOK.TabIndex = 1;
            this.buttonOK.Text = "确定";
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // checkEditShowTabCloseButton
            // 
            this.checkEditShowTabCloseButton.AllowHtmlTextInToolTip = DevExpress.Utils.DefaultBoolean.True;
            this.checkEditShowTabCloseButton.Location = new System.Drawing.Point(23, 123);
            this.checkEditShowTabCloseButton.Name = "checkEditShowTabCloseButton";
            this.checkEditShowTabCloseButton.Properties.Caption = "显示标签页关闭按钮";
            this.checkEditShowTabCloseButton.Properties.LookAndFeel.SkinName = "SKIN_NAME";
            this.checkEditShowTabCloseButton.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.checkEditShowTabCloseButton.Size = new System.Drawing.Size(121, 19);
            this.checkEditShowTabCloseButton.TabIndex = 3;
            this.checkEditShowTabCloseButton.ToolTip = "TIP_TAB_CLOSE_BUTTON";
            this.checkEditShowTabCloseButton.CheckedChanged += new System.EventHandler(this.checkEditShowTabCloseButton_CheckedChanged);
            // 
            // checkEditLayoutOption
            // 
            this.checkEditLayoutOption.Location = new System.Drawing.Point(20, 358);
            this.checkEditLayoutOption.Name = "checkEditLayoutOption";
            this.checkEditLayoutOption.Properties.Caption = "CAPTION_LAYOUT_OPTION";
            this.checkEditLayoutOption.Properties.LookAndFeel.SkinName = "SKIN_NAME";
            this.checkEditLayoutOption.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.checkEditLayoutOption.Size = new System.Drawing.Size(238, 19);
            toolTipItem3.Text = "TIP_LAYOUT_OPTION";
            superToolTip3.Items.Add(toolTipItem3);
            this.checkEditLayoutOption.SuperTip = superToolTip3;
            this.checkEditLayoutOption.TabIndex = 7;
            // 
            // checkEditShowNavigationTip
            // 
            this.checkEditShowNavigationTip.Location = new System.Drawing.Point(25, 40);
            this.checkEditShowNavigationTip.Name = "checkEditShowNavigationTip";
            this.checkEditShowNavigationTip.Properties.Caption = "显示设置导航提示";
            this.checkEditShowNavigationTip.Properties.LookAndFeel.SkinName = "SKIN_NAME";
            this.checkEditShowNavigationTip.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.checkEditShowNavigationTip.Size = new System.Drawing.Size(196, 19);
            this.checkEditShowNavigationTip.TabIndex = 2;
            this.checkEditShowNavigationTip.ToolTip = "TIP_SHARED_NAVIGATION";
            // 
            // labelDenominationSetting
            // 
            this.labelDenominationSetting.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.labelDenominationSetting.Appearance.Options.UseForeColor = true;
            this.labelDenominationSetting.Location = new System.Drawing.Point(44, 27);
            this.labelDenominationSetting.Name = "labelDenominationSetting";
            this.labelDenominationSetting.Size = new System.Drawing.Size(180, 14);
            this.labelDenominationSetting.TabIndex = 0;
            this.labelDenominationSetting.Text = "面值设置";
            // 
            // checkEditStartupOption
            // 
            this.checkEditStartupOption.EditValue = true;
            this.checkEditStartupOption.Location = new System.Drawing.Point(42, 111);
            this.checkEditStartupOption.Name = "checkEditStartupOption";
            this.checkEditStartupOption.Properties.Caption = "CAPTION_STARTUP_OPTION";
            this.checkEditStartupOption.Properties.LookAndFeel.SkinName = "SKIN_NAME";
            this.checkEditStartupOption.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.checkEditStartupOption.Size = new System.Drawing.Size(196, 19);
            superToolTip4.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            toolTipItem4.Text = "TIP_STARTUP_OPTION";
            superToolTip4.Items.Add(toolTipItem4);
            this.checkEditStartupOption.SuperTip = superToolTip4;
            this.checkEditStartupOption.TabIndex = 3;
            // 
            // checkEditSaveWindowState
            // 
            this.checkEditSaveWindowState.EditValue = true;
            this.checkEditSaveWindowState.Location = new System.Drawing.Point(42, 82);
            this.checkEditSaveWindowState.Name = "checkEditSaveWindowState";
            this.checkEditSaveWindowState.Properties.Caption = "保存窗口状态";
            this.checkEditSaveWindowState.Properties.LookAndFeel.SkinName = "SKIN_NAME";
            this.checkEditSaveWindowState.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.checkEditSaveWindowState.Size = new System.Drawing.Size(155, 19);
            toolTipItem5.Text = "TIP_SHARED";
            superToolTip5.Items.Add(toolTipItem5);
            this.checkEditSaveWindowState.SuperTip = superToolTip5;
            this.checkEditSaveWindowState.TabIndex = 2;
            // 
            // checkEditShowLoginOnStartup
            // 
            this.checkEditShowLoginOnStartup.EditValue = true;
            this.checkEditShowLoginOnStartup.Location = new System.Drawing.Point(42, 54);
            this.checkEditShowLoginOnStartup.Name = "checkEditShowLoginOnStartup";
            this.checkEditShowLoginOnStartup.Properties.Caption = "启动时显示登录窗口";
            this.checkEditShowLoginOnStartup.Properties.LookAndFeel.SkinName = "SKIN_NAME";
            this.checkEditShowLoginOnStartup.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.checkEditShowLoginOnStartup.Size = new System.Drawing.Size(216, 19);
            toolTipItem6.Text = "TIP_SHOW_LOGIN";
            superToolTip6.Items.Add(toolTipItem6);
            this.checkEditShowLoginOnStartup.SuperTip = superToolTip6;
            this.checkEditShowLoginOnStartup.TabIndex = 1;
            // 
            // tabControlConfig
            // 
            this.tabControlConfig.Location = new System.Drawing.Point(14, 14);
            this.tabControlConfig.Name = "tabControlConfig";
            this.tabControlConfig.SelectedTabPage = this.tabPageInterface;
            this.tabControlConfig.Size = new System.Drawing.Size(481, 442);
            this.tabControlConfig.TabIndex = 0;
            this.tabControlConfig.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabPageInterface,
            this.tabPageCurrency,
            this.tabPageFieldTable,
            this.tabPageSkinColor});
            // 
            // tabPageInterface
            // 
            this.tabPageInterface.Controls.Add(this.checkEditGridSetting);
            this.tabPageInterface.Controls.Add(this.checkEditStretchLastColumn);
            this.tabPageInterface.Controls.Add(this.checkEditHighlightRowOnClick);
            this.tabPageInterface.Controls.Add(this.checkEditKeepColumnWidthBalance);
            this.tabPageInterface.Controls.Add(this.checkEditHideEmptyRepairBar);
            this.tabPageInterface.Controls.Add(this.checkEditShowSplash);
            this.tabPageInterface.Controls.Add(this.checkEditAutoColumnWidth);
            this.tabPageInterface.Controls.Add(this.checkEditGridDisplayOption);
            this.tabPageInterface.Controls.Add(this.checkEditEnableGridFooter);
            this.tabPageInterface.Controls.Add(this.checkEditShowColumnMarks);
            this.tabPageInterface.Controls.Add(this.checkEditPackagingDialog);
            this.tabPageInterface.Controls.Add(this.checkEditFilterOnRowClick);
            this.tabPageInterface.Controls.Add(this.checkEditEnableColumnFilter);
            this.tabPageInterface.Name = "tabPageInterface";
            this.tabPageInterface.Size = new System.Drawing.Size(474, 413);
            this.tabPageInterface.Text = "界面";
            // 
            // checkEditGridSetting
            // 
            this.checkEditGridSetting.Location = new System.Drawing.Point(25, 267);
            this.checkEditGridSetting.Name = "checkEditGridSetting";
            this.checkEditGridSetting.Properties.Caption = "CAPTION_GRID_SETTING";
            this.checkEditGridSetting.Size = new System.Drawing.Size(250, 19);
            toolTipItem7.Text = "TIP_GRID_SETTING";
            superToolTip7.Items.Add(toolTipItem7);
            this.checkEditGridSetting.SuperTip = superToolTip7;
            this.checkEditGridSetting.TabIndex = 14;
            this.checkEditGridSetting.CheckedChanged += new System.EventHandler(this.checkEditGridSetting_CheckedChanged);
            // 
            // checkEditStretchLastColumn
            // 
            this.checkEditStretchLastColumn.Location = new System.Drawing.Point(25, 240);
            this.checkEditStretchLastColumn.Name = "checkEditStretchLastColumn";
            this.checkEditStretchLastColumn.Properties.Caption = "拉伸表格的最后一列";
            this.checkEditStretchLastColumn.Size = new System.Drawing.Size(250, 19);
            toolTipItem8.Text = "TIP_STRETCH_LAST_COLUMN";
            superToolTip8.Items.Add(toolTipItem8);
            this.checkEditStretchLastColumn.SuperTip = superToolTip8;
            this.checkEditStretchLastColumn.TabIndex = 10;
            this.checkEditStretchLastColumn.CheckedChanged += new System.EventHandler(this.checkEditStretchLastColumn_CheckedChanged);
            // 
            // checkEditHighlightRowOnClick
            // 
            this.checkEditHighlightRowOnClick.Location = new System.Drawing.Point(25, 213);
            this.checkEditHighlightRowOnClick.Name = "checkEditHighlightRowOnClick";
            this.checkEditHighlightRowOnClick.Properties.Caption = "行点击时高亮行颜色";
            this.checkEditHighlightRowOnClick.Size = new System.Drawing.Size(250, 19);
            toolTipItem9.Text = "TIP_HIGHLIGHT_ROW";
            superToolTip9.Items.Add(toolTipItem9);
            this.checkEditHighlightRowOnClick.SuperTip = superToolTip9;
            this.checkEditHighlightRowOnClick.TabIndex = 9;
            // 
            // checkEditKeepColumnWidthBalance
            // 
            this.checkEditKeepColumnWidthBalance.Location = new System.Drawing.Point(25, 348);
            this.checkEditKeepColumnWidthBalance.Name = "checkEditKeepColumnWidthBalance";
            this.checkEditKeepColumnWidthBalance.Properties.Caption = "保持横线视图的列宽平衡";
            this.checkEditKeepColumnWidthBalance.Size = new System.Drawing.Size(250, 19);
            toolTipItem10.Text = "TIP_COLUMN_WIDTH_BALANCE";
            superToolTip10.Items.Add(toolTipItem10);
            this.checkEditKeepColumnWidthBalance.SuperTip = superToolTip10;
            this.checkEditKeepColumnWidthBalance.TabIndex = 13;
            // 
            // checkEditHideEmptyRepairBar
            // 
            this.checkEditHideEmptyRepairBar.Location = new System.Drawing.Point(25, 321);
            this.checkEditHideEmptyRepairBar.Name = "checkEditHideEmptyRepairBar";
            this.checkEditHideEmptyRepairBar.Properties.Caption = "修复栏没有数据的时候不显示";
            this.checkEditHideEmptyRepairBar.Size = new System.Drawing.Size(250, 19);
            toolTipItem11.Text = "TIP_HIDE_EMPTY_REPAIR_BAR";
            superToolTip11.Items.Add(toolTipItem11);
            this.checkEditHideEmptyRepairBar.SuperTip = superToolTip11;
            this.checkEditHideEmptyRepairBar.TabIndex = 12;
            // 
            // checkEditShowSplash
            // 
            this.checkEditShowSplash.Location = new System.Drawing.Point(25, 24);
            this.checkEditShowSplash.Name = "checkEditShowSplash";
            this.checkEditShowSplash.Properties.Caption = "显示启动画面";
            this.checkEditShowSplash.Size = new System.Drawing.Size(250, 19);
            toolTipItem12.Text = "TIP_SHOW_SPLASH";
            superToolTip12.Items.Add(toolTipItem12);
            this.checkEditShowSplash.SuperTip = superToolTip12;
            this.checkEditShowSplash.TabIndex = 0;
            // 
            // checkEditAutoColumnWidth
            // 
            this.checkEditAutoColumnWidth.Location = new System.Drawing.Point(25, 294);
            this.checkEditAutoColumnWidth.Name = "checkEditAutoColumnWidth";
            this.checkEditAutoColumnWidth.Properties.Caption = "自动适应列宽";
            this.checkEditAutoColumnWidth.Size = new System.Drawing.Size(250, 19);
            toolTipItem13.Text = "TIP_AUTO_COLUMN_WIDTH";
            superToolTip13.Items.Add(toolTipItem13);
            this.checkEditAutoColumnWidth.SuperTip = superToolTip13;
            this.checkEditAutoColumnWidth.TabIndex = 11;
            // 
            // checkEditGridDisplayOption
            // 
            this.checkEditGridDisplayOption.Location = new System.Drawing.Point(25, 51);
            this.checkEditGridDisplayOption.Name = "checkEditGridDisplayOption";
            this.checkEditGridDisplayOption.Properties.Caption = "CAPTION_GRID_DISPLAY_OPTION";
            this.checkEditGridDisplayOption.Size = new System.Drawing.Size(250, 19);
            toolTipItem14.Text = "TIP_GRID_DISPLAY_OPTION";
            superToolTip14.Items.Add(toolTipItem14);
            this.checkEditGridDisplayOption.SuperTip = superToolTip14;
            this.checkEditGridDisplayOption.TabIndex = 1;
            // 
            // checkEditEnableGridFooter
            // 
            this.checkEditEnableGridFooter.Location = new System.Drawing.Point(25, 78);
            this.checkEditEnableGridFooter.Name = "checkEditEnableGridFooter";
            this.checkEditEnableGridFooter.Properties.Caption = "启用表格最后一行";
            this.checkEditEnableGridFooter.Size = new System.Drawing.Size(250, 19);
            toolTipItem15.Text = "TIP_GRID_FOOTER";
            superToolTip15.Items.Add(toolTipItem15);
            this.checkEditEnableGridFooter.SuperTip = superToolTip15;
            this.checkEditEnableGridFooter.TabIndex = 2;
            // 
            // checkEditShowColumnMarks
            // 
            this.checkEditShowColumnMarks.Location = new System.Drawing.Point(25, 105);
            this.checkEditShowColumnMarks.Name = "checkEditShowColumnMarks";
            this.checkEditShowColumnMarks.Properties.Caption = "显示表格列标记";
            this.checkEditShowColumnMarks.Size = new System.Drawing.Size(250, 19);
            toolTipItem16.Text = "TIP_COLUMN_MARKS";
            superToolTip16.Items.Add(toolTipItem16);
            this.checkEditShowColumnMarks.SuperTip = superToolTip16;
            this.checkEditShowColumnMarks.TabIndex = 3;
            // 
            // checkEditPackagingDialog
            // 
            this.checkEditPackagingDialog.Location = new System.Drawing.Point(25, 132);
            this.checkEditPackagingDialog.Name = "checkEditPackagingDialog";
            this.checkEditPackagingDialog.Properties.Caption = "吸收入库单位包装前对话框";
            this.checkEditPackagingDialog.Size = new System.Drawing.Size(250, 19);
            toolTipItem17.Text = "TIP_PACKAGING_DIALOG";
            superToolTip17.Items.Add(toolTipItem17);
            this.checkEditPackagingDialog.SuperTip = superToolTip17;
            this.checkEditPackagingDialog.TabIndex = 4;
            // 
            // checkEditFilterOnRowClick
            // 
            this.checkEditFilterOnRowClick.Location = new System.Drawing.Point(25, 186);
            this.checkEditFilterOnRowClick.Name = "checkEditFilterOnRowClick";
            this.checkEditFilterOnRowClick.Properties.Caption = "行点击时筛选当前表的记录";
            this.checkEditFilterOnRowClick.Size = new System.Drawing.Size(250, 19);
            toolTipItem18.Text = "TIP_FILTER_ON_ROW_CLICK";
            superToolTip18.Items.Add(toolTipItem18);
            this.checkEditFilterOnRowClick.SuperTip = superToolTip18;
            this.checkEditFilterOnRowClick.TabIndex = 6;
            // 
            // checkEditEnableColumnFilter
            // 
            this.checkEditEnableColumnFilter.Location = new System.Drawing.Point(25, 159);
            this.checkEditEnableColumnFilter.Name = "checkEditEnableColumnFilter";
            this.checkEditEnableColumnFilter.Properties.Caption = "启用列过滤器";
            this.checkEditEnableColumnFilter.Size = new System.Drawing.Size(250, 19);
            toolTipItem19.Text = "TIP_COLUMN_FILTER";
            superToolTip19.Items.Add(toolTipItem19);
            this.checkEditEnableColumnFilter.SuperTip = superToolTip19;
            this.checkEditEnableColumnFilter.TabIndex = 5;
            // 
            // tabPageCurrency
            // 
            this.tabPageCurrency.Controls.Add(this.calcEditBanknote);
            this.tabPageCurrency.Controls.Add(this.labelUserInterface);
            this.tabPageCurrency.Controls.Add(this.calcEditCoin);
            this.tabPageCurrency.Controls.Add(this.checkEditMaximizeNewTabView);
            this.tabPageCurrency.Controls.Add(this.calcEditGoldNote);
            this.tabPageCurrency.Controls.Add(this.labelCurrencySetting);
            this.tabPageCurrency.Controls.Add(this.labelBanknoteUnit);
            this.tabPageCurrency.Controls.Add(this.comboBoxUserInterface);
            this.tabPageCurrency.Controls.Add(this.calcEditWeight);
            this.tabPageCurrency.Controls.Add(this.labelWeight);
            this.tabPageCurrency.Controls.Add(this.labelCoinUnit);
            this.tabPageCurrency.Controls.Add(this.labelGoldNote);
            this.tabPageCurrency.Controls.Add(this.labelGoldNoteUnit);
            this.tabPageCurrency.Controls.Add(this.labelWeightUnit);
            this.tabPageCurrency.Controls.Add(this.labelBanknote);
            this.tabPageCurrency.Controls.Add(this.labelCoin);
            this.tabPageCurrency.Name = "tabPageCurrency";
            this.tabPageCurrency.Size = new System.Drawing.Size(474, 413);
            this.tabPageCurrency.Text = "面值币种";
            // 
            // tabPageFieldTable
            // 
            this.tabPageFieldTable.Controls.Add(this.labelDenominationSetting);
            this.tabPageFieldTable.Controls.Add(this.checkEditStartupOption);
            this.tabPageFieldTable.Controls.Add(this.checkEditShowLoginOnStartup);
            this.tabPageFieldTable.Controls.Add(this.checkEditSaveWindowState);
            this.tabPageFieldTable.Name = "tabPageFieldTable";
            this.tabPageFieldTable.Size = new System.Drawing.Size(474, 413);
            this.tabPageFieldTable.Text = "字段表格";
            // 
            // tabPageSkinColor
            // 
            this.tabPageSkinColor.Controls.Add(this.labelControlConfigColor);
            this.tabPageSkinColor.Controls.Add(this.buttonUseLocalLayout);
            this.tabPageSkinColor.Controls.Add(this.checkEditMatchChildGridId);
            this.tabPageSkinColor.Controls.Add(this.comboBoxSkin);
            this.tabPageSkinColor.Controls.Add(this.checkEditFilterAutoDetectDenomination);
            this.tabPageSkinColor.Controls.Add(this.colorEditConfig);
            this.tabPageSkinColor.Controls.Add(this.checkEditShowNavigationTip);
            this.tabPageSkinColor.Controls.Add(this.checkEditLayoutOption);
            this.tabPageSkinColor.Controls.Add(this.labelDamagedCoinDetection);
            this.tabPageSkinColor.Controls.Add(this.groupControlWorkspace);
            this.tabPageSkinColor.Controls.Add(this.checkEditShowTabCloseButton);
            this.tabPageSkinColor.Name = "tabPageSkinColor";
            this.tabPageSkinColor.Size = new System.Drawing.Size(474, 413);
            this.tabPageSkinColor.Text = "皮肤颜色";
            // 
            // comboBoxSkin
            // 
            this.comboBoxSkin.Location = new System.Drawing.Point(232, 13);
            this.comboBoxSkin.Name = "comboBoxSkin";
            this.comboBoxSkin.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.comboBoxSkin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxSkin.Properties.DropDownRows = 20;
            this.comboBoxSkin.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.comboBoxSkin.Size = new System.Drawing.Size(111, 21);
            toolTipItem20.Text = "TIP_SKIN";
            superToolTip20.Items.Add(toolTipItem20);
            this.comboBoxSkin.SuperTip = superToolTip20;
            this.comboBoxSkin.TabIndex = 1;
            // 
            // checkEditFilterAutoDetectDenomination
            // 
            this.checkEditFilterAutoDetectDenomination.EditValue = true;
            this.checkEditFilterAutoDetectDenomination.Location = new System.Drawing.Point(25, 13);
            this.checkEditFilterAutoDetectDenomination.Name = "checkEditFilterAutoDetectDenomination";
            this.checkEditFilterAutoDetectDenomination.Properties.Caption = "使用过滤器过滤自动检测单位的面值";
            this.checkEditFilterAutoDetectDenomination.Properties.LookAndFeel.SkinName = "SKIN_NAME";
            this.checkEditFilterAutoDetectDenomination.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.checkEditFilterAutoDetectDenomination.Size = new System.Drawing.Size(160, 19);
            toolTipItem21.Text = "TIP_FILTER_AUTO_DETECT";
            superToolTip21.Items.Add(toolTipItem21);
            this.checkEditFilterAutoDetectDenomination.SuperTip = superToolTip21;
            this.checkEditFilterAutoDetectDenomination.TabIndex = 0;
            this.checkEditFilterAutoDetectDenomination.CheckedChanged += new System.EventHandler(this.checkEditFilterAutoDetectDenomination_CheckedChanged);
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(403, 462);
            this.buttonCancel.LookAndFeel.SkinName = "SKIN_NAME";
            this.buttonCancel.LookAndFeel.UseDefaultLookAndFeel = false;
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(87, 27);
            this.buttonCancel.TabIndex = 2;
            this.buttonCancel.Text = "取消";
            // 
            // buttonUseLocalLayout
            // 
            this.buttonUseLocalLayout.Location = new System.Drawing.Point(232, 96);
            this.buttonUseLocalLayout.Name = "buttonUseLocalLayout";
            this.buttonUseLocalLayout.Size = new System.Drawing.Size(111, 23);
            this.buttonUseLocalLayout.TabIndex = 14;
            this.buttonUseLocalLayout.Text = "使用本地布局文件";
            this.buttonUseLocalLayout.Click += new System.EventHandler(this.buttonUseLocalLayout_Click);
            // 
            // checkEditMatchChildGridId
            // 
            this.checkEditMatchChildGridId.EditValue = true;
            this.checkEditMatchChildGridId.Location = new System.Drawing.Point(25, 94);
            this.checkEditMatchChildGridId.Name = "checkEditMatchChildGridId";
            this.checkEditMatchChildGridId.Properties.Caption = "遍历子表格的ID匹配";
            this.checkEditMatchChildGridId.Properties.LookAndFeel.SkinName = "SKIN_NAME";
            this.checkEditMatchChildGridId.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.checkEditMatchChildGridId.Size = new System.Drawing.Size(178, 19);
            this.checkEditMatchChildGridId.TabIndex = 13;
            this.checkEditMatchChildGridId.ToolTip = "TIP_SHARED_NAVIGATION";
            this.checkEditMatchChildGridId.CheckedChanged += new System.EventHandler(this.checkEditMatchChildGridId_CheckedChanged);
            // 
            // labelControlConfigColor
            // 
            this.labelControlConfigColor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControlConfigColor.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.labelControlConfigColor.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelControlConfigColor.Appearance.Image")));
            this.labelControlConfigColor.Appearance.Options.UseBackColor = true;
            this.labelControlConfigColor.Appearance.Options.UseImage = true;
            this.labelControlConfigColor.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControlConfigColor.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelControlConfigColor.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.labelControlConfigColor.Location = new System.Drawing.Point(355, 63);
            this.labelControlConfigColor.Name = "labelControlConfigColor";
            this.labelControlConfigColor.Size = new System.Drawing.Size(20, 20);
            toolTipItem22.Appearance.Options.UseImage = true;
            toolTipItem22.Text = "TIP_CONFIG_COLOR_LABEL";
            superToolTip22.Items.Add(toolTipItem22);
            this.labelControlConfigColor.SuperTip = superToolTip22;
            this.labelControlConfigColor.TabIndex = 15;
            this.labelControlConfigColor.Click += new System.EventHandler(this.labelControlConfigColor_Click);
            // 
            // dlgConfig
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(499, 494);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.tabControlConfig);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.LookAndFeel.SkinName = "SKIN_NAME";
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "dlgConfig";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "TITLE_CONFIG";
            this.Load += new System.EventHandler(this.dlgConfig_Load);
            this.calcEditBanknote.Properties.EndInit();
            this.calcEditCoin.Properties.EndInit();
            this.calcEditGoldNote.Properties.EndInit();
            this.calcEditWeight.Properties.EndInit();
            this.comboBoxUserInterface.Properties.EndInit();
            this.checkEditMaximizeNewTabView.Properties.EndInit();
            this.colorEditConfig.Properties.EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlWorkspace)).EndInit();
            this.groupControlWorkspace.ResumeLayout(false);
            this.checkEditShowTabCloseButton.Properties.EndInit();
            this.checkEditLayoutOption.Properties.EndInit();
            this.checkEditShowNavigationTip.Properties.EndInit();
            this.checkEditStartupOption.Properties.EndInit();
            this.checkEditSaveWindowState.Properties.EndInit();
            this.checkEditShowLoginOnStartup.Properties.EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabControlConfig)).EndInit();
            this.tabControlConfig.ResumeLayout(false);
            this.tabPageInterface.ResumeLayout(false);
            this.checkEditGridSetting.Properties.EndInit();
            this.checkEditStretchLastColumn.Properties.EndInit();
            this.checkEditHighlightRowOnClick.Properties.EndInit();
            this.checkEditKeepColumnWidthBalance.Properties.EndInit();
            this.checkEditHideEmptyRepairBar.Properties.EndInit();
            this.checkEditShowSplash.Properties.EndInit();
            this.checkEditAutoColumnWidth.Properties.EndInit();
            this.checkEditGridDisplayOption.Properties.EndInit();
            this.checkEditEnableGridFooter.Properties.EndInit();
            this.checkEditShowColumnMarks.Properties.EndInit();
            this.checkEditPackagingDialog.Properties.EndInit();
            this.checkEditFilterOnRowClick.Properties.EndInit();
            this.checkEditEnableColumnFilter.Properties.EndInit();
            this.tabPageCurrency.ResumeLayout(false);
            this.tabPageCurrency.PerformLayout();
            this.tabPageFieldTable.ResumeLayout(false);
            this.tabPageFieldTable.PerformLayout();
            this.tabPageSkinColor.ResumeLayout(false);
            this.tabPageSkinColor.PerformLayout();
            this.comboBoxSkin.Properties.EndInit();
            this.checkEditFilterAutoDetectDenomination.Properties.EndInit();
            this.checkEditMatchChildGridId.Properties.EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private DevExpress.XtraEditors.CalcEdit calcEditBanknote;
        private DevExpress.XtraEditors.CalcEdit calcEditCoin;
        private DevExpress.XtraEditors.CalcEdit calcEditGoldNote;
        private DevExpress.XtraEditors.LabelControl labelBanknoteUnit;
        private DevExpress.XtraEditors.CalcEdit calcEditWeight;
        private DevExpress.XtraEditors.LabelControl labelCoinUnit;
        private DevExpress.XtraEditors.LabelControl labelGoldNoteUnit;
        private DevExpress.XtraEditors.LabelControl labelBanknote;
        private DevExpress.XtraEditors.LabelControl labelCoin;
        private DevExpress.XtraEditors.LabelControl labelWeightUnit;
        private DevExpress.XtraEditors.LabelControl labelGoldNote;
        private DevExpress.XtraEditors.LabelControl labelWeight;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxUserInterface;
        private DevExpress.XtraEditors.LabelControl labelUserInterface;
        private DevExpress.XtraEditors.LabelControl labelCurrencySetting;
        private DevExpress.XtraEditors.CheckEdit checkEditMaximizeNewTabView;
        private DevExpress.XtraEditors.ColorEdit colorEditConfig;
        private DevExpress.XtraEditors.LabelControl labelDamagedCoinDetection;
        private DevExpress.XtraEditors.GroupControl groupControlWorkspace;
        private DevExpress.XtraEditors.SimpleButton buttonNavigationOrder;
        private DevExpress.XtraEditors.SimpleButton buttonCurrencyToDenomination;
        private DevExpress.XtraEditors.SimpleButton buttonWorkspaceToNavigation;
        private DevExpress.XtraEditors.SimpleButton buttonConfiguredInterface;
        private DevExpress.XtraEditors.SimpleButton buttonWorkspaceToDenomination;
        private DevExpress.XtraEditors.SimpleButton buttonDenominationToCurrency;
        private DevExpress.XtraEditors.SimpleButton buttonWorkspaceToSkin;
        private DevExpress.XtraEditors.SimpleButton buttonWorkspaceExtra;
        private DevExpress.XtraEditors.SimpleButton buttonOK;
        private DevExpress.XtraEditors.CheckEdit checkEditShowTabCloseButton;
        private DevExpress.XtraEditors.CheckEdit checkEditLayoutOption;
        private DevExpress.XtraEditors.CheckEdit checkEditShowNavigationTip;
        private DevExpress.XtraEditors.LabelControl labelDenominationSetting;
        private DevExpress.XtraEditors.CheckEdit checkEditStartupOption;
        private DevExpress.XtraEditors.CheckEdit checkEditSaveWindowState;
        private DevExpress.XtraEditors.CheckEdit checkEditShowLoginOnStartup;
        private DevExpress.XtraTab.XtraTabControl tabControlConfig;
        private DevExpress.XtraTab.XtraTabPage tabPageInterface;
        private DevExpress.XtraEditors.CheckEdit checkEditGridSetting;
        private DevExpress.XtraEditors.CheckEdit checkEditStretchLastColumn;
        private DevExpress.XtraEditors.CheckEdit checkEditHighlightRowOnClick;
        private DevExpress.XtraEditors.CheckEdit checkEditKeepColumnWidthBalance;
        private DevExpress.XtraEditors.CheckEdit checkEditHideEmptyRepairBar;
        private DevExpress.XtraEditors.CheckEdit checkEditShowSplash;
        private DevExpress.XtraEditors.CheckEdit checkEditAutoColumnWidth;
        private DevExpress.XtraEditors.CheckEdit checkEditGridDisplayOption;
        private DevExpress.XtraEditors.CheckEdit checkEditEnableGridFooter;
        private DevExpress.XtraEditors.CheckEdit checkEditShowColumnMarks;
        private DevExpress.XtraEditors.CheckEdit checkEditPackagingDialog;
        private DevExpress.XtraEditors.CheckEdit checkEditFilterOnRowClick;
        private DevExpress.XtraEditors.CheckEdit checkEditEnableColumnFilter;
        private DevExpress.XtraTab.XtraTabPage tabPageCurrency;
        private DevExpress.XtraTab.XtraTabPage tabPageFieldTable;
        private DevExpress.XtraTab.XtraTabPage tabPageSkinColor;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxSkin;
        private DevExpress.XtraEditors.CheckEdit checkEditFilterAutoDetectDenomination;
        private DevExpress.XtraEditors.SimpleButton buttonCancel;
        private DevExpress.XtraEditors.SimpleButton buttonUseLocalLayout;
        private DevExpress.XtraEditors.CheckEdit checkEditMatchChildGridId;
        private DevExpress.XtraEditors.LabelControl labelControlConfigColor;
    }
}
