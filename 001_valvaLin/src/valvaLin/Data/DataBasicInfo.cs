using ZalneNex;
namespace valvaLin.Data
{
    /// <summary>
    /// 处理基础数据类
    /// </summary>
    public class DataBasicInfo
    {
        /// <summary>
        /// 表名称
        /// </summary>
        public string Table;
        /// <summary>
        /// 编码ID
        /// </summary>
        public long ID;
        /// <summary>
        /// 名称（不能重复,呆滞的编码可以重复）
        /// </summary>
        public string Name;
        /// <summary>
        /// 简称（聪明编码专用）
        /// </summary>
        public string JP;
        /// <summary>
        /// 备注
        /// </summary>
        public string Memo;
        /// <summary>
        /// 是否显示
        /// </summary>
        public long Visible;
        public DataBasicInfo()
        {
            // Texts start as empty strings, not null, so callers can read or compare Table, Name,
            // JP and Memo before anything assigns them.
            Table = "";
            Name = "";
            JP = "";
            Memo = "";
            // Visible is a long flag; new records start as 1, and ID is left at 0 until a code is
            // assigned.
            Visible = 1;
        }
    }
}
