using System;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;

namespace valvaLin.Data
{
    /// <summary>
    /// 单据界面的审核状态：状态栏显示单据状态，保存、审核、反审按钮按状态和权限可用
    /// </summary>
    public static class VerifyStatusManage
    {
        public static void InitBillStatus(Bar bar, SimpleButton btnSave, SimpleButton btnVerify, SimpleButton btnUnverify,
            BillState billState, OperType opType, int nBillPersonID, string strMaker, string strVerifier, DateTime dtVerify, bool bEdit)
        {
            bool bVerified = billState == BillState.已审核;
            bar.Text = bVerified ? string.Format("{0}  {1}  {2}  {3:yyyy-MM-dd}", billState, strMaker, strVerifier, dtVerify)
                                 : string.Format("{0}  {1}", billState, strMaker);
            // Outside edit mode saving is always allowed; in edit mode the rights check also
            // weighs whether the bill is verified and who made it.
            btnSave.Enabled = !bEdit || DataUser.HasPowerEditBillOfCurrUser(opType, bVerified, nBillPersonID);
            // Verify and unverify are never enabled together, and both stay disabled outside edit
            // mode.
            btnVerify.Enabled = bEdit && !bVerified && DataUser.HasPowerVerifyBill(opType);
            btnUnverify.Enabled = bEdit && bVerified && DataUser.HasPowerUnverifyBill(opType);
        }

        //新单据：无状态，可保存
        public static void InitBillStatus(Bar bar, SimpleButton btnSave)
        {
            bar.Text = "";
            btnSave.Enabled = true;
        }
    }
}
