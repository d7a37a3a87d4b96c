using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace valvaLin.TempInstance
{
    //内部使用；ComboBoxEdit的通用初始化
    public class DevComboBoxEditInstance
    {
        // 只能从列表中选择；返回其选项集合
        public static object InitCommon(ComboBoxEdit combo, string strName)
        {
            combo.Name = strName;
            combo.Properties.Items.Clear();
            // Typing is disabled, so only listed items can be chosen. The items are cleared first
            // so that repeated calls do not duplicate them.
            combo.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            return combo.Properties.Items;
        }
    }
}
