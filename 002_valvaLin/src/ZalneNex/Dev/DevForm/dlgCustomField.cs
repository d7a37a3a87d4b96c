/*
 * A modal dialog edits the list of custom field items (name, STR/NUM type, decimal places) held in
 * a CustomFieldConfig. On load it builds ten rows of four controls each into one flat list and
 * fills the leading rows from the config. The spin editor's value then decides how many rows are
 * attached to the group box, and the box and its ancestors grow or shrink by 28 pixels per row.
 * Confirming validates every visible row, builds a new item list and swaps it into the same config
 * object before closing with OK.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace ZalneNex.Dev.DevForm
{
  public class dlgCustomField : DevExpress.XtraEditors.XtraForm
  {
    /// <summary>
    /// Must be set before Load runs, because both the load handler and createUserControl read
    /// m_list from it.
    /// </summary>
    public CustomFieldConfig m_configInput = null;

    private Size buttonSize;
    private Size labelSize;
    private Size inputSize;

    /// <summary>
    /// nHeight is the vertical pitch of one row in pixels; nWidth is the number of controls per row
    /// and the stride used to index list.
    /// </summary>
    private int nHeight;
    private int nWidth;

    /// <summary>
    /// Number of rows currently attached to groupControl1; starts at 0, matching the spin editor's
    /// initial value.
    /// </summary>
    private int N;   
    /// <summary>
    /// Controls stored row by row: row i's label, name box, type combo and decimal combo sit at i*4
    /// to i*4+3.
    /// </summary>
    List<Control> list = new List<Control>();      

    private System.ComponentModel.IContainer components = null;

    private DevExpress.XtraEditors.GroupControl groupControl1;
    private DevExpress.XtraEditors.SimpleButton btnQueding;
    private DevExpress.XtraEditors.LabelControl lblTip;
    private DevExpress.XtraEditors.SimpleButton btnClose;
    private DevExpress.XtraEditors.LabelControl labelControl3;
    private DevExpress.XtraEditors.SpinEdit spnNumber;
    private DevExpress.XtraEditors.LabelControl labelControl2;

    /// <summary>
    /// Returns the same config object it was given, edited in place, when the user confirms;
    /// otherwise returns null.
    /// </summary>
    public static CustomFieldConfig Show(CustomFieldConfig config)
    {
      dlgCustomField frm = new dlgCustomField();
      frm.m_configInput = config;
      if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
        return frm.m_configInput;

      return null;
    }

    public dlgCustomField()
    {
      InitializeComponent();
      list = new List<Control>();
      nHeight = 28;
      nWidth = 4;
      buttonSize = new Size(100, 14);
      inputSize = new Size(200, 21);
      labelSize = new Size(55, 21);
    }

    private void dlgCustomField_Load(object sender, EventArgs e)
    {
      // The handler is hooked before the value is set, so moving from 0 to the config's count
      // attaches that many rows. createUserControls must run first because the handler indexes
      // list.
      spnNumber.EditValueChanged += new EventHandler(SpinEdit_EditValueChanged);
      createUserControls();
      spnNumber.Value = m_configInput.m_list.Count;
      ZalneNex.Utility.HelpManager.Instance.Add(this, ZalneNex.Utility.HelpType.自定字段);
      ZalneNex.Utility.HelpManager.Instance.AddClick(lblTip, ZalneNex.Utility.HelpType.自定字段);
    }

    void createUserControls()
    {
      // With labelControl2 at (27,59) and 60x14, the first row starts at X = 27+60-100 = -13 and Y
      // = 59+14+20 = 93. That is the group box's initial bottom edge, so each attached row needs
      // the box to grow.
      Point pt = new Point(labelControl2.Location.X + labelControl2.Width - buttonSize.Width,
        labelControl2.Location.Y + labelControl2.Height + 20);
      // Ten rows are always built, matching the spin editor's MaxValue of 10.
      for (int i = 0; i < 10; i++)
      {
        createUserControl(i + 1, pt);
        pt = new Point(pt.X, pt.Y + nHeight);
      }
    }

    private void SpinEdit_EditValueChanged(object sender, EventArgs e)
    {
      int nNumber = (int)spnNumber.Value;
      // For example, going from N=2 to 5 adds rows 2 to 4 (list indices 8 to 19), and the resize
      // adds 28*3 = 84 pixels.
      if (nNumber > N)
      {
        for (int i = N; i < nNumber; i++)
          for (int j = 0; j < nWidth; j++)
            groupControl1.Controls.Add(list[i * nWidth + j]);
      }
      else
      {
        for (int i = nNumber; i < N; i++)
          for (int j = 0; j < nWidth; j++)
            groupControl1.Controls.Remove(list[i * nWidth + j]);
      }
      ResizeParent(groupControl1, nHeight * (nNumber - N));
      // N is updated only after the resize, which relies on the old value for the height
      // difference.
      N = nNumber;
    }

    /// <summary>
    /// 调整一个控件的大小
    /// </summary>
    /// <param name="ctrl">控件引用</param>
    /// <param name="nHeightAdded">变化大小</param>
    public static void ResizeParent(Control ctrl, int nHeightAdded)
    {
      // The same height change is applied to the control and each ancestor up to the form, so the
      // bottom-anchored buttons move with it.
      ctrl.Size = new Size(ctrl.Width, ctrl.Height + nHeightAdded);
      while (ctrl.Parent != null)
      {
        ctrl.Parent.Size = new Size(ctrl.Parent.Width,
          ctrl.Parent.Height + nHeightAdded);
        ctrl = ctrl.Parent;
      }
    }

    /// <summary>
    /// This N is the 1-based row number and hides the field of the same name; it only feeds the
    /// caption and control names.
    /// </summary>
    void createUserControl(int N, Point pt)
    {
      int x = pt.X;

      DevExpress.XtraEditors.LabelControl label1 = new DevExpress.XtraEditors.LabelControl();
      label1.Text = string.Format("字段{0}：", N);
      label1.Appearance.Options.UseTextOptions = true;
      label1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
      label1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
      label1.Size = buttonSize;
      label1.Location = pt;
      x += label1.Width;

      DevExpress.XtraEditors.TextEdit text1 = new DevExpress.XtraEditors.TextEdit();
      text1.Properties.AutoHeight = false;
      text1.EnterMoveNextControl = true;
      text1.ToolTip = "输入字段名称";
      text1.Location = new Point(x, pt.Y - 3);
      text1.Size = inputSize;
      x += text1.Width;

      DevExpress.XtraEditors.ComboBoxEdit combox1 = new DevExpress.XtraEditors.ComboBoxEdit();
      combox1.EditValue = "STR";
      combox1.Name = "field1_" + N;
      combox1.Properties.Appearance.Options.UseTextOptions = true;
      combox1.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      combox1.Properties.AppearanceDropDown.Options.UseTextOptions = true;
      combox1.Properties.AppearanceDropDown.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      combox1.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
      combox1.Properties.Items.AddRange(new object[]{
        "STR",
        "NUM"
      });
      combox1.ToolTip = "选择字段类型";
      combox1.Location = new Point(x, pt.Y - 3);
      combox1.Size = labelSize;
      x += combox1.Width;

      DevExpress.XtraEditors.ComboBoxEdit combox2 = new DevExpress.XtraEditors.ComboBoxEdit();
      combox2.EditValue = 0;
      combox2.Name = "decimal_" + N;
      combox2.Properties.Appearance.Options.UseTextOptions = true;
      combox2.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      combox2.Properties.AppearanceDropDown.Options.UseTextOptions = true;
      combox2.Properties.AppearanceDropDown.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      combox2.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
      combox2.Properties.Items.AddRange(new object[]{
        0,
        1,
        2,
        3,
        4,
        5,
        6
      });
      combox2.ToolTip = "选择小数位数";
      combox2.Location = new Point(x, pt.Y - 3);
      combox2.Size = labelSize;
      // The decimal combo stays read-only until the type combo is switched to NUM.
      combox2.Properties.ReadOnly = true;

      combox1.SelectedIndexChanged += new EventHandler(combox1_SelectedIndexChanged);
      list.Add(label1);
      list.Add(text1);
      list.Add(combox1);
      list.Add(combox2);

      // After adding row k, list.Count is 4k, so the division gives k. With three config items,
      // rows 4 to 10 return here and keep their defaults.
      if (list.Count / nWidth > m_configInput.m_list.Count)
        return;

      CustomFieldItem item = m_configInput.m_list[list.Count / nWidth - 1];
      text1.Text = item.Name;
      combox1.Text = item.Type;
      combox2.Text = item.Decimals.ToString();
    }

    private void combox1_SelectedIndexChanged(object sender, EventArgs e)
    {
      DevExpress.XtraEditors.ComboBoxEdit combox1 = sender as DevExpress.XtraEditors.ComboBoxEdit;
      // The type combo's index plus one is the decimal combo of the same row.
      int nIndex = list.IndexOf(combox1);
      DevExpress.XtraEditors.ComboBoxEdit combox2 = list[nIndex + 1] as DevExpress.XtraEditors.ComboBoxEdit;
      // Index 1 is NUM, which unlocks the decimal combo. Index 0 (STR) locks it and resets the
      // decimals to 0.
      combox2.Properties.ReadOnly = (combox1.SelectedIndex == 1) ? false : true;
      if (combox1.SelectedIndex == 0)
        combox2.SelectedIndex = 0;
    }

    private void btnQueding_Click(object sender, EventArgs e)
    {
      // The local N and list hide the fields; this.list is used below for the controls.
      int N = Convert.ToInt32(spnNumber.Value);

      List<CustomFieldItem> list = new List<CustomFieldItem>();

      string strName = string.Empty;
      string strlbn = string.Empty;
      string strDecimal = string.Empty;
      for (int i = 0; i < N; i++)
      {
        // x is the row's base index: +1 is the name box, +2 the type combo, +3 the decimal combo.
        int x = nWidth * i;
        DevExpress.XtraEditors.TextEdit txt = this.list[x + 1] as DevExpress.XtraEditors.TextEdit;
        // Returns on the first empty name, leaving the dialog open and the config untouched.
        if (DevFunc.TextEditMsgEmpty(txt, "不能为空"))
        {
          return;
        }
        strName = txt.Text.Trim();
        // Duplicates are found by exact, case-sensitive comparison of trimmed names against
        // earlier rows.
        foreach (CustomFieldItem exist in list)
        {
          if (exist.Name == strName)
          {
            DevFunc.TextEditMsgError(txt, "字段名称重复");
            return;
          }
        }
        strlbn = (this.list[x + 2] as DevExpress.XtraEditors.ComboBoxEdit).Text;
        strDecimal = (this.list[x + 3] as DevExpress.XtraEditors.ComboBoxEdit).Text;
        CustomFieldItem item = new CustomFieldItem(strName, strlbn, int.Parse(strDecimal));
        list.Add(item);
      }
      // The config is replaced only after every row has passed validation.
      m_configInput.m_list = list;
      // Setting DialogResult closes the modal dialog, so Show returns the config.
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

    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgCustomField));
      DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
      DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
      DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
      DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
      this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
      this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
      this.spnNumber = new DevExpress.XtraEditors.SpinEdit();
      this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
      this.lblTip = new DevExpress.XtraEditors.LabelControl();
      this.btnClose = new DevExpress.XtraEditors.SimpleButton();
      this.btnQueding = new DevExpress.XtraEditors.SimpleButton();

      ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
      this.groupControl1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.spnNumber.Properties)).BeginInit();
      this.SuspendLayout();

      this.groupControl1.Controls.Add(this.labelControl2);
      this.groupControl1.Controls.Add(this.spnNumber);
      this.groupControl1.Controls.Add(this.labelControl3);
      this.groupControl1.Controls.Add(this.lblTip);
      this.groupControl1.Location = new System.Drawing.Point(12, 12);
      this.groupControl1.Name = "groupControl1";
      this.groupControl1.Size = new System.Drawing.Size(437, 93);
      this.groupControl1.TabIndex = 0;
      this.groupControl1.Text = "增加自定义字段界面";

      this.labelControl2.Location = new System.Drawing.Point(27, 59);
      this.labelControl2.Name = "labelControl2";
      this.labelControl2.Size = new System.Drawing.Size(60, 14);
      this.labelControl2.TabIndex = 5;
      this.labelControl2.Text = "字段数量：";

      this.spnNumber.EditValue = new decimal(new int[] {
			0,
			0,
			0,
			0});
      this.spnNumber.Location = new System.Drawing.Point(87, 56);
      this.spnNumber.Name = "spnNumber";
      this.spnNumber.Properties.Appearance.Options.UseTextOptions = true;
      this.spnNumber.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      this.spnNumber.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Down)});
      this.spnNumber.Properties.IsFloatValue = false;
      this.spnNumber.Properties.Mask.EditMask = "N00";
      this.spnNumber.Properties.MaxValue = new decimal(new int[] {
			10,
			0,
			0,
			0});
      this.spnNumber.Size = new System.Drawing.Size(200, 21);
      this.spnNumber.TabIndex = 4;

      this.labelControl3.Appearance.ForeColor = System.Drawing.Color.Red;
      this.labelControl3.Appearance.Options.UseForeColor = true;
      this.labelControl3.Location = new System.Drawing.Point(27, 32);
      this.labelControl3.Name = "labelControl3";
      this.labelControl3.Size = new System.Drawing.Size(319, 14);
      this.labelControl3.TabIndex = 3;
      this.labelControl3.Text = "如果有空闲字段，参数选择页面可选择自定义字段";

      this.lblTip.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
      this.lblTip.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblTip.Appearance.Image")));
      this.lblTip.Appearance.Options.UseImage = true;
      this.lblTip.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
      this.lblTip.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
      this.lblTip.Location = new System.Drawing.Point(387, 0);
      this.lblTip.Name = "lblTip";
      this.lblTip.Size = new System.Drawing.Size(49, 22);
      toolTipItem1.Text = "点击这个按钮打开帮助文档！";
      superToolTip1.Items.Add(toolTipItem1);
      this.lblTip.SuperTip = superToolTip1;
      this.lblTip.TabIndex = 0;
      this.lblTip.Text = "帮助";

      this.btnClose.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
      this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.btnClose.Location = new System.Drawing.Point(373, 120);
      this.btnClose.Name = "btnClose";
      this.btnClose.Size = new System.Drawing.Size(75, 23);
      toolTipItem2.Text = "分割一下";
      superToolTip2.Items.Add(toolTipItem2);
      this.btnClose.SuperTip = superToolTip2;
      this.btnClose.TabIndex = 2;
      this.btnClose.Text = "关闭(&C)";

      this.btnQueding.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
      this.btnQueding.Location = new System.Drawing.Point(267, 120);
      this.btnQueding.Name = "btnQueding";
      this.btnQueding.Size = new System.Drawing.Size(75, 23);
      this.btnQueding.TabIndex = 1;
      this.btnQueding.Text = "确定(&S)";
      this.btnQueding.Click += new System.EventHandler(this.btnQueding_Click);

      this.AcceptButton = this.btnQueding;
      this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.CancelButton = this.btnClose;
      this.ClientSize = new System.Drawing.Size(462, 155);
      this.Controls.Add(this.btnClose);
      this.Controls.Add(this.btnQueding);
      this.Controls.Add(this.groupControl1);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "dlgCustomField";
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "自定义字段配置界面";
      this.Load += new System.EventHandler(this.dlgCustomField_Load);
      ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
      this.groupControl1.ResumeLayout(false);
      this.groupControl1.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.spnNumber.Properties)).EndInit();
      this.ResumeLayout(false);
    }
  }

}
