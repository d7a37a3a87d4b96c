namespace valvaLin.Data
{
    public partial class PowerManage
    {
        //权限配置串中每项的格式，以 '#' 分隔
        public const string STRING_FORMAT_ID = "#{0}";

        //权限表的列名
        public const string COLUMN_NAME_ID = "ID";
        /// <summary>
        /// These must match the permission table's column names exactly.
        /// </summary>
        public const string COLUMN_NAME_TYPE = "Type";
        public const string COLUMN_NAME_NAME = "Name";
        public const string COLUMN_NAME_VALUE = "Value";
    }
}
