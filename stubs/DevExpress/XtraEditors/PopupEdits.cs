// Stand-in for DevExpress DevExpress.XtraEditors (not served): editors with a drop-down (PopupBaseEdit): ComboBoxEdit (item
// list), DateEdit (month calendar), ColorEdit (colour dialog), PopupContainerEdit (shows its PopupControl), CheckedComboBoxEdit
// (checked list), CalcEdit/SpinEdit/TimeEdit (typed numbers / times).
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class PopupBaseEdit : ButtonEdit
    {
        ToolStripDropDown dropDown;

        protected override RepositoryItem CreateProperties() { return new RepositoryItemPopupBase(); }
        public new RepositoryItemPopupBase Properties { get { return (RepositoryItemPopupBase)base.Properties; } }
        public bool IsPopupOpen { get { return dropDown != null && dropDown.Visible; } }
        protected override ButtonPredefines? DefaultButton { get { return ButtonPredefines.Combo; } }

        public override void PerformClick(EditorButton button)
        {
            base.PerformClick(button);
            if (button.Kind == ButtonPredefines.Combo || button.Kind == ButtonPredefines.Down) ShowPopup();
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.KeyCode == Keys.F4 || (e.Alt && e.KeyCode == Keys.Down)) { ShowPopup(); e.Handled = true; }
        }

        /// <summary>下拉里显示的控件；null 表示没有下拉。</summary>
        protected virtual Control CreatePopupControl() { return null; }

        /// <summary>下拉关闭时取回结果。</summary>
        protected virtual void AcceptPopup(Control popup) { }

        public void ShowPopup()
        {
            if (!Enabled || Properties.ReadOnly || IsPopupOpen) return;
            var c = CreatePopupControl();
            if (c == null) return;
            if (!Properties.PopupFormSize.IsEmpty) c.Size = Properties.PopupFormSize;
            else if (c.Width < Width) c.Width = Width;
            c.Location = Point.Empty;
            var host = new ToolStripControlHost(c) { AutoSize = false, Size = c.Size, Margin = Padding.Empty, Padding = Padding.Empty };
            dropDown = new ToolStripDropDown { Padding = Padding.Empty };
            dropDown.Items.Add(host);
            dropDown.Closed += (s, e) => { host.Control.Parent = null; AcceptPopup(c); };
            dropDown.Show(this, new Point(0, Height));
            c.Focus();
        }

        public void ClosePopup() { if (IsPopupOpen) dropDown.Close(); }
    }

    public class ComboBoxEdit : PopupBaseEdit
    {
        protected override RepositoryItem CreateProperties() { return new RepositoryItemComboBox(); }
        public new RepositoryItemComboBox Properties { get { return (RepositoryItemComboBox)base.Properties; } }
        public event EventHandler SelectedIndexChanged;

        public int SelectedIndex
        {
            get { return Properties.Items.IndexOf(EditValue); }
            set { EditValue = value >= 0 && value < Properties.Items.Count ? Properties.Items[value] : null; }
        }
        public object SelectedItem { get { return SelectedIndex >= 0 ? EditValue : null; } set { EditValue = value; } }

        /// <summary>
        /// SelectedIndexChanged fires on every EditValue change, even when the index stays the
        /// same; DevExpress raises it only when the index changes.
        /// </summary>
        protected override void OnEditValueChanged() { base.OnEditValueChanged(); SelectedIndexChanged?.Invoke(this, EventArgs.Empty); }

        protected override Control CreatePopupControl()
        {
            var list = new ListBox { IntegralHeight = false, BorderStyle = BorderStyle.FixedSingle };
            foreach (object i in Properties.Items) list.Items.Add(i);
            list.Height = Math.Min(Math.Max(list.Items.Count, 1), Properties.DropDownRows) * list.ItemHeight + 4;
            list.SelectedIndex = SelectedIndex;
            list.Click += (s, e) => ClosePopup();
            list.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) ClosePopup(); };
            return list;
        }

        protected override void AcceptPopup(Control popup)
        {
            var list = (ListBox)popup;
            if (list.SelectedIndex >= 0) SelectedIndex = list.SelectedIndex;
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (Properties.TextEditStyle == TextEditStyles.Standard || Properties.Items.Count == 0) return;
            if (e.KeyCode == Keys.Down) SelectedIndex = Math.Min(SelectedIndex + 1, Properties.Items.Count - 1);
            else if (e.KeyCode == Keys.Up && SelectedIndex > 0) SelectedIndex--;
        }
    }

    public class DateEdit : PopupBaseEdit
    {
        protected override RepositoryItem CreateProperties() { return new RepositoryItemDateEdit(); }
        public new RepositoryItemDateEdit Properties { get { return (RepositoryItemDateEdit)base.Properties; } }

        public DateTime DateTime
        {
            get { return EditValue is DateTime d ? d : DateTime.MinValue; }
            set { EditValue = value; }
        }

        protected override object ParseText(string text)
        {
            if (string.IsNullOrWhiteSpace(text)) return null;
            DateTime d;
            return DateTime.TryParse(text, out d) ? (object)d : EditValue;
        }

        protected override string EditText() { return EditValue is DateTime d ? Properties.GetDisplayText(d) : base.EditText(); }

        protected override Control CreatePopupControl()
        {
            var cal = new MonthCalendar { MaxSelectionCount = 1 };
            if (EditValue is DateTime d && d > cal.MinDate && d < cal.MaxDate) cal.SetDate(d);
            cal.DateSelected += (s, e) => { EditValue = EditValue is DateTime old ? e.Start.Date + old.TimeOfDay : e.Start.Date; ClosePopup(); };
            return cal;
        }
    }

    public class ColorEdit : PopupBaseEdit
    {
        protected override RepositoryItem CreateProperties() { return new RepositoryItemColorEdit(); }
        public new RepositoryItemColorEdit Properties { get { return (RepositoryItemColorEdit)base.Properties; } }
        public Color Color { get { return EditValue is Color c ? c : Color.Empty; } set { EditValue = value; } }

        protected override void UpdateDisplay() { base.UpdateDisplay(); Box.BackColor = Color.IsEmpty ? SystemColors.Window : Color; }

        protected override object ParseText(string text) { return EditValue; }
        protected override string EditText() { return Properties.GetDisplayText(EditValue); }

        public override void PerformClick(EditorButton button)
        {
            if (!Enabled || Properties.ReadOnly) return;
            // This stub opens the standard colour dialog, where DevExpress drops down a colour
            // palette.
            using (var dlg = new ColorDialog { Color = Color })
                if (dlg.ShowDialog(FindForm()) == DialogResult.OK) Color = dlg.Color;
        }
    }

    public class PopupContainerEdit : PopupBaseEdit
    {
        protected override RepositoryItem CreateProperties() { return new RepositoryItemPopupContainerEdit(); }
        public new RepositoryItemPopupContainerEdit Properties { get { return (RepositoryItemPopupContainerEdit)base.Properties; } }

        protected override Control CreatePopupControl()
        {
            var c = Properties.PopupControl;
            if (c == null) return null;
            c.Visible = true;
            return c;
        }

        protected override void AcceptPopup(Control popup) { EditValue = Properties.RaiseQueryResultValue(this, EditValue); }
    }

    /// <summary>下拉里显示的面板；放在窗体上时隐藏，只在下拉中显示。</summary>
    public class PopupContainerControl : Panel, System.ComponentModel.ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        protected override void OnParentChanged(EventArgs e) { base.OnParentChanged(e); Visible = Parent is ToolStrip; }
        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new DevExpress.LookAndFeel.UserLookAndFeel();
    }

    /// <summary>勾选下拉：EditValue 是勾选项的值，以 ", " 连成，随勾选项变化。</summary>
    public class CheckedComboBoxEdit : PopupContainerEdit
    {
        public CheckedComboBoxEdit() { Properties.Items.Changed += (s, e) => { if (Properties.DataSource == null) EditValue = Properties.GetCheckedItems(); }; }
        protected override RepositoryItem CreateProperties() { return new RepositoryItemCheckedComboBoxEdit(); }
        public new RepositoryItemCheckedComboBoxEdit Properties { get { return (RepositoryItemCheckedComboBoxEdit)base.Properties; } }
        protected override object ParseText(string text) { return EditValue; }
        protected override string EditText() { return Properties.GetDisplayText(EditValue); }

        protected override Control CreatePopupControl()
        {
            var p = Properties;
            if (p.DataSource != null)
            {
                p.Items.Clear();
                foreach (object row in new RepositoryItemLookUpEditBase { DataSource = p.DataSource }.GetRows())
                    p.Items.Add(new CheckedListBoxItem(RepositoryItemLookUpEditBase.GetMember(row, p.ValueMember),
                        Convert.ToString(RepositoryItemLookUpEditBase.GetMember(row, string.IsNullOrEmpty(p.DisplayMember) ? p.ValueMember : p.DisplayMember))));
            }
            var chosen = Convert.ToString(EditValue).Split(',');
            var list = new CheckedListBox { CheckOnClick = true, IntegralHeight = false };
            // 首项“全选”勾上/去掉全部。
            if (p.SelectAllItemVisible) list.Items.Add(p.SelectAllItemCaption);
            foreach (CheckedListBoxItem i in p.Items)
            {
                if (p.DataSource != null) i.CheckState = Array.Exists(chosen, c => c.Trim() == Convert.ToString(i.Value)) ? CheckState.Checked : CheckState.Unchecked;
                list.Items.Add(i, i.CheckState);
            }
            list.Height = Math.Min(Math.Max(list.Items.Count, 1), p.DropDownRows) * list.ItemHeight + 6;
            list.ItemCheck += (s, e) =>
            {
                if (!p.SelectAllItemVisible || e.Index != 0) return;
                list.BeginInvoke((MethodInvoker)(() => { for (int i = 1; i < list.Items.Count; i++) list.SetItemCheckState(i, e.NewValue); }));
            };
            return list;
        }

        protected override void AcceptPopup(Control popup)
        {
            var list = (CheckedListBox)popup;
            for (int i = 0; i < list.Items.Count; i++) if (list.Items[i] is CheckedListBoxItem item) item.CheckState = list.GetItemCheckState(i);
            EditValue = Properties.RaiseQueryResultValue(this, Properties.GetCheckedItems());
        }
    }

    /// <summary>数字编辑器：键入的文字按数值存入 EditValue（decimal）。</summary>
    public class CalcEdit : PopupBaseEdit
    {
        /// <summary>
        /// No popup control is made, so the drop-down button opens nothing; DevExpress shows a
        /// calculator there.
        /// </summary>
        protected override RepositoryItem CreateProperties() { return new RepositoryItemCalcEdit(); }
        public new RepositoryItemCalcEdit Properties { get { return (RepositoryItemCalcEdit)base.Properties; } }
        public decimal Value { get { return ToDecimal(EditValue); } set { EditValue = value; } }

        internal static decimal ToDecimal(object v)
        {
            if (v == null || v is DBNull) return 0;
            decimal d;
            return decimal.TryParse(Convert.ToString(v), NumberStyles.Any, CultureInfo.CurrentCulture, out d) ? d : 0;
        }

        protected override object ParseText(string text)
        {
            decimal d;
            if (string.IsNullOrWhiteSpace(text)) return Properties.AllowNullInput == Utils.DefaultBoolean.True ? null : (object)0m;
            return decimal.TryParse(text, NumberStyles.Any, CultureInfo.CurrentCulture, out d) ? (object)Math.Round(d, Math.Max(0, Math.Min(28, Properties.Precision))) : EditValue;
        }
    }

    public class SpinEdit : ButtonEdit
    {
        protected override RepositoryItem CreateProperties() { return new RepositoryItemSpinEdit(); }
        public new RepositoryItemSpinEdit Properties { get { return (RepositoryItemSpinEdit)base.Properties; } }
        /// <summary>
        /// No spin buttons are shown, so only the Up and Down keys step the value; DevExpress
        /// SpinEdit shows spin buttons.
        /// </summary>
        protected override ButtonPredefines? DefaultButton { get { return null; } }
        public decimal Value { get { return CalcEdit.ToDecimal(EditValue); } set { EditValue = Clamp(value); } }

        decimal Clamp(decimal v)
        {
            var p = Properties;
            if (!p.IsFloatValue) v = Math.Round(v);
            if (p.MinValue != 0 || p.MaxValue != 0) v = Math.Max(p.MinValue, Math.Min(p.MaxValue, v));
            return v;
        }

        protected override object ParseText(string text)
        {
            decimal d;
            return decimal.TryParse(text, NumberStyles.Any, CultureInfo.CurrentCulture, out d) ? (object)Clamp(d) : EditValue;
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            // This stub steps by a fixed 1, while DevExpress steps by Properties.Increment.
            if (e.KeyCode == Keys.Up) Value += 1;
            else if (e.KeyCode == Keys.Down) Value -= 1;
        }
    }

    public class TimeEdit : ButtonEdit
    {
        protected override RepositoryItem CreateProperties() { return new RepositoryItemTimeEdit(); }
        public new RepositoryItemTimeEdit Properties { get { return (RepositoryItemTimeEdit)base.Properties; } }
        /// <summary>
        /// No button is shown, whereas DevExpress TimeEdit has spin buttons by default.
        /// </summary>
        protected override ButtonPredefines? DefaultButton { get { return null; } }
        public DateTime Time { get { return EditValue is DateTime d ? d : DateTime.MinValue; } set { EditValue = value; } }

        protected override object ParseText(string text)
        {
            DateTime d;
            return DateTime.TryParse(text, out d) ? (object)(Time.Date + d.TimeOfDay) : EditValue;
        }

        protected override string EditText() { return Properties.GetDisplayText(EditValue); }
    }
}
