/*
 * Serializable record that extends BillInfoBase with an account ID, a signed amount and two
 * related IDs.
 */
using System;

namespace valvaLin.Data.Model
{
    [Serializable]
    public class TransferInfo : BillInfoBase
    {
        public int 账户ID;
        /// <summary>
        /// 负数表示支出，正数表示收入
        /// </summary>
        public decimal 转账金额;
        public int 相关账户ID;
        public int 相关单据ID;
    }
}
