using System.Drawing;

namespace valvaLin.Properties
{
    /// <summary>
    /// 程序的图片资源：图片文件没有随代码提供，各项为 null（控件不显示图片）
    /// </summary>
    internal class Resources
    {
        /// <summary>
        /// Every property and method in this class always returns null. Whatever receives them gets
        /// no image.
        /// </summary>
        internal static Bitmap _32_Data_DataSourceConfigWizard { get { return null; } }
        internal static Bitmap _32_Data_DataSourceParametersEditor { get { return null; } }
        internal static Bitmap _32_Sort { get { return null; } }
        internal static Bitmap _32_VisualBasic_Import { get { return null; } }
        internal static Bitmap _32_action_flash { get { return null; } }
        /// <summary>
        /// These are methods, not properties, so call sites need parentheses; they also return
        /// null.
        /// </summary>
        internal static Bitmap Gu9QENAFK3() { return null; }
        internal static Bitmap TubQWYrF9b() { return null; }
        internal static Bitmap MREQNdMxT7() { return null; }
        internal static Bitmap FBSQFVueWK() { return null; }
        internal static Bitmap sv7TLpc9PT() { return null; }
        internal static Bitmap D4PQly5QxA() { return null; }
        internal static Bitmap VpOQtIqxmK() { return null; }
        internal static Bitmap HelpIcon { get { return null; } }
        internal static Bitmap HelpTipIcon { get { return null; } }
        internal static Bitmap help_16x16 { get { return null; } }
        internal static Bitmap iconBottomLeftTitle { get { return null; } }
        internal static Bitmap iconBottomRightTitle { get { return null; } }
        internal static Bitmap iconMore { get { return null; } }
        internal static Bitmap iconOptions { get { return null; } }
        internal static Bitmap iconTopLeftTitle { get { return null; } }
        internal static Bitmap iconTopRightTitle { get { return null; } }
        internal static Bitmap tip { get { return null; } }
    }
}
