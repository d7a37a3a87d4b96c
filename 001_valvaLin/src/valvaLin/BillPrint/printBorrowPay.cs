namespace valvaLin.BillPrint
{
    // 报账还款
    public class printBorrowPay : BillPrintBase
    {
        public static IBillPrint Create() { return new printBorrowPay(); }

        protected override string[,] Lines
        {
            // The three amounts are printed as stored, each with N2; nothing is recomputed here.
            get { return new string[,] { { "员工", m_info.员工 }, { "收支账户", m_info.收支账户 }, { "报账金额", m_info.报账金额.ToString("N2") }, { "还款金额", m_info.还款金额.ToString("N2") }, { "支现金额", m_info.支现金额.ToString("N2") }, { "经手人", m_info.经手人 } }; }
        }
    }
}
