// Stand-in for DevExpress DevExpress.XtraEditors.Controls (not served): radio group items and checked list items.
using System;
using System.Collections.ObjectModel;
using System.Windows.Forms;

namespace DevExpress.XtraEditors.Controls
{
    public class RadioGroupItem
    {
        public RadioGroupItem() { }
        public RadioGroupItem(object value, string description) { Value = value; Description = description; }
        public object Value { get; set; }
        public string Description { get; set; } = "";
        public bool Enabled { get; set; } = true;
    }

    public class RadioGroupItemCollection : Collection<RadioGroupItem>
    {
        public void AddRange(RadioGroupItem[] items) { foreach (var i in items) Add(i); }
    }

    public class CheckedListBoxItem
    {
        public CheckedListBoxItem(object value, string description) { Value = value; Description = description; }
        public object Value { get; set; }
        public string Description { get; set; }
        public CheckState CheckState { get; set; }
        public override string ToString() { return Description ?? (Value == null ? "" : Value.ToString()); }
    }

    public class CheckedListBoxItemCollection : Collection<CheckedListBoxItem>
    {
        public event EventHandler Changed;
        /// <summary>
        /// The enabled argument is ignored, so every item stays checkable; DevExpress keeps it as
        /// the item's Enabled.
        /// </summary>
        public void Add(object value, string description, CheckState checkState, bool enabled) { Add(new CheckedListBoxItem(value, description) { CheckState = checkState }); }
        protected override void InsertItem(int index, CheckedListBoxItem item) { base.InsertItem(index, item); Changed?.Invoke(this, EventArgs.Empty); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); Changed?.Invoke(this, EventArgs.Empty); }
        protected override void ClearItems() { base.ClearItems(); Changed?.Invoke(this, EventArgs.Empty); }
    }
}
