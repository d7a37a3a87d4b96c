using System;
using valvaLin.Data;

namespace valvaLin
{
    /// <summary>
    /// 主窗口：单据（记账、转账、明细、审核、我的帐单、收支录入）
    /// </summary>
    public partial class Main
    {
        // 打印预览的文字（DevExpress 预览的本地化）
        static Main() { SetPreviewLocalizer(new SlcCnPrint()); }

        /// <summary>
        /// Each handler opens a new bill of its own OperType; the transfer entry uses OperType.转出.
        /// </summary>
        void OnIncomeClick(object e, EventArgs f) { Common.BillOperation.AddBill(OperType.收入, this); }
        void OnExpenseClick(object e, EventArgs f) { Common.BillOperation.AddBill(OperType.支出, this); }
        void OnReceivableClick(object e, EventArgs f) { Common.BillOperation.AddBill(OperType.应收款项, this); }
        void OnPayableClick(object e, EventArgs f) { Common.BillOperation.AddBill(OperType.应付款项, this); }
        void OnReceivableEntryClick(object e, EventArgs f) { Common.BillOperation.AddBill(OperType.应收入账, this); }
        void OnPayableEntryClick(object e, EventArgs f) { Common.BillOperation.AddBill(OperType.应付入账, this); }
        void OnTransferClick(object e, EventArgs f) { Common.BillOperation.AddBill(OperType.转出, this); }
        /// <summary>
        /// These windows go through ShowDock, so a second click activates the one already open
        /// instead of adding another.
        /// </summary>
        void OnDetailHistoryClick(object e, EventArgs f) { ShowDock(typeof(CashManager.dlgDetailHistory)); }
        void OnVerifyClick(object e, EventArgs f) { ShowDock(typeof(CashManager.dlgVerifyEx)); }
        void OnMyBillClick(object e, EventArgs f) { ShowDock(typeof(SysManage.dlgMyBill)); }
        void OnRecPayClick(object e, EventArgs f) { ShowDock(typeof(CashManager.dlgRecPay)); }
    }
}
