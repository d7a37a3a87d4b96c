namespace valvaLin.Data
{
    /// <summary>
    /// 按名称查基本资料的ID
    /// </summary>
    public static class LogicSql
    {
        /// <summary>
        /// 按名称字段查记录ID（表由名称字段定），没有为0；strIDField 是该ID在单据中的字段名
        /// </summary>
        public static int GetModelIntID(string strNameField, string strIDField, string strValue)
        {
            string strTable;
            switch (strNameField)
            {
                case "客户名称": strTable = DbTableName.sCustomer; break;
                case "账户名称": strTable = DbTableName.sAccount; break;
                case "姓名": strTable = DbTableName.sEmployee; break;
                // Payment types are looked up by their Name column. The other three use the passed
                // field name as the column.
                case "支付方式": strTable = DbTableName.sPayType; strNameField = DbFieldName.sName; break;
                // An unknown field returns 0 without a query.
                default: return 0;
            }
            return DataCRUDSql.GetRecordID(strTable, strNameField, strValue);
        }
    }
}
