namespace valvaLin.SysManage.BillConfig
{
    // 其他收入单据设置
    public class dlgConfig_InnerIn : dlgConfig_Base
    {
        /// <summary>
        /// Adds nothing; the config name passed in decides which bill's fields are edited.
        /// </summary>
        public dlgConfig_InnerIn(string strConfigName) : base(strConfigName) { }
    }
}
