/*
 * Holds the amounts for one payment (due, balance, cash, stored value, up to MAX_COUNT custom
 * payment kinds and change) and totals what was tendered.
 */
namespace ZalneNex.Dev.DevForm
{
    /// <summary>
    /// 付款类型参数
    /// </summary>
    public class PayTypeHandler
    {
        public decimal dcShoudPay;      //应付
        public decimal dcBalance;       //余额
        public decimal dcCash;          //现金
        public decimal dcStore;         //储值
        public decimal[] dcCustomPays;  //自定义付款
        public decimal dcReturn;        //找零

        public PayTypeHandler()
        {
            dcCustomPays = new decimal[CustomFieldConfig.MAX_COUNT];
        }

        public decimal GetTotalPay()
        {
            decimal dcPay = new decimal(0);
            for (int i = 0; i < dcCustomPays.Length; i++)
            {
                dcPay += dcCustomPays[i];
            }
            // Only cash, stored value and the custom slots count: cash 50, store 30 and custom
            // {20,0,...} give 100, while balance, amount due and change are left out.
            return dcCash + dcStore + dcPay;
        }


        /// <summary>
        /// 复制自定义付款类型
        /// </summary>
        /// <param name="dcDest"></param>
        public void CopyCustomPays(double[] dcDest)
        {
            // dcDest needs at least MAX_COUNT (10) elements or this throws
            // IndexOutOfRangeException.
            for (int i = 0; i < dcCustomPays.Length; i++)
            {
                dcDest[i] = (double)dcCustomPays[i];
            }
        }
    }
}
