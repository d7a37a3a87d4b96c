/*
 * Holds the amounts of one payment: cash, stored value and ten custom payment slots, along with
 * due, balance and return fields. GetTotalPay adds up the paid parts, and CopyCustomPays copies
 * the custom amounts out as doubles.
 */
namespace ZalneNex.Dev.DevForm
{
    using System.Runtime.CompilerServices;

    public class PayTypeHandler
    {
        public decimal dcShoudPay;
        public decimal dcBalance;
        public decimal dcCash;
        public decimal dcStore;
        public decimal[] dcCustomPays = new decimal[10];
        public decimal dcReturn;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public decimal GetTotalPay()
        {
            decimal num = new decimal(0);
            for (int i = 0; i < this.dcCustomPays.Length; i++)
            {
                num += this.dcCustomPays[i];
            }
            // Due, balance and return are not included; cash 50, store 20 and custom slots 5 and 5
            // give 80.
            return ((this.dcCash + this.dcStore) + num);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void CopyCustomPays(double[] dcDest)
        {
            // dcDest must have at least as many entries as dcCustomPays, or the indexing throws.
            for (int i = 0; i < this.dcCustomPays.Length; i++)
            {
                dcDest[i] = (double) this.dcCustomPays[i];
            }
        }
    }
}
