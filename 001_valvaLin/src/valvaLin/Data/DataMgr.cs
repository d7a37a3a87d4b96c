namespace valvaLin.Data
{
    /// <summary>
    /// 列表用的查询：单据表的名称由 DataCRUDSql.GetTable 按单据类型取得
    /// </summary>
    public static class DataMgr
    {
        // 收支单据
        public static string SQL_InOut_Base
        {
            // There is no WHERE clause, so every row of the table for this type is returned; any
            // filtering happens in the caller's RowFilter.
            get { return "select * from " + DataCRUDSql.GetTable(OperType.收入); }
        }

        // 借款、报账还款单据
        public static string SQL_Borrow
        {
            get { return "select * from " + DataCRUDSql.GetTable(OperType.借款); }
        }
    }
}
