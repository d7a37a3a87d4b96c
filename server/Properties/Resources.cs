using System.Drawing;

namespace valvaLin.Properties
{
    /// <summary>
    /// 服务器窗体用到的资源图片：图片文件没有随代码提供，取到的是 null（控件不显示图标）
    /// </summary>
    internal static class Resources
    {
        internal static Image network
        {
            get { return null; }
        }
    }
}
