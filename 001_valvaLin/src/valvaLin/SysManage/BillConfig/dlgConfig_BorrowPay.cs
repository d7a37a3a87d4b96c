namespace valvaLin.SysManage.BillConfig
{
    // 报账还款单据设置
    public class dlgConfig_BorrowPay : dlgConfig_Base
    {
        /// <summary>
        /// Adds nothing; the config name passed in decides which bill's fields are edited.
        /// </summary>
        public dlgConfig_BorrowPay(string strConfigName) : base(strConfigName) { }
    }
}
