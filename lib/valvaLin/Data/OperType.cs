namespace valvaLin.Data
{
    /// <summary>
    /// 单据类型（存入库中的 类型ID / 操作类型）
    /// </summary>
    public enum OperType
    {
        /// <summary>
        /// Values are stored in the database, so keep them unchanged, including the gap after 8.
        /// </summary>
        收入 = 1,
        支出 = 2,
        转入 = 3,
        转出 = 4,
        应收入账 = 5,
        应付入账 = 6,
        应收款项 = 7,
        应付款项 = 8,
        借款 = 11,
        报账还款 = 12,
        其他收入 = 13,
        其他支出 = 14,
    }
}
