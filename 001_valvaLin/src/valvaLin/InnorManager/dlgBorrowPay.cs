/*
 * Lays out the dialog and wires its events: InitializeComponent creates every editor, label,
 * button and status-bar item, sets positions and two-decimal number formats, and takes each
 * control's name, caption and tooltip text from DecryptString with a numeric key. Editors are
 * bracketed by BeginInit/EndInit and containers by SuspendLayout/ResumeLayout, so property changes
 * settle before layout runs. Value changes on five editors and clicks on three buttons go to
 * handlers on the form, and Load runs dlgBorrowPay_Load.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Grid;

using valvaLin.CashManager;
using valvaLin.Temp;
using ZalneNex.Dev.Temp;


namespace valvaLin.InnorManager
{
    public partial class dlgBorrowPay : dlgBaseAddEdit, IInOutProxy
    {
        /// <summary>
        /// Every control is constructed before any property is set, because the group controls add
        /// children that must already exist; the closing EndInit calls match the opening BeginInit
        /// calls one for one.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            SuperToolTip superToolTip1 = new SuperToolTip();
            ToolTipItem toolTipItem1 = new ToolTipItem();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(dlgBorrowPay));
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
            SuperToolTip superToolTip9 = new SuperToolTip();
            ToolTipItem toolTipItem9 = new ToolTipItem();
            SuperToolTip superToolTip10 = new SuperToolTip();
            ToolTipItem toolTipItem10 = new ToolTipItem();
            this.groupControl信息 = new GroupControl();
            this.controlGoodsType = new ControlGoodsType();
            this.barManager1 = new BarManager(this.components);
            this.barStatus = new Bar();
            this.barStaticItem1 = new BarStaticItem();
            this.barStaticItem2 = new BarStaticItem();
            this.barStaticItem3 = new BarStaticItem();
            this.barStaticItem4 = new BarStaticItem();
            this.barDockControlTop = new BarDockControl();
            this.barDockControlBottom = new BarDockControl();
            this.barDockControlLeft = new BarDockControl();
            this.barDockControlRight = new BarDockControl();
            this.barListItem1 = new BarListItem();
            this.tipExample = new LabelControl();
            this.labelControl7 = new LabelControl();
            this.calcEdit尚欠金额 = new CalcEdit();
            this.labelControl8 = new LabelControl();
            this.labelControl6 = new LabelControl();
            this.labelControl10 = new LabelControl();
            this.labelControl账户余额 = new LabelControl();
            this.labelControl2 = new LabelControl();
            this.labelControl12 = new LabelControl();
            this.gridLookUpEdit交易账户 = new GridLookUpEdit();
            this.gridLookUpEdit交易账户View = new GridView();
            this.labelControl交易账户 = new LabelControl();
            this.labelControl11 = new LabelControl();
            this.labelControl5 = new LabelControl();
            this.labelControl1 = new LabelControl();
            this.labelControl4 = new LabelControl();
            this.textEdit单据编号 = new TextEdit();
            this.labelControl3 = new LabelControl();
            this.calcEdit支现金额 = new CalcEdit();
            this.calcEdit还款金额 = new CalcEdit();
            this.dateEdit日期 = new DateEdit();
            this.calcEdit报账金额 = new CalcEdit();
            this.calcEdit账户余额 = new CalcEdit();
            this.gridLookUpEdit凭证 = new GridLookUpEdit();
            this.gridLookUpEdit凭证View = new GridView();
            this.gridLookUpEdit支付方式 = new GridLookUpEdit();
            this.gridLookUpEdit支付方式View = new GridView();
            this.gridLookUpEdit经手人员 = new GridLookUpEdit();
            this.gridLookUpEdit经手人员View = new GridView();
            this.gridLookUpEdit报账人员 = new GridLookUpEdit();
            this.gridLookUpEdit报账人员View = new GridView();
            this.buttonExit = new SimpleButton();
            this.buttonSave = new SimpleButton();
            this.groupControl2 = new GroupControl();
            this.textEdit备注 = new MemoEdit();
            this.buttonPrint = new SimpleButton();
            this.buttonVerify = new SimpleButton();
            ((ISupportInitialize)(this.groupControl信息)).BeginInit();
            this.groupControl信息.SuspendLayout();
            ((ISupportInitialize)(this.controlGoodsType.Properties)).BeginInit();
            ((ISupportInitialize)(this.barManager1)).BeginInit();
            ((ISupportInitialize)(this.calcEdit尚欠金额.Properties)).BeginInit();
            ((ISupportInitialize)(this.gridLookUpEdit交易账户.Properties)).BeginInit();
            ((ISupportInitialize)(this.gridLookUpEdit交易账户View)).BeginInit();
            ((ISupportInitialize)(this.textEdit单据编号.Properties)).BeginInit();
            ((ISupportInitialize)(this.calcEdit支现金额.Properties)).BeginInit();
            ((ISupportInitialize)(this.calcEdit还款金额.Properties)).BeginInit();
            ((ISupportInitialize)(this.dateEdit日期.Properties.VistaTimeProperties)).BeginInit();
            ((ISupportInitialize)(this.dateEdit日期.Properties)).BeginInit();
            ((ISupportInitialize)(this.calcEdit报账金额.Properties)).BeginInit();
            ((ISupportInitialize)(this.calcEdit账户余额.Properties)).BeginInit();
            ((ISupportInitialize)(this.gridLookUpEdit凭证.Properties)).BeginInit();
            ((ISupportInitialize)(this.gridLookUpEdit凭证View)).BeginInit();
            ((ISupportInitialize)(this.gridLookUpEdit支付方式.Properties)).BeginInit();
            ((ISupportInitialize)(this.gridLookUpEdit支付方式View)).BeginInit();
            ((ISupportInitialize)(this.gridLookUpEdit经手人员.Properties)).BeginInit();
            ((ISupportInitialize)(this.gridLookUpEdit经手人员View)).BeginInit();
            ((ISupportInitialize)(this.gridLookUpEdit报账人员.Properties)).BeginInit();
            ((ISupportInitialize)(this.gridLookUpEdit报账人员View)).BeginInit();
            ((ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((ISupportInitialize)(this.textEdit备注.Properties)).BeginInit();
            this.SuspendLayout();

            this.groupControl信息.Controls.Add(this.controlGoodsType);
            this.groupControl信息.Controls.Add(this.tipExample);
            this.groupControl信息.Controls.Add(this.labelControl7);
            this.groupControl信息.Controls.Add(this.calcEdit尚欠金额);
            this.groupControl信息.Controls.Add(this.labelControl8);
            this.groupControl信息.Controls.Add(this.labelControl6);
            this.groupControl信息.Controls.Add(this.labelControl10);
            this.groupControl信息.Controls.Add(this.labelControl账户余额);
            this.groupControl信息.Controls.Add(this.labelControl2);
            this.groupControl信息.Controls.Add(this.labelControl12);
            this.groupControl信息.Controls.Add(this.gridLookUpEdit交易账户);
            this.groupControl信息.Controls.Add(this.labelControl交易账户);
            this.groupControl信息.Controls.Add(this.labelControl11);
            this.groupControl信息.Controls.Add(this.labelControl5);
            this.groupControl信息.Controls.Add(this.labelControl1);
            this.groupControl信息.Controls.Add(this.labelControl4);
            this.groupControl信息.Controls.Add(this.textEdit单据编号);
            this.groupControl信息.Controls.Add(this.labelControl3);
            this.groupControl信息.Controls.Add(this.calcEdit支现金额);
            this.groupControl信息.Controls.Add(this.calcEdit还款金额);
            this.groupControl信息.Controls.Add(this.dateEdit日期);
            this.groupControl信息.Controls.Add(this.calcEdit报账金额);
            this.groupControl信息.Controls.Add(this.calcEdit账户余额);
            this.groupControl信息.Controls.Add(this.gridLookUpEdit凭证);
            this.groupControl信息.Controls.Add(this.gridLookUpEdit支付方式);
            this.groupControl信息.Controls.Add(this.gridLookUpEdit经手人员);
            this.groupControl信息.Controls.Add(this.gridLookUpEdit报账人员);
            this.groupControl信息.Location = new Point(12, 12);
            this.groupControl信息.Name = DecryptString(32926);
            this.groupControl信息.Size = new Size(471, 226);
            this.groupControl信息.TabIndex = 0;
            this.groupControl信息.Text = DecryptString(32958);

            this.controlGoodsType.AutoLoad = false;
            this.controlGoodsType.DataSource = null;
            this.controlGoodsType.DefaultIndex = 0;
            this.controlGoodsType.EditValue = DecryptString(11218);
            this.controlGoodsType.Location = new Point(86, 86);
            this.controlGoodsType.MenuManager = this.barManager1;
            this.controlGoodsType.Name = DecryptString(32970);
            this.controlGoodsType.OwnerForm = null;
            this.controlGoodsType.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Combo)});
            this.controlGoodsType.Size = new Size(141, 21);
            this.controlGoodsType.TabIndex = 9;

            this.barManager1.Bars.AddRange(new Bar[] {
                this.barStatus});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new BarItem[] {
                this.barListItem1,
                this.barStaticItem1,
                this.barStaticItem2,
                this.barStaticItem3,
                this.barStaticItem4});
            this.barManager1.MaxItemId = 5;
            this.barManager1.StatusBar = this.barStatus;

            this.barStatus.Appearance.BackColor = Color.FromArgb(227, 239, 255);
            this.barStatus.Appearance.Options.UseBackColor = true;
            this.barStatus.BarName = DecryptString(33008);
            this.barStatus.CanDockStyle = BarCanDockStyle.Bottom;
            this.barStatus.DockCol = 0;
            this.barStatus.DockRow = 0;
            this.barStatus.DockStyle = BarDockStyle.Bottom;
            this.barStatus.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
                new LinkPersistInfo(this.barStaticItem1),
                new LinkPersistInfo(this.barStaticItem2),
                new LinkPersistInfo(this.barStaticItem3),
                new LinkPersistInfo(this.barStaticItem4)});
            this.barStatus.OptionsBar.AllowQuickCustomization = false;
            this.barStatus.OptionsBar.DrawDragBorder = false;
            this.barStatus.OptionsBar.UseWholeRow = true;
            this.barStatus.Text = DecryptString(33008);

            this.barStaticItem1.Appearance.BackColor = Color.FromArgb(227, 239, 255);
            this.barStaticItem1.Appearance.Options.UseBackColor = true;
            this.barStaticItem1.Caption = DecryptString(33032);
            this.barStaticItem1.Id = 1;
            this.barStaticItem1.Name = DecryptString(33052);
            this.barStaticItem1.TextAlignment = StringAlignment.Near;

            this.barStaticItem2.Caption = DecryptString(33084);
            this.barStaticItem2.Id = 2;
            this.barStaticItem2.Name = DecryptString(33102);
            this.barStaticItem2.TextAlignment = StringAlignment.Near;

            this.barStaticItem3.Caption = DecryptString(33134);
            this.barStaticItem3.Id = 3;
            this.barStaticItem3.Name = DecryptString(33168);
            this.barStaticItem3.TextAlignment = StringAlignment.Near;

            this.barStaticItem4.AutoSize = BarStaticItemSize.Spring;
            this.barStaticItem4.Caption = DecryptString(33200);
            this.barStaticItem4.Id = 4;
            this.barStaticItem4.Name = DecryptString(33218);
            this.barStaticItem4.TextAlignment = StringAlignment.Near;
            this.barStaticItem4.Width = 32;

            this.barListItem1.Caption = DecryptString(33250);
            this.barListItem1.Id = 0;
            this.barListItem1.Name = DecryptString(33250);

            this.tipExample.Appearance.Image = global::valvaLin.Properties.Resources.help_16x16;
            this.tipExample.Appearance.Options.UseImage = true;
            this.tipExample.Cursor = Cursors.Hand;
            this.tipExample.ImageAlignToText = ImageAlignToText.LeftTop;
            this.tipExample.Location = new Point(450, 0);
            this.tipExample.Margin = new Padding(0);
            this.tipExample.Name = DecryptString(2228);
            this.tipExample.Size = new Size(21, 20);
            superToolTip1.AllowHtmlText = DefaultBoolean.True;
            toolTipItem1.Text = resources.GetString(DecryptString(36538));
            superToolTip1.Items.Add(toolTipItem1);
            this.tipExample.SuperTip = superToolTip1;
            this.tipExample.TabIndex = 23;

            this.labelControl7.Location = new Point(243, 62);
            this.labelControl7.Name = DecryptString(4112);
            this.labelControl7.Size = new Size(70, 14);
            this.labelControl7.TabIndex = 6;
            this.labelControl7.Text = DecryptString(223456);

            this.calcEdit尚欠金额.EditValue = new decimal(new int[] {0, 0, 0, 0});
            this.calcEdit尚欠金额.EnterMoveNextControl = true;
            this.calcEdit尚欠金额.ImeMode = ImeMode.Disable;
            this.calcEdit尚欠金额.Location = new Point(319, 59);
            this.calcEdit尚欠金额.Name = DecryptString(223478);
            this.calcEdit尚欠金额.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Combo)});
            this.calcEdit尚欠金额.Properties.DisplayFormat.FormatString = DecryptString(3904);
            this.calcEdit尚欠金额.Properties.DisplayFormat.FormatType = FormatType.Numeric;
            this.calcEdit尚欠金额.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.calcEdit尚欠金额.Properties.Precision = 2;
            this.calcEdit尚欠金额.Properties.ReadOnly = true;
            this.calcEdit尚欠金额.Size = new Size(141, 21);
            this.calcEdit尚欠金额.TabIndex = 7;
            this.calcEdit尚欠金额.TabStop = false;

            this.labelControl8.Location = new Point(243, 172);
            this.labelControl8.Name = DecryptString(4380);
            this.labelControl8.Size = new Size(70, 14);
            this.labelControl8.TabIndex = 18;
            this.labelControl8.Text = DecryptString(223506);

            this.labelControl6.Location = new Point(10, 171);
            this.labelControl6.Name = DecryptString(4262);
            this.labelControl6.Size = new Size(70, 14);
            this.labelControl6.TabIndex = 18;
            this.labelControl6.Text = DecryptString(223528);

            this.labelControl10.Location = new Point(10, 144);
            this.labelControl10.Name = DecryptString(4640);
            this.labelControl10.Size = new Size(70, 14);
            this.labelControl10.TabIndex = 16;
            this.labelControl10.Text = DecryptString(223550);

            this.labelControl账户余额.Location = new Point(242, 200);
            this.labelControl账户余额.Name = DecryptString(33336);
            this.labelControl账户余额.Size = new Size(71, 14);
            this.labelControl账户余额.TabIndex = 22;
            this.labelControl账户余额.Text = DecryptString(33372);

            this.labelControl2.Location = new Point(243, 35);
            this.labelControl2.Name = DecryptString(4210);
            this.labelControl2.Size = new Size(70, 14);
            this.labelControl2.TabIndex = 2;
            this.labelControl2.Text = DecryptString(4240);

            this.labelControl12.Location = new Point(244, 117);
            this.labelControl12.Name = DecryptString(3022);
            this.labelControl12.Size = new Size(69, 14);
            this.labelControl12.TabIndex = 14;
            this.labelControl12.Text = DecryptString(3054);

            this.gridLookUpEdit交易账户.EnterMoveNextControl = true;
            this.gridLookUpEdit交易账户.Location = new Point(86, 196);
            this.gridLookUpEdit交易账户.Name = DecryptString(3468);
            this.gridLookUpEdit交易账户.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Combo)});
            this.gridLookUpEdit交易账户.Properties.View = this.gridLookUpEdit交易账户View;
            this.gridLookUpEdit交易账户.Size = new Size(141, 21);
            this.gridLookUpEdit交易账户.TabIndex = 21;
            this.gridLookUpEdit交易账户.EditValueChanged += new EventHandler(this.gridLookUpEdit交易账户_EditValueChanged);

            this.gridLookUpEdit交易账户View.FocusRectStyle = DrawFocusRectStyle.RowFocus;
            this.gridLookUpEdit交易账户View.Name = DecryptString(3508);
            this.gridLookUpEdit交易账户View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridLookUpEdit交易账户View.OptionsView.ShowGroupPanel = false;

            this.labelControl交易账户.Location = new Point(9, 200);
            this.labelControl交易账户.Name = DecryptString(33708);
            this.labelControl交易账户.Size = new Size(71, 14);
            this.labelControl交易账户.TabIndex = 20;
            this.labelControl交易账户.Text = DecryptString(4358);

            this.labelControl11.Location = new Point(243, 89);
            this.labelControl11.Name = DecryptString(3076);
            this.labelControl11.Size = new Size(70, 14);
            this.labelControl11.TabIndex = 10;
            this.labelControl11.Text = DecryptString(4314);

            this.labelControl5.Location = new Point(11, 117);
            this.labelControl5.Name = DecryptString(3130);
            this.labelControl5.Size = new Size(69, 14);
            this.labelControl5.TabIndex = 12;
            this.labelControl5.Text = DecryptString(4336);

            this.labelControl1.Location = new Point(14, 35);
            this.labelControl1.Name = DecryptString(4424);
            this.labelControl1.Size = new Size(66, 14);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = DecryptString(223572);

            this.labelControl4.Location = new Point(9, 89);
            this.labelControl4.Name = DecryptString(3234);
            this.labelControl4.Size = new Size(71, 14);
            this.labelControl4.TabIndex = 8;
            this.labelControl4.Text = DecryptString(223594);

            this.textEdit单据编号.EnterMoveNextControl = true;
            this.textEdit单据编号.Location = new Point(319, 32);
            this.textEdit单据编号.Name = DecryptString(4012);
            this.textEdit单据编号.Size = new Size(141, 21);
            toolTipItem2.Text = DecryptString(33936);
            superToolTip2.Items.Add(toolTipItem2);
            this.textEdit单据编号.SuperTip = superToolTip2;
            this.textEdit单据编号.TabIndex = 3;

            this.labelControl3.Location = new Point(11, 62);
            this.labelControl3.Name = DecryptString(3698);
            this.labelControl3.Size = new Size(69, 14);
            this.labelControl3.TabIndex = 4;
            this.labelControl3.Text = DecryptString(157856);

            this.calcEdit支现金额.EditValue = new decimal(new int[] {0, 0, 0, 0});
            this.calcEdit支现金额.EnterMoveNextControl = true;
            this.calcEdit支现金额.ImeMode = ImeMode.Disable;
            this.calcEdit支现金额.Location = new Point(319, 168);
            this.calcEdit支现金额.Name = DecryptString(223616);
            this.calcEdit支现金额.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Combo)});
            this.calcEdit支现金额.Properties.DisplayFormat.FormatString = DecryptString(3904);
            this.calcEdit支现金额.Properties.DisplayFormat.FormatType = FormatType.Numeric;
            this.calcEdit支现金额.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.calcEdit支现金额.Properties.Precision = 2;
            this.calcEdit支现金额.Size = new Size(141, 21);
            this.calcEdit支现金额.TabIndex = 19;
            this.calcEdit支现金额.EditValueChanged += new EventHandler(this.calcEdit支现金额_EditValueChanged);

            this.calcEdit还款金额.EditValue = new decimal(new int[] {0, 0, 0, 0});
            this.calcEdit还款金额.EnterMoveNextControl = true;
            this.calcEdit还款金额.ImeMode = ImeMode.Disable;
            this.calcEdit还款金额.Location = new Point(86, 167);
            this.calcEdit还款金额.Name = DecryptString(223644);
            this.calcEdit还款金额.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Combo)});
            this.calcEdit还款金额.Properties.DisplayFormat.FormatString = DecryptString(3904);
            this.calcEdit还款金额.Properties.DisplayFormat.FormatType = FormatType.Numeric;
            this.calcEdit还款金额.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.calcEdit还款金额.Properties.Precision = 2;
            this.calcEdit还款金额.Size = new Size(141, 21);
            this.calcEdit还款金额.TabIndex = 19;
            this.calcEdit还款金额.EditValueChanged += new EventHandler(this.calcEdit还款金额_EditValueChanged);

            this.dateEdit日期.EditValue = null;
            this.dateEdit日期.EnterMoveNextControl = true;
            this.dateEdit日期.Location = new Point(86, 32);
            this.dateEdit日期.Name = DecryptString(34048);
            this.dateEdit日期.Properties.AllowNullInput = DefaultBoolean.False;
            this.dateEdit日期.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Combo)});
            this.dateEdit日期.Properties.DisplayFormat.FormatString = DecryptString(34072);
            this.dateEdit日期.Properties.DisplayFormat.FormatType = FormatType.Custom;
            this.dateEdit日期.Properties.Mask.EditMask = DecryptString(34072);
            this.dateEdit日期.Properties.VistaTimeProperties.Buttons.AddRange(new EditorButton[] {
                new EditorButton()});
            this.dateEdit日期.Size = new Size(141, 21);
            toolTipItem3.Text = DecryptString(34114);
            superToolTip3.Items.Add(toolTipItem3);
            this.dateEdit日期.SuperTip = superToolTip3;
            this.dateEdit日期.TabIndex = 1;

            this.calcEdit报账金额.EditValue = new decimal(new int[] {0, 0, 0, 0});
            this.calcEdit报账金额.EnterMoveNextControl = true;
            this.calcEdit报账金额.ImeMode = ImeMode.Disable;
            this.calcEdit报账金额.Location = new Point(86, 140);
            this.calcEdit报账金额.Name = DecryptString(223672);
            this.calcEdit报账金额.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Combo)});
            this.calcEdit报账金额.Properties.DisplayFormat.FormatString = DecryptString(3904);
            this.calcEdit报账金额.Properties.DisplayFormat.FormatType = FormatType.Numeric;
            this.calcEdit报账金额.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.calcEdit报账金额.Properties.Precision = 2;
            this.calcEdit报账金额.Size = new Size(374, 21);
            this.calcEdit报账金额.TabIndex = 17;
            this.calcEdit报账金额.EditValueChanged += new EventHandler(this.calcEdit报账金额_EditValueChanged);

            this.calcEdit账户余额.EnterMoveNextControl = true;
            this.calcEdit账户余额.ImeMode = ImeMode.Disable;
            this.calcEdit账户余额.Location = new Point(319, 196);
            this.calcEdit账户余额.Name = DecryptString(63118);
            this.calcEdit账户余额.Properties.AllowNullInput = DefaultBoolean.True;
            this.calcEdit账户余额.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Combo)});
            this.calcEdit账户余额.Properties.DisplayFormat.FormatString = DecryptString(3904);
            this.calcEdit账户余额.Properties.DisplayFormat.FormatType = FormatType.Numeric;
            this.calcEdit账户余额.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.calcEdit账户余额.Properties.Precision = 2;
            this.calcEdit账户余额.Properties.ReadOnly = true;
            this.calcEdit账户余额.Size = new Size(141, 21);
            this.calcEdit账户余额.TabIndex = 23;
            this.calcEdit账户余额.TabStop = false;

            this.gridLookUpEdit凭证.EnterMoveNextControl = true;
            this.gridLookUpEdit凭证.Location = new Point(319, 113);
            this.gridLookUpEdit凭证.Name = DecryptString(3286);
            this.gridLookUpEdit凭证.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Combo)});
            this.gridLookUpEdit凭证.Properties.View = this.gridLookUpEdit凭证View;
            this.gridLookUpEdit凭证.Size = new Size(141, 21);
            superToolTip4.AllowHtmlText = DefaultBoolean.True;
            toolTipItem4.Text = DecryptString(34314);
            superToolTip4.Items.Add(toolTipItem4);
            this.gridLookUpEdit凭证.SuperTip = superToolTip4;
            this.gridLookUpEdit凭证.TabIndex = 15;

            this.gridLookUpEdit凭证View.FocusRectStyle = DrawFocusRectStyle.RowFocus;
            this.gridLookUpEdit凭证View.Name = DecryptString(3322);
            this.gridLookUpEdit凭证View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridLookUpEdit凭证View.OptionsView.ShowGroupPanel = false;

            this.gridLookUpEdit支付方式.EnterMoveNextControl = true;
            this.gridLookUpEdit支付方式.Location = new Point(319, 86);
            this.gridLookUpEdit支付方式.Name = DecryptString(3344);
            this.gridLookUpEdit支付方式.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Combo)});
            this.gridLookUpEdit支付方式.Properties.View = this.gridLookUpEdit支付方式View;
            this.gridLookUpEdit支付方式.Size = new Size(141, 21);
            superToolTip5.AllowHtmlText = DefaultBoolean.True;
            toolTipItem5.Text = DecryptString(34560);
            superToolTip5.Items.Add(toolTipItem5);
            this.gridLookUpEdit支付方式.SuperTip = superToolTip5;
            this.gridLookUpEdit支付方式.TabIndex = 11;

            this.gridLookUpEdit支付方式View.FocusRectStyle = DrawFocusRectStyle.RowFocus;
            this.gridLookUpEdit支付方式View.Name = DecryptString(3384);
            this.gridLookUpEdit支付方式View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridLookUpEdit支付方式View.OptionsView.ShowGroupPanel = false;

            this.gridLookUpEdit经手人员.EnterMoveNextControl = true;
            this.gridLookUpEdit经手人员.Location = new Point(86, 113);
            this.gridLookUpEdit经手人员.Name = DecryptString(3406);
            this.gridLookUpEdit经手人员.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Combo)});
            this.gridLookUpEdit经手人员.Properties.View = this.gridLookUpEdit经手人员View;
            this.gridLookUpEdit经手人员.Size = new Size(141, 21);
            superToolTip6.AllowHtmlText = DefaultBoolean.True;
            toolTipItem6.Text = DecryptString(34806);
            superToolTip6.Items.Add(toolTipItem6);
            this.gridLookUpEdit经手人员.SuperTip = superToolTip6;
            this.gridLookUpEdit经手人员.TabIndex = 13;

            this.gridLookUpEdit经手人员View.FocusRectStyle = DrawFocusRectStyle.RowFocus;
            this.gridLookUpEdit经手人员View.Name = DecryptString(3446);
            this.gridLookUpEdit经手人员View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridLookUpEdit经手人员View.OptionsView.ShowGroupPanel = false;

            this.gridLookUpEdit报账人员.EnterMoveNextControl = true;
            this.gridLookUpEdit报账人员.Location = new Point(86, 59);
            this.gridLookUpEdit报账人员.Name = DecryptString(157878);
            this.gridLookUpEdit报账人员.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Combo)});
            this.gridLookUpEdit报账人员.Properties.View = this.gridLookUpEdit报账人员View;
            this.gridLookUpEdit报账人员.Size = new Size(141, 21);
            this.gridLookUpEdit报账人员.TabIndex = 5;
            this.gridLookUpEdit报账人员.EditValueChanged += new EventHandler(this.gridLookUpEdit报账人员_EditValueChanged);

            this.gridLookUpEdit报账人员View.FocusRectStyle = DrawFocusRectStyle.RowFocus;
            this.gridLookUpEdit报账人员View.Name = DecryptString(3790);
            this.gridLookUpEdit报账人员View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridLookUpEdit报账人员View.OptionsView.ShowGroupPanel = false;

            this.buttonExit.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.buttonExit.DialogResult = DialogResult.Cancel;
            this.buttonExit.Location = new Point(412, 371);
            this.buttonExit.Name = DecryptString(2814);
            this.buttonExit.Size = new Size(71, 23);
            this.buttonExit.TabIndex = 4;
            this.buttonExit.Text = DecryptString(2838);

            this.buttonSave.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.buttonSave.Location = new Point(203, 371);
            this.buttonSave.Name = DecryptString(2854);
            this.buttonSave.Size = new Size(71, 23);
            toolTipItem7.Text = DecryptString(35422);
            superToolTip7.Items.Add(toolTipItem7);
            this.buttonSave.SuperTip = superToolTip7;
            this.buttonSave.TabIndex = 2;
            this.buttonSave.Text = DecryptString(2878);
            this.buttonSave.Click += new EventHandler(this.buttonSave_Click);

            this.groupControl2.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.groupControl2.Controls.Add(this.textEdit备注);
            this.groupControl2.Location = new Point(12, 246);
            this.groupControl2.Name = DecryptString(35282);
            this.groupControl2.Size = new Size(471, 119);
            this.groupControl2.TabIndex = 1;
            this.groupControl2.Text = DecryptString(35312);

            this.textEdit备注.Dock = DockStyle.Fill;
            this.textEdit备注.EnterMoveNextControl = true;
            this.textEdit备注.Location = new Point(2, 23);
            this.textEdit备注.Name = DecryptString(63146);
            this.textEdit备注.Properties.MaxLength = 500;
            this.textEdit备注.Size = new Size(467, 94);
            superToolTip8.AllowHtmlText = DefaultBoolean.True;
            toolTipItem8.Text = DecryptString(35350);
            superToolTip8.Items.Add(toolTipItem8);
            this.textEdit备注.SuperTip = superToolTip8;
            this.textEdit备注.TabIndex = 0;

            this.buttonPrint.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.buttonPrint.Location = new Point(304, 371);
            this.buttonPrint.Name = DecryptString(35442);
            this.buttonPrint.Size = new Size(78, 23);
            toolTipItem9.Text = DecryptString(35468);
            superToolTip9.Items.Add(toolTipItem9);
            this.buttonPrint.SuperTip = superToolTip9;
            this.buttonPrint.TabIndex = 3;
            this.buttonPrint.Text = DecryptString(35496);
            this.buttonPrint.Click += new EventHandler(this.buttonPrint_Click);

            this.buttonVerify.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.buttonVerify.Location = new Point(12, 371);
            this.buttonVerify.Name = DecryptString(35516);
            this.buttonVerify.Size = new Size(71, 23);
            toolTipItem10.Text = DecryptString(223700);
            superToolTip10.Items.Add(toolTipItem10);
            this.buttonVerify.SuperTip = superToolTip10;
            this.buttonVerify.TabIndex = 5;
            this.buttonVerify.Text = DecryptString(35644);
            this.buttonVerify.Click += new EventHandler(this.buttonVerify_Click);

            this.AutoScaleDimensions = new SizeF(7F, 14F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.buttonExit;
            this.ClientSize = new Size(495, 425);
            this.Controls.Add(this.buttonVerify);
            this.Controls.Add(this.buttonPrint);
            this.Controls.Add(this.buttonExit);
            this.Controls.Add(this.buttonSave);
            this.Controls.Add(this.groupControl2);
            this.Controls.Add(this.groupControl信息);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.LookAndFeel.SkinName = DecryptString(2936);
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = DecryptString(223800);
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = DecryptString(223828);
            this.Load += new EventHandler(this.dlgBorrowPay_Load);
            ((ISupportInitialize)(this.groupControl信息)).EndInit();
            this.groupControl信息.ResumeLayout(false);
            this.groupControl信息.PerformLayout();
            ((ISupportInitialize)(this.controlGoodsType.Properties)).EndInit();
            ((ISupportInitialize)(this.barManager1)).EndInit();
            ((ISupportInitialize)(this.calcEdit尚欠金额.Properties)).EndInit();
            ((ISupportInitialize)(this.gridLookUpEdit交易账户.Properties)).EndInit();
            ((ISupportInitialize)(this.gridLookUpEdit交易账户View)).EndInit();
            ((ISupportInitialize)(this.textEdit单据编号.Properties)).EndInit();
            ((ISupportInitialize)(this.calcEdit支现金额.Properties)).EndInit();
            ((ISupportInitialize)(this.calcEdit还款金额.Properties)).EndInit();
            ((ISupportInitialize)(this.dateEdit日期.Properties.VistaTimeProperties)).EndInit();
            ((ISupportInitialize)(this.dateEdit日期.Properties)).EndInit();
            ((ISupportInitialize)(this.calcEdit报账金额.Properties)).EndInit();
            ((ISupportInitialize)(this.calcEdit账户余额.Properties)).EndInit();
            ((ISupportInitialize)(this.gridLookUpEdit凭证.Properties)).EndInit();
            ((ISupportInitialize)(this.gridLookUpEdit凭证View)).EndInit();
            ((ISupportInitialize)(this.gridLookUpEdit支付方式.Properties)).EndInit();
            ((ISupportInitialize)(this.gridLookUpEdit支付方式View)).EndInit();
            ((ISupportInitialize)(this.gridLookUpEdit经手人员.Properties)).EndInit();
            ((ISupportInitialize)(this.gridLookUpEdit经手人员View)).EndInit();
            ((ISupportInitialize)(this.gridLookUpEdit报账人员.Properties)).EndInit();
            ((ISupportInitialize)(this.gridLookUpEdit报账人员View)).EndInit();
            ((ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            ((ISupportInitialize)(this.textEdit备注.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    

        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private BarDockControl barDockControlTop;
        private BarListItem barListItem1;
        private BarManager barManager1;
        private BarStaticItem barStaticItem1;
        private BarStaticItem barStaticItem2;
        private BarStaticItem barStaticItem3;
        private BarStaticItem barStaticItem4;
        private Bar barStatus;
        /// <summary>
        /// Its Cancel DialogResult, together with the form's CancelButton, makes Esc or a click
        /// close the dialog with Cancel.
        /// </summary>
        private SimpleButton buttonExit;
        private SimpleButton buttonPrint;
        private SimpleButton buttonSave;
        private SimpleButton buttonVerify;
        /// <summary>
        /// Read-only and skipped by Tab, so only code can change it; it starts at decimal zero.
        /// </summary>
        private CalcEdit calcEdit尚欠金额;
        private CalcEdit calcEdit报账金额;
        private CalcEdit calcEdit支现金额;
        /// <summary>
        /// Unlike the other amount editors, it has no initial value and accepts null.
        /// </summary>
        private CalcEdit calcEdit账户余额;
        private CalcEdit calcEdit还款金额;
        /// <summary>
        /// Owns barManager1, which docks the status bar at the bottom of the form.
        /// </summary>
        private Container components;
        private ControlGoodsType controlGoodsType;
        private DateEdit dateEdit日期;
        private GridLookUpEdit gridLookUpEdit交易账户;
        private GridView gridLookUpEdit交易账户View;
        private GridLookUpEdit gridLookUpEdit凭证;
        private GridView gridLookUpEdit凭证View;
        private GridLookUpEdit gridLookUpEdit报账人员;
        private GridView gridLookUpEdit报账人员View;
        private GridLookUpEdit gridLookUpEdit支付方式;
        private GridView gridLookUpEdit支付方式View;
        private GridLookUpEdit gridLookUpEdit经手人员;
        private GridView gridLookUpEdit经手人员View;
        private GroupControl groupControl2;
        private GroupControl groupControl信息;
        private LabelControl labelControl1;
        private LabelControl labelControl10;
        private LabelControl labelControl11;
        private LabelControl labelControl12;
        private LabelControl labelControl2;
        private LabelControl labelControl3;
        private LabelControl labelControl4;
        private LabelControl labelControl5;
        private LabelControl labelControl6;
        private LabelControl labelControl7;
        private LabelControl labelControl8;
        private LabelControl labelControl交易账户;
        private LabelControl labelControl账户余额;
        private TextEdit textEdit单据编号;
        private MemoEdit textEdit备注;
        private LabelControl tipExample;
    }
}
