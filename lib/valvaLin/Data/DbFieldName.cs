namespace valvaLin.Data
{
    /// <summary>基础资料的字段名（BasicCommonInfo 的列）</summary>
    public static class DbFieldName
    {
        /// <summary>
        /// Used verbatim as a column name, so it must match the schema.
        /// </summary>
        public const string sName = "Name";
    }
}
