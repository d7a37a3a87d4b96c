using valvaLin.Data;

namespace valvaLin.CashManager
{
    // 应付入账（DrRec：来源的应付款项行）
    public class dlgInOutOutPay : dlgInOutBase
    {
        /// <summary>
        /// Null unless the caller assigns the source row before the dialog is used.
        /// </summary>
        public System.Data.DataRow DrRec;

        /// <summary>
        /// Only the bill kind is set here; DrRec is left for the caller.
        /// </summary>
        public dlgInOutOutPay() { m_opType = OperType.应付入账; }
    }
}
