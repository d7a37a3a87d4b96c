/*
 * Shows a modal dialog for editing eight tag colors kept in valvaLin.Data.SysCfg.m_clrTags. On
 * load, the eight color editors are put into a list in order and filled from entries 1 to 8 of
 * that array. Default puts one shared color into every editor without saving anything. OK writes
 * the editors back to the array and saves the config, while Cancel leaves the config unchanged.
 */
using System;
using System.Collections.Generic;
using DevExpress.XtraEditors;
using ZalneNex.Utility;

namespace valvaLin.SysManage
{
    public class dlgConfig_Color : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Filled in the Load handler, so both click handlers rely on Load having run; list index i
        /// maps to m_clrTags[i + 1].
        /// </summary>
        List<DevExpress.XtraEditors.ColorEdit> _colors;
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.LabelControl labelTag1;
        protected DevExpress.XtraEditors.LabelControl labelHelp;
        private DevExpress.XtraEditors.SimpleButton btnDefault;
        private DevExpress.XtraEditors.SimpleButton btnOk;
        private DevExpress.XtraEditors.ColorEdit colorTag1;
        private DevExpress.XtraEditors.ColorEdit colorTag8;
        private DevExpress.XtraEditors.ColorEdit colorTag7;
        private DevExpress.XtraEditors.LabelControl labelTag8;
        private DevExpress.XtraEditors.ColorEdit colorTag6;
        private DevExpress.XtraEditors.LabelControl labelTag7;
        private DevExpress.XtraEditors.ColorEdit colorTag5;
        private DevExpress.XtraEditors.LabelControl labelTag6;
        private DevExpress.XtraEditors.ColorEdit colorTag4;
        private DevExpress.XtraEditors.LabelControl labelTag5;
        private DevExpress.XtraEditors.ColorEdit colorTag3;
        private DevExpress.XtraEditors.LabelControl labelTag4;
        private DevExpress.XtraEditors.ColorEdit colorTag2;
        private DevExpress.XtraEditors.LabelControl labelTag3;
        private DevExpress.XtraEditors.LabelControl labelTag2;

        /// <summary>
        /// 显示对话框
        /// </summary>
        public static bool Show()
        {
            // A new dialog is built on each call, and the method returns true only when the dialog
            // closes with OK.
            dlgConfig_Color dlg = new dlgConfig_Color();
            return dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK;
        }

        public dlgConfig_Color()
        {
            InitializeComponent();
        }

        private void dlgConfig_Color_Load(object sender, EventArgs e)
        {
            // Adding colorTag1 to colorTag8 in this order fixes the mapping between editors and
            // array entries.
            _colors = new List<DevExpress.XtraEditors.ColorEdit>();

            _colors.Add(this.colorTag1);
            _colors.Add(this.colorTag2);
            _colors.Add(this.colorTag3);
            _colors.Add(this.colorTag4);
            _colors.Add(this.colorTag5);
            _colors.Add(this.colorTag6);
            _colors.Add(this.colorTag7);
            _colors.Add(this.colorTag8);

            for (int i = 0; i < _colors.Count; i++)
            {
                // For example, i = 0 reads m_clrTags[1] into colorTag1 and i = 7 reads
                // m_clrTags[8]; entry 0 is never used here.
                _colors[i].Color = valvaLin.Data.SysCfg.m_clrTags[i + 1];
            }

            InitHelp();
        }

        private void InitHelp()
        {
            HelpManager.Instance.Add(this, ZalneNex.Utility.HelpType.标记颜色);
            HelpManager.Instance.AddClick(this.labelHelp, ZalneNex.Utility.HelpType.标记颜色);
        }

