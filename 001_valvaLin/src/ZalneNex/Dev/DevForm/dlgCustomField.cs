/*
 * Builds a modal dialog for editing a list of custom fields, each with a name, a type and a
 * decimal count. On load it creates every possible row of editors up front and keeps them in one
 * flat list. Rows are only attached to the group box when the spin editor's count rises, and
 * detached when it falls. The form and its ancestors grow or shrink by one row height per row. On
 * OK the visible rows are checked and turned into a new item list that replaces the one on the
 * input config.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;

using ZalneNex.Utility;


namespace ZalneNex.Dev.DevForm
{
    public class dlgCustomField : DevExpress.XtraEditors.XtraForm
    {
        #region designer code

        private System.ComponentModel.IContainer components;

        DevExpress.XtraEditors.GroupControl groupControl1;
        DevExpress.XtraEditors.SimpleButton btnCancel;
        DevExpress.XtraEditors.LabelControl btnOK;
        DevExpress.XtraEditors.SimpleButton btnReset;
        DevExpress.XtraEditors.LabelControl label1;
        DevExpress.XtraEditors.SpinEdit spinEdit;
        DevExpress.XtraEditors.LabelControl label4;
        #endregion designer code

        /// <summary>
        /// Config being edited; its m_list is read when rows are built and replaced only after a
        /// successful OK.
        /// </summary>
        public CustomFieldConfig m_configInput;

        /// <summary>
        /// Size of each row's caption label.
        /// </summary>
        private Size myButtonSize2 = new Size(100, 14);
        /// <summary>
        /// Size of both combo boxes in a row.
        /// </summary>
        private Size myButtonSize = new Size(55, 21);
        private Size myTextSize = new Size(200, 21);

        /// <summary>
        /// Vertical step between rows, and the height added to the form for each shown row.
        /// </summary>
        private int myRowHeight = 28;

        /// <summary>
        /// Number of rows currently attached to the group box; starts at 0, so no rows show until
        /// the count changes.
        /// </summary>
        private int mnMaxRows;
        /// <summary>
        /// Controls per row in myControls, in the order label, name, type, decimals; row r starts
        /// at index r * 4.
        /// </summary>
        private int mnMaxColumns = 4;

        private List<Control> myControls = new List<Control>();

        #region construction

        /// <summary>
        /// Returns the same config object with its list replaced when OK succeeds, or null when the
        /// dialog is cancelled or closed.
        /// </summary>
        public static CustomFieldConfig Show(CustomFieldConfig config)
        {
            dlgCustomField dlg = new dlgCustomField();
            dlg.m_configInput = config;
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                return dlg.m_configInput;
            }

            return null;
        }

        public dlgCustomField()
        {
            InitializeComponent();
        }

        void dlgCustomField_Load(object sender, EventArgs e)
        {
            // The handler is hooked before the value is set so that loading the existing count can
            // show that many rows through addFieldForScr.
            spinEdit.EditValueChanged += new EventHandler(addFieldForScr);
            RefreshScr();
            spinEdit.Value = m_configInput.m_list.Count;
            SetHelp();
        }

        private void SetHelp()
        {
            HelpManager.Instance.Add(this, ZalneNex.Utility.HelpType.自定字段);
            HelpManager.Instance.AddClick(label4, ZalneNex.Utility.HelpType.自定字段);
        }
        #endregion construction

        /// <summary>
        /// 生成所有字段行的控件并分布位置
        /// </summary>
        private void RefreshScr()
        {
            // Rows start below label1 and are right-aligned to its right edge; each later row
            // moves down by myRowHeight.
            Point thePoint = new Point(label1.Location.X + label1.Width - myButtonSize2.Width,
                label1.Location.Y + label1.Height + 20);

            // Every row up to MAX_COUNT is created here but not yet added to the group box, so the
            // spin value must never exceed MAX_COUNT or the indexing in addFieldForScr would run
            // past myControls.
            for (int i = 0; i < CustomFieldConfig.MAX_COUNT; i++)
            {
                drawItem(i + 1, thePoint);
                thePoint = new Point(thePoint.X, thePoint.Y + myRowHeight);
            }
        }

        #region drawing methods

        /// <summary>
        /// 根据字段数量增减显示的控件行
        /// </summary>
        private void addFieldForScr(object sneder, System.EventArgs e)
        {
            int nCount = 0;
            decimal nuumValue = spinEdit.Value;
            nCount = (int)nuumValue;

            // Shows or hides whole rows between the old and new counts; for example, going from 2
            // to 5 adds the controls at indexes 8 to 19.
            if (nCount > mnMaxRows)
            {
                for (int i = mnMaxRows; i < nCount; i++)
                {
                    for (int j = 0; j < mnMaxColumns; j++)
                        groupControl1.Controls.Add(myControls[i * mnMaxColumns + j]);
                }
            }
            else
            {
                for (int i = nCount; i < mnMaxRows; i++)
                {
                    for (int j = 0; j < mnMaxColumns; j++)
                        groupControl1.Controls.Remove(myControls[i * mnMaxColumns + j]);
                }
            }

            // Resizes by the row difference: 2 to 5 grows by 84 pixels, while 5 to 3 shrinks by 56
            // pixels.
            ResizeParent(groupControl1, myRowHeight * (nCount - mnMaxRows));
            mnMaxRows = nCount;
        }

        /// <summary>
        /// rowIndex is 1-based and is used only for the caption and control names. Controls are
        /// laid left to right: label, then name at +100, type at +300 and decimals at +355 with the
        /// designer sizes.
        /// </summary>
        private void drawItem(int rowIndex, Point Apoint)
        {
            int AddPositionX = Apoint.X;

            LabelControl label = new LabelControl();
            TextEdit textEditName = new TextEdit();
            ComboBoxEdit comboBoxEditType = new ComboBoxEdit();
            ComboBoxEdit comboBoxEditDecimals = new ComboBoxEdit();

            label.Text = string.Format("字段 {0}", rowIndex);
            label.Appearance.Options.UseTextOptions = true;
            label.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            label.AutoSizeMode = LabelAutoSizeMode.None;
            label.Size = myButtonSize2;
            label.Location = Apoint;

            AddPositionX += label.Width;

            textEditName.Properties.AutoHeight = false;
            textEditName.EnterMoveNextControl = true;
            textEditName.ToolTip = "请输入自定义字段的名称";
            // Raised 3 pixels so the editor lines up with the label text.
            textEditName.Location = new Point(AddPositionX, Apoint.Y - 3);
            textEditName.Size = myTextSize;

            AddPositionX += textEditName.Width;

            comboBoxEditType.EditValue = DevMessages.S14355;
            comboBoxEditType.Name = "cbType" + rowIndex.ToString();
            comboBoxEditType.Properties.Appearance.Options.UseTextOptions = true;
            comboBoxEditType.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            comboBoxEditType.Properties.AppearanceDropDown.Options.UseTextOptions = true;
            comboBoxEditType.Properties.AppearanceDropDown.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            comboBoxEditType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            comboBoxEditType.Properties.Items.AddRange(new object[] { DevMessages.S14355, DevMessages.S6089 });
            comboBoxEditType.ToolTip = "选择字段类型";
            comboBoxEditType.Location = new Point(AddPositionX, Apoint.Y - 3);
            comboBoxEditType.Size = myButtonSize;

            AddPositionX += comboBoxEditType.Width;

            comboBoxEditDecimals.EditValue = 0;
            comboBoxEditDecimals.Name = "cbDecimals" + rowIndex.ToString();
            comboBoxEditDecimals.Properties.Appearance.Options.UseTextOptions = true;
            comboBoxEditDecimals.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            comboBoxEditDecimals.Properties.AppearanceDropDown.Options.UseTextOptions = true;
            comboBoxEditDecimals.Properties.AppearanceDropDown.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            comboBoxEditDecimals.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            comboBoxEditDecimals.Properties.Items.AddRange(new object[] { 0, 1, 2, 3, 4, 5, 6 });
            comboBoxEditDecimals.ToolTip = "选择小数点位数";
            comboBoxEditDecimals.Location = new Point(AddPositionX, Apoint.Y - 3);
            comboBoxEditDecimals.Size = myButtonSize;

            // Decimals start read-only; only picking the second type entry unlocks them.
            comboBoxEditDecimals.Properties.ReadOnly = true;

            comboBoxEditType.SelectedIndexChanged += new EventHandler(comboBoxEdit_SelectedIndexChanged);

            myControls.Add(label);
            myControls.Add(textEditName);
            myControls.Add(comboBoxEditType);
            myControls.Add(comboBoxEditDecimals);

            // After this row's four controls are added, Count / 4 equals rowIndex, so row 3 loads
            // m_list[2] when the list has at least 3 items.
            if (myControls.Count / mnMaxColumns <= m_configInput.m_list.Count)
            {
                CustomFieldItem item = m_configInput.m_list[myControls.Count / mnMaxColumns - 1];
                textEditName.Text = item.Name;
                comboBoxEditType.Text = item.Type;
                comboBoxEditDecimals.Text = item.Decimals.ToString();
            }
        }

        /// <summary>
        /// Keeps a row's decimals editor in step with its type selection.
        /// </summary>
        private void comboBoxEdit_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBoxEdit comboBoxEdit = sender as ComboBoxEdit;
            int nIndex;

            nIndex = myControls.IndexOf(comboBoxEdit);
            // The decimals combo always follows the type combo in myControls, so it is found at
            // the next index.
            ComboBoxEdit decimalsEdit = myControls[nIndex + 1] as ComboBoxEdit;

            // Index 1 makes decimals editable; index 0 locks them and resets them to the first
            // entry, 0.
            decimalsEdit.Properties.ReadOnly = !(comboBoxEdit.SelectedIndex == 1);

            if (comboBoxEdit.SelectedIndex == 0)
                decimalsEdit.SelectedIndex = 0;
        }

        #endregion

        /// <summary>
        /// Handles the OK button. It builds a new item list from the visible rows, stopping at the
        /// first invalid row and leaving the dialog open with m_list untouched.
        /// </summary>
        private void btnReset_Click(object sender, EventArgs e)
        {
            List<CustomFieldItem> list = new List<CustomFieldItem>();
            string name;
            string strIndex;
            int nDec;
            int nMax;

            nMax = (int)spinEdit.Value;
            for (int i = 0; i < nMax; i++)
            {
                int nIndex = mnMaxColumns * i;
                TextEdit textEdit = myControls[nIndex + 1] as TextEdit;

                // A blank name ends validation with a message on that editor.
                if (DevFunc.TextEditMsgEmpty(textEdit, "名字不允许为空"))
                    return;

                name = myControls[nIndex + 1].Text.Trim();
                // The trimmed name is compared against earlier rows only, and the comparison is
                // case-sensitive.
                foreach (CustomFieldItem item in list)
                {
                    if (item.Name == name)
                    {
                        DevFunc.TextEditMsgError(textEdit, "名字不允许重复");
                        return;
                    }
                }

                strIndex = (string)(myControls[nIndex + 2] as ComboBoxEdit).Text;
                // The decimals combo text always holds one of its integer items, since text entry
                // is disabled.
                nDec = int.Parse((string)((myControls[nIndex + 3] as ComboBoxEdit).Text));
                list.Add(new CustomFieldItem(name, strIndex, nDec));
            }

            // Setting DialogResult closes the modal dialog and makes Show return the config.
            m_configInput.m_list = list;
            this.DialogResult = DialogResult.OK;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region designer code
        /// <summary>
        /// Creates the fixed controls. The spin editor starts at 0 and is capped at 10, and the OK
        /// button is the accept button.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgCustomField));
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            this.spinEdit = new DevExpress.XtraEditors.SpinEdit();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnReset = new DevExpress.XtraEditors.SimpleButton();
            this.label4 = new DevExpress.XtraEditors.LabelControl();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.label1 = new DevExpress.XtraEditors.LabelControl();
            this.btnOK = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // spinEdit
            // 
            this.spinEdit.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinEdit.Location = new System.Drawing.Point(87, 56);
            this.spinEdit.Name = "spinEdit";
            this.spinEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.spinEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.spinEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEdit.Properties.IsFloatValue = false;
            this.spinEdit.Properties.Mask.EditMask = "N00";
            this.spinEdit.Properties.MaxValue = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.spinEdit.Size = new System.Drawing.Size(200, 21);
            this.spinEdit.TabIndex = 4;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(373, 120);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            toolTipItem2.Text = "放弃修改并关闭窗口";
            superToolTip2.Items.Add(toolTipItem2);
            this.btnCancel.SuperTip = superToolTip2;
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "取 消";
            // 
            // btnReset
            // 
            this.btnReset.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnReset.Location = new System.Drawing.Point(267, 120);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(75, 23);
            this.btnReset.TabIndex = 1;
            this.btnReset.Text = "OK";
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("label4.Appearance.Image")));
            this.label4.Appearance.Options.UseImage = true;
            this.label4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.label4.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.label4.Location = new System.Drawing.Point(387, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(49, 22);
            toolTipItem1.Text = "点击查看自定义字段的帮助说明";
            superToolTip1.Items.Add(toolTipItem1);
            this.label4.SuperTip = superToolTip1;
            this.label4.TabIndex = 0;
            this.label4.Text = "帮助";
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.label1);
            this.groupControl1.Controls.Add(this.spinEdit);
            this.groupControl1.Controls.Add(this.btnOK);
            this.groupControl1.Controls.Add(this.label4);
            this.groupControl1.Location = new System.Drawing.Point(12, 12);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(437, 93);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "需要自定义的字段";
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(27, 59);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(60, 14);
            this.label1.TabIndex = 5;
            this.label1.Text = "字段数量:";
            // 
            // btnOK
            // 
            this.btnOK.Appearance.ForeColor = System.Drawing.Color.Red;
            this.btnOK.Appearance.Options.UseForeColor = true;
            this.btnOK.Location = new System.Drawing.Point(27, 32);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(319, 14);
            this.btnOK.TabIndex = 3;
            this.btnOK.Text = "注意: 一番が大力で自定義した子段は色打理通たら別除します!!!";
            // 
            // dlgCustomField
            // 
            this.AcceptButton = this.btnReset;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(462, 155);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnReset);
            this.Controls.Add(this.groupControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "dlgCustomField";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "自定義";
            this.Load += new System.EventHandler(this.dlgCustomField_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion designer code

        /// <summary>
        /// Adds the same height to the control and, recursively, to every ancestor up to the form.
        /// A negative value shrinks them all.
        /// </summary>
        public static void ResizeParent(Control ctrl, int nHeightAdded)
        {
            ctrl.Size = new Size(ctrl.Width, ctrl.Height + nHeightAdded);
            if (ctrl.Parent != null)
                ResizeParent(ctrl.Parent, nHeightAdded);
        }
    }
}
