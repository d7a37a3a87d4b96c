/*
 * Works out a transaction's money figures and wraps up its save and print steps. Remain nets the
 * account balance summary, and Charge adds Discount to Fee. The session callbacks record the
 * outcome in iResult, and printing builds its bill info from InOutBase and accountBalanceSummary.
 */
using System.Windows.Forms;

using DevExpress.XtraEditors;

using ZalneNex;
using ZalneNex.Db;
using ZalneNex.Dev;

using valvaLin.Data;
using valvaLin.Data.Model;
using valvaLin.Temp;
using valvaLin.BillPrint;

namespace valvaLin.CashManager
{
    public partial class dlgTrans : dlgBaseAddEdit, IInOutProxy
    {
        #region 计算
        decimal Remain
        {
            get
            {
                decimal remain = 0;
                foreach (AutoCalcAccountBalance acb in AcbSummary)
                {
                    // Receipts add and payments subtract, so receiving 100 and paying 30 gives 70.
                    remain += acb.Receive ? acb.Money : -acb.Money;
                }                

                return remain;
            }
        }

        decimal Charge
        {
            get { return Fee + Discount; }
        }        

        decimal Fee
        {
            get
            {
                decimal fee = 0;
                // The service charge counts only on the first save with the box checked; otherwise
                // Fee is just AdditionalFee.
                if (cboServiceCharge.Checked && IsFirstSave)
                {
                    ServiceChargeList data = (ServiceChargeList)cboServiceCharge.Properties.GetRowByKeyValue(
                        cboServiceCharge.EditValue);
                    decimal money = MakeSureMoney(txtMoney);
                    // FeeType selects a percentage: 200 at Value 1.5 gives 3. Otherwise Value is a
                    // flat amount.
                    fee = data.FeeType ? money * data.Value / 100 : data.Value;                    
                }

                return fee + AdditionalFee;
            }
        }
                
        #endregion

        #region 事务的成功和失败

        /// <summary>
        /// Set to 1 by SessionSuccess and to -1 by SessionFail.
        /// </summary>
        int iResult;

        void SessionSuccess()
        {
            iResult = 1;
        }

        void SessionFail(string s)
        {
            iResult = -1;
            ZalneNex.Dev.PublicFunc.MsgError(s);
        }
        #endregion

        #region Print
        public bool Print()
        {
            return BillPrintManage.ShowPrint(GetPrintingInfo());
        }

        public BillCommonInfo GetPrintingInfo()
        {
            return new BillCommonInfo(InOutBase, accountBalanceSummary);
        }

        #endregion                
    }
}
