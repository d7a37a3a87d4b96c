// Stand-in for DevExpress DevExpress.Utils (not served): a tool tip made of items, kept as values; the controls show its text
// through a Windows Forms ToolTip.
using System.Collections.ObjectModel;

namespace DevExpress.Utils
{
    public class BaseToolTipItem
    {
    }

    public class ToolTipItem : BaseToolTipItem
    {
        public string Text { get; set; } = "";
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public System.Drawing.Image Image { get; set; }
    }

    public class ToolTipTitleItem : ToolTipItem
    {
    }

    public class ToolTipItemCollection : Collection<BaseToolTipItem>
    {
        public new int Add(BaseToolTipItem item) { base.Add(item); return Count - 1; }
    }

    public class SuperToolTip
    {
        public ToolTipItemCollection Items { get; } = new ToolTipItemCollection();
        public DefaultBoolean AllowHtmlText { get; set; } = DefaultBoolean.Default;

        /// <summary>各项文字连成的提示。</summary>
        public override string ToString()
        {
            var sb = new System.Text.StringBuilder();
            foreach (var i in Items) if (i is ToolTipItem t) { if (sb.Length > 0) sb.AppendLine(); sb.Append(t.Text); }
            return sb.ToString();
        }
    }
}
