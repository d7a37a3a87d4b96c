namespace valvaLin.SysManage.BillConfig
{
    // 其他支出单据设置
    public class dlgConfig_InnerOut : dlgConfig_Base
    {
        /// <summary>
        /// Adds nothing; the config name passed in decides which bill's fields are edited.
        /// </summary>
        public dlgConfig_InnerOut(string strConfigName) : base(strConfigName) { }
    }
}
