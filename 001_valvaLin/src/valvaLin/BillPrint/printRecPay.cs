namespace valvaLin.BillPrint
{
    // 应收应付款项
    public class printRecPay : BillPrintBase
    {
        public static IBillPrint Create() { return new printRecPay(); }

        protected override string[,] Lines
        {
            // Prints no account or paid amount; these bills record only the customer's debt.
            get { return new string[,] { { "客户", m_info.客户 }, { "收支科目", m_info.收支科目 }, { "应收应付", m_info.应收应付.ToString("N2") }, { "经手人", m_info.经手人 } }; }
        }
    }
}
