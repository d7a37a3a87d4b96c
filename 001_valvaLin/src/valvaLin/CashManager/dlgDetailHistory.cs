/*
 * Builds the layout of a docked document window that can only dock in the document area. A grid
 * fills the space under two top-docked panels: one holds thirteen checkboxes, and the other holds
 * the query editors and a button. All checkboxes start checked. Twelve share one CheckedChanged
 * handler, and checkEdit6 has its own.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;

using ZalneNex.Interface;

using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace valvaLin.CashManager
{
	public partial class dlgDetailHistory : DockContent, IRefresh, IPrint, IExport
	{
		/// <summary>
		/// Every BeginInit and SuspendLayout is paired with an EndInit or ResumeLayout at the end,
		/// so that property changes made here do not trigger relayout part way through. The grid is
		/// added to Controls before the panels, which lets its Fill docking take only the space the
		/// two panels leave.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new Container();
			SuperToolTip superToolTip1 = new SuperToolTip();
			ToolTipItem toolTipItem1 = new ToolTipItem();
			SuperToolTip superToolTip2 = new SuperToolTip();
			ToolTipItem toolTipItem2 = new ToolTipItem();
			SuperToolTip superToolTip3 = new SuperToolTip();
			ToolTipItem toolTipItem3 = new ToolTipItem();
			SuperToolTip superToolTip4 = new SuperToolTip();
			ToolTipItem toolTipItem4 = new ToolTipItem();
			SuperToolTip superToolTip5 = new SuperToolTip();
			ToolTipItem toolTipItem5 = new ToolTipItem();
			SuperToolTip superToolTip6 = new SuperToolTip();
			ToolTipItem toolTipItem6 = new ToolTipItem();
			SuperToolTip superToolTip7 = new SuperToolTip();
			ToolTipItem toolTipItem7 = new ToolTipItem();
			SuperToolTip superToolTip8 = new SuperToolTip();
			ToolTipItem toolTipItem8 = new ToolTipItem();
			this.gridControl = new GridControl();
			this.contextMenuStrip = new ContextMenuStrip(this.components);
			this.menuItem1 = new ToolStripMenuItem();
			this.menuItem2 = new ToolStripMenuItem();
			this.toolStripSeparator1 = new ToolStripSeparator();
			this.menuItem3 = new ToolStripMenuItem();
			this.menuItem4 = new ToolStripMenuItem();
			this.toolStripSeparator2 = new ToolStripSeparator();
			this.menuItem5 = new ToolStripMenuItem();
			this.menuItem6 = new ToolStripMenuItem();
			this.toolStripSeparator3 = new ToolStripSeparator();
			this.menuItem7 = new ToolStripMenuItem();
			this.menuItem8 = new ToolStripMenuItem();
			this.toolStripSeparator4 = new ToolStripSeparator();
			this.menuItem9 = new ToolStripMenuItem();
			this.menuItem10 = new ToolStripMenuItem();
			this.toolStripSeparator5 = new ToolStripSeparator();
			this.menuItem11 = new ToolStripMenuItem();
			this.toolStripSeparator6 = new ToolStripSeparator();
			this.menuItem12 = new ToolStripMenuItem();
			this.menuItem13 = new ToolStripMenuItem();
			this.toolStripSeparator7 = new ToolStripSeparator();
			this.menuItem14 = new ToolStripMenuItem();
			this.menuItem15 = new ToolStripMenuItem();
			this.menuItem16 = new ToolStripMenuItem();
			this.menuItem17 = new ToolStripMenuItem();
			this.gridView = new GridView();
			this.panelOptions = new PanelControl();
			this.labelControl1 = new LabelControl();
			this.checkEdit1 = new CheckEdit();
			this.checkEdit2 = new CheckEdit();
			this.checkEdit3 = new CheckEdit();
			this.checkEdit4 = new CheckEdit();
			this.checkEdit5 = new CheckEdit();
			this.checkEdit6 = new CheckEdit();
			this.checkEdit7 = new CheckEdit();
			this.checkEdit8 = new CheckEdit();
			this.checkEdit9 = new CheckEdit();
			this.checkEdit10 = new CheckEdit();
			this.checkEdit11 = new CheckEdit();
			this.checkEdit12 = new CheckEdit();
			this.checkEdit13 = new CheckEdit();
			this.panelQuery = new PanelControl();
			this.buttonQuery = new SimpleButton();
			this.comboBoxEdit1 = new ComboBoxEdit();
			this.labelControl2 = new LabelControl();
			this.gridLookUpEdit查询值 = new GridLookUpEdit();
			this.gridLookUpEditView = new GridView();
			this.labelControl3 = new LabelControl();
			this.dateEdit2 = new DateEdit();
			this.dateEdit1 = new DateEdit();
			this.labelControl4 = new LabelControl();
			this.labelControl5 = new LabelControl();
			this.comboBoxEdit2 = new ComboBoxEdit();
			((ISupportInitialize)(this.gridControl)).BeginInit();
			this.contextMenuStrip.SuspendLayout();
			((ISupportInitialize)(this.gridView)).BeginInit();
			((ISupportInitialize)(this.panelOptions)).BeginInit();
			this.panelOptions.SuspendLayout();
			((ISupportInitialize)(this.checkEdit1.Properties)).BeginInit();
			((ISupportInitialize)(this.checkEdit2.Properties)).BeginInit();
			((ISupportInitialize)(this.checkEdit3.Properties)).BeginInit();
			((ISupportInitialize)(this.checkEdit4.Properties)).BeginInit();
			((ISupportInitialize)(this.checkEdit5.Properties)).BeginInit();
			((ISupportInitialize)(this.checkEdit6.Properties)).BeginInit();
			((ISupportInitialize)(this.checkEdit7.Properties)).BeginInit();
			((ISupportInitialize)(this.checkEdit8.Properties)).BeginInit();
			((ISupportInitialize)(this.checkEdit9.Properties)).BeginInit();
			((ISupportInitialize)(this.checkEdit10.Properties)).BeginInit();
			((ISupportInitialize)(this.checkEdit11.Properties)).BeginInit();
			((ISupportInitialize)(this.checkEdit12.Properties)).BeginInit();
			((ISupportInitialize)(this.checkEdit13.Properties)).BeginInit();
			((ISupportInitialize)(this.panelQuery)).BeginInit();
			this.panelQuery.SuspendLayout();
			((ISupportInitialize)(this.comboBoxEdit1.Properties)).BeginInit();
			((ISupportInitialize)(this.gridLookUpEdit查询值.Properties)).BeginInit();
			((ISupportInitialize)(this.gridLookUpEditView)).BeginInit();
			((ISupportInitialize)(this.dateEdit2.Properties.VistaTimeProperties)).BeginInit();
			((ISupportInitialize)(this.dateEdit2.Properties)).BeginInit();
			((ISupportInitialize)(this.dateEdit1.Properties.VistaTimeProperties)).BeginInit();
			((ISupportInitialize)(this.dateEdit1.Properties)).BeginInit();
			((ISupportInitialize)(this.comboBoxEdit2.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// gridControl
			// 
			this.gridControl.ContextMenuStrip = this.contextMenuStrip;
			this.gridControl.Dock = DockStyle.Fill;
			this.gridControl.Location = new Point(0, 57);
			this.gridControl.LookAndFeel.SkinName = "";
			this.gridControl.LookAndFeel.UseDefaultLookAndFeel = false;
			this.gridControl.MainView = this.gridView;
			this.gridControl.Margin = new Padding(0);
			this.gridControl.Name = "";
			this.gridControl.Size = new Size(957, 433);
			this.gridControl.TabIndex = 0;
			this.gridControl.ViewCollection.AddRange(new BaseView[] {
				this.gridView});
			// 
			// contextMenuStrip
			// 
			this.contextMenuStrip.Items.AddRange(new ToolStripItem[] {
				this.menuItem1,
				this.menuItem2,
				this.toolStripSeparator1,
				this.menuItem3,
				this.menuItem4,
				this.toolStripSeparator2,
				this.menuItem5,
				this.menuItem6,
				this.toolStripSeparator3,
				this.menuItem7,
				this.menuItem8,
				this.toolStripSeparator4,
				this.menuItem9,
				this.menuItem10,
				this.toolStripSeparator5,
				this.menuItem11,
				this.toolStripSeparator6,
				this.menuItem12,
				this.menuItem13,
				this.toolStripSeparator7,
				this.menuItem14,
				this.menuItem15,
				this.menuItem16,
				this.menuItem17});
			this.contextMenuStrip.Name = "";
			this.contextMenuStrip.Size = new Size(162, 420);
			// 
			// menuItem1
			// 
			this.menuItem1.Name = "";
			this.menuItem1.Size = new Size(161, 22);
			this.menuItem1.Text = "";
			this.menuItem1.Click += new EventHandler(this.menuItem1_Click);
			// 
			// menuItem2
			// 
			this.menuItem2.Name = "";
			this.menuItem2.Size = new Size(161, 22);
			this.menuItem2.Text = "";
			this.menuItem2.Click += new EventHandler(this.menuItem2_Click);
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "";
			this.toolStripSeparator1.Size = new Size(158, 6);
			// 
			// menuItem3
			// 
			this.menuItem3.Name = "";
			this.menuItem3.Size = new Size(161, 22);
			this.menuItem3.Text = "";
			this.menuItem3.Click += new EventHandler(this.menuItem3_Click);
			// 
			// menuItem4
			// 
			this.menuItem4.Name = "";
			this.menuItem4.Size = new Size(161, 22);
			this.menuItem4.Text = "";
			this.menuItem4.Click += new EventHandler(this.menuItem4_Click);
			// 
			// toolStripSeparator2
			// 
			this.toolStripSeparator2.Name = "";
			this.toolStripSeparator2.Size = new Size(158, 6);
			// 
			// menuItem5
			// 
			this.menuItem5.Name = "";
			this.menuItem5.Size = new Size(161, 22);
			this.menuItem5.Text = "";
			this.menuItem5.Click += new EventHandler(this.menuItem5_Click);
			// 
			// menuItem6
			// 
			this.menuItem6.Name = "";
			this.menuItem6.Size = new Size(161, 22);
			this.menuItem6.Text = "";
			this.menuItem6.Click += new EventHandler(this.menuItem6_Click);
			// 
			// toolStripSeparator3
			// 
			this.toolStripSeparator3.Name = "";
			this.toolStripSeparator3.Size = new Size(158, 6);
			// 
			// menuItem7
			// 
			this.menuItem7.Name = "";
			this.menuItem7.Size = new Size(161, 22);
			this.menuItem7.Text = "";
			this.menuItem7.Click += new EventHandler(this.menuItem7_Click);
			// 
			// menuItem8
			// 
			this.menuItem8.Name = "";
			this.menuItem8.Size = new Size(161, 22);
			this.menuItem8.Text = "";
			this.menuItem8.Click += new EventHandler(this.menuItem8_Click);
			// 
			// toolStripSeparator4
			// 
			this.toolStripSeparator4.Name = "";
			this.toolStripSeparator4.Size = new Size(158, 6);
			// 
			// menuItem9
			// 
			this.menuItem9.Name = "";
			this.menuItem9.Size = new Size(161, 22);
			this.menuItem9.Text = "";
			this.menuItem9.Click += new EventHandler(this.menuItem9_Click);
			// 
			// menuItem10
			// 
			this.menuItem10.Name = "";
			this.menuItem10.Size = new Size(161, 22);
			this.menuItem10.Text = "";
			this.menuItem10.Click += new EventHandler(this.menuItem10_Click);
			// 
			// toolStripSeparator5
			// 
			this.toolStripSeparator5.Name = "";
			this.toolStripSeparator5.Size = new Size(158, 6);
			// 
			// menuItem11
			// 
			this.menuItem11.Name = "";
			this.menuItem11.Size = new Size(161, 22);
			this.menuItem11.Text = "";
			this.menuItem11.Click += new EventHandler(this.menuItem11_Click);
			// 
			// toolStripSeparator6
			// 
			this.toolStripSeparator6.Name = "";
			this.toolStripSeparator6.Size = new Size(158, 6);
			// 
			// menuItem12
			// 
			this.menuItem12.Name = "";
			this.menuItem12.Size = new Size(161, 22);
			this.menuItem12.Text = "";
			this.menuItem12.Click += new EventHandler(this.menuItem12_Click);
			// 
			// menuItem13
			// 
			this.menuItem13.Name = "";
			this.menuItem13.Size = new Size(161, 22);
			this.menuItem13.Text = "";
			this.menuItem13.Click += new EventHandler(this.menuItem13_Click);
			// 
			// toolStripSeparator7
			// 
			this.toolStripSeparator7.Name = "";
			this.toolStripSeparator7.Size = new Size(158, 6);
			// 
			// menuItem14
			// 
			this.menuItem14.Name = "";
			this.menuItem14.ShortcutKeys = ((Keys)((Keys.Control | Keys.C)));
			this.menuItem14.Size = new Size(161, 22);
			this.menuItem14.Text = "";
			// 
			// menuItem15
			// 
			this.menuItem15.Name = "";
			this.menuItem15.ShortcutKeys = Keys.Insert;
			this.menuItem15.Size = new Size(161, 22);
			this.menuItem15.Text = "";
			// 
			// menuItem16
			// 
			this.menuItem16.Name = "";
			this.menuItem16.Size = new Size(161, 22);
			this.menuItem16.Text = "";
			// 
			// menuItem17
			// 
			this.menuItem17.Name = "";
			this.menuItem17.Size = new Size(161, 22);
			this.menuItem17.Text = "";
			// 
			// gridView
			// 
			this.gridView.GridControl = this.gridControl;
			this.gridView.Name = "";
			this.gridView.OptionsSelection.MultiSelect = true;
			this.gridView.OptionsView.ColumnAutoWidth = false;
			this.gridView.OptionsView.EnableAppearanceEvenRow = true;
			this.gridView.OptionsView.EnableAppearanceOddRow = true;
			this.gridView.OptionsView.ShowFooter = true;
			this.gridView.OptionsView.ShowGroupPanel = false;
			this.gridView.DoubleClick += new EventHandler(this.gridView_DoubleClick);
			// 
			// panelOptions
			// 
			this.panelOptions.Controls.Add(this.labelControl1);
			this.panelOptions.Controls.Add(this.checkEdit1);
			this.panelOptions.Controls.Add(this.checkEdit2);
			this.panelOptions.Controls.Add(this.checkEdit3);
			this.panelOptions.Controls.Add(this.checkEdit4);
			this.panelOptions.Controls.Add(this.checkEdit5);
			this.panelOptions.Controls.Add(this.checkEdit6);
			this.panelOptions.Controls.Add(this.checkEdit7);
			this.panelOptions.Controls.Add(this.checkEdit8);
			this.panelOptions.Controls.Add(this.checkEdit9);
			this.panelOptions.Controls.Add(this.checkEdit10);
			this.panelOptions.Controls.Add(this.checkEdit11);
			this.panelOptions.Controls.Add(this.checkEdit12);
			this.panelOptions.Controls.Add(this.checkEdit13);
			this.panelOptions.Dock = DockStyle.Top;
			this.panelOptions.Location = new Point(0, 0);
			this.panelOptions.LookAndFeel.SkinName = "";
			this.panelOptions.LookAndFeel.UseDefaultLookAndFeel = false;
			this.panelOptions.Name = "";
			this.panelOptions.Size = new Size(957, 30);
			this.panelOptions.TabIndex = 0;
			// 
			// labelControl1
			// 
			this.labelControl1.Location = new Point(6, 9);
			this.labelControl1.Name = "";
			this.labelControl1.Size = new Size(28, 14);
			this.labelControl1.TabIndex = 18;
			this.labelControl1.Text = "";
			// 
			// checkEdit1
			// 
			this.checkEdit1.EditValue = true;
			this.checkEdit1.Location = new Point(660, 6);
			this.checkEdit1.Name = "";
			this.checkEdit1.Properties.Caption = "";
			this.checkEdit1.Properties.LookAndFeel.SkinName = "";
			this.checkEdit1.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
			this.checkEdit1.Size = new Size(43, 19);
			toolTipItem1.Text = "";
			superToolTip1.Items.Add(toolTipItem1);
			this.checkEdit1.SuperTip = superToolTip1;
			this.checkEdit1.TabIndex = 7;
			this.checkEdit1.CheckedChanged += new EventHandler(this.option_CheckedChanged);
			// 
			// checkEdit2
			// 
			this.checkEdit2.EditValue = true;
			this.checkEdit2.Location = new Point(531, 6);
			this.checkEdit2.Name = "";
			this.checkEdit2.Properties.Caption = "";
			this.checkEdit2.Properties.LookAndFeel.SkinName = "";
			this.checkEdit2.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
			this.checkEdit2.Size = new Size(68, 19);
			toolTipItem2.Text = "";
			superToolTip2.Items.Add(toolTipItem2);
			this.checkEdit2.SuperTip = superToolTip2;
			this.checkEdit2.TabIndex = 17;
			this.checkEdit2.CheckedChanged += new EventHandler(this.option_CheckedChanged);
			// 
			// checkEdit3
			// 
			this.checkEdit3.EditValue = true;
			this.checkEdit3.Location = new Point(608, 6);
			this.checkEdit3.Name = "";
			this.checkEdit3.Properties.Caption = "";
			this.checkEdit3.Properties.LookAndFeel.SkinName = "";
			this.checkEdit3.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
			this.checkEdit3.Size = new Size(43, 19);
			toolTipItem3.Text = "";
			superToolTip3.Items.Add(toolTipItem3);
			this.checkEdit3.SuperTip = superToolTip3;
			this.checkEdit3.TabIndex = 6;
			this.checkEdit3.CheckedChanged += new EventHandler(this.option_CheckedChanged);
			// 
			// checkEdit4
			// 
			this.checkEdit4.EditValue = true;
			this.checkEdit4.Location = new Point(454, 6);
			this.checkEdit4.Name = "";
			this.checkEdit4.Properties.Caption = "";
			this.checkEdit4.Properties.LookAndFeel.SkinName = "";
			this.checkEdit4.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
			this.checkEdit4.Size = new Size(68, 19);
			toolTipItem4.Text = "";
			superToolTip4.Items.Add(toolTipItem4);
			this.checkEdit4.SuperTip = superToolTip4;
			this.checkEdit4.TabIndex = 16;
			this.checkEdit4.CheckedChanged += new EventHandler(this.option_CheckedChanged);
			// 
			// checkEdit5
			// 
			this.checkEdit5.EditValue = true;
			this.checkEdit5.Location = new Point(248, 6);
			this.checkEdit5.Name = "";
			this.checkEdit5.Properties.Caption = "";
			this.checkEdit5.Properties.LookAndFeel.SkinName = "";
			this.checkEdit5.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
			this.checkEdit5.Size = new Size(43, 19);
			toolTipItem5.Text = "";
			superToolTip5.Items.Add(toolTipItem5);
			this.checkEdit5.SuperTip = superToolTip5;
			this.checkEdit5.TabIndex = 4;
			this.checkEdit5.CheckedChanged += new EventHandler(this.option_CheckedChanged);
			// 
			// checkEdit6
			// 
			this.checkEdit6.EditValue = true;
			this.checkEdit6.Location = new Point(837, 6);
			this.checkEdit6.Name = "";
			this.checkEdit6.Properties.Appearance.ForeColor = Color.Red;
			this.checkEdit6.Properties.Appearance.Options.UseForeColor = true;
			this.checkEdit6.Properties.Caption = "";
			this.checkEdit6.Properties.LookAndFeel.SkinName = "";
			this.checkEdit6.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
			this.checkEdit6.Size = new Size(43, 19);
			this.checkEdit6.TabIndex = 13;
			this.checkEdit6.CheckedChanged += new EventHandler(this.checkEdit6_CheckedChanged);
			// 
			// checkEdit7
			// 
			this.checkEdit7.EditValue = true;
			this.checkEdit7.Location = new Point(764, 6);
			this.checkEdit7.Name = "";
			this.checkEdit7.Properties.Caption = "";
			this.checkEdit7.Properties.LookAndFeel.SkinName = "";
			this.checkEdit7.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
			this.checkEdit7.Size = new Size(43, 19);
			this.checkEdit7.TabIndex = 13;
			this.checkEdit7.CheckedChanged += new EventHandler(this.option_CheckedChanged);
			// 
			// checkEdit8
			// 
			this.checkEdit8.EditValue = true;
			this.checkEdit8.Location = new Point(377, 6);
			this.checkEdit8.Name = "";
			this.checkEdit8.Properties.Caption = "";
			this.checkEdit8.Properties.LookAndFeel.SkinName = "";
			this.checkEdit8.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
			this.checkEdit8.Size = new Size(68, 19);
			toolTipItem6.Text = "";
			superToolTip6.Items.Add(toolTipItem6);
			this.checkEdit8.SuperTip = superToolTip6;
			this.checkEdit8.TabIndex = 2;
			this.checkEdit8.CheckedChanged += new EventHandler(this.option_CheckedChanged);
			// 
			// checkEdit9
			// 
			this.checkEdit9.EditValue = true;
			this.checkEdit9.Location = new Point(196, 6);
			this.checkEdit9.Name = "";
			this.checkEdit9.Properties.Caption = "";
			this.checkEdit9.Properties.LookAndFeel.SkinName = "";
			this.checkEdit9.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
			this.checkEdit9.Size = new Size(43, 19);
			toolTipItem7.Text = "";
			superToolTip7.Items.Add(toolTipItem7);
			this.checkEdit9.SuperTip = superToolTip7;
			this.checkEdit9.TabIndex = 3;
			this.checkEdit9.CheckedChanged += new EventHandler(this.option_CheckedChanged);
			// 
			// checkEdit10
			// 
			this.checkEdit10.EditValue = true;
			this.checkEdit10.Location = new Point(42, 6);
			this.checkEdit10.Name = "";
			this.checkEdit10.Properties.Caption = "";
			this.checkEdit10.Properties.LookAndFeel.SkinName = "";
			this.checkEdit10.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
			this.checkEdit10.Size = new Size(68, 19);
			this.checkEdit10.TabIndex = 10;
			this.checkEdit10.CheckedChanged += new EventHandler(this.option_CheckedChanged);
			// 
			// checkEdit11
			// 
			this.checkEdit11.EditValue = true;
			this.checkEdit11.Location = new Point(712, 6);
			this.checkEdit11.Name = "";
			this.checkEdit11.Properties.Caption = "";
			this.checkEdit11.Properties.LookAndFeel.SkinName = "";
			this.checkEdit11.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
			this.checkEdit11.Size = new Size(43, 19);
			this.checkEdit11.TabIndex = 12;
			this.checkEdit11.CheckedChanged += new EventHandler(this.option_CheckedChanged);
			// 
			// checkEdit12
			// 
			this.checkEdit12.EditValue = true;
			this.checkEdit12.Location = new Point(119, 6);
			this.checkEdit12.Name = "";
			this.checkEdit12.Properties.Caption = "";
			this.checkEdit12.Properties.LookAndFeel.SkinName = "";
			this.checkEdit12.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
			this.checkEdit12.Size = new Size(68, 19);
			this.checkEdit12.TabIndex = 11;
			this.checkEdit12.CheckedChanged += new EventHandler(this.option_CheckedChanged);
			// 
			// checkEdit13
			// 
			this.checkEdit13.EditValue = true;
			this.checkEdit13.Location = new Point(300, 6);
			this.checkEdit13.Name = "";
			this.checkEdit13.Properties.Caption = "";
			this.checkEdit13.Properties.LookAndFeel.SkinName = "";
			this.checkEdit13.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
			this.checkEdit13.Size = new Size(68, 19);
			toolTipItem8.Text = "";
			superToolTip8.Items.Add(toolTipItem8);
			this.checkEdit13.SuperTip = superToolTip8;
			this.checkEdit13.TabIndex = 1;
			this.checkEdit13.CheckedChanged += new EventHandler(this.option_CheckedChanged);
			// 
			// panelQuery
			// 
			this.panelQuery.Controls.Add(this.buttonQuery);
			this.panelQuery.Controls.Add(this.comboBoxEdit1);
			this.panelQuery.Controls.Add(this.labelControl2);
			this.panelQuery.Controls.Add(this.gridLookUpEdit查询值);
			this.panelQuery.Controls.Add(this.labelControl3);
			this.panelQuery.Controls.Add(this.dateEdit2);
			this.panelQuery.Controls.Add(this.dateEdit1);
			this.panelQuery.Controls.Add(this.labelControl4);
			this.panelQuery.Controls.Add(this.labelControl5);
			this.panelQuery.Controls.Add(this.comboBoxEdit2);
			this.panelQuery.Dock = DockStyle.Top;
			this.panelQuery.Location = new Point(0, 30);
			this.panelQuery.LookAndFeel.SkinName = "";
			this.panelQuery.LookAndFeel.UseDefaultLookAndFeel = false;
			this.panelQuery.Name = "";
			this.panelQuery.Size = new Size(957, 27);
			this.panelQuery.TabIndex = 2;
			// 
			// buttonQuery
			// 
			this.buttonQuery.Location = new Point(812, 2);
			this.buttonQuery.LookAndFeel.SkinName = "";
			this.buttonQuery.LookAndFeel.UseDefaultLookAndFeel = false;
			this.buttonQuery.Name = "";
			this.buttonQuery.Size = new Size(75, 23);
			this.buttonQuery.TabIndex = 17;
			this.buttonQuery.Text = "";
			this.buttonQuery.Click += new EventHandler(this.buttonQuery_Click);
			// 
			// comboBoxEdit1
			// 
			this.comboBoxEdit1.EditValue = "";
			this.comboBoxEdit1.Location = new Point(350, 3);
			this.comboBoxEdit1.Name = "";
			this.comboBoxEdit1.Properties.Buttons.AddRange(new EditorButton[] {
				new EditorButton(ButtonPredefines.Combo)});
			this.comboBoxEdit1.Properties.LookAndFeel.SkinName = "";
			this.comboBoxEdit1.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
			this.comboBoxEdit1.Properties.NullText = "";
			this.comboBoxEdit1.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
			this.comboBoxEdit1.Size = new Size(58, 21);
			this.comboBoxEdit1.TabIndex = 16;
			// 
			// labelControl2
			// 
			this.labelControl2.Location = new Point(188, 6);
			this.labelControl2.Name = "";
			this.labelControl2.Size = new Size(12, 14);
			this.labelControl2.TabIndex = 14;
			this.labelControl2.Text = "";
			// 
			// gridLookUpEdit查询值
			// 
			this.gridLookUpEdit查询值.Location = new Point(646, 3);
			this.gridLookUpEdit查询值.Name = "";
			this.gridLookUpEdit查询值.Properties.Buttons.AddRange(new EditorButton[] {
				new EditorButton(ButtonPredefines.Combo)});
			this.gridLookUpEdit查询值.Properties.LookAndFeel.SkinName = "";
			this.gridLookUpEdit查询值.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
			this.gridLookUpEdit查询值.Properties.View = this.gridLookUpEditView;
			this.gridLookUpEdit查询值.Size = new Size(155, 21);
			this.gridLookUpEdit查询值.TabIndex = 11;
			// 
			// gridLookUpEditView
			// 
			this.gridLookUpEditView.FocusRectStyle = DrawFocusRectStyle.RowFocus;
			this.gridLookUpEditView.Name = "";
			this.gridLookUpEditView.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.gridLookUpEditView.OptionsView.ShowGroupPanel = false;
			// 
			// labelControl3
			// 
			this.labelControl3.Location = new Point(603, 6);
			this.labelControl3.Name = "";
			this.labelControl3.Size = new Size(40, 14);
			this.labelControl3.TabIndex = 10;
			this.labelControl3.Text = "";
			// 
			// dateEdit2
			// 
			this.dateEdit2.EditValue = new DateTime(2009, 12, 5, 21, 13, 37, 250);
			this.dateEdit2.EnterMoveNextControl = true;
			this.dateEdit2.Location = new Point(206, 3);
			this.dateEdit2.Name = "";
			this.dateEdit2.Properties.AllowNullInput = DefaultBoolean.False;
			this.dateEdit2.Properties.Buttons.AddRange(new EditorButton[] {
				new EditorButton(ButtonPredefines.Combo)});
			this.dateEdit2.Properties.LookAndFeel.SkinName = "";
			this.dateEdit2.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
			this.dateEdit2.Properties.VistaTimeProperties.Buttons.AddRange(new EditorButton[] {
				new EditorButton()});
			this.dateEdit2.Size = new Size(138, 21);
			this.dateEdit2.TabIndex = 15;
			// 
			// dateEdit1
			// 
			this.dateEdit1.EditValue = new DateTime(2009, 12, 5, 21, 13, 21, 234);
			this.dateEdit1.EnterMoveNextControl = true;
			this.dateEdit1.Location = new Point(44, 3);
			this.dateEdit1.Name = "";
			this.dateEdit1.Properties.AllowNullInput = DefaultBoolean.False;
			this.dateEdit1.Properties.Buttons.AddRange(new EditorButton[] {
				new EditorButton(ButtonPredefines.Combo)});
			this.dateEdit1.Properties.LookAndFeel.SkinName = "";
			this.dateEdit1.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
			this.dateEdit1.Properties.VistaTimeProperties.Buttons.AddRange(new EditorButton[] {
				new EditorButton()});
			this.dateEdit1.Size = new Size(138, 21);
			this.dateEdit1.TabIndex = 13;
			// 
			// labelControl4
			// 
			this.labelControl4.Location = new Point(6, 6);
			this.labelControl4.Name = "";
			this.labelControl4.Size = new Size(28, 14);
			this.labelControl4.TabIndex = 12;
			this.labelControl4.Text = "";
			// 
			// labelControl5
			// 
			this.labelControl5.Location = new Point(421, 6);
			this.labelControl5.Name = "";
			this.labelControl5.Size = new Size(40, 14);
			this.labelControl5.TabIndex = 8;
			this.labelControl5.Text = "";
			// 
			// comboBoxEdit2
			// 
			this.comboBoxEdit2.Location = new Point(467, 3);
			this.comboBoxEdit2.Name = "";
			this.comboBoxEdit2.Properties.Buttons.AddRange(new EditorButton[] {
				new EditorButton(ButtonPredefines.Combo)});
			this.comboBoxEdit2.Properties.LookAndFeel.SkinName = "";
			this.comboBoxEdit2.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
			this.comboBoxEdit2.Properties.NullText = "";
			this.comboBoxEdit2.Size = new Size(130, 21);
			this.comboBoxEdit2.TabIndex = 9;
			// 
			// dlgDetailHistory
			// 
			this.AutoScaleDimensions = new SizeF(6F, 12F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.BackColor = Color.White;
			this.ClientSize = new Size(957, 490);
			this.Controls.Add(this.gridControl);
			this.Controls.Add(this.panelQuery);
			this.Controls.Add(this.panelOptions);
			this.DockAreas = DockAreas.Document;
			this.Name = "";
			this.TabText = "";
			this.Text = "";
			this.Load += new EventHandler(this.dlgDetailHistory_Load);
			((ISupportInitialize)(this.gridControl)).EndInit();
			this.contextMenuStrip.ResumeLayout(false);
			((ISupportInitialize)(this.gridView)).EndInit();
			((ISupportInitialize)(this.panelOptions)).EndInit();
			this.panelOptions.ResumeLayout(false);
			this.panelOptions.PerformLayout();
			((ISupportInitialize)(this.checkEdit1.Properties)).EndInit();
			((ISupportInitialize)(this.checkEdit2.Properties)).EndInit();
			((ISupportInitialize)(this.checkEdit3.Properties)).EndInit();
			((ISupportInitialize)(this.checkEdit4.Properties)).EndInit();
			((ISupportInitialize)(this.checkEdit5.Properties)).EndInit();
			((ISupportInitialize)(this.checkEdit6.Properties)).EndInit();
			((ISupportInitialize)(this.checkEdit7.Properties)).EndInit();
			((ISupportInitialize)(this.checkEdit8.Properties)).EndInit();
			((ISupportInitialize)(this.checkEdit9.Properties)).EndInit();
			((ISupportInitialize)(this.checkEdit10.Properties)).EndInit();
			((ISupportInitialize)(this.checkEdit11.Properties)).EndInit();
			((ISupportInitialize)(this.checkEdit12.Properties)).EndInit();
			((ISupportInitialize)(this.checkEdit13.Properties)).EndInit();
			((ISupportInitialize)(this.panelQuery)).EndInit();
			this.panelQuery.ResumeLayout(false);
			this.panelQuery.PerformLayout();
			((ISupportInitialize)(this.comboBoxEdit1.Properties)).EndInit();
			((ISupportInitialize)(this.gridLookUpEdit查询值.Properties)).EndInit();
			((ISupportInitialize)(this.gridLookUpEditView)).EndInit();
			((ISupportInitialize)(this.dateEdit2.Properties.VistaTimeProperties)).EndInit();
			((ISupportInitialize)(this.dateEdit2.Properties)).EndInit();
			((ISupportInitialize)(this.dateEdit1.Properties.VistaTimeProperties)).EndInit();
			((ISupportInitialize)(this.dateEdit1.Properties)).EndInit();
			((ISupportInitialize)(this.comboBoxEdit2.Properties)).EndInit();
			this.ResumeLayout(false);
		}
	

		private SimpleButton buttonQuery;
		private CheckEdit checkEdit1;
		private CheckEdit checkEdit10;
		private CheckEdit checkEdit11;
		private CheckEdit checkEdit12;
		private CheckEdit checkEdit13;
		private CheckEdit checkEdit2;
		private CheckEdit checkEdit3;
		private CheckEdit checkEdit4;
		private CheckEdit checkEdit5;
		/// <summary>
		/// Drawn in red, and the only checkbox not wired to option_CheckedChanged.
		/// </summary>
		private CheckEdit checkEdit6;
		private CheckEdit checkEdit7;
		private CheckEdit checkEdit8;
		private CheckEdit checkEdit9;
		private ComboBoxEdit comboBoxEdit1;
		private ComboBoxEdit comboBoxEdit2;
		private ContextMenuStrip contextMenuStrip;
		/// <summary>
		/// Null input is not allowed, and it starts with a fixed designer value until other code
		/// sets it.
		/// </summary>
		private DateEdit dateEdit1;
		private DateEdit dateEdit2;
		private GridControl gridControl;
		private GridView gridLookUpEditView;
		private GridLookUpEdit gridLookUpEdit查询值;
		/// <summary>
		/// Allows multiple selected rows, shows a footer and raises gridView_DoubleClick.
		/// </summary>
		private GridView gridView;
		private LabelControl labelControl1;
		private LabelControl labelControl2;
		private LabelControl labelControl3;
		private LabelControl labelControl4;
		private LabelControl labelControl5;
		private ToolStripMenuItem menuItem1;
		private ToolStripMenuItem menuItem10;
		private ToolStripMenuItem menuItem11;
		private ToolStripMenuItem menuItem12;
		private ToolStripMenuItem menuItem13;
		/// <summary>
		/// Has Ctrl+C as its shortcut but no Click handler is attached here; menuItem15 likewise
		/// has Insert.
		/// </summary>
		private ToolStripMenuItem menuItem14;
		private ToolStripMenuItem menuItem15;
		private ToolStripMenuItem menuItem16;
		private ToolStripMenuItem menuItem17;
		private ToolStripMenuItem menuItem2;
		private ToolStripMenuItem menuItem3;
		private ToolStripMenuItem menuItem4;
		private ToolStripMenuItem menuItem5;
		private ToolStripMenuItem menuItem6;
		private ToolStripMenuItem menuItem7;
		private ToolStripMenuItem menuItem8;
		private ToolStripMenuItem menuItem9;
		private PanelControl panelOptions;
		private PanelControl panelQuery;
		private ToolStripSeparator toolStripSeparator1;
		private ToolStripSeparator toolStripSeparator2;
		private ToolStripSeparator toolStripSeparator3;
		private ToolStripSeparator toolStripSeparator4;
		private ToolStripSeparator toolStripSeparator5;
		private ToolStripSeparator toolStripSeparator6;
		private ToolStripSeparator toolStripSeparator7;
	}
}
