/*
 * Serializable bill record carrying account IDs and an amount, with fixed type and level labels.
 */
using System;

namespace valvaLin.Data.Model
{
    [Serializable]
    public class TransferInfo:BillInfoBase
    {
        public int 账户ID;
        public decimal 转账金额;
        public int 相关账户ID;
        public int 相关单据ID;

        /// <summary>
        /// Sets the inherited _type and _level strings, so every instance carries the same labels.
        /// </summary>
        public TransferInfo()
        {
            _type="转账";
            _level="收支";
        }
    }
}
