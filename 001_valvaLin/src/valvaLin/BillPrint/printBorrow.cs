namespace valvaLin.BillPrint
{
    // 员工借款
    public class printBorrow : BillPrintBase
    {
        public static IBillPrint Create() { return new printBorrow(); }

        protected override string[,] Lines
        {
            // The loan amount comes from 收支金额; N2 gives two decimals with group separators, e.g.
            // 1234.5 becomes "1,234.50".
            get { return new string[,] { { "员工", m_info.员工 }, { "收支账户", m_info.收支账户 }, { "借款金额", m_info.收支金额.ToString("N2") }, { "凭证", m_info.凭证 }, { "经手人", m_info.经手人 } }; }
        }
    }
}
