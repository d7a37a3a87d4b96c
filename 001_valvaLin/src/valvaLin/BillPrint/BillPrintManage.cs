/*
 * Prints one bill: a printer name comes from ShowPrinterMsg, the bill's operation type picks a
 * bill printer, and that printer receives the bill data and prints it, with a preview when SysCfg
 * says so.
 */
using System.Windows.Forms;
using System.IO;


namespace valvaLin.BillPrint
{
    public class BillPrintManage
    {
        public static void ShowPrint(BillCommonInfo info)
        {
            string printerName;
            IBillPrint iBillPrint = null;
            // An empty name returns here, before CurrPrinterName is set, so the current printer
            // only changes when a name was given.
            if ("" == (printerName = valvaLin.Data.ThisPublic.ShowPrinterMsg()))
            {
                return;
            }
            ZalneNex.Print.PublicFunc.CurrPrinterName = printerName;
            // Paired types share one printer; for example, both transfer in and transfer out use
            // printTransfer.
            switch (info.操作类型)
            {
                case Data.OperType.借款:
                    iBillPrint = printBorrow.Create();
                    break;
                case Data.OperType.报账还款:
                    iBillPrint = printBorrowPay.Create();
                    break;
                case Data.OperType.转入:
                case Data.OperType.转出:
                    iBillPrint = printTransfer.Create();
                    break;
                case Data.OperType.其他收入:
                case Data.OperType.其他支出:
                    iBillPrint = printInnerInOut.Create();
                    break;
                case Data.OperType.应收入账:
                case Data.OperType.应付入账:
                case Data.OperType.收入:
                case Data.OperType.支出:
                    iBillPrint = printInOut.Create();
                    break;
                case Data.OperType.应收款项:
                case Data.OperType.应付款项:
                    iBillPrint = printRecPay.Create();
                    break;

                default:
                    break;
            }

            // Operation types not listed in the switch leave iBillPrint null, so nothing prints.
            if (iBillPrint == null)
            {
                return;
            }

            // SetArgs runs before Print, so the printer holds the bill's data when it prints.
            iBillPrint.SetArgs(info);
            iBillPrint.Print(valvaLin.Data.SysCfg.Config_BillPrintPreview);

        }

    }


}
