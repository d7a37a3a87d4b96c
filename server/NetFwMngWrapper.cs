namespace valvaLin
{
    /// <summary>
    /// 防火墙端口：查询或添加放行规则，交给 ZalneNex.Utility.DlNetFwManger（Windows 防火墙的替身）
    /// </summary>
    public static class NetFwMngWrapper
    {
        public static int OpenPort(string strName, int nPort, string strDesc, ZalneNex.Utility.DlNetFwManger.OperType opType)
        {
            return ZalneNex.Utility.DlNetFwManger.OpenPort(strName, nPort, strDesc, opType);
        }
    }
}
