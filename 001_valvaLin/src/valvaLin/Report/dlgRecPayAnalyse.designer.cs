namespace valvaLin.Report {
    partial class dlgRecPayAnalyse {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.contextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.menuRefresh = new System.Windows.Forms.ToolStripMenuItem();
            this.menuShowRecordCount = new System.Windows.Forms.ToolStripMenuItem();
            this.separator1 = new System.Windows.Forms.ToolStripSeparator();
            this.menuPageSetup = new System.Windows.Forms.ToolStripMenuItem();
            this.menuPrintPreview = new System.Windows.Forms.ToolStripMenuItem();
            this.separator2 = new System.Windows.Forms.ToolStripSeparator();
            this.menuPrint = new System.Windows.Forms.ToolStripMenuItem();
            this.menuPrintToExcel = new System.Windows.Forms.ToolStripMenuItem();
            this.separator3 = new System.Windows.Forms.ToolStripSeparator();
            this.menuCopyCell = new System.Windows.Forms.ToolStripMenuItem();
            this.menuCopyAllCells = new System.Windows.Forms.ToolStripMenuItem();
            this.menuCopyToClipboard = new System.Windows.Forms.ToolStripMenuItem();
            this.separator4 = new System.Windows.Forms.ToolStripSeparator();
            this.menuCloseMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colPayer = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSummary = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colContent = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOpeningBalance = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIncome = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExpense = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelTop = new DevExpress.XtraEditors.PanelControl();
            this.calcEditDate = new DevExpress.XtraEditors.CalcEdit();
            this.calcEditTime = new DevExpress.XtraEditors.CalcEdit();
            this.comboBoxQueryField = new DevExpress.XtraEditors.ComboBoxEdit();
            this.checkEdit1 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit2 = new DevExpress.XtraEditors.CheckEdit();
            this.gridLookUpEdit查询值 = new DevExpress.XtraEditors.GridLookUpEdit();
            this.gridLookUpEdit查询值View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.labelRelatedValue = new DevExpress.XtraEditors.LabelControl();
            this.checkedComboBoxEdit = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.labelQueryValue = new DevExpress.XtraEditors.LabelControl();
            this.labelDate = new DevExpress.XtraEditors.LabelControl();
            this.labelTime = new DevExpress.XtraEditors.LabelControl();
            this.labelFrom = new DevExpress.XtraEditors.LabelControl();
            this.dateEditFrom = new DevExpress.XtraEditors.DateEdit();
            this.comboBoxDate = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboBoxTime = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboBoxQueryValue = new DevExpress.XtraEditors.ComboBoxEdit();
            this.dateEditTo = new DevExpress.XtraEditors.DateEdit();
            this.labelTo = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            this.contextMenuStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelTop)).BeginInit();
            this.panelTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxQueryField.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit查询值.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit查询值View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkedComboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditFrom.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxQueryValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditTo.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditTo.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControl
            // 
            this.gridControl.ContextMenuStrip = this.contextMenuStrip;
            this.gridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl.Location = new System.Drawing.Point(0, 57);
            this.gridControl.LookAndFeel.SkinName = "";
            this.gridControl.LookAndFeel.UseDefaultLookAndFeel = false;
            this.gridControl.MainView = this.gridView;
            this.gridControl.Margin = new System.Windows.Forms.Padding(0);
            this.gridControl.Name = "gridControl";
            this.gridControl.Size = new System.Drawing.Size(837, 400);
            this.gridControl.TabIndex = 1;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            // 
            // contextMenuStrip
            // 
            this.contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuRefresh,
            this.menuShowRecordCount,
            this.separator1,
            this.menuPageSetup,
            this.menuPrintPreview,
            this.separator2,
            this.menuPrint,
            this.menuPrintToExcel,
            this.separator3,
            this.menuCopyCell,
            this.menuCopyAllCells,
            this.menuCopyToClipboard,
            this.separator4,
            this.menuCloseMenu});
            this.contextMenuStrip.Name = "contextMenuStrip";
            this.contextMenuStrip.Size = new System.Drawing.Size(153, 248);
            // 
            // menuRefresh
            // 
            this.menuRefresh.Name = "menuRefresh";
            this.menuRefresh.Size = new System.Drawing.Size(152, 22);
            this.menuRefresh.Text = "刷新(&Z)";
            this.menuRefresh.Click += new System.EventHandler(this.menuRefresh_Click);
            // 
            // menuShowRecordCount
            // 
            this.menuShowRecordCount.Name = "menuShowRecordCount";
            this.menuShowRecordCount.Size = new System.Drawing.Size(152, 22);
            this.menuShowRecordCount.Text = "显示记录数";
            this.menuShowRecordCount.Click += new System.EventHandler(this.menuShowRecordCount_Click);
            // 
            // separator1
            // 
            this.separator1.Name = "separator1";
            this.separator1.Size = new System.Drawing.Size(149, 6);
            // 
            // menuPageSetup
            // 
            this.menuPageSetup.Name = "menuPageSetup";
            this.menuPageSetup.Size = new System.Drawing.Size(152, 22);
            this.menuPageSetup.Text = "页面设置(&U)";
            // 
            // menuPrintPreview
            // 
            this.menuPrintPreview.Name = "menuPrintPreview";
            this.menuPrintPreview.Size = new System.Drawing.Size(152, 22);
            this.menuPrintPreview.Text = "打印预览(&L)";
            this.menuPrintPreview.Click += new System.EventHandler(this.menuPrintPreview_Click);
            // 
            // separator2
            // 
            this.separator2.Name = "separator2";
            this.separator2.Size = new System.Drawing.Size(149, 6);
            // 
            // menuPrint
            // 
            this.menuPrint.Name = "menuPrint";
            this.menuPrint.Size = new System.Drawing.Size(152, 22);
            this.menuPrint.Text = "打印(&P)";
            this.menuPrint.Click += new System.EventHandler(this.menuPrint_Click);
            // 
            // menuPrintToExcel
            // 
            this.menuPrintToExcel.Name = "menuPrintToExcel";
            this.menuPrintToExcel.Size = new System.Drawing.Size(152, 22);
            this.menuPrintToExcel.Text = "打印到Excel";
            this.menuPrintToExcel.Click += new System.EventHandler(this.menuPrintToExcel_Click);
            // 
            // separator3
            // 
            this.separator3.Name = "separator3";
            this.separator3.Size = new System.Drawing.Size(149, 6);
            // 
            // menuCopyCell
            // 
            this.menuCopyCell.Name = "menuCopyCell";
            this.menuCopyCell.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.C)));
            this.menuCopyCell.Size = new System.Drawing.Size(152, 22);
            this.menuCopyCell.Text = "复制当前单元格";
            this.menuCopyCell.Click += new System.EventHandler(this.menuCopyCell_Click);
            // 
            // menuCopyAllCells
            // 
            this.menuCopyAllCells.Name = "menuCopyAllCells";
            this.menuCopyAllCells.Size = new System.Drawing.Size(152, 22);
            this.menuCopyAllCells.Text = "复制所有单元格";
            this.menuCopyAllCells.Click += new System.EventHandler(this.menuCopyAllCells_Click);
            // 
            // menuCopyToClipboard
            // 
            this.menuCopyToClipboard.Name = "menuCopyToClipboard";
            this.menuCopyToClipboard.Size = new System.Drawing.Size(152, 22);
            this.menuCopyToClipboard.Text = "复制到剪贴板";
            this.menuCopyToClipboard.Click += new System.EventHandler(this.menuCopyToClipboard_Click);
            // 
            // separator4
            // 
            this.separator4.Name = "separator4";
            this.separator4.Size = new System.Drawing.Size(149, 6);
            // 
            // menuCloseMenu
            // 
            this.menuCloseMenu.Name = "menuCloseMenu";
            this.menuCloseMenu.Size = new System.Drawing.Size(152, 22);
            this.menuCloseMenu.Text = "关闭菜单";
            this.menuCloseMenu.Click += new System.EventHandler(this.menuCloseMenu_Click);
            // 
            // gridView
            // 
            this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colPayer,
            this.colDate,
            this.colSummary,
            this.colContent,
            this.colOpeningBalance,
            this.colIncome,
            this.colExpense});
            this.gridView.GridControl = this.gridControl;
            this.gridView.Name = "gridView";
            this.gridView.OptionsSelection.MultiSelect = true;
            this.gridView.OptionsView.ColumnAutoWidth = false;
            this.gridView.OptionsView.EnableAppearanceEvenRow = true;
            this.gridView.OptionsView.EnableAppearanceOddRow = true;
            this.gridView.OptionsView.ShowFooter = true;
            this.gridView.OptionsView.ShowGroupPanel = false;
            this.gridView.DoubleClick += new System.EventHandler(this.gridView_DoubleClick);
            // 
            // colPayer
            // 
            this.colPayer.Caption = "付款单位";
            this.colPayer.FieldName = "付款单位";
            this.colPayer.Name = "colPayer";
            this.colPayer.SummaryItem.DisplayFormat = "合计{0:n2}";
            this.colPayer.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
            this.colPayer.Visible = true;
            this.colPayer.VisibleIndex = 0;
            this.colPayer.Width = 120;
            // 
            // colDate
            // 
            this.colDate.AppearanceCell.Options.UseTextOptions = true;
            this.colDate.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colDate.AppearanceHeader.Options.UseTextOptions = true;
            this.colDate.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colDate.Caption = "日期";
            this.colDate.DisplayFormat.FormatString = "d";
            this.colDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colDate.FieldName = "日期";
            this.colDate.Name = "colDate";
            this.colDate.SummaryItem.DisplayFormat = "合计{0:n2}";
            this.colDate.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.None;
            this.colDate.Visible = true;
            this.colDate.VisibleIndex = 1;
            this.colDate.Width = 120;
            // 
            // colSummary
            // 
            this.colSummary.AppearanceCell.Options.UseTextOptions = true;
            this.colSummary.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colSummary.AppearanceHeader.Options.UseTextOptions = true;
            this.colSummary.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colSummary.Caption = "摘要";
            this.colSummary.DisplayFormat.FormatString = "n2";
            this.colSummary.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colSummary.FieldName = "摘要";
            this.colSummary.Name = "colSummary";
            this.colSummary.SummaryItem.DisplayFormat = "合计{0:n2}";
            this.colSummary.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colSummary.Visible = true;
            this.colSummary.VisibleIndex = 2;
            this.colSummary.Width = 120;
            // 
            // colContent
            // 
            this.colContent.AppearanceCell.Options.UseTextOptions = true;
            this.colContent.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colContent.AppearanceHeader.Options.UseTextOptions = true;
            this.colContent.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colContent.Caption = "单据内容";
            this.colContent.DisplayFormat.FormatString = "n2";
            this.colContent.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colContent.FieldName = "单据内容";
            this.colContent.Name = "colContent";
            this.colContent.SummaryItem.DisplayFormat = "合计{0:n2}";
            this.colContent.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colContent.Visible = true;
            this.colContent.VisibleIndex = 3;
            this.colContent.Width = 120;
            // 
            // colOpeningBalance
            // 
            this.colOpeningBalance.AppearanceCell.Options.UseTextOptions = true;
            this.colOpeningBalance.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colOpeningBalance.AppearanceHeader.Options.UseTextOptions = true;
            this.colOpeningBalance.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colOpeningBalance.Caption = "期初余额";
            this.colOpeningBalance.DisplayFormat.FormatString = "n2";
            this.colOpeningBalance.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colOpeningBalance.FieldName = "期初余额";
            this.colOpeningBalance.Name = "colOpeningBalance";
            this.colOpeningBalance.SummaryItem.DisplayFormat = "合计{0:n2}";
            this.colOpeningBalance.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colOpeningBalance.Visible = true;
            this.colOpeningBalance.VisibleIndex = 4;
            this.colOpeningBalance.Width = 120;
            // 
            // colIncome
            // 
            this.colIncome.AppearanceCell.Options.UseTextOptions = true;
            this.colIncome.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colIncome.AppearanceHeader.Options.UseTextOptions = true;
            this.colIncome.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colIncome.Caption = "收入金额";
            this.colIncome.DisplayFormat.FormatString = "n2";
            this.colIncome.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colIncome.FieldName = "收入金额";
            this.colIncome.Name = "colIncome";
            this.colIncome.SummaryItem.DisplayFormat = "合计{0:n2}";
            this.colIncome.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colIncome.Visible = true;
            this.colIncome.VisibleIndex = 5;
            this.colIncome.Width = 120;
            // 
            // colExpense
            // 
            this.colExpense.AppearanceCell.Options.UseTextOptions = true;
            this.colExpense.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colExpense.AppearanceHeader.Options.UseTextOptions = true;
            this.colExpense.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colExpense.Caption = "支出金额";
            this.colExpense.DisplayFormat.FormatString = "n2";
            this.colExpense.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colExpense.FieldName = "支出金额";
            this.colExpense.Name = "colExpense";
            this.colExpense.SummaryItem.DisplayFormat = "合计{0:n2}";
            this.colExpense.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colExpense.Visible = true;
            this.colExpense.VisibleIndex = 6;
            this.colExpense.Width = 120;
            // 
            // panelTop
            // 
            this.panelTop.Controls.Add(this.calcEditDate);
            this.panelTop.Controls.Add(this.calcEditTime);
            this.panelTop.Controls.Add(this.comboBoxQueryField);
            this.panelTop.Controls.Add(this.checkEdit1);
            this.panelTop.Controls.Add(this.checkEdit2);
            this.panelTop.Controls.Add(this.gridLookUpEdit查询值);
            this.panelTop.Controls.Add(this.labelRelatedValue);
            this.panelTop.Controls.Add(this.checkedComboBoxEdit);
            this.panelTop.Controls.Add(this.labelQueryValue);
            this.panelTop.Controls.Add(this.labelDate);
            this.panelTop.Controls.Add(this.labelTime);
            this.panelTop.Controls.Add(this.labelFrom);
            this.panelTop.Controls.Add(this.dateEditFrom);
            this.panelTop.Controls.Add(this.comboBoxDate);
            this.panelTop.Controls.Add(this.comboBoxTime);
            this.panelTop.Controls.Add(this.comboBoxQueryValue);
            this.panelTop.Controls.Add(this.dateEditTo);
            this.panelTop.Controls.Add(this.labelTo);
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Location = new System.Drawing.Point(0, 0);
            this.panelTop.LookAndFeel.SkinName = "";
            this.panelTop.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(837, 57);
            this.panelTop.TabIndex = 0;
            // 
            // calcEditDate
            // 
            this.calcEditDate.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.calcEditDate.Location = new System.Drawing.Point(281, 30);
            this.calcEditDate.Name = "calcEditDate";
            this.calcEditDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcEditDate.Properties.LookAndFeel.SkinName = "";
            this.calcEditDate.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.calcEditDate.Size = new System.Drawing.Size(71, 21);
            this.calcEditDate.TabIndex = 15;
            this.calcEditDate.EditValueChanged += new System.EventHandler(this.queryCondition_Changed);
            // 
            // calcEditTime
            // 
            this.calcEditTime.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.calcEditTime.Location = new System.Drawing.Point(103, 30);
            this.calcEditTime.Name = "calcEditTime";
            this.calcEditTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcEditTime.Properties.LookAndFeel.SkinName = "";
            this.calcEditTime.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.calcEditTime.Size = new System.Drawing.Size(71, 21);
            this.calcEditTime.TabIndex = 12;
            this.calcEditTime.EditValueChanged += new System.EventHandler(this.queryCondition_Changed);
            // 
            // comboBoxQueryField
            // 
            this.comboBoxQueryField.EditValue = "";
            this.comboBoxQueryField.Location = new System.Drawing.Point(376, 5);
            this.comboBoxQueryField.Name = "comboBoxQueryField";
            this.comboBoxQueryField.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxQueryField.Properties.LookAndFeel.SkinName = "";
            this.comboBoxQueryField.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.comboBoxQueryField.Properties.NullText = "";
            this.comboBoxQueryField.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxQueryField.Size = new System.Drawing.Size(58, 21);
            this.comboBoxQueryField.TabIndex = 5;
            // 
            // checkEdit1
            // 
            this.checkEdit1.EditValue = true;
            this.checkEdit1.Location = new System.Drawing.Point(679, 32);
            this.checkEdit1.Name = "checkEdit1";
            this.checkEdit1.Properties.Caption = "";
            this.checkEdit1.Properties.LookAndFeel.SkinName = "";
            this.checkEdit1.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.checkEdit1.Size = new System.Drawing.Size(48, 19);
            toolTipItem1.Text = "";
            superToolTip1.Items.Add(toolTipItem1);
            this.checkEdit1.SuperTip = superToolTip1;
            this.checkEdit1.TabIndex = 17;
            this.checkEdit1.CheckedChanged += new System.EventHandler(this.checkEdit1_CheckedChanged);
            // 
            // checkEdit2
            // 
            this.checkEdit2.EditValue = true;
            this.checkEdit2.Location = new System.Drawing.Point(628, 32);
            this.checkEdit2.Name = "checkEdit2";
            this.checkEdit2.Properties.Caption = "";
            this.checkEdit2.Properties.LookAndFeel.SkinName = "";
            this.checkEdit2.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.checkEdit2.Size = new System.Drawing.Size(48, 19);
            toolTipItem2.Text = "";
            superToolTip2.Items.Add(toolTipItem2);
            this.checkEdit2.SuperTip = superToolTip2;
            this.checkEdit2.TabIndex = 16;
            this.checkEdit2.CheckedChanged += new System.EventHandler(this.checkEdit2_CheckedChanged);
            // 
            // gridLookUpEdit查询值
            // 
            this.gridLookUpEdit查询值.Location = new System.Drawing.Point(630, 5);
            this.gridLookUpEdit查询值.Name = "gridLookUpEdit查询值";
            this.gridLookUpEdit查询值.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gridLookUpEdit查询值.Properties.LookAndFeel.SkinName = "";
            this.gridLookUpEdit查询值.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.gridLookUpEdit查询值.Properties.View = this.gridLookUpEdit查询值View;
            this.gridLookUpEdit查询值.Size = new System.Drawing.Size(131, 21);
            this.gridLookUpEdit查询值.TabIndex = 9;
            // 
            // gridLookUpEdit查询值View
            // 
            this.gridLookUpEdit查询值View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridLookUpEdit查询值View.Name = "gridLookUpEdit查询值View";
            this.gridLookUpEdit查询值View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridLookUpEdit查询值View.OptionsView.ShowGroupPanel = false;
            // 
            // labelRelatedValue
            // 
            this.labelRelatedValue.Location = new System.Drawing.Point(587, 8);
            this.labelRelatedValue.Name = "labelRelatedValue";
            this.labelRelatedValue.Size = new System.Drawing.Size(40, 14);
            this.labelRelatedValue.TabIndex = 8;
            this.labelRelatedValue.Text = "关联值：";
            // 
            // checkedComboBoxEdit
            // 
            this.checkedComboBoxEdit.EditValue = "";
            this.checkedComboBoxEdit.Location = new System.Drawing.Point(5, 5);
            this.checkedComboBoxEdit.Name = "checkedComboBoxEdit";
            this.checkedComboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.checkedComboBoxEdit.Properties.LookAndFeel.SkinName = "";
            this.checkedComboBoxEdit.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.checkedComboBoxEdit.Properties.NullText = "";
            this.checkedComboBoxEdit.Size = new System.Drawing.Size(94, 21);
            this.checkedComboBoxEdit.TabIndex = 0;
            // 
            // labelQueryValue
            // 
            this.labelQueryValue.Location = new System.Drawing.Point(442, 8);
            this.labelQueryValue.Name = "labelQueryValue";
            this.labelQueryValue.Size = new System.Drawing.Size(40, 14);
            this.labelQueryValue.TabIndex = 6;
            this.labelQueryValue.Text = "查询值：";
            // 
            // labelDate
            // 
            this.labelDate.Location = new System.Drawing.Point(183, 33);
            this.labelDate.Name = "labelDate";
            this.labelDate.Size = new System.Drawing.Size(28, 14);
            this.labelDate.TabIndex = 13;
            this.labelDate.Text = "日期：";
            // 
            // labelTime
            // 
            this.labelTime.Location = new System.Drawing.Point(5, 33);
            this.labelTime.Name = "labelTime";
            this.labelTime.Size = new System.Drawing.Size(28, 14);
            this.labelTime.TabIndex = 10;
            this.labelTime.Text = "时间：";
            // 
            // labelFrom
            // 
            this.labelFrom.Location = new System.Drawing.Point(105, 8);
            this.labelFrom.Name = "labelFrom";
            this.labelFrom.Size = new System.Drawing.Size(42, 14);
            this.labelFrom.TabIndex = 1;
            this.labelFrom.Text = "分行显示";
            // 
            // dateEditFrom
            // 
            this.dateEditFrom.EditValue = new System.DateTime(2009, 12, 5, 21, 13, 21, 234);
            this.dateEditFrom.EnterMoveNextControl = true;
            this.dateEditFrom.Location = new System.Drawing.Point(151, 5);
            this.dateEditFrom.Name = "dateEditFrom";
            this.dateEditFrom.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dateEditFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditFrom.Properties.LookAndFeel.SkinName = "";
            this.dateEditFrom.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.dateEditFrom.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEditFrom.Size = new System.Drawing.Size(93, 21);
            this.dateEditFrom.TabIndex = 2;
            this.dateEditFrom.EditValueChanged += new System.EventHandler(this.dateEdit_EditValueChanged);
            // 
            // comboBoxDate
            // 
            this.comboBoxDate.EditValue = "";
            this.comboBoxDate.Location = new System.Drawing.Point(217, 30);
            this.comboBoxDate.Name = "comboBoxDate";
            this.comboBoxDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxDate.Properties.Items.AddRange(new object[] {
            "",
            "年",
            "本年第一季度",
            "本年第二季度"});
            this.comboBoxDate.Properties.LookAndFeel.SkinName = "";
            this.comboBoxDate.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.comboBoxDate.Properties.NullText = "";
            this.comboBoxDate.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxDate.Size = new System.Drawing.Size(60, 21);
            this.comboBoxDate.TabIndex = 14;
            this.comboBoxDate.EditValueChanged += new System.EventHandler(this.queryCondition_Changed);
            // 
            // comboBoxTime
            // 
            this.comboBoxTime.EditValue = "";
            this.comboBoxTime.Location = new System.Drawing.Point(39, 30);
            this.comboBoxTime.Name = "comboBoxTime";
            this.comboBoxTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxTime.Properties.Items.AddRange(new object[] {
            "",
            "年",
            "本年第一季度",
            "本年第二季度"});
            this.comboBoxTime.Properties.LookAndFeel.SkinName = "";
            this.comboBoxTime.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.comboBoxTime.Properties.NullText = "";
            this.comboBoxTime.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxTime.Size = new System.Drawing.Size(60, 21);
            this.comboBoxTime.TabIndex = 11;
            this.comboBoxTime.SelectedIndexChanged += new System.EventHandler(this.queryCondition_Changed);
            // 
            // comboBoxQueryValue
            // 
            this.comboBoxQueryValue.Location = new System.Drawing.Point(485, 5);
            this.comboBoxQueryValue.Name = "comboBoxQueryValue";
            this.comboBoxQueryValue.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxQueryValue.Properties.LookAndFeel.SkinName = "";
            this.comboBoxQueryValue.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.comboBoxQueryValue.Properties.NullText = "";
            this.comboBoxQueryValue.Size = new System.Drawing.Size(95, 21);
            this.comboBoxQueryValue.TabIndex = 7;
            // 
            // dateEditTo
            // 
            this.dateEditTo.EditValue = new System.DateTime(2009, 12, 5, 21, 13, 37, 250);
            this.dateEditTo.EnterMoveNextControl = true;
            this.dateEditTo.Location = new System.Drawing.Point(283, 5);
            this.dateEditTo.Name = "dateEditTo";
            this.dateEditTo.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dateEditTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditTo.Properties.LookAndFeel.SkinName = "";
            this.dateEditTo.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.dateEditTo.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEditTo.Size = new System.Drawing.Size(88, 21);
            this.dateEditTo.TabIndex = 4;
            this.dateEditTo.EditValueChanged += new System.EventHandler(this.dateEdit_EditValueChanged);
            // 
            // labelTo
            // 
            this.labelTo.Location = new System.Drawing.Point(250, 8);
            this.labelTo.Name = "labelTo";
            this.labelTo.Size = new System.Drawing.Size(27, 14);
            this.labelTo.TabIndex = 3;
            this.labelTo.Text = "月至";
            // 
            // dlgRecPayAnalyse
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.ClientSize = new System.Drawing.Size(837, 457);
            this.Controls.Add(this.gridControl);
            this.Controls.Add(this.panelTop);
            this.Name = "dlgRecPayAnalyse";
            this.TabText = "往来单位分析";
            this.Text = "往来单位分析";
            this.Load += new System.EventHandler(this.dlgRecPayAnalyse_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            this.contextMenuStrip.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelTop)).EndInit();
            this.panelTop.ResumeLayout(false);
            this.panelTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxQueryField.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit查询值.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit查询值View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkedComboBoxEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditFrom.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxQueryValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditTo.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditTo.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.GridControl gridControl;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem menuRefresh;
        private System.Windows.Forms.ToolStripMenuItem menuShowRecordCount;
        private System.Windows.Forms.ToolStripSeparator separator1;
        private System.Windows.Forms.ToolStripMenuItem menuPageSetup;
        private System.Windows.Forms.ToolStripMenuItem menuPrintPreview;
        private System.Windows.Forms.ToolStripSeparator separator2;
        private System.Windows.Forms.ToolStripMenuItem menuPrint;
        private System.Windows.Forms.ToolStripMenuItem menuPrintToExcel;
        private System.Windows.Forms.ToolStripSeparator separator3;
        private System.Windows.Forms.ToolStripMenuItem menuCopyCell;
        private System.Windows.Forms.ToolStripMenuItem menuCopyAllCells;
        private System.Windows.Forms.ToolStripMenuItem menuCopyToClipboard;
        private System.Windows.Forms.ToolStripSeparator separator4;
        private System.Windows.Forms.ToolStripMenuItem menuCloseMenu;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private DevExpress.XtraGrid.Columns.GridColumn colPayer;
        private DevExpress.XtraGrid.Columns.GridColumn colDate;
        private DevExpress.XtraGrid.Columns.GridColumn colSummary;
        private DevExpress.XtraGrid.Columns.GridColumn colContent;
        private DevExpress.XtraGrid.Columns.GridColumn colOpeningBalance;
        private DevExpress.XtraGrid.Columns.GridColumn colIncome;
        private DevExpress.XtraGrid.Columns.GridColumn colExpense;
        private DevExpress.XtraEditors.PanelControl panelTop;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxTime;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxQueryValue;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxDate;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxQueryField;
        private DevExpress.XtraEditors.LabelControl labelRelatedValue;
        private DevExpress.XtraEditors.DateEdit dateEditTo;
        private DevExpress.XtraEditors.CheckEdit checkEdit2;
        private DevExpress.XtraEditors.LabelControl labelFrom;
        private DevExpress.XtraEditors.CheckEdit checkEdit1;
        private DevExpress.XtraEditors.LabelControl labelDate;
        private DevExpress.XtraEditors.GridLookUpEdit gridLookUpEdit查询值;
        private DevExpress.XtraGrid.Views.Grid.GridView gridLookUpEdit查询值View;
        private DevExpress.XtraEditors.LabelControl labelTime;
        private DevExpress.XtraEditors.LabelControl labelQueryValue;
        private DevExpress.XtraEditors.CheckedComboBoxEdit checkedComboBoxEdit;
        private DevExpress.XtraEditors.CalcEdit calcEditDate;
        private DevExpress.XtraEditors.LabelControl labelTo;
        private DevExpress.XtraEditors.CalcEdit calcEditTime;
        private DevExpress.XtraEditors.DateEdit dateEditFrom;
    }
}
