using System.Configuration;

namespace valvaLin.Properties
{
    /// <summary>
    /// 用户设置（保存在用户配置文件中）
    /// </summary>
    internal sealed class Settings : ApplicationSettingsBase
    {
        /// <summary>
        /// Synchronized wraps the single shared instance so that access through Default is
        /// thread-safe.
        /// </summary>
        static Settings defaultInstance = (Settings)Synchronized(new Settings());

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        /// <summary>
        /// Stays an empty string until a value is saved, so readers must handle "".
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string splitTop
        {
            get { return (string)this["splitTop"]; }
            set { this["splitTop"] = value; }
        }
    }
}
