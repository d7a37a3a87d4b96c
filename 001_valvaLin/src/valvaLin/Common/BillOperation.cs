/*
 * Static helpers for bill toolbars and grids: they hide one toolbar item when bills need no
 * approval, and add, edit or delete the bill in a grid's focused row. Edit and delete read the
 * focused row and hand it to the data layer. On success they refresh the form if it implements
 * IRefresh, pass it to Main.Instance.刷新, and put focus back on the row handle saved before the
 * refresh. AddBill picks a dialog by operation type and refreshes the same way only when that
 * dialog returns OK. Column names and the toolbar item key come from GetString by numeric id.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using ZalneNex.Dev;
using ZalneNex.Interface;
using valvaLin.CashManager;
using valvaLin.Data;
using valvaLin.InnorManager;
using valvaLin.Temp;

namespace valvaLin.Common
{
internal partial class BillOperation
{
   public static void RemoveVerifyItem(
      object toolStrip)
   {
      // The item is removed only when vouchers need no approval; otherwise the toolbar stays as
      // it is.
      if (SysCfg.BillNeedVerify())
      {
         return;
      }

      // The argument must be a ToolStrip or the cast throws; a key that matches no item gives
      // null, so nothing is removed.
      ToolStripItemCollection items = ((ToolStrip)toolStrip).Items;
      ToolStripItem item = items[GetString(23998)];
      if (item != null)
      {
         items.Remove(item);
      }
   }

   public static bool EditFocusedBill(
      object form,
      object view)
   {
      ColumnView columnView = (ColumnView)view;
      // int.MinValue is the handle for no focused row, so there is nothing to edit.
      if (columnView.FocusedRowHandle == int.MinValue)
      {
         return false;
      }

      // The handle is saved because reloading the data can move focus; it is restored after the
      // refresh.
      int focusedRowHandle = columnView.FocusedRowHandle;
      DataRow row = columnView.GetDataRow(columnView.FocusedRowHandle);
      if (row == null)
      {
         return false;
      }
      // Both casts unbox, so these columns must hold int values; DBNull would throw here.
      int id = (int)row[GetString(17328)];
      int operType = (int)row[GetString(25034)];
      if (!ThisPublic.EditByRow((OperType)operType, id))
      {
         return false;
      }

      IRefresh refresh = form as IRefresh;
      if (refresh != null)
      {
         refresh.RefreshTheData(null, EventArgs.Empty);
      }
      Main.Instance.刷新((Form)form);
      columnView.FocusedRowHandle = focusedRowHandle;
      return true;
   }

   public static bool DeleteFocusedBill(
      object form,
      object view)
   {
      ColumnView columnView = (ColumnView)view;
      if (columnView.FocusedRowHandle == int.MinValue)
      {
         return false;
      }
      // Deletion is refused while approval is required, before the user is even asked.
      if (SysCfg.BillNeedVerify())
      {
         return false;
      }
      if (!PublicFunc.MsgQuestion(GetString(302776)))
      {
         return false;
      }

      int focusedRowHandle = columnView.FocusedRowHandle;
      DataRow row = valvaLin.Data.DevFunc.GetCurrentDataRow((GridView)view);
      if (row == null)
      {
         return false;
      }
      // A false result stops the method before the log entry and the refresh.
      if (!DataCRUDSql.DeleteBillWithPower(row))
      {
         return false;
      }

      // The log is written only after a successful delete and records one column of the deleted
      // row.
      DataCRUDSql.SaveLog(LogType.删除单据, row[GetString(17548)].ToString());
      IRefresh refresh = form as IRefresh;
      if (refresh != null)
      {
         refresh.RefreshTheData(null, EventArgs.Empty);
      }
      Main.Instance.刷新((Form)form);
      columnView.FocusedRowHandle = focusedRowHandle;
      return true;
   }

   public static bool AddBill(
      OperType operType,
      object form,
      params object[] args)
   {
      // The permission check runs before any dialog is built, so an unauthorised user sees only
      // the error message.
      if (!DataUser.HasPowerAddBill(operType))
      {
         PublicFunc.MsgError(DataConst.MSG_NOT_HAS_POWER);
         return false;
      }

      dlgBaseAddEdit dialog = null;
      switch (operType)
      {
         case OperType.借款:
            dialog = new dlgBorrow();
            break;
         case OperType.应收款项:
            dialog = new dlgRecPayRec();
            break;
         case OperType.收入:
            dialog = new dlgInOutIn();
            break;
         case OperType.其他支出:
            dialog = new dlgIncomeExpenseExpense();
            break;
         case OperType.支出:
            dialog = new dlgInOutOut();
            break;
         case OperType.应付入账:
            dlgInOutOutPay payDialog = new dlgInOutOutPay();
            // An optional first argument is handed to the dialog as DrRec; anything that is not a
            // DataRow arrives as null.
            if (args.Length > 0)
            {
               payDialog.DrRec = args[0] as DataRow;
            }
            dialog = payDialog;
            break;
         case OperType.其他收入:
            dialog = new dlgIncomeExpenseIncome();
            break;
         case OperType.应付款项:
            dialog = new dlgRecPayPay();
            break;
         // Both transfer directions open the same dialog type.
         case OperType.转入:
         case OperType.转出:
            dialog = new dlgTrans();
            break;
         case OperType.报账还款:
            dialog = new dlgBorrowPay();
            break;
         case OperType.应收入账:
            dlgInOutInRec recDialog = new dlgInOutInRec();
            if (args.Length > 0)
            {
               recDialog.DrRec = args[0] as DataRow;
            }
            dialog = recDialog;
            break;
         // Types with no dialog return false without showing anything.
         default:
            return false;
      }

      if (dialog.ShowDialog() != DialogResult.OK)
      {
         return false;
      }

      IRefresh refresh = form as IRefresh;
      if (refresh != null)
      {
         refresh.RefreshTheData(null, EventArgs.Empty);
      }
      Main.Instance.刷新((Form)form);
      return true;
   }

   public BillOperation()
   {
      BpBWp0Bn163HSfRg5y.XX1Rp0oooTXsPCELrX.KIdKr5CzKu39v();
      CallBaseConstructor(this);
   }

   // 混淆器放在构造里的基类构造调用（object 的构造不做任何事）
   private static void CallBaseConstructor(
      object o)
   {
   }

   /// <summary>
   /// Looks up the string for a numeric id; the callers use the result as column names, an item key
   /// and a prompt.
   /// </summary>
   private static string GetString(
      int id)
   {
      return (string)KcUjIc7kNQxXD7JcRF.JHAcBSbod2iKQPvPY0.wXVX2l3Nv0F(id);
   }
}
}
