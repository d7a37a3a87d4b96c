namespace valvaLin.BillPrint
{
    // 收支单据
    public class printInOut : BillPrintBase
    {
        public static IBillPrint Create() { return new printInOut(); }

        protected override string[,] Lines
        {
            // 收支金额 and 应收应付 are both printed with N2, as entered.
            get { return new string[,] { { "客户", m_info.客户 }, { "收支科目", m_info.收支科目 }, { "收支账户", m_info.收支账户 }, { "收支方式", m_info.收支方式 }, { "收支金额", m_info.收支金额.ToString("N2") }, { "应收应付", m_info.应收应付.ToString("N2") }, { "凭证", m_info.凭证 }, { "经手人", m_info.经手人 } }; }
        }
    }
}
