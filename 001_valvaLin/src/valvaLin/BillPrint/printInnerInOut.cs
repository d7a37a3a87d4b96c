namespace valvaLin.BillPrint
{
    // 其他收支
    public class printInnerInOut : BillPrintBase
    {
        public static IBillPrint Create() { return new printInnerInOut(); }

        protected override string[,] Lines
        {
            // There is no customer line; only subject, account, amount and handler are printed.
            get { return new string[,] { { "收支科目", m_info.收支科目 }, { "收支账户", m_info.收支账户 }, { "收支金额", m_info.收支金额.ToString("N2") }, { "经手人", m_info.经手人 } }; }
        }
    }
}
