using valvaLin.Data;

namespace valvaLin.CashManager
{
    // 其他支出
    public class dlgIncomeExpenseExpense : dlgInOutBase
    {
        /// <summary>
        /// Only the bill kind is set here; everything else comes from dlgInOutBase.
        /// </summary>
        public dlgIncomeExpenseExpense() { m_opType = OperType.其他支出; }
    }
}
