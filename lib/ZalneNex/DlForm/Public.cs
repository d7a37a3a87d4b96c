using System.ComponentModel;

namespace ZalneNex.DlForm
{
    /// <summary>
    /// 窗体公共信息
    /// </summary>
    public class Public
    {
        /// <summary>
        /// 是否在设计器中运行
        /// </summary>
        public static bool DesignMode
        {
            // Unlike Control.DesignMode, this also works inside constructors.
            get { return LicenseManager.UsageMode == LicenseUsageMode.Designtime; }
        }
    }
}
