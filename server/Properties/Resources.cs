using System.Drawing;

namespace valvaLin.Properties
{
    /// <summary>
    /// 服务器窗体用到的资源图片：图片文件没有随代码提供，给一张设计器大小（21×20）的白色空白图占位，图标可见可点
    /// </summary>
    internal static class Resources
    {
        internal static Image network
        {
            get
            {
                Bitmap bmp = new Bitmap(21, 20);
                using (Graphics g = Graphics.FromImage(bmp))
                    g.Clear(Color.White);
                return bmp;
            }
        }
    }
}
