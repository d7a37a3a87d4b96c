namespace valvaLin.Data
{
    public partial class SystemConfig
    {
        /// <summary>
        /// 储存本地配置（Ini 文件）
        /// </summary>
        public static void Save()
        {
            SaveLocalConfig();
        }

        /// <summary>
        /// 储存存于数据库中的配置
        /// </summary>
        public static bool SaveToDb()
        {
            return SaveDbConfig();
        }
    }
}
