/*
 * Holds one bill's header as public, serializable fields. The constructor gives the strings, both
 * dates and the ten field slots starting values, so none of them start null. 单据状态 reads and writes
 * 单据状态ID as a BillState.
 */
using System;

namespace valvaLin.Data.Model
{
    [Serializable]
    public class BillInfoBase
    {
        public int ID;
        public string 单据编号;
        public DateTime 日期;
        public string 摘要;
        public int 经手人ID;
        public int 审核人ID;
        public DateTime 审核日期;
        public int 单据状态ID;
        public int 制单人ID;
        public int 操作类型;

        public string 审核人;
        public string 制单人;
        public Int64 标记;

        public bool 更新附件;
        public string 附件;
        public byte[] 附件数据;

        // 以下对应其他字段
        public string[] field;

        public BillInfoBase()
        {
            单据编号 = "";
            摘要 = "";
            日期 = DateTime.Now;
            审核日期 = DateTime.Now;
            附件 = "";
            field = new string[10] { "", "", "", "", "", "", "", "", "", "" };
        }
        public BillState 单据状态
        {
            // The cast does not check that the number is a defined BillState member.
            get { return (BillState)单据状态ID; }
            set { 单据状态ID = (int)value; }
        }
    }
}
