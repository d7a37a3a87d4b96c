namespace ZalneNex.Print
{
    /// <summary>
    /// 打印公共设置
    /// </summary>
    public class PublicFunc
    {
        // 当前使用的打印机名称（空为默认打印机）
        public static string CurrPrinterName = "";
    }
}
