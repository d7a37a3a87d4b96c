/*
 * Lays out a docked document window titled 数据校正: a top label strip above a horizontal splitter
 * with a read-only summary grid above and a detail area below. The detail area has a
 * label-and-button strip, a read-only detail grid and a small check box. Both grids show footers,
 * which total the summary count and sum columns and the detail FieldA count and FieldF sum. Only
 * the form Load, detail-grid double-click and button click events are wired.
 */
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ZalneNex;
using WeifenLuo.WinFormsUI.Docking;
using DevExpress.XtraGrid.Columns;

namespace valvaLin.SysManage
{
    /// <summary>
    /// 数据校正
    /// </summary>
    public partial class dlgVerify : DockContent, ZalneNex.Interface.IRefresh, ZalneNex.Interface.IPrint, ZalneNex.Interface.IExport
    {
        /// <summary>
        /// Every control gets BeginInit or SuspendLayout before its properties are set and EndInit
        /// or ResumeLayout after. Panel2 adds the check box first, so it stays in front of the
        /// detail grid's header.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SuperToolTip superToolTipCheck = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItemCheck = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTipButton = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItemButton = new DevExpress.Utils.ToolTipItem();
            this.gridControlSummary = new DevExpress.XtraGrid.GridControl();
            this.contextMenuSummary = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.menuSummaryItemA = new System.Windows.Forms.ToolStripMenuItem();
            this.menuSummaryItemB = new System.Windows.Forms.ToolStripMenuItem();
            this.gridViewSummary = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSummary1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSummary2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSummary3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.contextMenuDetail = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.menuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.menuItemInsert = new System.Windows.Forms.ToolStripMenuItem();
            this.menuDetailItemA = new System.Windows.Forms.ToolStripMenuItem();
            this.menuDetailItemB = new System.Windows.Forms.ToolStripMenuItem();
            this.splitContainer = new System.Windows.Forms.SplitContainer();
            this.checkEditAll = new DevExpress.XtraEditors.CheckEdit();
            this.gridControlDetail = new DevExpress.XtraGrid.GridControl();
            this.gridViewDetail = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCheck = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDetail1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDetail3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDetail5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDetail6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelDetail = new DevExpress.XtraEditors.PanelControl();
            this.buttonAction = new DevExpress.XtraEditors.SimpleButton();
            this.labelDetail = new DevExpress.XtraEditors.LabelControl();
            this.panelTop = new DevExpress.XtraEditors.PanelControl();
            this.labelTop = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlSummary)).BeginInit();
            this.contextMenuSummary.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewSummary)).BeginInit();
            this.contextMenuDetail.SuspendLayout();
            this.splitContainer.Panel1.SuspendLayout();
            this.splitContainer.Panel2.SuspendLayout();
            this.splitContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditAll.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelDetail)).BeginInit();
            this.panelDetail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelTop)).BeginInit();
            this.panelTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // gridControlSummary
            // 
            this.gridControlSummary.ContextMenuStrip = this.contextMenuSummary;
            this.gridControlSummary.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlSummary.Location = new System.Drawing.Point(0, 0);
            this.gridControlSummary.MainView = this.gridViewSummary;
            this.gridControlSummary.Margin = new System.Windows.Forms.Padding(0);
            this.gridControlSummary.Name = "gridControlSummary";
            this.gridControlSummary.Size = new System.Drawing.Size(692, 174);
            this.gridControlSummary.TabIndex = 1;
            this.gridControlSummary.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewSummary});
            // 
            // contextMenuSummary
            // 
            this.contextMenuSummary.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuSummaryItemA,
            this.menuSummaryItemB});
            this.contextMenuSummary.Name = "contextMenuStrip1";
            this.contextMenuSummary.Size = new System.Drawing.Size(113, 48);
            // 
            // menuSummaryItemA
            // 
            this.menuSummaryItemA.Name = "menuSummaryItemA";
            this.menuSummaryItemA.Size = new System.Drawing.Size(112, 22);
            this.menuSummaryItemA.Text = "Command A";
            // 
            // menuSummaryItemB
            // 
            this.menuSummaryItemB.Name = "menuSummaryItemB";
            this.menuSummaryItemB.Size = new System.Drawing.Size(112, 22);
            this.menuSummaryItemB.Text = "Command B";
            // 
            // gridViewSummary
            // 
            this.gridViewSummary.Appearance.HeaderPanel.BackColor = System.Drawing.Color.White;
            this.gridViewSummary.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.gridViewSummary.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSummary1,
            this.colSummary2,
            this.colSummary3});
            this.gridViewSummary.GridControl = this.gridControlSummary;
            this.gridViewSummary.Name = "gridViewSummary";
            this.gridViewSummary.OptionsBehavior.Editable = false;
            this.gridViewSummary.OptionsView.ColumnAutoWidth = false;
            this.gridViewSummary.OptionsView.EnableAppearanceEvenRow = true;
            this.gridViewSummary.OptionsView.ShowFooter = true;
            this.gridViewSummary.OptionsView.ShowGroupPanel = false;
            // 
            // colSummary1
            // 
            this.colSummary1.Caption = "FieldA";
            this.colSummary1.FieldName = "FieldB";
            this.colSummary1.Name = "colSummary1";
            // 
            // colSummary2
            // 
            this.colSummary2.Caption = "FieldB";
            this.colSummary2.FieldName = "FieldB";
            this.colSummary2.Name = "colSummary2";
            this.colSummary2.SummaryItem.DisplayFormat = "{0}";
            this.colSummary2.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
            this.colSummary2.Visible = true;
            this.colSummary2.VisibleIndex = 0;
            this.colSummary2.Width = 218;
            // 
            // colSummary3
            // 
            this.colSummary3.AppearanceHeader.Options.UseTextOptions = true;
            this.colSummary3.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colSummary3.Caption = "FieldC";
            this.colSummary3.FieldName = "FieldC";
            this.colSummary3.Name = "colSummary3";
            this.colSummary3.SummaryItem.DisplayFormat = "{0:N2}";
            this.colSummary3.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colSummary3.Visible = true;
            this.colSummary3.VisibleIndex = 1;
            this.colSummary3.Width = 355;
            // 
            // contextMenuDetail
            // 
            this.contextMenuDetail.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuItem1,
            this.menuItem2,
            this.menuSeparator,
            this.menuItemInsert,
            this.menuDetailItemA,
            this.menuDetailItemB});
            this.contextMenuDetail.Name = "contextMenuStrip1";
            this.contextMenuDetail.Size = new System.Drawing.Size(154, 120);
            // 
            // menuItem1
            // 
            this.menuItem1.Name = "menuItem1";
            this.menuItem1.Size = new System.Drawing.Size(153, 22);
            this.menuItem1.Text = "Item 1";
            // 
            // menuItem2
            // 
            this.menuItem2.Name = "menuItem2";
            this.menuItem2.Size = new System.Drawing.Size(153, 22);
            this.menuItem2.Text = "Item 2";
            // 
            // menuSeparator
            // 
            this.menuSeparator.Name = "menuSeparator";
            this.menuSeparator.Size = new System.Drawing.Size(150, 6);
            // 
            // menuItemInsert
            // 
            this.menuItemInsert.Name = "menuItemInsert";
            this.menuItemInsert.ShortcutKeys = System.Windows.Forms.Keys.Insert;
            this.menuItemInsert.Size = new System.Drawing.Size(153, 22);
            this.menuItemInsert.Text = "Item 3";
            // 
            // menuDetailItemA
            // 
            this.menuDetailItemA.Name = "menuDetailItemA";
            this.menuDetailItemA.Size = new System.Drawing.Size(153, 22);
            this.menuDetailItemA.Text = "Command A";
            // 
            // menuDetailItemB
            // 
            this.menuDetailItemB.Name = "menuDetailItemB";
            this.menuDetailItemB.Size = new System.Drawing.Size(153, 22);
            this.menuDetailItemB.Text = "Command B";
            // 
            // splitContainer
            // 
            this.splitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer.Location = new System.Drawing.Point(0, 21);
            this.splitContainer.Name = "splitContainer";
            this.splitContainer.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer.Panel1
            // 
            this.splitContainer.Panel1.Controls.Add(this.gridControlSummary);
            // 
            // splitContainer.Panel2
            // 
            this.splitContainer.Panel2.Controls.Add(this.checkEditAll);
            this.splitContainer.Panel2.Controls.Add(this.gridControlDetail);
            this.splitContainer.Panel2.Controls.Add(this.panelDetail);
            this.splitContainer.Size = new System.Drawing.Size(692, 436);
            this.splitContainer.SplitterDistance = 174;
            this.splitContainer.TabIndex = 3;
            // 
            // checkEditAll
            // 
            this.checkEditAll.Location = new System.Drawing.Point(58, 29);
            this.checkEditAll.Name = "checkEditAll";
            this.checkEditAll.Properties.AutoHeight = false;
            this.checkEditAll.Properties.Caption = "";
            this.checkEditAll.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.checkEditAll.Properties.LookAndFeel.SkinName = "Blue";
            this.checkEditAll.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.checkEditAll.Size = new System.Drawing.Size(17, 17);
            toolTipItemCheck.Text = "Tip 1";
            superToolTipCheck.Items.Add(toolTipItemCheck);
            this.checkEditAll.SuperTip = superToolTipCheck;
            this.checkEditAll.TabIndex = 1;
            // 
            // gridControlDetail
            // 
            this.gridControlDetail.ContextMenuStrip = this.contextMenuDetail;
            this.gridControlDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlDetail.Location = new System.Drawing.Point(0, 25);
            this.gridControlDetail.MainView = this.gridViewDetail;
            this.gridControlDetail.Margin = new System.Windows.Forms.Padding(0);
            this.gridControlDetail.Name = "gridControlDetail";
            this.gridControlDetail.Size = new System.Drawing.Size(692, 233);
            this.gridControlDetail.TabIndex = 1;
            this.gridControlDetail.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewDetail});
            // 
            // gridViewDetail
            // 
            this.gridViewDetail.Appearance.HeaderPanel.BackColor = System.Drawing.Color.White;
            this.gridViewDetail.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.gridViewDetail.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCheck,
            this.colDetail1,
            this.colDate,
            this.colDetail3,
            this.colAmount,
            this.colDetail5,
            this.colDetail6});
            this.gridViewDetail.GridControl = this.gridControlDetail;
            this.gridViewDetail.Name = "gridViewDetail";
            this.gridViewDetail.OptionsBehavior.Editable = false;
            this.gridViewDetail.OptionsView.ColumnAutoWidth = false;
            this.gridViewDetail.OptionsView.EnableAppearanceEvenRow = true;
            this.gridViewDetail.OptionsView.ShowFooter = true;
            this.gridViewDetail.OptionsView.ShowGroupPanel = false;
            this.gridViewDetail.DoubleClick += new System.EventHandler(this.gridViewDetail_DoubleClick);
            // 
            // colCheck
            // 
            this.colCheck.AppearanceCell.Options.UseTextOptions = true;
            this.colCheck.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colCheck.AppearanceHeader.Options.UseTextOptions = true;
            this.colCheck.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colCheck.FieldName = "FieldI";
            this.colCheck.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.colCheck.MaxWidth = 30;
            this.colCheck.MinWidth = 30;
            this.colCheck.Name = "colCheck";
            this.colCheck.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colCheck.OptionsColumn.FixedWidth = true;
            this.colCheck.Visible = true;
            this.colCheck.VisibleIndex = 0;
            this.colCheck.Width = 30;
            // 
            // colDetail1
            // 
            this.colDetail1.Caption = "FieldA";
            this.colDetail1.FieldName = "FieldA";
            this.colDetail1.Name = "colDetail1";
            this.colDetail1.SummaryItem.DisplayFormat = "{0}";
            this.colDetail1.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
            this.colDetail1.Visible = true;
            this.colDetail1.VisibleIndex = 1;
            this.colDetail1.Width = 125;
            // 
            // colDate
            // 
            this.colDate.Caption = "FieldE";
            this.colDate.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.colDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colDate.FieldName = "FieldE";
            this.colDate.Name = "colDate";
            this.colDate.Visible = true;
            this.colDate.VisibleIndex = 2;
            this.colDate.Width = 130;
            // 
            // colDetail3
            // 
            this.colDetail3.Caption = "FieldD";
            this.colDetail3.FieldName = "FieldD";
            this.colDetail3.Name = "colDetail3";
            this.colDetail3.Visible = true;
            this.colDetail3.VisibleIndex = 3;
            this.colDetail3.Width = 140;
            // 
            // colAmount
            // 
            this.colAmount.AppearanceCell.Options.UseTextOptions = true;
            this.colAmount.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colAmount.AppearanceHeader.Options.UseTextOptions = true;
            this.colAmount.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colAmount.Caption = "FieldF";
            this.colAmount.DisplayFormat.FormatString = "#,##0.00";
            this.colAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colAmount.FieldName = "FieldF";
            this.colAmount.Name = "colAmount";
            this.colAmount.SummaryItem.DisplayFormat = "{0:#,##0.00}";
            this.colAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colAmount.Visible = true;
            this.colAmount.VisibleIndex = 4;
            this.colAmount.Width = 120;
            // 
            // colDetail5
            // 
            this.colDetail5.Caption = "FieldG";
            this.colDetail5.FieldName = "FieldG";
            this.colDetail5.Name = "colDetail5";
            this.colDetail5.Visible = true;
            this.colDetail5.VisibleIndex = 5;
            this.colDetail5.Width = 63;
            // 
            // colDetail6
            // 
            this.colDetail6.Caption = "CaptionH";
            this.colDetail6.FieldName = "FieldH";
            this.colDetail6.Name = "colDetail6";
            this.colDetail6.Visible = true;
            this.colDetail6.VisibleIndex = 6;
            this.colDetail6.Width = 200;
            // 
            // panelDetail
            // 
            this.panelDetail.Controls.Add(this.buttonAction);
            this.panelDetail.Controls.Add(this.labelDetail);
            this.panelDetail.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelDetail.Location = new System.Drawing.Point(0, 0);
            this.panelDetail.LookAndFeel.SkinName = "Blue";
            this.panelDetail.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelDetail.Name = "panelDetail";
            this.panelDetail.Size = new System.Drawing.Size(692, 25);
            this.panelDetail.TabIndex = 2;
            // 
            // buttonAction
            // 
            this.buttonAction.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonAction.Location = new System.Drawing.Point(605, 0);
            this.buttonAction.LookAndFeel.SkinName = "Blue";
            this.buttonAction.LookAndFeel.UseDefaultLookAndFeel = false;
            this.buttonAction.Name = "buttonAction";
            this.buttonAction.Size = new System.Drawing.Size(75, 23);
            toolTipItemButton.Text = "Tip 2";
            superToolTipButton.Items.Add(toolTipItemButton);
            this.buttonAction.SuperTip = superToolTipButton;
            this.buttonAction.TabIndex = 1;
            this.buttonAction.Text = "Action";
            this.buttonAction.Click += new System.EventHandler(this.buttonAction_Click);
            // 
            // labelDetail
            // 
            this.labelDetail.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.labelDetail.Appearance.Options.UseForeColor = true;
            this.labelDetail.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.labelDetail.Location = new System.Drawing.Point(6, 5);
            this.labelDetail.LookAndFeel.SkinName = "Blue";
            this.labelDetail.LookAndFeel.UseDefaultLookAndFeel = false;
            this.labelDetail.Name = "labelDetail";
            this.labelDetail.Size = new System.Drawing.Size(69, 20);
            this.labelDetail.TabIndex = 0;
            this.labelDetail.Text = "Label 1";
            // 
            // panelTop
            // 
            this.panelTop.Controls.Add(this.labelTop);
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Location = new System.Drawing.Point(0, 0);
            this.panelTop.LookAndFeel.SkinName = "Blue";
            this.panelTop.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(692, 21);
            this.panelTop.TabIndex = 4;
            // 
            // labelTop
            // 
            this.labelTop.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.labelTop.Appearance.Options.UseForeColor = true;
            this.labelTop.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.labelTop.Location = new System.Drawing.Point(6, 1);
            this.labelTop.LookAndFeel.SkinName = "Blue";
            this.labelTop.LookAndFeel.UseDefaultLookAndFeel = false;
            this.labelTop.Name = "labelTop";
            this.labelTop.Size = new System.Drawing.Size(117, 20);
            this.labelTop.TabIndex = 1;
            this.labelTop.Text = "Label 2";
            // 
            // dlgVerify
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(692, 457);
            this.Controls.Add(this.splitContainer);
            this.Controls.Add(this.panelTop);
            this.DockAreas = WeifenLuo.WinFormsUI.Docking.DockAreas.Document;
            this.Name = "dlgVerify";
            this.TabText = "数据校正";
            this.Text = "数据校正";
            this.Load += new System.EventHandler(this.dlgVerify_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlSummary)).EndInit();
            this.contextMenuSummary.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridViewSummary)).EndInit();
            this.contextMenuDetail.ResumeLayout(false);
            this.splitContainer.Panel1.ResumeLayout(false);
            this.splitContainer.Panel2.ResumeLayout(false);
            this.splitContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkEditAll.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelDetail)).EndInit();
            this.panelDetail.ResumeLayout(false);
            this.panelDetail.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelTop)).EndInit();
            this.panelTop.ResumeLayout(false);
            this.panelTop.PerformLayout();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.SimpleButton buttonAction;
        private DevExpress.XtraEditors.CheckEdit checkEditAll;
        /// <summary>
        /// Amount cells format with #,##0.00, so 1234.5 shows as 1,234.50.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colCheck;
        private DevExpress.XtraGrid.Columns.GridColumn colDate;
        private DevExpress.XtraGrid.Columns.GridColumn colDetail1;
        private DevExpress.XtraGrid.Columns.GridColumn colDetail3;
        private DevExpress.XtraGrid.Columns.GridColumn colDetail5;
        private DevExpress.XtraGrid.Columns.GridColumn colDetail6;
        private DevExpress.XtraGrid.Columns.GridColumn colSummary1;
        private DevExpress.XtraGrid.Columns.GridColumn colSummary2;
        private DevExpress.XtraGrid.Columns.GridColumn colSummary3;
        private System.Windows.Forms.ContextMenuStrip contextMenuDetail;
        private System.Windows.Forms.ContextMenuStrip contextMenuSummary;
        private DevExpress.XtraGrid.GridControl gridControlDetail;
        private DevExpress.XtraGrid.GridControl gridControlSummary;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewDetail;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewSummary;
        private DevExpress.XtraEditors.LabelControl labelDetail;
        private DevExpress.XtraEditors.LabelControl labelTop;
        private System.Windows.Forms.ToolStripMenuItem menuDetailItemA;
        private System.Windows.Forms.ToolStripMenuItem menuDetailItemB;
        private System.Windows.Forms.ToolStripMenuItem menuItem1;
        private System.Windows.Forms.ToolStripMenuItem menuItem2;
        /// <summary>
        /// The Insert key fires this item through ShortcutKeys.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem menuItemInsert;
        private System.Windows.Forms.ToolStripSeparator menuSeparator;
        private System.Windows.Forms.ToolStripMenuItem menuSummaryItemA;
        private System.Windows.Forms.ToolStripMenuItem menuSummaryItemB;
        private DevExpress.XtraEditors.PanelControl panelDetail;
        private DevExpress.XtraEditors.PanelControl panelTop;
        /// <summary>
        /// SplitterDistance 174 gives the summary pane 174 of the 436 pixels of height.
        /// </summary>
        private System.Windows.Forms.SplitContainer splitContainer;
    }
}
