namespace ZalneNex
{
    /// <summary>
    /// 宽松的类型转换：转换不了时给默认值
    /// </summary>
    public class Conv
    {
        /// <summary>
        /// 转为整数，空值、DBNull 或非数字时为 0
        /// </summary>
        public static int ToInt32(object value)
        {
            int n;
            return value != null && int.TryParse(value.ToString(), out n) ? n : 0;
        }
    }
}
