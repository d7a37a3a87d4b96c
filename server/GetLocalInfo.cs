using System.Net;

namespace valvaLin
{
    /// <summary>
    /// 本机信息：取本机名，供解析本机全部 IP 地址
    /// </summary>
    public static class GetLocalInfo
    {
        public static string GetHostName()
        {
            return Dns.GetHostName();
        }
    }
}