        private void btnDefault_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < this._colors.Count; i++)
            {
                // Only the editors change here, so pressing Cancel after Default keeps the stored
                // colors.
                this._colors[i].Color = valvaLin.Data.SysCfg.m_clrTag;
            }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < this._colors.Count; i++)
            {
                // This uses the same i + 1 offset as Load, so each editor goes back to the slot it
                // came from.
                valvaLin.Data.SysCfg.m_clrTags[i + 1] = this._colors[i].Color;
            }

            // Saving runs only after all eight entries have been written.
            valvaLin.Data.SysCfg.SaveConfig();

            this.DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The OK button is the form's AcceptButton and Cancel is its CancelButton, and the Load
        /// and Click handlers are attached near the end.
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
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.colorTag8 = new DevExpress.XtraEditors.ColorEdit();
            this.colorTag7 = new DevExpress.XtraEditors.ColorEdit();
            this.labelTag8 = new DevExpress.XtraEditors.LabelControl();
            this.colorTag6 = new DevExpress.XtraEditors.ColorEdit();
            this.labelTag7 = new DevExpress.XtraEditors.LabelControl();
            this.colorTag5 = new DevExpress.XtraEditors.ColorEdit();
            this.labelTag6 = new DevExpress.XtraEditors.LabelControl();
            this.colorTag4 = new DevExpress.XtraEditors.ColorEdit();
            this.labelTag5 = new DevExpress.XtraEditors.LabelControl();
            this.colorTag3 = new DevExpress.XtraEditors.ColorEdit();
            this.labelTag4 = new DevExpress.XtraEditors.LabelControl();
            this.colorTag2 = new DevExpress.XtraEditors.ColorEdit();
            this.labelTag3 = new DevExpress.XtraEditors.LabelControl();
            this.colorTag1 = new DevExpress.XtraEditors.ColorEdit();
            this.labelTag2 = new DevExpress.XtraEditors.LabelControl();
            this.labelHelp = new DevExpress.XtraEditors.LabelControl();
            this.labelTag1 = new DevExpress.XtraEditors.LabelControl();
            this.btnDefault = new DevExpress.XtraEditors.SimpleButton();
            this.btnOk = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.colorTag8.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.colorTag7.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.colorTag6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.colorTag5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.colorTag4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.colorTag3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.colorTag2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.colorTag1.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(317, 292);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(57, 24);
            toolTipItem1.Text = "";
            superToolTip1.Items.Add(toolTipItem1);
            this.btnCancel.SuperTip = superToolTip1;
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "";
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.colorTag8);
            this.groupControl1.Controls.Add(this.colorTag7);
            this.groupControl1.Controls.Add(this.labelTag8);
            this.groupControl1.Controls.Add(this.colorTag6);
            this.groupControl1.Controls.Add(this.labelTag7);
            this.groupControl1.Controls.Add(this.colorTag5);
            this.groupControl1.Controls.Add(this.labelTag6);
            this.groupControl1.Controls.Add(this.colorTag4);
            this.groupControl1.Controls.Add(this.labelTag5);
            this.groupControl1.Controls.Add(this.colorTag3);
            this.groupControl1.Controls.Add(this.labelTag4);
            this.groupControl1.Controls.Add(this.colorTag2);
            this.groupControl1.Controls.Add(this.labelTag3);
            this.groupControl1.Controls.Add(this.colorTag1);
            this.groupControl1.Controls.Add(this.labelTag2);
            this.groupControl1.Controls.Add(this.labelHelp);
            this.groupControl1.Controls.Add(this.labelTag1);
            this.groupControl1.Location = new System.Drawing.Point(14, 14);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(365, 262);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "";
            // 
            // colorTag8
            // 
            this.colorTag8.EditValue = System.Drawing.Color.Empty;
            this.colorTag8.Location = new System.Drawing.Point(99, 226);
            this.colorTag8.Name = "colorTag8";
            this.colorTag8.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.colorTag8.Size = new System.Drawing.Size(229, 21);
            toolTipItem2.Text = "";
            superToolTip2.Items.Add(toolTipItem2);
            this.colorTag8.SuperTip = superToolTip2;
            this.colorTag8.TabIndex = 16;
            // 
            // colorTag7
            // 
            this.colorTag7.EditValue = System.Drawing.Color.Empty;
            this.colorTag7.Location = new System.Drawing.Point(99, 199);
            this.colorTag7.Name = "colorTag7";
            this.colorTag7.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.colorTag7.Size = new System.Drawing.Size(229, 21);
            toolTipItem3.Text = "";
            superToolTip3.Items.Add(toolTipItem3);
            this.colorTag7.SuperTip = superToolTip3;
            this.colorTag7.TabIndex = 14;
            // 
            // labelTag8
            // 
            this.labelTag8.Location = new System.Drawing.Point(30, 229);
            this.labelTag8.Name = "labelTag8";
            this.labelTag8.Size = new System.Drawing.Size(60, 14);
            this.labelTag8.TabIndex = 15;
            this.labelTag8.Text = "";
            // 
            // colorTag6
            // 
            this.colorTag6.EditValue = System.Drawing.Color.Empty;
            this.colorTag6.Location = new System.Drawing.Point(99, 172);
            this.colorTag6.Name = "colorTag6";
            this.colorTag6.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.colorTag6.Size = new System.Drawing.Size(229, 21);
            toolTipItem4.Text = "";
            superToolTip4.Items.Add(toolTipItem4);
            this.colorTag6.SuperTip = superToolTip4;
            this.colorTag6.TabIndex = 12;
            // 
            // labelTag7
            // 
            this.labelTag7.Location = new System.Drawing.Point(30, 202);
            this.labelTag7.Name = "labelTag7";
            this.labelTag7.Size = new System.Drawing.Size(60, 14);
            this.labelTag7.TabIndex = 13;
            this.labelTag7.Text = "";
            // 
            // colorTag5
            // 
            this.colorTag5.EditValue = System.Drawing.Color.Empty;
            this.colorTag5.Location = new System.Drawing.Point(99, 145);
            this.colorTag5.Name = "colorTag5";
            this.colorTag5.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.colorTag5.Size = new System.Drawing.Size(229, 21);
            toolTipItem5.Text = "";
            superToolTip5.Items.Add(toolTipItem5);
            this.colorTag5.SuperTip = superToolTip5;
            this.colorTag5.TabIndex = 10;
            // 
            // labelTag6
            // 
            this.labelTag6.Location = new System.Drawing.Point(30, 175);
            this.labelTag6.Name = "labelTag6";
            this.labelTag6.Size = new System.Drawing.Size(60, 14);
            this.labelTag6.TabIndex = 11;
            this.labelTag6.Text = "";
            // 
            // colorTag4
            // 
            this.colorTag4.EditValue = System.Drawing.Color.Empty;
            this.colorTag4.Location = new System.Drawing.Point(99, 118);
            this.colorTag4.Name = "colorTag4";
            this.colorTag4.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.colorTag4.Size = new System.Drawing.Size(229, 21);
            toolTipItem6.Text = "";
            superToolTip6.Items.Add(toolTipItem6);
            this.colorTag4.SuperTip = superToolTip6;
            this.colorTag4.TabIndex = 8;
            // 
            // labelTag5
            // 
            this.labelTag5.Location = new System.Drawing.Point(30, 148);
            this.labelTag5.Name = "labelTag5";
            this.labelTag5.Size = new System.Drawing.Size(60, 14);
            this.labelTag5.TabIndex = 9;
            this.labelTag5.Text = "";
            // 
            // colorTag3
            // 
            this.colorTag3.EditValue = System.Drawing.Color.Empty;
            this.colorTag3.Location = new System.Drawing.Point(99, 91);
            this.colorTag3.Name = "colorTag3";
            this.colorTag3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.colorTag3.Size = new System.Drawing.Size(229, 21);
            toolTipItem7.Text = "";
            superToolTip7.Items.Add(toolTipItem7);
            this.colorTag3.SuperTip = superToolTip7;
            this.colorTag3.TabIndex = 6;
            // 
            // labelTag4
            // 
            this.labelTag4.Location = new System.Drawing.Point(30, 121);
            this.labelTag4.Name = "labelTag4";
            this.labelTag4.Size = new System.Drawing.Size(60, 14);
            this.labelTag4.TabIndex = 7;
            this.labelTag4.Text = "";
            // 
            // colorTag2
            // 
            this.colorTag2.EditValue = System.Drawing.Color.Empty;
            this.colorTag2.Location = new System.Drawing.Point(99, 64);
            this.colorTag2.Name = "colorTag2";
            this.colorTag2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.colorTag2.Size = new System.Drawing.Size(229, 21);
            toolTipItem8.Text = "";
            superToolTip8.Items.Add(toolTipItem8);
            this.colorTag2.SuperTip = superToolTip8;
            this.colorTag2.TabIndex = 4;
            // 
            // labelTag3
            // 
            this.labelTag3.Location = new System.Drawing.Point(30, 94);
            this.labelTag3.Name = "labelTag3";
            this.labelTag3.Size = new System.Drawing.Size(60, 14);
            this.labelTag3.TabIndex = 5;
            this.labelTag3.Text = "";
            // 
            // colorTag1
            // 
            this.colorTag1.EditValue = System.Drawing.Color.Empty;
            this.colorTag1.Location = new System.Drawing.Point(99, 37);
            this.colorTag1.Name = "colorTag1";
            this.colorTag1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.colorTag1.Size = new System.Drawing.Size(229, 21);
            toolTipItem9.Text = "";
            superToolTip9.Items.Add(toolTipItem9);
            this.colorTag1.SuperTip = superToolTip9;
            this.colorTag1.TabIndex = 2;
            // 
            // labelTag2
            // 
            this.labelTag2.Location = new System.Drawing.Point(30, 67);
            this.labelTag2.Name = "labelTag2";
            this.labelTag2.Size = new System.Drawing.Size(60, 14);
            this.labelTag2.TabIndex = 3;
            this.labelTag2.Text = "";
            // 
            // labelHelp
            // 
            this.labelHelp.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.labelHelp.Appearance.Image = valvaLin.Properties.Resources.HelpIcon;
            this.labelHelp.Appearance.Options.UseImage = true;
            this.labelHelp.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelHelp.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelHelp.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.labelHelp.Location = new System.Drawing.Point(311, 0);
            this.labelHelp.Name = "labelHelp";
            this.labelHelp.Size = new System.Drawing.Size(49, 22);
            toolTipItem10.Appearance.Image = valvaLin.Properties.Resources.HelpTipIcon;
            toolTipItem10.Appearance.Options.UseImage = true;
            toolTipItem10.Image = valvaLin.Properties.Resources.HelpTipIcon;
            toolTipItem10.Text = "";
            superToolTip10.Items.Add(toolTipItem10);
            this.labelHelp.SuperTip = superToolTip10;
            this.labelHelp.TabIndex = 0;
            this.labelHelp.Text = "";
            // 
            // labelTag1
            // 
            this.labelTag1.Location = new System.Drawing.Point(30, 40);
            this.labelTag1.Name = "labelTag1";
            this.labelTag1.Size = new System.Drawing.Size(60, 14);
            this.labelTag1.TabIndex = 1;
            this.labelTag1.Text = "";
            // 
            // btnDefault
            // 
            this.btnDefault.Location = new System.Drawing.Point(12, 292);
            this.btnDefault.Name = "btnDefault";
            this.btnDefault.Size = new System.Drawing.Size(57, 24);
            toolTipItem11.Text = "";
            superToolTip11.Items.Add(toolTipItem11);
            this.btnDefault.SuperTip = superToolTip11;
            this.btnDefault.TabIndex = 1;
            this.btnDefault.Text = "";
            this.btnDefault.Click += new System.EventHandler(this.btnDefault_Click);
            // 
            // btnOk
            // 
            this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOk.Location = new System.Drawing.Point(251, 292);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(57, 24);
            toolTipItem12.Text = "";
            superToolTip12.Items.Add(toolTipItem12);
            this.btnOk.SuperTip = superToolTip12;
            this.btnOk.TabIndex = 2;
            this.btnOk.Text = "";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // dlgConfig_Color
            // 
            this.AcceptButton = this.btnOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(395, 334);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnDefault);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "dlgConfig_Color";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "";
            this.Load += new System.EventHandler(this.dlgConfig_Color_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.colorTag8.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.colorTag7.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.colorTag6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.colorTag5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.colorTag4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.colorTag3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.colorTag2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.colorTag1.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
