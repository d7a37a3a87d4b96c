using valvaLin.Data;

namespace valvaLin.CashManager
{
    // 支出记账
    public class dlgInOutOut : dlgInOutBase
    {
        /// <summary>
        /// Only the bill kind is set here; everything else comes from dlgInOutBase.
        /// </summary>
        public dlgInOutOut() { m_opType = OperType.支出; }
    }
}
