using valvaLin.Data;

namespace valvaLin.CashManager
{
    // 应付款项
    public class dlgRecPayPay : dlgInOutBase
    {
        /// <summary>
        /// Only the bill kind is set here; everything else comes from dlgInOutBase.
        /// </summary>
        public dlgRecPayPay() { m_opType = OperType.应付款项; }
    }
}
