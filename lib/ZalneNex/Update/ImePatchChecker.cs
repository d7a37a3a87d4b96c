namespace ZalneNex.Update
{
    /// <summary>
    /// 输入法补丁检查：只对 Windows 输入法有效，此处无该输入法，不检查
    /// </summary>
    public class ImePatchChecker
    {
        public void Init()
        {
        }
    }
}
