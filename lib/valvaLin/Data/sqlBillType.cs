namespace valvaLin.Data
{
    /// <summary>取收入(0)/支出(1)类型：{0} 类别，{1} 附加条件</summary>
    public static class sqlBillType
    {
        /// <summary>
        /// {0} is inserted as text. {1} must be empty or begin with a space and a condition.
        /// </summary>
        public const string strGetBillType = "select * from " + DbTableName.sBillType + " where Type = {0} {1}";
    }
}
