namespace StringLib
{
    /// <summary>
    /// 文字转换
    /// </summary>
    public static class StringConvert
    {
        //拼音简码
        public static string GetSpellCode(string strText)
        {
            // The conversion is done entirely by ZalneNex.Func.GetPYString_YP.
            return ZalneNex.Func.GetPYString_YP(strText);
        }
    }
}
