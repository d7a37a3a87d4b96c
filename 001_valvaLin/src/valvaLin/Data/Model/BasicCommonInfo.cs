/*
 * Holds the shared fields of a common table record; the constructor sets every string to empty, ID
 * to zero and Visible to one.
 */
namespace valvaLin.Data.Model
{
    public class BasicCommonInfo
    {
        public string Table;                        // 表名称

        public int ID;                            // 标识ID

        public string Name;                      // 名称

        public string JP;                      // 简拼

        public string Memo;                      // 备注

        public int Visible;                         // 启用状态 1-启用 0-隐藏

        /// <summary>

        /// 构造函数

        /// 初始化公共数据表属性

        /// </summary>

        public BasicCommonInfo()

        {
            this.Table = "";

            this.ID = 0;

            this.Name = "";

            this.JP = "";

            this.Memo = "";

            // New records therefore start enabled rather than hidden unless a caller sets Visible
            // to 0.
            this.Visible = 1;
        }
    }
}
