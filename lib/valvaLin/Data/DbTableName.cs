namespace valvaLin.Data
{
    /// <summary>基础资料表名（见 lib/Db/valvaLin.sql）</summary>
    public static class DbTableName
    {
        /// <summary>
        /// Values are used verbatim in SQL and must match the table names in the database.
        /// </summary>
        public const string sAccount = "账户";
        public const string sBillType = "类型";
        public const string sCustomer = "SYS_Customer";
        public const string sEmployee = "员工";
        public const string sPayType = "支付方式";
        public const string sReason = "报账借款事由";
        public const string sVoucher = "凭证";
    }
}
