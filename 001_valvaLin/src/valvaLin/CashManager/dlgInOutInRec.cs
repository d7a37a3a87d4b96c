using valvaLin.Data;

namespace valvaLin.CashManager
{
    // 应收入账（DrRec：来源的应收款项行）
    public class dlgInOutInRec : dlgInOutBase
    {
        /// <summary>
        /// Null unless the caller assigns the source row before the dialog is used.
        /// </summary>
        public System.Data.DataRow DrRec;

        /// <summary>
        /// Only the bill kind is set here; DrRec is left for the caller.
        /// </summary>
        public dlgInOutInRec() { m_opType = OperType.应收入账; }
    }
}
