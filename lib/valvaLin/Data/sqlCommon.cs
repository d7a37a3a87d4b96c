namespace valvaLin.Data
{
    /// <summary>取基础资料：{0} 表名，{1} 附加条件（strVisible 或空）</summary>
    public static class sqlCommon
    {
        /// <summary>
        /// 'where 1 = 1' lets {1} always start with ' and', or be empty.
        /// </summary>
        public const string strGet = "select * from {0} where 1 = 1 {1}";
        /// <summary>
        /// The leading space keeps it apart from '1 = 1'.
        /// </summary>
        public const string strVisible = " and Visible = 1";
    }
}
