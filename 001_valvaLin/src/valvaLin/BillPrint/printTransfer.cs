namespace valvaLin.BillPrint
{
    // 转账单据
    public class printTransfer : BillPrintBase
    {
        public static IBillPrint Create() { return new printTransfer(); }

        protected override string[,] Lines
        {
            // The transfer amount is read from 收支金额 and printed under the caption 金额.
            get { return new string[,] { { "转出账户", m_info.转出账户 }, { "转入账户", m_info.转入账户 }, { "金额", m_info.收支金额.ToString("N2") }, { "经手人", m_info.经手人 } }; }
        }
    }
}
