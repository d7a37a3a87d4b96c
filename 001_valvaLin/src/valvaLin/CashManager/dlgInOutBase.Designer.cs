namespace valvaLin.CashManager
{
    partial class dlgInOutBase
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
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
            this.groupControl信息 = new DevExpress.XtraEditors.GroupControl();
            this.controlGoodsType1 = new ZalneNex.Dev.Temp.ControlGoodsType();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.barStaticItem1 = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItem2 = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItem3 = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItem4 = new DevExpress.XtraBars.BarStaticItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.barListItem1 = new DevExpress.XtraBars.BarListItem();
            this.labelControl收支金额 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl账户余额 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl累计欠额 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl单据编号 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1凭证 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl应收应付 = new DevExpress.XtraEditors.LabelControl();
            this.tipExample = new DevExpress.XtraEditors.LabelControl();
            this.labelControl本次欠额 = new DevExpress.XtraEditors.LabelControl();
            this.gridLookUpEdit交易账户 = new DevExpress.XtraEditors.GridLookUpEdit();
            this.gridView交易账户 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.labelControl交易账户 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl支付方式 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl操作人员 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl日期 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl收支科目 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit单据编号 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl客户名称 = new DevExpress.XtraEditors.LabelControl();
            this.dateEdit日期 = new DevExpress.XtraEditors.DateEdit();
            this.textBox收支金额 = new DevExpress.XtraEditors.CalcEdit();
            this.textBox账户余额 = new DevExpress.XtraEditors.CalcEdit();
            this.textBox累计欠额 = new DevExpress.XtraEditors.CalcEdit();
            this.textBox应收应付 = new DevExpress.XtraEditors.CalcEdit();
            this.textBox本次欠额 = new DevExpress.XtraEditors.CalcEdit();
            this.gridLookUpEdit凭证 = new DevExpress.XtraEditors.GridLookUpEdit();
            this.gridView凭证 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridLookUpEdit支付方式 = new DevExpress.XtraEditors.GridLookUpEdit();
            this.gridView支付方式 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridLookUpEdit经手人员 = new DevExpress.XtraEditors.GridLookUpEdit();
            this.gridView经手人员 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridLookUpEdit客户名称 = new DevExpress.XtraEditors.GridLookUpEdit();
            this.gridView客户名称 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.textBox备注 = new DevExpress.XtraEditors.MemoEdit();
            this.buttonExit = new DevExpress.XtraEditors.SimpleButton();
            this.buttonSave = new DevExpress.XtraEditors.SimpleButton();
            this.buttonPrint = new DevExpress.XtraEditors.SimpleButton();
            this.buttonVerify = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl信息)).BeginInit();
            this.groupControl信息.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.controlGoodsType1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit交易账户.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView交易账户)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit单据编号.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit日期.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit日期.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox收支金额.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox账户余额.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox累计欠额.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox应收应付.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox本次欠额.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit凭证.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView凭证)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit支付方式.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView支付方式)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit经手人员.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView经手人员)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit客户名称.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView客户名称)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textBox备注.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl信息
            // 
            this.groupControl信息.Controls.Add(this.controlGoodsType1);
            this.groupControl信息.Controls.Add(this.labelControl收支金额);
            this.groupControl信息.Controls.Add(this.labelControl账户余额);
            this.groupControl信息.Controls.Add(this.labelControl累计欠额);
            this.groupControl信息.Controls.Add(this.labelControl单据编号);
            this.groupControl信息.Controls.Add(this.labelControl1凭证);
            this.groupControl信息.Controls.Add(this.labelControl应收应付);
            this.groupControl信息.Controls.Add(this.tipExample);
            this.groupControl信息.Controls.Add(this.labelControl本次欠额);
            this.groupControl信息.Controls.Add(this.gridLookUpEdit交易账户);
            this.groupControl信息.Controls.Add(this.labelControl交易账户);
            this.groupControl信息.Controls.Add(this.labelControl支付方式);
            this.groupControl信息.Controls.Add(this.labelControl操作人员);
            this.groupControl信息.Controls.Add(this.labelControl日期);
            this.groupControl信息.Controls.Add(this.labelControl收支科目);
            this.groupControl信息.Controls.Add(this.textEdit单据编号);
            this.groupControl信息.Controls.Add(this.labelControl客户名称);
            this.groupControl信息.Controls.Add(this.dateEdit日期);
            this.groupControl信息.Controls.Add(this.textBox收支金额);
            this.groupControl信息.Controls.Add(this.textBox账户余额);
            this.groupControl信息.Controls.Add(this.textBox累计欠额);
            this.groupControl信息.Controls.Add(this.textBox应收应付);
            this.groupControl信息.Controls.Add(this.textBox本次欠额);
            this.groupControl信息.Controls.Add(this.gridLookUpEdit凭证);
            this.groupControl信息.Controls.Add(this.gridLookUpEdit支付方式);
            this.groupControl信息.Controls.Add(this.gridLookUpEdit经手人员);
            this.groupControl信息.Controls.Add(this.gridLookUpEdit客户名称);
            this.groupControl信息.Location = new System.Drawing.Point(12, 12);
            this.groupControl信息.Name = DecryptString(32926);
            this.groupControl信息.Size = new System.Drawing.Size(471, 226);
            this.groupControl信息.TabIndex = 0;
            this.groupControl信息.Text = DecryptString(32958);
            // 
            // controlGoodsType1
            // 
            this.controlGoodsType1.AllowEdit = false;
            this.controlGoodsType1.DataSource = null;
            this.controlGoodsType1.DefaultIndex = 0;
            this.controlGoodsType1.EditValue = DecryptString(11218);
            this.controlGoodsType1.Location = new System.Drawing.Point(86, 86);
            this.controlGoodsType1.MenuManager = this.barManager1;
            this.controlGoodsType1.Name = DecryptString(32970);
            this.controlGoodsType1.Owner = null;
            this.controlGoodsType1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.controlGoodsType1.Size = new System.Drawing.Size(141, 21);
            this.controlGoodsType1.TabIndex = 7;
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barListItem1,
            this.barStaticItem1,
            this.barStaticItem2,
            this.barStaticItem3,
            this.barStaticItem4});
            this.barManager1.MaxItemId = 5;
            this.barManager1.StatusBar = this.bar1;
            // 
            // bar1
            // 
            this.bar1.Appearance.BackColor = System.Drawing.Color.FromArgb(227, 239, 255);
            this.bar1.Appearance.Options.UseBackColor = true;
            this.bar1.BarName = "Tools";
            this.bar1.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem1),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem2),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem3),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem4)});
            this.bar1.OptionsBar.AllowQuickCustomization = false;
            this.bar1.OptionsBar.DrawDragBorder = false;
            this.bar1.OptionsBar.UseWholeRow = true;
            this.bar1.Text = "Tools";
            // 
            // barStaticItem1
            // 
            this.barStaticItem1.Appearance.BackColor = System.Drawing.Color.FromArgb(227, 239, 255);
            this.barStaticItem1.Appearance.Options.UseBackColor = true;
            this.barStaticItem1.Caption = DecryptString(33032);
            this.barStaticItem1.Id = 1;
            this.barStaticItem1.Name = DecryptString(33052);
            this.barStaticItem1.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barStaticItem2
            // 
            this.barStaticItem2.Caption = DecryptString(33084);
            this.barStaticItem2.Id = 2;
            this.barStaticItem2.Name = DecryptString(33102);
            this.barStaticItem2.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barStaticItem3
            // 
            this.barStaticItem3.Caption = DecryptString(33134);
            this.barStaticItem3.Id = 3;
            this.barStaticItem3.Name = DecryptString(33168);
            this.barStaticItem3.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barStaticItem4
            // 
            this.barStaticItem4.AutoSize = DevExpress.XtraBars.BarStaticItemSize.Spring;
            this.barStaticItem4.Caption = DecryptString(33200);
            this.barStaticItem4.Id = 4;
            this.barStaticItem4.Name = DecryptString(33218);
            this.barStaticItem4.TextAlignment = System.Drawing.StringAlignment.Near;
            this.barStaticItem4.Width = 32;
            // 
            // barListItem1
            // 
            this.barListItem1.Caption = DecryptString(33250);
            this.barListItem1.Id = 0;
            this.barListItem1.Name = DecryptString(33250);
            // 
            // labelControl收支金额
            // 
            this.labelControl收支金额.Location = new System.Drawing.Point(243, 144);
            this.labelControl收支金额.Name = "labelControl收支金额";
            this.labelControl收支金额.Size = new System.Drawing.Size(70, 14);
            this.labelControl收支金额.TabIndex = 16;
            this.labelControl收支金额.Text = "收支金额：";
            // 
            // labelControl账户余额
            // 
            this.labelControl账户余额.Location = new System.Drawing.Point(242, 198);
            this.labelControl账户余额.Name = "labelControl账户余额";
            this.labelControl账户余额.Size = new System.Drawing.Size(71, 14);
            this.labelControl账户余额.TabIndex = 24;
            this.labelControl账户余额.Text = "交易账户余额：";
            // 
            // labelControl累计欠额
            // 
            this.labelControl累计欠额.Location = new System.Drawing.Point(243, 171);
            this.labelControl累计欠额.Name = "labelControl累计欠额";
            this.labelControl累计欠额.Size = new System.Drawing.Size(70, 14);
            this.labelControl累计欠额.TabIndex = 20;
            this.labelControl累计欠额.Text = "本次欠额：";
            // 
            // labelControl单据编号
            // 
            this.labelControl单据编号.Location = new System.Drawing.Point(243, 35);
            this.labelControl单据编号.Name = "labelControl单据编号";
            this.labelControl单据编号.Size = new System.Drawing.Size(70, 14);
            this.labelControl单据编号.TabIndex = 2;
            this.labelControl单据编号.Text = "收支单据号：";
            // 
            // labelControl1凭证
            // 
            this.labelControl1凭证.Location = new System.Drawing.Point(244, 117);
            this.labelControl1凭证.Name = "labelControl1凭证";
            this.labelControl1凭证.Size = new System.Drawing.Size(69, 14);
            this.labelControl1凭证.TabIndex = 12;
            this.labelControl1凭证.Text = "科目一级：";
            // 
            // labelControl应收应付
            // 
            this.labelControl应收应付.Location = new System.Drawing.Point(10, 144);
            this.labelControl应收应付.Name = "labelControl应收应付";
            this.labelControl应收应付.Size = new System.Drawing.Size(70, 14);
            this.labelControl应收应付.TabIndex = 14;
            this.labelControl应收应付.Text = "收支科目二级：";
            // 
            // tipExample
            // 
            this.tipExample.Appearance.Image = global::valvaLin.Properties.Resources.tip;
            this.tipExample.Appearance.Options.UseImage = true;
            this.tipExample.Cursor = System.Windows.Forms.Cursors.Hand;
            this.tipExample.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftTop;
            this.tipExample.Location = new System.Drawing.Point(446, 0);
            this.tipExample.Padding = new System.Windows.Forms.Padding(0);
            this.tipExample.Name = DecryptString(2228);
            this.tipExample.Size = new System.Drawing.Size(21, 20);
            this.tipExample.TabIndex = 22;
            // 
            // labelControl本次欠额
            // 
            this.labelControl本次欠额.Location = new System.Drawing.Point(10, 171);
            this.labelControl本次欠额.Name = "labelControl本次欠额";
            this.labelControl本次欠额.Size = new System.Drawing.Size(70, 14);
            this.labelControl本次欠额.TabIndex = 18;
            this.labelControl本次欠额.Text = "本次欠额：";
            // 
            // gridLookUpEdit交易账户
            // 
            this.gridLookUpEdit交易账户.EnterMoveNextControl = true;
            this.gridLookUpEdit交易账户.Location = new System.Drawing.Point(86, 194);
            this.gridLookUpEdit交易账户.Name = DecryptString(3468);
            this.gridLookUpEdit交易账户.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gridLookUpEdit交易账户.Properties.View = this.gridView交易账户;
            this.gridLookUpEdit交易账户.Size = new System.Drawing.Size(141, 21);
            toolTipItem1.Text = DecryptString(33636);
            superToolTip1.Items.Add(toolTipItem1);
            this.gridLookUpEdit交易账户.SuperTip = superToolTip1;
            this.gridLookUpEdit交易账户.TabIndex = 23;
            this.gridLookUpEdit交易账户.EditValueChanged += new System.EventHandler(this.gridLookUpEdit交易账户_EditValueChanged);
            // 
            // gridView交易账户
            // 
            this.gridView交易账户.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView交易账户.Name = DecryptString(3508);
            this.gridView交易账户.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView交易账户.OptionsView.ShowGroupPanel = false;
            // 
            // labelControl交易账户
            // 
            this.labelControl交易账户.Location = new System.Drawing.Point(9, 198);
            this.labelControl交易账户.Name = DecryptString(33708);
            this.labelControl交易账户.Size = new System.Drawing.Size(71, 14);
            this.labelControl交易账户.TabIndex = 22;
            this.labelControl交易账户.Text = DecryptString(4358);
            // 
            // labelControl支付方式
            // 
            this.labelControl支付方式.Location = new System.Drawing.Point(243, 89);
            this.labelControl支付方式.Name = "labelControl支付方式";
            this.labelControl支付方式.Size = new System.Drawing.Size(70, 14);
            this.labelControl支付方式.TabIndex = 8;
            this.labelControl支付方式.Text = "支付方式：";
            // 
            // labelControl操作人员
            // 
            this.labelControl操作人员.Location = new System.Drawing.Point(11, 117);
            this.labelControl操作人员.Name = "labelControl操作人员";
            this.labelControl操作人员.Size = new System.Drawing.Size(69, 14);
            this.labelControl操作人员.TabIndex = 10;
            this.labelControl操作人员.Text = "经  手  人：";
            // 
            // labelControl日期
            // 
            this.labelControl日期.Location = new System.Drawing.Point(14, 35);
            this.labelControl日期.Name = "labelControl日期";
            this.labelControl日期.Size = new System.Drawing.Size(66, 14);
            this.labelControl日期.TabIndex = 0;
            this.labelControl日期.Text = "交易日期：";
            // 
            // labelControl收支科目
            // 
            this.labelControl收支科目.Location = new System.Drawing.Point(9, 89);
            this.labelControl收支科目.Name = "labelControl收支科目";
            this.labelControl收支科目.Size = new System.Drawing.Size(71, 14);
            this.labelControl收支科目.TabIndex = 6;
            this.labelControl收支科目.Text = "收支科目一级：";
            // 
            // textEdit单据编号
            // 
            this.textEdit单据编号.EnterMoveNextControl = true;
            this.textEdit单据编号.Location = new System.Drawing.Point(319, 32);
            this.textEdit单据编号.Name = "textEdit单据编号";
            this.textEdit单据编号.Size = new System.Drawing.Size(141, 21);
            toolTipItem2.Text = "所有属于同一收支行为存取单据编号相同，由系统自动生成。";
            superToolTip2.Items.Add(toolTipItem2);
            this.textEdit单据编号.SuperTip = superToolTip2;
            this.textEdit单据编号.TabIndex = 3;
            // 
            // labelControl客户名称
            // 
            this.labelControl客户名称.Location = new System.Drawing.Point(11, 62);
            this.labelControl客户名称.Name = "labelControl客户名称";
            this.labelControl客户名称.Size = new System.Drawing.Size(69, 14);
            this.labelControl客户名称.TabIndex = 4;
            this.labelControl客户名称.Text = "交易对象：";
            // 
            // dateEdit日期
            // 
            this.dateEdit日期.EditValue = null;
            this.dateEdit日期.EnterMoveNextControl = true;
            this.dateEdit日期.Location = new System.Drawing.Point(86, 32);
            this.dateEdit日期.Name = "dateEdit日期";
            this.dateEdit日期.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dateEdit日期.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit日期.Properties.DisplayFormat.FormatString = DecryptString(34072);
            this.dateEdit日期.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.dateEdit日期.Properties.Mask.EditMask = DecryptString(34072);
            this.dateEdit日期.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEdit日期.Size = new System.Drawing.Size(141, 21);
            toolTipItem3.Text = "单击或光标聚焦按cc可以进入日期选择菜单，按cd进行日期加减。";
            superToolTip3.Items.Add(toolTipItem3);
            this.dateEdit日期.SuperTip = superToolTip3;
            this.dateEdit日期.TabIndex = 1;
            // 
            // textBox收支金额
            // 
            this.textBox收支金额.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.textBox收支金额.EnterMoveNextControl = true;
            this.textBox收支金额.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.textBox收支金额.Location = new System.Drawing.Point(319, 140);
            this.textBox收支金额.Name = DecryptString(34184);
            this.textBox收支金额.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.textBox收支金额.Properties.DisplayFormat.FormatString = "c2";
            this.textBox收支金额.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textBox收支金额.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textBox收支金额.Properties.Precision = 2;
            this.textBox收支金额.Size = new System.Drawing.Size(141, 21);
            this.textBox收支金额.TabIndex = 17;
            this.textBox收支金额.EditValueChanged += new System.EventHandler(this.textBox金额_EditValueChanged);
            // 
            // textBox账户余额
            // 
            this.textBox账户余额.EnterMoveNextControl = true;
            this.textBox账户余额.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.textBox账户余额.Location = new System.Drawing.Point(319, 194);
            this.textBox账户余额.Name = "textBox账户余额";
            this.textBox账户余额.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.textBox账户余额.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.textBox账户余额.Properties.DisplayFormat.FormatString = "c2";
            this.textBox账户余额.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textBox账户余额.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textBox账户余额.Properties.Precision = 2;
            this.textBox账户余额.Properties.ReadOnly = true;
            this.textBox账户余额.Size = new System.Drawing.Size(141, 21);
            this.textBox账户余额.TabIndex = 25;
            this.textBox账户余额.TabStop = false;
            // 
            // textBox累计欠额
            // 
            this.textBox累计欠额.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.textBox累计欠额.EnterMoveNextControl = true;
            this.textBox累计欠额.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.textBox累计欠额.Location = new System.Drawing.Point(319, 167);
            this.textBox累计欠额.Name = "textBox累计欠额";
            this.textBox累计欠额.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.textBox累计欠额.Properties.DisplayFormat.FormatString = "c2";
            this.textBox累计欠额.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textBox累计欠额.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textBox累计欠额.Properties.Precision = 2;
            this.textBox累计欠额.Properties.ReadOnly = true;
            this.textBox累计欠额.Size = new System.Drawing.Size(141, 21);
            this.textBox累计欠额.TabIndex = 21;
            this.textBox累计欠额.TabStop = false;
            // 
            // textBox应收应付
            // 
            this.textBox应收应付.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.textBox应收应付.EnterMoveNextControl = true;
            this.textBox应收应付.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.textBox应收应付.Location = new System.Drawing.Point(86, 140);
            this.textBox应收应付.Name = "textBox应收应付";
            this.textBox应收应付.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.textBox应收应付.Properties.DisplayFormat.FormatString = "c2";
            this.textBox应收应付.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textBox应收应付.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textBox应收应付.Properties.Precision = 2;
            this.textBox应收应付.Size = new System.Drawing.Size(141, 21);
            this.textBox应收应付.TabIndex = 15;
            this.textBox应收应付.EditValueChanged += new System.EventHandler(this.textBox金额_EditValueChanged);
            // 
            // textBox本次欠额
            // 
            this.textBox本次欠额.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.textBox本次欠额.EnterMoveNextControl = true;
            this.textBox本次欠额.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.textBox本次欠额.Location = new System.Drawing.Point(86, 167);
            this.textBox本次欠额.Name = "textBox本次欠额";
            this.textBox本次欠额.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.textBox本次欠额.Properties.DisplayFormat.FormatString = "c2";
            this.textBox本次欠额.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textBox本次欠额.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textBox本次欠额.Properties.Precision = 2;
            this.textBox本次欠额.Properties.ReadOnly = true;
            this.textBox本次欠额.Size = new System.Drawing.Size(141, 21);
            this.textBox本次欠额.TabIndex = 19;
            this.textBox本次欠额.TabStop = false;
            // 
            // gridLookUpEdit凭证
            // 
            this.gridLookUpEdit凭证.EnterMoveNextControl = true;
            this.gridLookUpEdit凭证.Location = new System.Drawing.Point(319, 113);
            this.gridLookUpEdit凭证.Name = "gridLookUpEdit凭证";
            this.gridLookUpEdit凭证.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gridLookUpEdit凭证.Properties.View = this.gridView凭证;
            this.gridLookUpEdit凭证.Size = new System.Drawing.Size(141, 21);
            superToolTip4.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            toolTipItem4.Text = DecryptString(34314);
            superToolTip4.Items.Add(toolTipItem4);
            this.gridLookUpEdit凭证.SuperTip = superToolTip4;
            this.gridLookUpEdit凭证.TabIndex = 13;
            // 
            // gridView凭证
            // 
            this.gridView凭证.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView凭证.Name = DecryptString(3322);
            this.gridView凭证.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView凭证.OptionsView.ShowGroupPanel = false;
            // 
            // gridLookUpEdit支付方式
            // 
            this.gridLookUpEdit支付方式.EnterMoveNextControl = true;
            this.gridLookUpEdit支付方式.Location = new System.Drawing.Point(319, 86);
            this.gridLookUpEdit支付方式.Name = "gridLookUpEdit支付方式";
            this.gridLookUpEdit支付方式.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gridLookUpEdit支付方式.Properties.View = this.gridView支付方式;
            this.gridLookUpEdit支付方式.Size = new System.Drawing.Size(141, 21);
            superToolTip5.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            toolTipItem5.Text = DecryptString(34560);
            superToolTip5.Items.Add(toolTipItem5);
            this.gridLookUpEdit支付方式.SuperTip = superToolTip5;
            this.gridLookUpEdit支付方式.TabIndex = 9;
            // 
            // gridView支付方式
            // 
            this.gridView支付方式.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView支付方式.Name = DecryptString(3384);
            this.gridView支付方式.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView支付方式.OptionsView.ShowGroupPanel = false;
            // 
            // gridLookUpEdit经手人员
            // 
            this.gridLookUpEdit经手人员.EnterMoveNextControl = true;
            this.gridLookUpEdit经手人员.Location = new System.Drawing.Point(86, 113);
            this.gridLookUpEdit经手人员.Name = "gridLookUpEdit经手人员";
            this.gridLookUpEdit经手人员.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gridLookUpEdit经手人员.Properties.View = this.gridView经手人员;
            this.gridLookUpEdit经手人员.Size = new System.Drawing.Size(141, 21);
            superToolTip6.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            toolTipItem6.Text = DecryptString(34806);
            superToolTip6.Items.Add(toolTipItem6);
            this.gridLookUpEdit经手人员.SuperTip = superToolTip6;
            this.gridLookUpEdit经手人员.TabIndex = 11;
            // 
            // gridView经手人员
            // 
            this.gridView经手人员.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView经手人员.Name = DecryptString(3446);
            this.gridView经手人员.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView经手人员.OptionsView.ShowGroupPanel = false;
            // 
            // gridLookUpEdit客户名称
            // 
            this.gridLookUpEdit客户名称.EnterMoveNextControl = true;
            this.gridLookUpEdit客户名称.Location = new System.Drawing.Point(86, 59);
            this.gridLookUpEdit客户名称.Name = "gridLookUpEdit客户名称";
            this.gridLookUpEdit客户名称.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gridLookUpEdit客户名称.Properties.View = this.gridView客户名称;
            this.gridLookUpEdit客户名称.Size = new System.Drawing.Size(374, 21);
            toolTipItem7.Text = DecryptString(35060);
            superToolTip7.Items.Add(toolTipItem7);
            this.gridLookUpEdit客户名称.SuperTip = superToolTip7;
            this.gridLookUpEdit客户名称.TabIndex = 5;
            this.gridLookUpEdit客户名称.EditValueChanged += new System.EventHandler(this.gridLookUpEdit客户名称_EditValueChanged);
            // 
            // gridView客户名称
            // 
            this.gridView客户名称.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView客户名称.Name = DecryptString(3790);
            this.gridView客户名称.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView客户名称.OptionsView.ShowGroupPanel = false;
            // 
            // groupControl2
            // 
            this.groupControl2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.groupControl2.Controls.Add(this.textBox备注);
            this.groupControl2.Location = new System.Drawing.Point(12, 244);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(471, 94);
            this.groupControl2.TabIndex = 1;
            this.groupControl2.Text = DecryptString(35312);
            // 
            // textBox备注
            // 
            this.textBox备注.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox备注.EnterMoveNextControl = true;
            this.textBox备注.Location = new System.Drawing.Point(2, 23);
            this.textBox备注.Name = DecryptString(35328);
            this.textBox备注.Properties.MaxLength = 500;
            this.textBox备注.Size = new System.Drawing.Size(467, 69);
            superToolTip8.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            toolTipItem8.Text = DecryptString(35350);
            superToolTip8.Items.Add(toolTipItem8);
            this.textBox备注.SuperTip = superToolTip8;
            this.textBox备注.TabIndex = 0;
            // 
            // buttonExit
            // 
            this.buttonExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonExit.Location = new System.Drawing.Point(410, 344);
            this.buttonExit.Name = DecryptString(2814);
            this.buttonExit.Size = new System.Drawing.Size(71, 23);
            this.buttonExit.TabIndex = 4;
            this.buttonExit.Text = DecryptString(2838);
            // 
            // buttonSave
            // 
            this.buttonSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonSave.Location = new System.Drawing.Point(201, 344);
            this.buttonSave.Name = DecryptString(2854);
            this.buttonSave.Size = new System.Drawing.Size(71, 23);
            toolTipItem9.Text = "存储并退出该界面录入或修改";
            superToolTip9.Items.Add(toolTipItem9);
            this.buttonSave.SuperTip = superToolTip9;
            this.buttonSave.TabIndex = 2;
            this.buttonSave.Text = DecryptString(2878);
            this.buttonSave.Click += new System.EventHandler(this.buttonSave_Click);
            // 
            // buttonPrint
            // 
            this.buttonPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonPrint.Location = new System.Drawing.Point(302, 344);
            this.buttonPrint.Name = DecryptString(35442);
            this.buttonPrint.Size = new System.Drawing.Size(78, 23);
            toolTipItem10.Text = "单据打印设置";
            superToolTip10.Items.Add(toolTipItem10);
            this.buttonPrint.SuperTip = superToolTip10;
            this.buttonPrint.TabIndex = 3;
            this.buttonPrint.Text = DecryptString(35496);
            this.buttonPrint.Click += new System.EventHandler(this.buttonPrint_Click);
            // 
            // buttonVerify
            // 
            this.buttonVerify.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonVerify.Location = new System.Drawing.Point(12, 344);
            this.buttonVerify.Name = DecryptString(35516);
            this.buttonVerify.Size = new System.Drawing.Size(71, 23);
            toolTipItem11.Text = "核准对应的单据";
            superToolTip11.Items.Add(toolTipItem11);
            this.buttonVerify.SuperTip = superToolTip11;
            this.buttonVerify.TabIndex = 5;
            this.buttonVerify.Text = DecryptString(35644);
            this.buttonVerify.Click += new System.EventHandler(this.buttonVerify_Click);
            // 
            // dlgInOutBase
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonExit;
            this.ClientSize = new System.Drawing.Size(497, 398);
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
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.LookAndFeel.SkinName = DecryptString(2936);
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "dlgInOutBase";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = DecryptString(35688);
            this.Load += new System.EventHandler(this.dlgInOutBase_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl信息)).EndInit();
            this.groupControl信息.ResumeLayout(false);
            this.groupControl信息.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.controlGoodsType1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit交易账户.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView交易账户)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit单据编号.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit日期.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit日期.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox收支金额.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox账户余额.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox累计欠额.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox应收应付.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox本次欠额.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit凭证.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView凭证)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit支付方式.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView支付方式)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit经手人员.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView经手人员)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit客户名称.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView客户名称)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textBox备注.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
