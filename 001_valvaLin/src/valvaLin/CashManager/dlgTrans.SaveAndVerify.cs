/*
 * Saving, verification and key handling for the transfer-bill dialog. XInsertObject and
 * XUpdateObject cast the received object to ModelTransfer, keep it in Inner and write it to the
 * database. VerifyButtonClick and ResetButtonClick set or clear the verify flag of the bill held
 * in Inner, then reload it. Both do nothing while Inner is null, so a bill must be loaded or saved
 * first.
 */
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Controls;

using ZalneNex;
using ZalneNex.Dev.DevForm;

using valvaLin.Data;
using valvaLin.Data.Model;
using valvaLin.Help;
using valvaLin.Temp;
using valvaLin.TempInstance;

namespace valvaLin.CashManager
{
    public partial class dlgTrans : dlgBaseAddEdit, IInOutProxy
    {
        #region OverRide
        public void XInsertObject(ref object objReceive)
        {
            Inner = new ModelTransfer();

            int nID = 0;

            try
            {
                // If the cast throws, Inner stays the fresh empty ModelTransfer created above.
                Inner = (ModelTransfer)objReceive;
                nID = InsertDataBase(Inner);
            }
            catch
            {
                // A null objReceive tells the caller the insert failed, and no ID is written back.
                objReceive = null;
                return;
            }

            // The new database ID goes onto the same object the caller passed, and it is returned
            // through the ref parameter.
            Inner.ID = nID;
            objReceive = Inner;
        }
        public void XUpdateObject(object objReceive)
        {
            Inner = new ModelTransfer();

            try
            {
                Inner = (ModelTransfer)objReceive;
                UpdateDataBase(Inner);
            }
            catch
            {
                // Failures are passed on so the caller knows the update did not happen.
                throw;
            }
        }
        protected override void VerifyButtonClick()
        {
            if (null == Inner)
                return;

            try
            {
                // The operation type comes from the bill's 单据状态 value, so the flag is updated for
                // that kind of bill.
                DataRetrieve.UpdateVerifyFlag(OperType.GetOperType(Inner.单据状态), Inner.ID);

                RefreshCurrentBill();
            }
            catch
            {
                // Errors are swallowed here, so the refresh is skipped and nothing is shown to the
                // user.
                return;
            }
        }
        protected override void ResetButtonClick()
        {
            if (null == Inner)
                return;

            try
            {
                // Passing false clears the flag that VerifyButtonClick sets.
                DataRetrieve.UpdateVerifyFlag(OperType.GetOperType(Inner.单据状态), Inner.ID, false);

                RefreshCurrentBill();
            }
            catch
            {
                return;
            }
        }
        protected override void InitEventDefine()
        {
            tbeOutPersonID.EditValueChanged += OutPersonIDValueChange;
            tbeInPersonID.EditValueChanged += InPersonIDValueChange;
        }
        #endregion OverRide

        #region Combox Style
        public void AccountCboKeyDown(object objSender, KeyEventArgs krgs)
        {
            // Alt+Enter opens the lookup list and marks the key handled, so the plain Enter branch
            // below does not also run.
            if (krgs.Alt && krgs.KeyCode == Keys.Enter)
            {
                krgs.Handled = true;
                // The sender is cast to GridLookUpEdit, so this handler must only be attached to
                // such editors.
                TempInstance.DevGridLookUpEditListInstance.ShowGridLookUpEditDataKeyDown((GridLookUpEdit)objSender);
                return;
            }

            if (krgs.KeyCode == Keys.Enter)
            {
                BaseKeyUpMethod(krgs);
                return;
            }
        }
        #endregion Combox Style

        #region 计算自动填充
        public void CreateAutoCalc()
        {
        }
        public void ClearAutoCalc()
        {
        }
        public void SetAutoCalcBalance()
        {
        }
        /// <summary>
        /// 建立数据库访问的方法
        /// </summary>
        public void SetOutPersonID(AccountInfo account, bool bEmployee)
        {
            // Subtracts the amount in tbmMoney from the account's AmountPayOut, for example 500
            // minus 120 leaves 380. A null account is left as it is.
            if (account != null)
                account.AmountPayOut -= tbmMoney.Value;
        }
        public void UpdateOutPersonBalance(AccountInfo account, bool bEmployee)
        {
        }
        #endregion 计算自动填充
    }
}
