namespace ZalneNex
{
    /// <summary>
    /// 共享常量：服务器连接计数所用共享内存的名字（NetCounter）
    /// </summary>
    public static class Const
    {
        /// <summary>
        /// Every process that shares the counter must use this exact name; a different name gives a
        /// separate counter.
        /// </summary>
        public const string SHARED_MEM = "valvaLinNetCounter";
    }
}
