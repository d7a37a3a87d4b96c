// Stand-in for DevExpress DevExpress.XtraEditors.Repository (not served): an editor's settings (RepositoryItem), shared by a
// stand-alone editor (its Properties) and a grid column (ColumnEdit), which asks it for the display text.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItem : Component, ISupportInitialize
    {
        public string Name { get; set; } = "";
        public object Tag { get; set; }
        bool readOnly;
        string nullText = "";
        /// <summary>影响显示的设置改变时触发，编辑器据此重画。</summary>
        public event EventHandler PropertiesChanged;
        protected void OnPropertiesChanged() { PropertiesChanged?.Invoke(this, EventArgs.Empty); }
        public bool ReadOnly { get { return readOnly; } set { readOnly = value; OnPropertiesChanged(); } }
        public bool AutoHeight { get; set; } = true;
        public string NullText { get { return nullText; } set { nullText = value; OnPropertiesChanged(); } }
        public BorderStyles BorderStyle { get; set; }
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public event EventHandler EditValueChanged;
        /// <summary>表格里用本设置的单元格被双击时触发（由表格调用 RaiseDoubleClick）。</summary>
        public event EventHandler DoubleClick;
        internal void RaiseDoubleClick(object sender) { DoubleClick?.Invoke(sender, EventArgs.Empty); }
        /// <summary>
        /// Both init methods do nothing in this stub, so PropertiesChanged still fires for each
        /// setting made between BeginInit and EndInit. DevExpress holds those change notifications
        /// until EndInit.
        /// </summary>
        public void BeginInit() { }
        public void EndInit() { }

        /// <summary>值的显示文字（空值显示 NullText）。</summary>
        public virtual string GetDisplayText(object editValue)
        {
            if (editValue == null || editValue is DBNull) return NullText;
            return DisplayFormat.GetDisplayText(editValue);
        }

        internal void RaiseEditValueChanged(object sender) { EditValueChanged?.Invoke(sender, EventArgs.Empty); }
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        public Mask.MaskProperties Mask { get; } = new Mask.MaskProperties();
        public DefaultBoolean AllowNullInput { get; set; } = DefaultBoolean.Default;
        public int MaxLength { get; set; }
        public char PasswordChar { get; set; }

        public override string GetDisplayText(object editValue)
        {
            if (Mask.UseMaskAsDisplayFormat && !string.IsNullOrEmpty(Mask.EditMask) && editValue is IFormattable f) return f.ToString(Mask.EditMask, null);
            return base.GetDisplayText(editValue);
        }
    }

    public class RepositoryItemMemoEdit : RepositoryItemTextEdit
    {
    }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();
        public TextEditStyles TextEditStyle { get; set; }
        public event ButtonPressedEventHandler ButtonClick;
        internal void RaiseButtonClick(object sender, EditorButton b) { ButtonClick?.Invoke(sender, new ButtonPressedEventArgs(b)); }
    }

    public class RepositoryItemPopupBase : RepositoryItemButtonEdit
    {
        public System.Drawing.Size PopupFormSize { get; set; }
        public KeyShortcut CloseUpKey { get; set; }
        public System.Drawing.Size PopupFormMinSize { get; set; }
    }

    public class RepositoryItemPopupContainerEdit : RepositoryItemPopupBase
    {
        public PopupContainerControl PopupControl { get; set; }
        public event QueryResultValueEventHandler QueryResultValue;
        internal object RaiseQueryResultValue(object sender, object value)
        {
            var e = new QueryResultValueEventArgs { Value = value };
            QueryResultValue?.Invoke(sender, e);
            return e.Value;
        }
    }

    public class RepositoryItemComboBox : RepositoryItemPopupBase
    {
        public ComboBoxItemCollection Items { get; } = new ComboBoxItemCollection();
        public int DropDownRows { get; set; } = 7;
        public AppearanceObject AppearanceDropDown { get; } = new AppearanceObject();
    }

    public class RepositoryItemCalcEdit : RepositoryItemPopupBase
    {
        public int Precision { get; set; } = 6;

        /// <summary>计算器的掩码默认为数值掩码：以掩码作显示格式时（空掩码）显示的就是键入的数值，不用 DisplayFormat。</summary>
        public override string GetDisplayText(object editValue)
        {
            return Mask.UseMaskAsDisplayFormat && string.IsNullOrEmpty(Mask.EditMask) && editValue is IFormattable ? Convert.ToString(editValue) : base.GetDisplayText(editValue);
        }
    }

    public class RepositoryItemSpinEdit : RepositoryItemButtonEdit
    {
        public decimal MinValue { get; set; }
        public decimal MaxValue { get; set; }
        public bool IsFloatValue { get; set; } = true;
    }

    public class RepositoryItemTimeEdit : RepositoryItemButtonEdit
    {
        public override string GetDisplayText(object editValue)
        {
            if (editValue is DateTime d && string.IsNullOrEmpty(DisplayFormat.FormatString)) return d.ToString("T");
            return base.GetDisplayText(editValue);
        }
    }

    public class RepositoryItemDateEdit : RepositoryItemPopupBase
    {
        public DateTime MinValue { get; set; } = DateTime.MinValue;
        public DateTime MaxValue { get; set; } = DateTime.MinValue;
        public RepositoryItemTimeEdit VistaTimeProperties { get; } = new RepositoryItemTimeEdit();
        public override string GetDisplayText(object editValue)
        {
            if (editValue is DateTime d && string.IsNullOrEmpty(DisplayFormat.FormatString)) return d.ToString("d");
            return base.GetDisplayText(editValue);
        }
    }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        string caption = "";
        public string Caption { get { return caption; } set { caption = value; OnPropertiesChanged(); } }
        public HorzAlignment GlyphAlignment { get; set; }
        public int RadioGroupIndex { get; set; } = -1;
        public object ValueChecked { get; set; } = true;
        public object ValueUnchecked { get; set; } = false;
        public override string GetDisplayText(object editValue) { return Equals(editValue, ValueChecked) ? "√" : ""; }
    }

    public class RepositoryItemPictureEdit : RepositoryItem
    {
        public override string GetDisplayText(object editValue) { return ""; }
    }

    /// <summary>下拉列表：DataSource 的行，值取 ValueMember，显示 DisplayMember。</summary>
    public class RepositoryItemLookUpEditBase : RepositoryItemPopupBase
    {
        object dataSource;
        public object DataSource { get { return dataSource; } set { dataSource = value; OnPropertiesChanged(); } }
        public string ValueMember { get; set; } = "";
        public string DisplayMember { get; set; } = "";
        public int DropDownRows { get; set; } = 7;
        public AppearanceObject AppearanceDropDown { get; } = new AppearanceObject();

        /// <summary>DataSource 的各行（DataTable/DataView/IList）。</summary>
        public System.Collections.IList GetRows()
        {
            object ds = DataSource;
            if (ds is System.ComponentModel.IListSource ls) ds = ls.GetList();
            return ds as System.Collections.IList ?? new object[0];
        }

        public static object GetMember(object row, string member)
        {
            if (row == null) return null;
            if (string.IsNullOrEmpty(member)) return row;
            var p = TypeDescriptor.GetProperties(row).Find(member, true);
            return p == null ? null : p.GetValue(row);
        }

        public object GetRowByKeyValue(object keyValue)
        {
            foreach (object row in GetRows())
                if (KeyEquals(GetMember(row, ValueMember), keyValue)) return row;
            return null;
        }

        static bool KeyEquals(object a, object b)
        {
            if (a == null || b == null || a is DBNull || b is DBNull) return false;
            return Equals(a, b) || a.ToString() == b.ToString();
        }

        public override string GetDisplayText(object editValue)
        {
            if (editValue == null || editValue is DBNull) return NullText;
            object row = GetRowByKeyValue(editValue);
            if (row == null) return NullText;
            return Convert.ToString(GetMember(row, string.IsNullOrEmpty(DisplayMember) ? ValueMember : DisplayMember));
        }
    }

    public class RepositoryItemCheckedComboBoxEdit : RepositoryItemPopupContainerEdit
    {
        public CheckedListBoxItemCollection Items { get; } = new CheckedListBoxItemCollection();
        public object DataSource { get; set; }
        public string ValueMember { get; set; } = "";
        public string DisplayMember { get; set; } = "";
        public string SelectAllItemCaption { get; set; } = "";
        public bool SelectAllItemVisible { get; set; } = true;
        public bool ShowPopupCloseButton { get; set; } = true;
        public int DropDownRows { get; set; } = 7;

        /// <summary>勾选项的值，以 "a, b" 连成。</summary>
        public object GetCheckedItems()
        {
            var vals = new System.Collections.Generic.List<string>();
            foreach (CheckedListBoxItem i in Items)
                if (i.CheckState == System.Windows.Forms.CheckState.Checked) vals.Add(Convert.ToString(i.Value));
            return string.Join(", ", vals);
        }

        /// <summary>显示勾选项的文字。</summary>
        public override string GetDisplayText(object editValue)
        {
            var texts = new System.Collections.Generic.List<string>();
            foreach (string v in Convert.ToString(editValue).Split(','))
            {
                CheckedListBoxItem item = null;
                foreach (CheckedListBoxItem i in Items) if (Convert.ToString(i.Value) == v.Trim()) item = i;
                if (v.Trim() != "") texts.Add(item != null ? item.ToString() : v.Trim());
            }
            return texts.Count == 0 ? NullText : string.Join(", ", texts);
        }
    }

    public class RepositoryItemRadioGroup : RepositoryItem
    {
        public RadioGroupItemCollection Items { get; } = new RadioGroupItemCollection();
        public override string GetDisplayText(object editValue)
        {
            foreach (RadioGroupItem i in Items) if (Equals(i.Value, editValue)) return i.Description;
            return base.GetDisplayText(editValue);
        }
    }

    public class RepositoryItemColorEdit : RepositoryItemPopupBase
    {
        public override string GetDisplayText(object editValue)
        {
            return editValue is System.Drawing.Color c ? (c.IsNamedColor ? c.Name : c.R + "," + c.G + "," + c.B) : base.GetDisplayText(editValue);
        }
    }

    public class RepositoryItemCollection : Collection<RepositoryItem>
    {
        public void AddRange(RepositoryItem[] items) { foreach (var i in items) Add(i); }
    }
}
