using valvaLin.Data;

namespace valvaLin.CashManager
{
    // 收入记账
    public class dlgInOutIn : dlgInOutBase
    {
        /// <summary>
        /// Only the bill kind is set here; everything else comes from dlgInOutBase.
        /// </summary>
        public dlgInOutIn() { m_opType = OperType.收入; }
    }
}
