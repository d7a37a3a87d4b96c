// Stand-in for DevExpress DevExpress.XtraEditors (not served): CheckEdit over a CheckBox (EditValue true/false, Caption as its
// text; a RadioGroupIndex makes it a radio button among its siblings) and RadioGroup over radio buttons (EditValue = item value).
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class CheckEdit : BaseEdit
    {
        readonly CheckBox box = new CheckBox { Dock = DockStyle.Fill, AutoCheck = false };

        public CheckEdit()
        {
            Controls.Add(box);
            base.EditValue = false;
            box.Click += (s, e) => { if (!Properties.ReadOnly && Enabled) { if (Properties.RadioGroupIndex >= 0) Checked = true; else Checked = !Checked; } OnClick(e); };
        }

        protected override RepositoryItem CreateProperties() { return new RepositoryItemCheckEdit(); }
        public new RepositoryItemCheckEdit Properties { get { return (RepositoryItemCheckEdit)base.Properties; } }
        public event EventHandler CheckedChanged;

        public bool Checked
        {
            get { return Equals(EditValue, Properties.ValueChecked) || (EditValue is bool b && b); }
            set { EditValue = value ? Properties.ValueChecked : Properties.ValueUnchecked; }
        }
        public CheckState CheckState { get { return Checked ? CheckState.Checked : CheckState.Unchecked; } set { Checked = value == CheckState.Checked; } }

        protected override void OnEditValueChanged()
        {
            // 同一 RadioGroupIndex 的兄弟控件互斥。
            if (Checked && Properties.RadioGroupIndex >= 0 && Parent != null)
                foreach (Control c in Parent.Controls)
                    if (c != this && c is CheckEdit o && o.Properties.RadioGroupIndex == Properties.RadioGroupIndex) o.Checked = false;
            base.OnEditValueChanged();
            CheckedChanged?.Invoke(this, EventArgs.Empty);
        }

        protected override void UpdateDisplay()
        {
            box.Text = Properties.Caption;
            box.Checked = Checked;
            box.Appearance = Appearance.Normal;
            if (Properties.GlyphAlignment == Utils.HorzAlignment.Far) box.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            Properties.Appearance.ApplyTo(box);
        }

        public override string Text { get { return Properties.Caption; } set { Properties.Caption = value; } }
    }

    public class RadioGroup : BaseEdit
    {
        readonly FlowLayoutPanel panel = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown };
        bool building;

        public RadioGroup() { Controls.Add(panel); }
        protected override RepositoryItem CreateProperties() { return new RepositoryItemRadioGroup(); }
        public new RepositoryItemRadioGroup Properties { get { return (RepositoryItemRadioGroup)base.Properties; } }
        public event EventHandler SelectedIndexChanged;

        public int SelectedIndex
        {
            get { for (int i = 0; i < Properties.Items.Count; i++) if (Equals(Properties.Items[i].Value, EditValue)) return i; return -1; }
            set { EditValue = value >= 0 && value < Properties.Items.Count ? Properties.Items[value].Value : null; }
        }

        protected override void OnEditValueChanged() { base.OnEditValueChanged(); SelectedIndexChanged?.Invoke(this, EventArgs.Empty); }

        protected override void UpdateDisplay()
        {
            building = true;
            Properties.Appearance.ApplyTo(panel);
            if (panel.Controls.Count != Properties.Items.Count)
            {
                panel.Controls.Clear();
                for (int i = 0; i < Properties.Items.Count; i++)
                {
                    int idx = i;
                    var rb = new RadioButton { Text = Properties.Items[i].Description, AutoSize = true, Enabled = Properties.Items[i].Enabled };
                    rb.CheckedChanged += (s, e) => { if (!building && rb.Checked && !Properties.ReadOnly) SelectedIndex = idx; };
                    panel.Controls.Add(rb);
                }
            }
            int sel = SelectedIndex;
            for (int i = 0; i < panel.Controls.Count; i++) ((RadioButton)panel.Controls[i]).Checked = i == sel;
            building = false;
        }
    }
}
