using valvaLin.Data;

namespace valvaLin.CashManager
{
    // 其他收入
    public class dlgIncomeExpenseIncome : dlgInOutBase
    {
        /// <summary>
        /// Only the bill kind is set here; everything else comes from dlgInOutBase.
        /// </summary>
        public dlgIncomeExpenseIncome() { m_opType = OperType.其他收入; }
    }
}
