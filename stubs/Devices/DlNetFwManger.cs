// Stand-in for the maker's Windows-firewall helper (ZalneNex.Utility.DlNetFwManger, over the Windows firewall COM API):
// there is no Windows firewall here, so every port query or change answers "absent / not done" (0).
namespace ZalneNex.Utility
{
    public class DlNetFwManger
    {
        public enum OperType
        {
            QUERY,
            ADD,
        }

        /// <summary>
        /// 查询或添加端口放行规则：1 为已存在/已添加；没有防火墙时为 0
        /// </summary>
        public static int OpenPort(string strName, int nPort, string strDesc, OperType opType)
        {
            return 0;
        }
    }
}
