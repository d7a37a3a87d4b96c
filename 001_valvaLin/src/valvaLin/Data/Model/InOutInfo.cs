/*
 * Adds IDs, decimal amounts and links to other records onto BillInfoBase; the constructor adds
 * nothing beyond the base defaults, so these fields start at zero.
 */
using System;

namespace valvaLin.Data.Model
{
    [Serializable]
    public class InOutInfo : BillInfoBase
    {
        public int 账户ID;
        public int 科目ID;
        public int 客户ID;
        public decimal 收入;
        public decimal 支出;
        public int 支付方式ID;

        public int 凭证ID;
        public decimal 应收应付;
        public int 相关账户ID;
        public int 相关单据ID;
        public InOutInfo()
            : base()
        {
        }
    }
}
