using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraBars;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using ZalneNex.Interface;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;

namespace valvaLin.Report
{
    public partial class dlgHomepage : WeifenLuo.WinFormsUI.Docking.DockContent, IRefresh, IPrint, IExport
    {
        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraCharts.XYDiagram xyDiagram1 = new DevExpress.XtraCharts.XYDiagram();
            DevExpress.XtraCharts.Series series1 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.PointSeriesLabel pointSeriesLabel1 = new DevExpress.XtraCharts.PointSeriesLabel();
            DevExpress.XtraCharts.SplineSeriesView splineSeriesView1 = new DevExpress.XtraCharts.SplineSeriesView();
            DevExpress.XtraCharts.Series series2 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.PointSeriesLabel pointSeriesLabel2 = new DevExpress.XtraCharts.PointSeriesLabel();
            DevExpress.XtraCharts.SplineSeriesView splineSeriesView2 = new DevExpress.XtraCharts.SplineSeriesView();
            DevExpress.XtraCharts.PointSeriesLabel pointSeriesLabel3 = new DevExpress.XtraCharts.PointSeriesLabel();
            DevExpress.XtraCharts.SplineSeriesView splineSeriesView3 = new DevExpress.XtraCharts.SplineSeriesView();
            DevExpress.XtraCharts.Series series3 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.PieSeriesLabel pieSeriesLabel1 = new DevExpress.XtraCharts.PieSeriesLabel();
            DevExpress.XtraCharts.PiePointOptions piePointOptions1 = new DevExpress.XtraCharts.PiePointOptions();
            DevExpress.XtraCharts.PiePointOptions piePointOptions2 = new DevExpress.XtraCharts.PiePointOptions();
            DevExpress.XtraCharts.PieSeriesView pieSeriesView1 = new DevExpress.XtraCharts.PieSeriesView();
            DevExpress.XtraCharts.PieSeriesLabel pieSeriesLabel2 = new DevExpress.XtraCharts.PieSeriesLabel();
            DevExpress.XtraCharts.PieSeriesView pieSeriesView2 = new DevExpress.XtraCharts.PieSeriesView();
            DevExpress.XtraCharts.XYDiagram xyDiagram2 = new DevExpress.XtraCharts.XYDiagram();
            DevExpress.XtraCharts.Series series4 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.SideBySideBarSeriesLabel sideBySideBarSeriesLabel1 = new DevExpress.XtraCharts.SideBySideBarSeriesLabel();
            DevExpress.XtraCharts.PointOptions pointOptions1 = new DevExpress.XtraCharts.PointOptions();
            DevExpress.XtraCharts.SideBySideBarSeriesLabel sideBySideBarSeriesLabel2 = new DevExpress.XtraCharts.SideBySideBarSeriesLabel();
            this.splitMain = new DevExpress.XtraEditors.SplitContainerControl();
            this.splitBottom = new DevExpress.XtraEditors.SplitContainerControl();
            this.popupBottomRight = new DevExpress.XtraEditors.PopupContainerControl();
            this.rgBottomRightMode = new DevExpress.XtraEditors.RadioGroup();
            this.lblBottomRightMode = new DevExpress.XtraEditors.LabelControl();
            this.gridBottomRight = new DevExpress.XtraGrid.GridControl();
            this.gridViewBottomRight = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelBottomRight = new DevExpress.XtraEditors.PanelControl();
            this.popupEditBottomRight = new DevExpress.XtraEditors.PopupContainerEdit();
            this.lblBottomRightIcon = new DevExpress.XtraEditors.LabelControl();
            this.lblBottomRightMore = new DevExpress.XtraEditors.LabelControl();
            this.lblBottomRightTitle = new DevExpress.XtraEditors.LabelControl();
            this.popupBottomLeft = new DevExpress.XtraEditors.PopupContainerControl();
            this.chkBottomLeftA = new DevExpress.XtraEditors.CheckEdit();
            this.chkBottomLeftB = new DevExpress.XtraEditors.CheckEdit();
            this.lblBottomLeftCount = new DevExpress.XtraEditors.LabelControl();
            this.spinBottomLeftCount = new DevExpress.XtraEditors.SpinEdit();
            this.chartBottomLeft = new DevExpress.XtraCharts.ChartControl();
            this.panelBottomLeft = new DevExpress.XtraEditors.PanelControl();
            this.popupEditBottomLeft = new DevExpress.XtraEditors.PopupContainerEdit();
            this.lblBottomLeftIcon = new DevExpress.XtraEditors.LabelControl();
            this.lblBottomLeftMore = new DevExpress.XtraEditors.LabelControl();
            this.lblBottomLeftTitle = new DevExpress.XtraEditors.LabelControl();
            this.splitTop = new DevExpress.XtraEditors.SplitContainerControl();
            this.popupTopRight = new DevExpress.XtraEditors.PopupContainerControl();
            this.chkTopRightA = new DevExpress.XtraEditors.CheckEdit();
            this.chkTopRightB = new DevExpress.XtraEditors.CheckEdit();
            this.chkTopRightC = new DevExpress.XtraEditors.CheckEdit();
            this.lblTopRightCount = new DevExpress.XtraEditors.LabelControl();
            this.spinTopRightCount = new DevExpress.XtraEditors.SpinEdit();
            this.chartTopRight = new DevExpress.XtraCharts.ChartControl();
            this.panelTopRight = new DevExpress.XtraEditors.PanelControl();
            this.popupEditTopRight = new DevExpress.XtraEditors.PopupContainerEdit();
            this.lblTopRightIcon = new DevExpress.XtraEditors.LabelControl();
            this.lblTopRightMore = new DevExpress.XtraEditors.LabelControl();
            this.lblTopRightTitle = new DevExpress.XtraEditors.LabelControl();
            this.popupTopLeft = new DevExpress.XtraEditors.PopupContainerControl();
            this.chkTopLeftA = new DevExpress.XtraEditors.CheckEdit();
            this.chkTopLeftB = new DevExpress.XtraEditors.CheckEdit();
            this.lblTopLeftCount = new DevExpress.XtraEditors.LabelControl();
            this.spinTopLeftCount = new DevExpress.XtraEditors.SpinEdit();
            this.chartTopLeft = new DevExpress.XtraCharts.ChartControl();
            this.panelTopLeft = new DevExpress.XtraEditors.PanelControl();
            this.popupEditTopLeft = new DevExpress.XtraEditors.PopupContainerEdit();
            this.lblTopLeftIcon = new DevExpress.XtraEditors.LabelControl();
            this.lblTopLeftMore = new DevExpress.XtraEditors.LabelControl();
            this.lblTopLeftTitle = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.splitMain)).BeginInit();
            this.splitMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitBottom)).BeginInit();
            this.splitBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.popupBottomRight)).BeginInit();
            this.popupBottomRight.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rgBottomRightMode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridBottomRight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewBottomRight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelBottomRight)).BeginInit();
            this.panelBottomRight.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.popupEditBottomRight.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupBottomLeft)).BeginInit();
            this.popupBottomLeft.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkBottomLeftA.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkBottomLeftB.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinBottomLeftCount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartBottomLeft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xyDiagram1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pointSeriesLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(splineSeriesView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pointSeriesLabel2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(splineSeriesView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pointSeriesLabel3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(splineSeriesView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelBottomLeft)).BeginInit();
            this.panelBottomLeft.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.popupEditBottomLeft.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitTop)).BeginInit();
            this.splitTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.popupTopRight)).BeginInit();
            this.popupTopRight.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkTopRightA.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkTopRightB.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkTopRightC.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinTopRightCount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartTopRight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pieSeriesLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pieSeriesView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pieSeriesLabel2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pieSeriesView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelTopRight)).BeginInit();
            this.panelTopRight.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.popupEditTopRight.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupTopLeft)).BeginInit();
            this.popupTopLeft.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkTopLeftA.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkTopLeftB.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinTopLeftCount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartTopLeft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xyDiagram2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesLabel2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelTopLeft)).BeginInit();
            this.panelTopLeft.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.popupEditTopLeft.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // splitMain
            // 
            this.splitMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitMain.Horizontal = false;
            this.splitMain.Location = new System.Drawing.Point(0, 0);
            this.splitMain.LookAndFeel.SkinName = "Office 2007 Blue";
            this.splitMain.LookAndFeel.UseDefaultLookAndFeel = false;
            this.splitMain.Name = "splitMain";
            this.splitMain.Panel2.Controls.Add(this.splitBottom);
            this.splitMain.Panel2.Text = "Panel2";
            this.splitMain.Panel1.Controls.Add(this.splitTop);
            this.splitMain.Panel1.Text = "Panel1";
            this.splitMain.Size = new System.Drawing.Size(696, 490);
            this.splitMain.SplitterPosition = 250;
            this.splitMain.TabIndex = 1;
            this.splitMain.Text = "splitContainerControl1";
            // 
            // splitBottom
            // 
            this.splitBottom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitBottom.Location = new System.Drawing.Point(0, 0);
            this.splitBottom.LookAndFeel.SkinName = "Office 2007 Blue";
            this.splitBottom.LookAndFeel.UseDefaultLookAndFeel = false;
            this.splitBottom.Name = "splitBottom";
            this.splitBottom.Panel2.Controls.Add(this.popupBottomRight);
            this.splitBottom.Panel2.Controls.Add(this.gridBottomRight);
            this.splitBottom.Panel2.Controls.Add(this.panelBottomRight);
            this.splitBottom.Panel2.Text = "Panel2";
            this.splitBottom.Panel1.Controls.Add(this.popupBottomLeft);
            this.splitBottom.Panel1.Controls.Add(this.chartBottomLeft);
            this.splitBottom.Panel1.Controls.Add(this.panelBottomLeft);
            this.splitBottom.Panel1.Text = "Panel1";
            this.splitBottom.Size = new System.Drawing.Size(696, 250);
            this.splitBottom.SplitterPosition = 392;
            this.splitBottom.TabIndex = 0;
            this.splitBottom.Text = "splitContainerControl2";
            // 
            // popupBottomRight
            // 
            this.popupBottomRight.Controls.Add(this.rgBottomRightMode);
            this.popupBottomRight.Controls.Add(this.lblBottomRightMode);
            this.popupBottomRight.Location = new System.Drawing.Point(232, 31);
            this.popupBottomRight.LookAndFeel.SkinName = "Office 2007 Blue";
            this.popupBottomRight.LookAndFeel.UseDefaultLookAndFeel = false;
            this.popupBottomRight.Name = "popupBottomRight";
            this.popupBottomRight.Size = new System.Drawing.Size(101, 82);
            this.popupBottomRight.TabIndex = 4;
            // 
            // rgBottomRightMode
            // 
            this.rgBottomRightMode.Location = new System.Drawing.Point(5, 30);
            this.rgBottomRightMode.Name = "rgBottomRightMode";
            this.rgBottomRightMode.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.rgBottomRightMode.Properties.Appearance.Options.UseBackColor = true;
            this.rgBottomRightMode.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.rgBottomRightMode.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "精确"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "前缀匹配")});
            this.rgBottomRightMode.Properties.LookAndFeel.SkinName = "Office 2007 Blue";
            this.rgBottomRightMode.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.rgBottomRightMode.Size = new System.Drawing.Size(66, 49);
            this.rgBottomRightMode.TabIndex = 2;
            this.rgBottomRightMode.SelectedIndexChanged += new System.EventHandler(this.rgBottomRightMode_SelectedIndexChanged);
            // 
            // lblBottomRightMode
            // 
            this.lblBottomRightMode.Location = new System.Drawing.Point(3, 7);
            this.lblBottomRightMode.Name = "lblBottomRightMode";
            this.lblBottomRightMode.Size = new System.Drawing.Size(28, 14);
            this.lblBottomRightMode.TabIndex = 1;
            this.lblBottomRightMode.Text = "预估";
            // 
            // gridBottomRight
            // 
            this.gridBottomRight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridBottomRight.Location = new System.Drawing.Point(0, 27);
            this.gridBottomRight.LookAndFeel.SkinName = "Office 2007 Blue";
            this.gridBottomRight.LookAndFeel.UseDefaultLookAndFeel = false;
            this.gridBottomRight.MainView = this.gridViewBottomRight;
            this.gridBottomRight.Margin = new System.Windows.Forms.Padding(0);
            this.gridBottomRight.Name = "gridBottomRight";
            this.gridBottomRight.Size = new System.Drawing.Size(392, 223);
            this.gridBottomRight.TabIndex = 2;
            this.gridBottomRight.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewBottomRight});
            // 
            // gridViewBottomRight
            // 
            this.gridViewBottomRight.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCount,
            this.colAmount});
            this.gridViewBottomRight.GridControl = this.gridBottomRight;
            this.gridViewBottomRight.Name = "gridViewBottomRight";
            this.gridViewBottomRight.OptionsView.ColumnAutoWidth = false;
            this.gridViewBottomRight.OptionsView.EnableAppearanceEvenRow = true;
            this.gridViewBottomRight.OptionsView.EnableAppearanceOddRow = true;
            this.gridViewBottomRight.OptionsView.ShowFooter = true;
            this.gridViewBottomRight.OptionsView.ShowGroupPanel = false;
            // 
            // colCount
            // 
            this.colCount.Caption = "笔数";
            this.colCount.FieldName = "笔数";
            this.colCount.Name = "colCount";
            this.colCount.SummaryItem.DisplayFormat = "{0}";
            this.colCount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
            this.colCount.Visible = true;
            this.colCount.VisibleIndex = 0;
            this.colCount.Width = 120;
            // 
            // colAmount
            // 
            this.colAmount.AppearanceCell.Options.UseTextOptions = true;
            this.colAmount.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colAmount.AppearanceHeader.Options.UseTextOptions = true;
            this.colAmount.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colAmount.Caption = "交易担当";
            this.colAmount.DisplayFormat.FormatString = "N2";
            this.colAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colAmount.FieldName = "交易担当";
            this.colAmount.Name = "colAmount";
            this.colAmount.SummaryItem.DisplayFormat = "{0:N2}";
            this.colAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colAmount.Visible = true;
            this.colAmount.VisibleIndex = 1;
            this.colAmount.Width = 120;
            // 
            // panelBottomRight
            // 
            this.panelBottomRight.Controls.Add(this.popupEditBottomRight);
            this.panelBottomRight.Controls.Add(this.lblBottomRightIcon);
            this.panelBottomRight.Controls.Add(this.lblBottomRightMore);
            this.panelBottomRight.Controls.Add(this.lblBottomRightTitle);
            this.panelBottomRight.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelBottomRight.Location = new System.Drawing.Point(0, 0);
            this.panelBottomRight.LookAndFeel.SkinName = "Office 2007 Blue";
            this.panelBottomRight.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelBottomRight.Name = "panelBottomRight";
            this.panelBottomRight.Size = new System.Drawing.Size(392, 27);
            this.panelBottomRight.TabIndex = 3;
            // 
            // popupEditBottomRight
            // 
            this.popupEditBottomRight.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.popupEditBottomRight.EditValue = "全部";
            this.popupEditBottomRight.Location = new System.Drawing.Point(340, 3);
            this.popupEditBottomRight.Name = "popupEditBottomRight";
            this.popupEditBottomRight.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.popupEditBottomRight.Properties.LookAndFeel.SkinName = "Office 2007 Blue";
            this.popupEditBottomRight.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.popupEditBottomRight.Properties.PopupControl = this.popupBottomRight;
            this.popupEditBottomRight.Properties.PopupFormSize = new System.Drawing.Size(101, 107);
            this.popupEditBottomRight.Size = new System.Drawing.Size(47, 21);
            this.popupEditBottomRight.TabIndex = 4;
            // 
            // lblBottomRightIcon
            // 
            this.lblBottomRightIcon.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblBottomRightIcon.Appearance.Image = global::valvaLin.Properties.Resources.iconOptions;
            this.lblBottomRightIcon.Appearance.Options.UseImage = true;
            this.lblBottomRightIcon.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblBottomRightIcon.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.lblBottomRightIcon.Location = new System.Drawing.Point(316, 5);
            this.lblBottomRightIcon.Name = "lblBottomRightIcon";
            this.lblBottomRightIcon.Size = new System.Drawing.Size(21, 20);
            this.lblBottomRightIcon.TabIndex = 3;
            this.lblBottomRightIcon.ToolTip = "选项";
            // 
            // lblBottomRightMore
            // 
            this.lblBottomRightMore.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblBottomRightMore.Appearance.Image = global::valvaLin.Properties.Resources.iconMore;
            this.lblBottomRightMore.Appearance.Options.UseImage = true;
            this.lblBottomRightMore.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblBottomRightMore.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.lblBottomRightMore.Location = new System.Drawing.Point(258, 3);
            this.lblBottomRightMore.Name = "lblBottomRightMore";
            this.lblBottomRightMore.Size = new System.Drawing.Size(45, 20);
            this.lblBottomRightMore.TabIndex = 2;
            this.lblBottomRightMore.Text = "更多";
            this.lblBottomRightMore.ToolTip = "查看更多";
            this.lblBottomRightMore.Click += new System.EventHandler(this.lblMore_Click);
            // 
            // lblBottomRightTitle
            // 
            this.lblBottomRightTitle.Appearance.Image = global::valvaLin.Properties.Resources.iconBottomRightTitle;
            this.lblBottomRightTitle.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblBottomRightTitle.Appearance.Options.UseImage = true;
            this.lblBottomRightTitle.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.lblBottomRightTitle.Location = new System.Drawing.Point(5, 3);
            this.lblBottomRightTitle.Name = "lblBottomRightTitle";
            this.lblBottomRightTitle.Size = new System.Drawing.Size(69, 20);
            this.lblBottomRightTitle.TabIndex = 0;
            this.lblBottomRightTitle.Text = "交易担当";
            // 
            // popupBottomLeft
            // 
            this.popupBottomLeft.Controls.Add(this.chkBottomLeftA);
            this.popupBottomLeft.Controls.Add(this.chkBottomLeftB);
            this.popupBottomLeft.Controls.Add(this.lblBottomLeftCount);
            this.popupBottomLeft.Controls.Add(this.spinBottomLeftCount);
            this.popupBottomLeft.Location = new System.Drawing.Point(244, 29);
            this.popupBottomLeft.LookAndFeel.SkinName = "Office 2007 Blue";
            this.popupBottomLeft.LookAndFeel.UseDefaultLookAndFeel = false;
            this.popupBottomLeft.Name = "popupBottomLeft";
            this.popupBottomLeft.Size = new System.Drawing.Size(101, 107);
            this.popupBottomLeft.TabIndex = 5;
            // 
            // chkBottomLeftA
            // 
            this.chkBottomLeftA.EditValue = true;
            this.chkBottomLeftA.Location = new System.Drawing.Point(5, 55);
            this.chkBottomLeftA.Name = "chkBottomLeftA";
            this.chkBottomLeftA.Properties.Caption = "交易日期";
            this.chkBottomLeftA.Properties.LookAndFeel.SkinName = "Office 2007 Blue";
            this.chkBottomLeftA.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.chkBottomLeftA.Size = new System.Drawing.Size(89, 19);
            this.chkBottomLeftA.TabIndex = 2;
            this.chkBottomLeftA.CheckedChanged += new System.EventHandler(this.chkBottomLeft_CheckedChanged);
            // 
            // chkBottomLeftB
            // 
            this.chkBottomLeftB.EditValue = true;
            this.chkBottomLeftB.Location = new System.Drawing.Point(5, 30);
            this.chkBottomLeftB.Name = "chkBottomLeftB";
            this.chkBottomLeftB.Properties.Caption = "行数";
            this.chkBottomLeftB.Properties.LookAndFeel.SkinName = "Office 2007 Blue";
            this.chkBottomLeftB.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.chkBottomLeftB.Size = new System.Drawing.Size(89, 19);
            this.chkBottomLeftB.TabIndex = 2;
            this.chkBottomLeftB.CheckedChanged += new System.EventHandler(this.chkBottomLeft_CheckedChanged);
            // 
            // lblBottomLeftCount
            // 
            this.lblBottomLeftCount.Location = new System.Drawing.Point(3, 7);
            this.lblBottomLeftCount.Name = "lblBottomLeftCount";
            this.lblBottomLeftCount.Size = new System.Drawing.Size(52, 14);
            this.lblBottomLeftCount.TabIndex = 1;
            this.lblBottomLeftCount.Text = "交易前缀";
            // 
            // spinBottomLeftCount
            // 
            this.spinBottomLeftCount.EditValue = new decimal(new int[] {
            6,
            0,
            0,
            0});
            this.spinBottomLeftCount.Location = new System.Drawing.Point(61, 3);
            this.spinBottomLeftCount.Name = "spinBottomLeftCount";
            this.spinBottomLeftCount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinBottomLeftCount.Properties.IsFloatValue = false;
            this.spinBottomLeftCount.Properties.LookAndFeel.SkinName = "Office 2007 Blue";
            this.spinBottomLeftCount.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.spinBottomLeftCount.Properties.Mask.EditMask = "N00";
            this.spinBottomLeftCount.Properties.MaxValue = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.spinBottomLeftCount.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinBottomLeftCount.Size = new System.Drawing.Size(33, 21);
            this.spinBottomLeftCount.TabIndex = 0;
            this.spinBottomLeftCount.EditValueChanged += new System.EventHandler(this.spinBottomLeftCount_EditValueChanged);
            // 
            // chartBottomLeft
            // 
            xyDiagram1.AxisX.Range.ScrollingRange.SideMarginsEnabled = true;
            xyDiagram1.AxisX.Range.SideMarginsEnabled = true;
            xyDiagram1.AxisX.VisibleInPanesSerializable = "-1";
            xyDiagram1.AxisY.Range.ScrollingRange.SideMarginsEnabled = true;
            xyDiagram1.AxisY.Range.SideMarginsEnabled = true;
            xyDiagram1.AxisY.VisibleInPanesSerializable = "-1";
            this.chartBottomLeft.Diagram = xyDiagram1;
            this.chartBottomLeft.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chartBottomLeft.Location = new System.Drawing.Point(0, 27);
            this.chartBottomLeft.Name = "chartBottomLeft";
            this.chartBottomLeft.RuntimeHitTesting = true;
            series1.ArgumentDataMember = "日期";
            pointSeriesLabel1.LineVisible = true;
            series1.Label = pointSeriesLabel1;
            series1.LegendText = "金额";
            series1.Name = "金额";
            series1.ValueDataMembersSerializable = "金额";
            splineSeriesView1.Color = System.Drawing.Color.SteelBlue;
            series1.View = splineSeriesView1;
            series2.ArgumentDataMember = "日期";
            pointSeriesLabel2.LineVisible = true;
            series2.Label = pointSeriesLabel2;
            series2.LegendText = "数量";
            series2.Name = "数量";
            series2.ValueDataMembersSerializable = "数量";
            splineSeriesView2.Color = System.Drawing.Color.OrangeRed;
            splineSeriesView2.LineStyle.DashStyle = DevExpress.XtraCharts.DashStyle.DashDotDot;
            series2.View = splineSeriesView2;
            this.chartBottomLeft.SeriesSerializable = new DevExpress.XtraCharts.Series[] {
            series1,
            series2};
            pointSeriesLabel3.LineVisible = true;
            this.chartBottomLeft.SeriesTemplate.Label = pointSeriesLabel3;
            this.chartBottomLeft.SeriesTemplate.View = splineSeriesView3;
            this.chartBottomLeft.Size = new System.Drawing.Size(298, 223);
            this.chartBottomLeft.TabIndex = 3;
            // 
            // panelBottomLeft
            // 
            this.panelBottomLeft.Controls.Add(this.popupEditBottomLeft);
            this.panelBottomLeft.Controls.Add(this.lblBottomLeftIcon);
            this.panelBottomLeft.Controls.Add(this.lblBottomLeftMore);
            this.panelBottomLeft.Controls.Add(this.lblBottomLeftTitle);
            this.panelBottomLeft.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelBottomLeft.Location = new System.Drawing.Point(0, 0);
            this.panelBottomLeft.LookAndFeel.SkinName = "Office 2007 Blue";
            this.panelBottomLeft.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelBottomLeft.Name = "panelBottomLeft";
            this.panelBottomLeft.Size = new System.Drawing.Size(298, 27);
            this.panelBottomLeft.TabIndex = 4;
            // 
            // popupEditBottomLeft
            // 
            this.popupEditBottomLeft.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.popupEditBottomLeft.EditValue = "全部";
            this.popupEditBottomLeft.Location = new System.Drawing.Point(243, 3);
            this.popupEditBottomLeft.Name = "popupEditBottomLeft";
            this.popupEditBottomLeft.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.popupEditBottomLeft.Properties.LookAndFeel.SkinName = "Office 2007 Blue";
            this.popupEditBottomLeft.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.popupEditBottomLeft.Properties.PopupControl = this.popupBottomLeft;
            this.popupEditBottomLeft.Properties.PopupFormSize = new System.Drawing.Size(101, 107);
            this.popupEditBottomLeft.Size = new System.Drawing.Size(47, 21);
            this.popupEditBottomLeft.TabIndex = 4;
            // 
            // lblBottomLeftIcon
            // 
            this.lblBottomLeftIcon.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblBottomLeftIcon.Appearance.Image = global::valvaLin.Properties.Resources.iconOptions;
            this.lblBottomLeftIcon.Appearance.Options.UseImage = true;
            this.lblBottomLeftIcon.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblBottomLeftIcon.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.lblBottomLeftIcon.Location = new System.Drawing.Point(219, 3);
            this.lblBottomLeftIcon.Name = "lblBottomLeftIcon";
            this.lblBottomLeftIcon.Size = new System.Drawing.Size(21, 20);
            this.lblBottomLeftIcon.TabIndex = 3;
            this.lblBottomLeftIcon.ToolTip = "选项";
            // 
            // lblBottomLeftMore
            // 
            this.lblBottomLeftMore.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblBottomLeftMore.Appearance.Image = global::valvaLin.Properties.Resources.iconMore;
            this.lblBottomLeftMore.Appearance.Options.UseImage = true;
            this.lblBottomLeftMore.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblBottomLeftMore.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.lblBottomLeftMore.Location = new System.Drawing.Point(161, 3);
            this.lblBottomLeftMore.Name = "lblBottomLeftMore";
            this.lblBottomLeftMore.Size = new System.Drawing.Size(45, 20);
            this.lblBottomLeftMore.TabIndex = 2;
            this.lblBottomLeftMore.Text = "更多";
            this.lblBottomLeftMore.ToolTip = "查看更多";
            this.lblBottomLeftMore.Click += new System.EventHandler(this.lblMore_Click);
            // 
            // lblBottomLeftTitle
            // 
            this.lblBottomLeftTitle.Appearance.Image = global::valvaLin.Properties.Resources.iconBottomLeftTitle;
            this.lblBottomLeftTitle.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblBottomLeftTitle.Appearance.Options.UseImage = true;
            this.lblBottomLeftTitle.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.lblBottomLeftTitle.Location = new System.Drawing.Point(5, 3);
            this.lblBottomLeftTitle.Name = "lblBottomLeftTitle";
            this.lblBottomLeftTitle.Size = new System.Drawing.Size(69, 20);
            this.lblBottomLeftTitle.TabIndex = 0;
            this.lblBottomLeftTitle.Text = "交易数据";
            // 
            // splitTop
            // 
            this.splitTop.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::valvaLin.Properties.Settings.Default, "splitTop", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.splitTop.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitTop.Location = new System.Drawing.Point(0, 0);
            this.splitTop.LookAndFeel.SkinName = "Office 2007 Blue";
            this.splitTop.LookAndFeel.UseDefaultLookAndFeel = false;
            this.splitTop.Name = "splitTop";
            this.splitTop.Panel2.Controls.Add(this.popupTopRight);
            this.splitTop.Panel2.Controls.Add(this.chartTopRight);
            this.splitTop.Panel2.Controls.Add(this.panelTopRight);
            this.splitTop.Panel2.Text = "Panel2";
            this.splitTop.Panel1.Controls.Add(this.popupTopLeft);
            this.splitTop.Panel1.Controls.Add(this.chartTopLeft);
            this.splitTop.Panel1.Controls.Add(this.panelTopLeft);
            this.splitTop.Panel1.Text = "Panel1";
            this.splitTop.Size = new System.Drawing.Size(696, 234);
            this.splitTop.SplitterPosition = 392;
            this.splitTop.TabIndex = 0;
            this.splitTop.Text = global::valvaLin.Properties.Settings.Default.splitTop;
            // 
            // popupTopRight
            // 
            this.popupTopRight.Controls.Add(this.chkTopRightA);
            this.popupTopRight.Controls.Add(this.chkTopRightB);
            this.popupTopRight.Controls.Add(this.chkTopRightC);
            this.popupTopRight.Controls.Add(this.lblTopRightCount);
            this.popupTopRight.Controls.Add(this.spinTopRightCount);
            this.popupTopRight.Location = new System.Drawing.Point(229, 29);
            this.popupTopRight.LookAndFeel.SkinName = "Office 2007 Blue";
            this.popupTopRight.LookAndFeel.UseDefaultLookAndFeel = false;
            this.popupTopRight.Name = "popupTopRight";
            this.popupTopRight.Size = new System.Drawing.Size(101, 107);
            this.popupTopRight.TabIndex = 2;
            // 
            // chkTopRightA
            // 
            this.chkTopRightA.Location = new System.Drawing.Point(5, 80);
            this.chkTopRightA.Name = "chkTopRightA";
            this.chkTopRightA.Properties.Caption = "执行";
            this.chkTopRightA.Properties.LookAndFeel.SkinName = "Office 2007 Blue";
            this.chkTopRightA.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.chkTopRightA.Size = new System.Drawing.Size(87, 19);
            this.chkTopRightA.TabIndex = 2;
            this.chkTopRightA.CheckedChanged += new System.EventHandler(this.chkTopRightA_CheckedChanged);
            // 
            // chkTopRightB
            // 
            this.chkTopRightB.Location = new System.Drawing.Point(5, 55);
            this.chkTopRightB.Name = "chkTopRightB";
            this.chkTopRightB.Properties.Caption = "包含";
            this.chkTopRightB.Properties.LookAndFeel.SkinName = "Office 2007 Blue";
            this.chkTopRightB.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.chkTopRightB.Size = new System.Drawing.Size(89, 19);
            this.chkTopRightB.TabIndex = 2;
            this.chkTopRightB.CheckedChanged += new System.EventHandler(this.chkTopRight_CheckedChanged);
            // 
            // chkTopRightC
            // 
            this.chkTopRightC.EditValue = true;
            this.chkTopRightC.Location = new System.Drawing.Point(5, 30);
            this.chkTopRightC.Name = "chkTopRightC";
            this.chkTopRightC.Properties.Caption = "数据库";
            this.chkTopRightC.Properties.LookAndFeel.SkinName = "Office 2007 Blue";
            this.chkTopRightC.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.chkTopRightC.Size = new System.Drawing.Size(89, 19);
            this.chkTopRightC.TabIndex = 2;
            this.chkTopRightC.CheckedChanged += new System.EventHandler(this.chkTopRight_CheckedChanged);
            // 
            // lblTopRightCount
            // 
            this.lblTopRightCount.Location = new System.Drawing.Point(3, 7);
            this.lblTopRightCount.Name = "lblTopRightCount";
            this.lblTopRightCount.Size = new System.Drawing.Size(52, 14);
            this.lblTopRightCount.TabIndex = 1;
            this.lblTopRightCount.Text = "显示数量";
            // 
            // spinTopRightCount
            // 
            this.spinTopRightCount.EditValue = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.spinTopRightCount.Location = new System.Drawing.Point(61, 3);
            this.spinTopRightCount.Name = "spinTopRightCount";
            this.spinTopRightCount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinTopRightCount.Properties.IsFloatValue = false;
            this.spinTopRightCount.Properties.LookAndFeel.SkinName = "Office 2007 Blue";
            this.spinTopRightCount.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.spinTopRightCount.Properties.Mask.EditMask = "N00";
            this.spinTopRightCount.Properties.MaxValue = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.spinTopRightCount.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinTopRightCount.Size = new System.Drawing.Size(33, 21);
            this.spinTopRightCount.TabIndex = 0;
            this.spinTopRightCount.EditValueChanged += new System.EventHandler(this.spinTopRightCount_EditValueChanged);
            // 
            // chartTopRight
            // 
            this.chartTopRight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chartTopRight.Location = new System.Drawing.Point(0, 27);
            this.chartTopRight.Name = "chartTopRight";
            series3.ArgumentDataMember = "名称";
            pieSeriesLabel1.LineVisible = true;
            pieSeriesLabel1.Position = DevExpress.XtraCharts.PieSeriesLabelPosition.Inside;
            series3.Label = pieSeriesLabel1;
            piePointOptions1.PercentOptions.PercentageAccuracy = 4;
            piePointOptions1.PointView = DevExpress.XtraCharts.PointView.ArgumentAndValues;
            piePointOptions1.ValueNumericOptions.Format = DevExpress.XtraCharts.NumericFormat.Percent;
            series3.LegendPointOptions = piePointOptions1;
            series3.LegendText = "占比";
            series3.Name = "比例";
            piePointOptions2.PercentOptions.PercentageAccuracy = 4;
            piePointOptions2.PointView = DevExpress.XtraCharts.PointView.ArgumentAndValues;
            piePointOptions2.ValueNumericOptions.Format = DevExpress.XtraCharts.NumericFormat.Percent;
            series3.PointOptions = piePointOptions2;
            series3.SynchronizePointOptions = false;
            series3.TopNOptions.Enabled = true;
            series3.TopNOptions.OthersArgument = "其他";
            series3.ValueDataMembersSerializable = "交易占比";
            pieSeriesView1.ExplodeMode = DevExpress.XtraCharts.PieExplodeMode.MinValue;
            pieSeriesView1.RuntimeExploding = true;
            series3.View = pieSeriesView1;
            this.chartTopRight.SeriesSerializable = new DevExpress.XtraCharts.Series[] {
            series3};
            pieSeriesLabel2.LineVisible = true;
            this.chartTopRight.SeriesTemplate.Label = pieSeriesLabel2;
            pieSeriesView2.RuntimeExploding = false;
            this.chartTopRight.SeriesTemplate.View = pieSeriesView2;
            this.chartTopRight.Size = new System.Drawing.Size(392, 207);
            this.chartTopRight.TabIndex = 3;
            // 
            // panelTopRight
            // 
            this.panelTopRight.Controls.Add(this.popupEditTopRight);
            this.panelTopRight.Controls.Add(this.lblTopRightIcon);
            this.panelTopRight.Controls.Add(this.lblTopRightMore);
            this.panelTopRight.Controls.Add(this.lblTopRightTitle);
            this.panelTopRight.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTopRight.Location = new System.Drawing.Point(0, 0);
            this.panelTopRight.LookAndFeel.SkinName = "Office 2007 Blue";
            this.panelTopRight.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelTopRight.Name = "panelTopRight";
            this.panelTopRight.Size = new System.Drawing.Size(392, 27);
            this.panelTopRight.TabIndex = 0;
            // 
            // popupEditTopRight
            // 
            this.popupEditTopRight.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.popupEditTopRight.EditValue = "全部";
            this.popupEditTopRight.Location = new System.Drawing.Point(340, 3);
            this.popupEditTopRight.Name = "popupEditTopRight";
            this.popupEditTopRight.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.popupEditTopRight.Properties.LookAndFeel.SkinName = "Office 2007 Blue";
            this.popupEditTopRight.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.popupEditTopRight.Properties.PopupControl = this.popupTopRight;
            this.popupEditTopRight.Properties.PopupFormSize = new System.Drawing.Size(101, 107);
            this.popupEditTopRight.Size = new System.Drawing.Size(47, 21);
            this.popupEditTopRight.TabIndex = 1;
            // 
            // lblTopRightIcon
            // 
            this.lblTopRightIcon.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTopRightIcon.Appearance.Image = global::valvaLin.Properties.Resources.iconOptions;
            this.lblTopRightIcon.Appearance.Options.UseImage = true;
            this.lblTopRightIcon.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblTopRightIcon.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.lblTopRightIcon.Location = new System.Drawing.Point(316, 3);
            this.lblTopRightIcon.Name = "lblTopRightIcon";
            this.lblTopRightIcon.Size = new System.Drawing.Size(21, 20);
            this.lblTopRightIcon.TabIndex = 0;
            this.lblTopRightIcon.ToolTip = "选项";
            // 
            // lblTopRightMore
            // 
            this.lblTopRightMore.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTopRightMore.Appearance.Image = global::valvaLin.Properties.Resources.iconMore;
            this.lblTopRightMore.Appearance.Options.UseImage = true;
            this.lblTopRightMore.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblTopRightMore.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.lblTopRightMore.Location = new System.Drawing.Point(258, 3);
            this.lblTopRightMore.Name = "lblTopRightMore";
            this.lblTopRightMore.Size = new System.Drawing.Size(45, 20);
            this.lblTopRightMore.TabIndex = 0;
            this.lblTopRightMore.Text = "更多";
            this.lblTopRightMore.ToolTip = "查看更多";
            this.lblTopRightMore.Click += new System.EventHandler(this.lblMore_Click);
            // 
            // lblTopRightTitle
            // 
            this.lblTopRightTitle.Appearance.Image = global::valvaLin.Properties.Resources.iconTopRightTitle;
            this.lblTopRightTitle.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTopRightTitle.Appearance.Options.UseImage = true;
            this.lblTopRightTitle.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.lblTopRightTitle.Location = new System.Drawing.Point(5, 3);
            this.lblTopRightTitle.Name = "lblTopRightTitle";
            this.lblTopRightTitle.Size = new System.Drawing.Size(69, 20);
            this.lblTopRightTitle.TabIndex = 0;
            this.lblTopRightTitle.Text = "交易占比";
            // 
            // popupTopLeft
            // 
            this.popupTopLeft.Controls.Add(this.chkTopLeftA);
            this.popupTopLeft.Controls.Add(this.chkTopLeftB);
            this.popupTopLeft.Controls.Add(this.lblTopLeftCount);
            this.popupTopLeft.Controls.Add(this.spinTopLeftCount);
            this.popupTopLeft.Location = new System.Drawing.Point(245, 29);
            this.popupTopLeft.LookAndFeel.SkinName = "Office 2007 Blue";
            this.popupTopLeft.LookAndFeel.UseDefaultLookAndFeel = false;
            this.popupTopLeft.Name = "popupTopLeft";
            this.popupTopLeft.Size = new System.Drawing.Size(101, 107);
            this.popupTopLeft.TabIndex = 6;
            // 
            // chkTopLeftA
            // 
            this.chkTopLeftA.Location = new System.Drawing.Point(5, 55);
            this.chkTopLeftA.Name = "chkTopLeftA";
            this.chkTopLeftA.Properties.Caption = "交易日期";
            this.chkTopLeftA.Properties.LookAndFeel.SkinName = "Office 2007 Blue";
            this.chkTopLeftA.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.chkTopLeftA.Size = new System.Drawing.Size(89, 19);
            this.chkTopLeftA.TabIndex = 2;
            this.chkTopLeftA.CheckedChanged += new System.EventHandler(this.chkTopLeft_CheckedChanged);
            // 
            // chkTopLeftB
            // 
            this.chkTopLeftB.EditValue = true;
            this.chkTopLeftB.Location = new System.Drawing.Point(5, 30);
            this.chkTopLeftB.Name = "chkTopLeftB";
            this.chkTopLeftB.Properties.Caption = "行数";
            this.chkTopLeftB.Properties.LookAndFeel.SkinName = "Office 2007 Blue";
            this.chkTopLeftB.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.chkTopLeftB.Size = new System.Drawing.Size(89, 19);
            this.chkTopLeftB.TabIndex = 2;
            this.chkTopLeftB.CheckedChanged += new System.EventHandler(this.chkTopLeft_CheckedChanged);
            // 
            // lblTopLeftCount
            // 
            this.lblTopLeftCount.Location = new System.Drawing.Point(3, 7);
            this.lblTopLeftCount.Name = "lblTopLeftCount";
            this.lblTopLeftCount.Size = new System.Drawing.Size(52, 14);
            this.lblTopLeftCount.TabIndex = 1;
            this.lblTopLeftCount.Text = "显示数量";
            // 
            // spinTopLeftCount
            // 
            this.spinTopLeftCount.EditValue = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.spinTopLeftCount.Location = new System.Drawing.Point(61, 3);
            this.spinTopLeftCount.Name = "spinTopLeftCount";
            this.spinTopLeftCount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinTopLeftCount.Properties.IsFloatValue = false;
            this.spinTopLeftCount.Properties.LookAndFeel.SkinName = "Office 2007 Blue";
            this.spinTopLeftCount.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.spinTopLeftCount.Properties.Mask.EditMask = "N00";
            this.spinTopLeftCount.Properties.MaxValue = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.spinTopLeftCount.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinTopLeftCount.Size = new System.Drawing.Size(33, 21);
            this.spinTopLeftCount.TabIndex = 0;
            this.spinTopLeftCount.EditValueChanged += new System.EventHandler(this.spinTopLeftCount_EditValueChanged);
            // 
            // chartTopLeft
            // 
            xyDiagram2.AxisX.Label.Angle = -30;
            xyDiagram2.AxisX.Range.ScrollingRange.SideMarginsEnabled = true;
            xyDiagram2.AxisX.Range.SideMarginsEnabled = true;
            xyDiagram2.AxisX.VisibleInPanesSerializable = "-1";
            xyDiagram2.AxisY.Range.ScrollingRange.SideMarginsEnabled = true;
            xyDiagram2.AxisY.Range.SideMarginsEnabled = true;
            xyDiagram2.AxisY.VisibleInPanesSerializable = "-1";
            this.chartTopLeft.Diagram = xyDiagram2;
            this.chartTopLeft.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chartTopLeft.Location = new System.Drawing.Point(0, 27);
            this.chartTopLeft.Name = "chartTopLeft";
            series4.ArgumentDataMember = "项目";
            sideBySideBarSeriesLabel1.LineVisible = true;
            series4.Label = sideBySideBarSeriesLabel1;
            series4.Name = "金额";
            pointOptions1.ValueNumericOptions.Format = DevExpress.XtraCharts.NumericFormat.Currency;
            series4.PointOptions = pointOptions1;
            series4.TopNOptions.Enabled = true;
            series4.TopNOptions.OthersArgument = "其他";
            series4.ValueDataMembersSerializable = "数值";
            this.chartTopLeft.SeriesSerializable = new DevExpress.XtraCharts.Series[] {
            series4};
            sideBySideBarSeriesLabel2.LineVisible = true;
            this.chartTopLeft.SeriesTemplate.Label = sideBySideBarSeriesLabel2;
            this.chartTopLeft.Size = new System.Drawing.Size(298, 207);
            this.chartTopLeft.TabIndex = 3;
            // 
            // panelTopLeft
            // 
            this.panelTopLeft.Controls.Add(this.popupEditTopLeft);
            this.panelTopLeft.Controls.Add(this.lblTopLeftIcon);
            this.panelTopLeft.Controls.Add(this.lblTopLeftMore);
            this.panelTopLeft.Controls.Add(this.lblTopLeftTitle);
            this.panelTopLeft.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTopLeft.Location = new System.Drawing.Point(0, 0);
            this.panelTopLeft.LookAndFeel.SkinName = "Office 2007 Blue";
            this.panelTopLeft.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelTopLeft.Name = "panelTopLeft";
            this.panelTopLeft.Size = new System.Drawing.Size(298, 27);
            this.panelTopLeft.TabIndex = 1;
            // 
            // popupEditTopLeft
            // 
            this.popupEditTopLeft.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.popupEditTopLeft.EditValue = "全部";
            this.popupEditTopLeft.Location = new System.Drawing.Point(247, 3);
            this.popupEditTopLeft.Name = "popupEditTopLeft";
            this.popupEditTopLeft.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.popupEditTopLeft.Properties.LookAndFeel.SkinName = "Office 2007 Blue";
            this.popupEditTopLeft.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.popupEditTopLeft.Properties.PopupControl = this.popupTopLeft;
            this.popupEditTopLeft.Properties.PopupFormSize = new System.Drawing.Size(101, 107);
            this.popupEditTopLeft.Size = new System.Drawing.Size(47, 21);
            this.popupEditTopLeft.TabIndex = 4;
            // 
            // lblTopLeftIcon
            // 
            this.lblTopLeftIcon.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTopLeftIcon.Appearance.Image = global::valvaLin.Properties.Resources.iconOptions;
            this.lblTopLeftIcon.Appearance.Options.UseImage = true;
            this.lblTopLeftIcon.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblTopLeftIcon.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.lblTopLeftIcon.Location = new System.Drawing.Point(223, 3);
            this.lblTopLeftIcon.Name = "lblTopLeftIcon";
            this.lblTopLeftIcon.Size = new System.Drawing.Size(21, 20);
            this.lblTopLeftIcon.TabIndex = 3;
            this.lblTopLeftIcon.ToolTip = "选项";
            // 
            // lblTopLeftMore
            // 
            this.lblTopLeftMore.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTopLeftMore.Appearance.Image = global::valvaLin.Properties.Resources.iconMore;
            this.lblTopLeftMore.Appearance.Options.UseImage = true;
            this.lblTopLeftMore.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblTopLeftMore.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.lblTopLeftMore.Location = new System.Drawing.Point(165, 3);
            this.lblTopLeftMore.Name = "lblTopLeftMore";
            this.lblTopLeftMore.Size = new System.Drawing.Size(45, 20);
            this.lblTopLeftMore.TabIndex = 2;
            this.lblTopLeftMore.Text = "更多";
            this.lblTopLeftMore.ToolTip = "查看更多";
            this.lblTopLeftMore.Click += new System.EventHandler(this.lblMore_Click);
            // 
            // lblTopLeftTitle
            // 
            this.lblTopLeftTitle.Appearance.Image = global::valvaLin.Properties.Resources.iconTopLeftTitle;
            this.lblTopLeftTitle.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTopLeftTitle.Appearance.Options.UseImage = true;
            this.lblTopLeftTitle.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.lblTopLeftTitle.Location = new System.Drawing.Point(5, 3);
            this.lblTopLeftTitle.Name = "lblTopLeftTitle";
            this.lblTopLeftTitle.Size = new System.Drawing.Size(110, 20);
            this.lblTopLeftTitle.TabIndex = 0;
            this.lblTopLeftTitle.Text = "交易用户(操作员)";
            // 
            // dlgHomepage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(696, 490);
            this.Controls.Add(this.splitMain);
            this.DockAreas = WeifenLuo.WinFormsUI.Docking.DockAreas.Document;
            this.Name = "dlgHomepage";
            this.TabText = "首页";
            this.Text = "首页";
            this.Load += new System.EventHandler(this.dlgHomepage_Load);
            ((System.ComponentModel.ISupportInitialize)(this.splitMain)).EndInit();
            this.splitMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitBottom)).EndInit();
            this.splitBottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.popupBottomRight)).EndInit();
            this.popupBottomRight.ResumeLayout(false);
            this.popupBottomRight.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rgBottomRightMode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridBottomRight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewBottomRight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelBottomRight)).EndInit();
            this.panelBottomRight.ResumeLayout(false);
            this.panelBottomRight.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.popupEditBottomRight.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupBottomLeft)).EndInit();
            this.popupBottomLeft.ResumeLayout(false);
            this.popupBottomLeft.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkBottomLeftA.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkBottomLeftB.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinBottomLeftCount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(xyDiagram1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pointSeriesLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(splineSeriesView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pointSeriesLabel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(splineSeriesView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pointSeriesLabel3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(splineSeriesView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartBottomLeft)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelBottomLeft)).EndInit();
            this.panelBottomLeft.ResumeLayout(false);
            this.panelBottomLeft.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.popupEditBottomLeft.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitTop)).EndInit();
            this.splitTop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.popupTopRight)).EndInit();
            this.popupTopRight.ResumeLayout(false);
            this.popupTopRight.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkTopRightA.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkTopRightB.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkTopRightC.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinTopRightCount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pieSeriesLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pieSeriesView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pieSeriesLabel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pieSeriesView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartTopRight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelTopRight)).EndInit();
            this.panelTopRight.ResumeLayout(false);
            this.panelTopRight.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.popupEditTopRight.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupTopLeft)).EndInit();
            this.popupTopLeft.ResumeLayout(false);
            this.popupTopLeft.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkTopLeftA.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkTopLeftB.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinTopLeftCount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(xyDiagram2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesLabel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartTopLeft)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelTopLeft)).EndInit();
            this.panelTopLeft.ResumeLayout(false);
            this.panelTopLeft.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.popupEditTopLeft.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.SplitContainerControl splitMain;
        private DevExpress.XtraEditors.SplitContainerControl splitBottom;
        private DevExpress.XtraEditors.SplitContainerControl splitTop;
        private PopupContainerControl popupBottomRight;
        private RadioGroup rgBottomRightMode;
        private LabelControl lblBottomRightMode;
        private DevExpress.XtraGrid.GridControl gridBottomRight;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewBottomRight;
        private DevExpress.XtraGrid.Columns.GridColumn colCount;
        private DevExpress.XtraGrid.Columns.GridColumn colAmount;
        private PanelControl panelBottomRight;
        private DevExpress.XtraEditors.PopupContainerEdit popupEditBottomRight;
        private LabelControl lblBottomRightIcon;
        private LabelControl lblBottomRightMore;
        private LabelControl lblBottomRightTitle;
        private PopupContainerControl popupBottomLeft;
        private CheckEdit chkBottomLeftA;
        private CheckEdit chkBottomLeftB;
        private LabelControl lblBottomLeftCount;
        private DevExpress.XtraEditors.SpinEdit spinBottomLeftCount;
        private DevExpress.XtraCharts.ChartControl chartBottomLeft;
        private PanelControl panelBottomLeft;
        private DevExpress.XtraEditors.PopupContainerEdit popupEditBottomLeft;
        private LabelControl lblBottomLeftIcon;
        private LabelControl lblBottomLeftMore;
        private LabelControl lblBottomLeftTitle;
        private PopupContainerControl popupTopRight;
        private CheckEdit chkTopRightA;
        private CheckEdit chkTopRightB;
        private CheckEdit chkTopRightC;
        private LabelControl lblTopRightCount;
        private DevExpress.XtraEditors.SpinEdit spinTopRightCount;
        private DevExpress.XtraCharts.ChartControl chartTopRight;
        private PanelControl panelTopRight;
        private DevExpress.XtraEditors.PopupContainerEdit popupEditTopRight;
        private LabelControl lblTopRightIcon;
        private LabelControl lblTopRightMore;
        private LabelControl lblTopRightTitle;
        private PopupContainerControl popupTopLeft;
        private CheckEdit chkTopLeftA;
        private CheckEdit chkTopLeftB;
        private LabelControl lblTopLeftCount;
        private DevExpress.XtraEditors.SpinEdit spinTopLeftCount;
        private DevExpress.XtraCharts.ChartControl chartTopLeft;
        private PanelControl panelTopLeft;
        private DevExpress.XtraEditors.PopupContainerEdit popupEditTopLeft;
        private LabelControl lblTopLeftIcon;
        private LabelControl lblTopLeftMore;
        private LabelControl lblTopLeftTitle;
    }
}
