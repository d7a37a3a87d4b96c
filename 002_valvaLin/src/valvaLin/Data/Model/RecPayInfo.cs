/*
 * Serializable bill record that adds 客户ID, 应收应付 and 科目ID to BillInfoBase.
 */
using System;

namespace valvaLin.Data.Model
{
    [Serializable]
    public class RecPayInfo : BillInfoBase
    {
        public int 客户ID;
        public decimal 应收应付;
        public int 科目ID;

        public RecPayInfo()
            : base()
        { }
    }
}
