namespace ZalneNex.Update
{
    /// <summary>
    /// 新版本检查：需连网查询，此处无网络，不检查
    /// </summary>
    public class NewVersionChecker
    {
        /// <summary>
        /// Does nothing, so it can be called at any time.
        /// </summary>
        public void Init()
        {
        }
    }
}
