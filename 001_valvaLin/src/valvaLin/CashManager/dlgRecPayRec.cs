using valvaLin.Data;

namespace valvaLin.CashManager
{
    // 应收款项
    public class dlgRecPayRec : dlgInOutBase
    {
        /// <summary>
        /// Only the bill kind is set here; everything else comes from dlgInOutBase.
        /// </summary>
        public dlgRecPayRec() { m_opType = OperType.应收款项; }
    }
}
