using System;

namespace valvaLin.Data.Model
{
    /// <summary>
    /// 备忘录信息类
    /// </summary>
    public class MemorandumInfo
    {
        /// <summary>
        /// 备忘录ID
        /// </summary>
        public int ID;
        /// <summary>
        /// 日期
        /// </summary>
        public DateTime 日期;
        /// <summary>
        /// 相关客户
        /// </summary>
        public string 相关客户 = "";
        /// <summary>
        /// 内容
        /// </summary>
        public string 内容 = "";
        /// <summary>
        /// 执行情况
        /// </summary>
        public int 执行情况;
        /// <summary>
        /// 制单人ID
        /// </summary>
        public int 制单人ID;
        /// <summary>
        /// 类型
        /// </summary>
        public int 类型;

        /// <summary>
        /// Only the date needs setting here; the string fields start as empty text through their
        /// initializers, and the int fields start at zero, the default.
        /// </summary>
        public MemorandumInfo()
        {
            // Local time, including the time of day, taken when the object is built; a record
            // loaded from storage must overwrite it.
            this.日期 = DateTime.Now;
        }
    }
}
