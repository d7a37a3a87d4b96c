namespace valvaLin.Report
{
    partial class dlgHomepage
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.splitTop = new DevExpress.XtraEditors.SplitContainerControl();
            this.rgRecPayType = new DevExpress.XtraEditors.RadioGroup();
            this.pceAccount = new DevExpress.XtraEditors.PopupContainerEdit();
            this.ceAmounting = new DevExpress.XtraEditors.CheckEdit();
            this.seYear = new DevExpress.XtraEditors.SpinEdit();
            this.splitBottom = new DevExpress.XtraEditors.SplitContainerControl();
            this.accountDock.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitMain)).BeginInit();
            this.splitMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitTop)).BeginInit();
            this.splitTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rgRecPayType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceAccount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceAmounting.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seYear.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitBottom)).BeginInit();
            this.SuspendLayout();
            // 
            // splitMain
            // 
            this.splitMain.Horizontal = false;
            this.xtraScrollableControl1.SuspendLayout();
            // 
            // xtraScrollableControl1
            // 
            this.xtraScrollableControl1.LookAndFeel.SkinName = "Blue";
            this.xtraScrollableControl1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.xtraScrollableControl1.Name = "xtraScrollableControl1";
            // 
            // accountDock
            // 
            this.accountDock.Controls.Add(this.splitMain);
            this.accountDock.Text = "学生收支统计";
            // 
            // splitTop
            // 
            this.splitTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.splitTop.Location = new System.Drawing.Point(0, 0);
            this.splitTop.Name = "splitTop";
            this.splitTop.Panel1.Controls.Add(this.rgRecPayType);
            this.splitTop.Panel1.Controls.Add(this.pceAccount);
            this.splitTop.Panel1.Controls.Add(this.ceAmounting);
            this.splitTop.Panel1.Controls.Add(this.seYear);
            this.splitTop.Size = new System.Drawing.Size(952, 28);
            this.splitTop.SplitterPosition = 163;
            this.splitTop.TabIndex = 65;
            // 
            // rgRecPayType
            // 
            this.rgRecPayType.Location = new System.Drawing.Point(0, 2);
            this.rgRecPayType.Name = "rgRecPayType";
            this.rgRecPayType.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.rgRecPayType.Properties.Appearance.Options.UseBackColor = true;
            this.rgRecPayType.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.rgRecPayType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "收支"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "转账")});
            this.rgRecPayType.Properties.LookAndFeel.SkinName = "Blue";
            this.rgRecPayType.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.rgRecPayType.Size = new System.Drawing.Size(80, 24);
            this.rgRecPayType.TabIndex = 13;
            this.rgRecPayType.SelectedIndexChanged += new System.EventHandler(this.rgRecPayType_SelectedIndexChanged);
            // 
            // pceAccount
            // 
            this.pceAccount.Location = new System.Drawing.Point(82, 4);
            this.pceAccount.Name = "pceAccount";
            this.pceAccount.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pceAccount.Properties.Appearance.Options.UseBackColor = true;
            this.pceAccount.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pceAccount.Properties.LookAndFeel.SkinName = "Blue";
            this.pceAccount.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.pceAccount.Size = new System.Drawing.Size(64, 22);
            this.pceAccount.TabIndex = 1;
            // 
            // ceAmounting
            // 
            this.ceAmounting.Location = new System.Drawing.Point(148, 4);
            this.ceAmounting.Name = "ceAmounting";
            this.ceAmounting.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.ceAmounting.Properties.Appearance.Options.UseBackColor = true;
            this.ceAmounting.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.ceAmounting.Properties.LookAndFeel.SkinName = "Blue";
            this.ceAmounting.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.ceAmounting.Size = new System.Drawing.Size(15, 19);
            this.ceAmounting.TabIndex = 2;
            // 
            // seYear
            // 
            this.seYear.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seYear.Location = new System.Drawing.Point(24, 4);
            this.seYear.Name = "seYear";
            this.seYear.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.seYear.Properties.Appearance.Options.UseBackColor = true;
            this.seYear.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.seYear.Properties.LookAndFeel.SkinName = "Blue";
            this.seYear.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.seYear.Size = new System.Drawing.Size(50, 22);
            this.seYear.TabIndex = 0;
            // 
            // splitBottom
            // 
            this.splitBottom.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.splitBottom.Horizontal = false;
            this.splitBottom.Location = new System.Drawing.Point(0, 28);
            this.splitBottom.Name = "splitBottom";
            this.splitBottom.Panel1.Text = "Panel1";
            this.splitBottom.Panel2.Text = "Panel2";
            this.splitBottom.Size = new System.Drawing.Size(952, 468);
            this.splitBottom.SplitterPosition = 388;
            this.splitBottom.TabIndex = 66;
            // 
            // dlgHomepage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(952, 498);
            this.Controls.Add(this.splitTop);
            this.Controls.Add(this.splitBottom);
            this.Name = "dlgHomepage";
            this.Controls.SetChildIndex(this.accountDock, 0);
            this.Controls.SetChildIndex(this.splitBottom, 0);
            this.Controls.SetChildIndex(this.splitTop, 0);
            this.accountDock.ResumeLayout(false);
            this.xtraScrollableControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitMain)).EndInit();
            this.splitMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitTop)).EndInit();
            this.splitTop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.rgRecPayType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pceAccount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceAmounting.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seYear.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitBottom)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.SplitContainerControl splitTop;
        private DevExpress.XtraEditors.RadioGroup rgRecPayType;
        private DevExpress.XtraEditors.PopupContainerEdit pceAccount;
        private DevExpress.XtraEditors.CheckEdit ceAmounting;
        private DevExpress.XtraEditors.SpinEdit seYear;
        private DevExpress.XtraEditors.SplitContainerControl splitBottom;
    }
}
