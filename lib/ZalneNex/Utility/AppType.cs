namespace ZalneNex.Utility
{
    /// <summary>
    /// 程序版本类型（存于 valvaLinApp.ini 的 LocalCfg/AppType）
    /// </summary>
    public enum AppType
    {
        星宇财务记账软件网络版,
        星宇出纳软件管理系统网络版,
    }
}
