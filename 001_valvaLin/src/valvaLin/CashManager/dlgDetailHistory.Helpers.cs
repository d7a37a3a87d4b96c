/*
 * Static helpers on the dialog that each take an untyped object, cast it to one control, form or
 * string type, and do a single thing with it. They read a combo selection, editor value or control
 * tag, cut a string, reset or query a grid lookup editor through the shared
 * DevGridLookUpEditListInstance, flag a statistics query dialog as a history query, or show a form
 * modally. No argument is checked first, so a null reaching a member access throws
 * NullReferenceException and a wrongly typed object throws InvalidCastException back at the
 * caller.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using WeifenLuo.WinFormsUI.Docking;
using valvaLin;
using valvaLin.Data;
using ZalneNex;
using valvaLin.TempInstance;
using ZalneNex.Interface;

namespace valvaLin.CashManager
{
    public partial class dlgDetailHistory : DockContent, IRefresh, IPrint, IExport
    {
        internal static object GetComboSelectedItem(object e)
        {
            return ((DevExpress.XtraEditors.ComboBoxEdit)e).SelectedItem;
        }

        /// <summary>
        /// Returns the rest of the string from index f, so "ABC123" with f = 3 gives "123". An f
        /// equal to the length gives an empty string, and a negative or larger f throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        internal static object SubstringFrom(object e, int f)
        {
            return ((String)e).Substring(f);
        }

        internal static object GetEditValue(object e)
        {
            return ((DevExpress.XtraEditors.BaseEdit)e).EditValue;
        }

        internal static void ResetLookUp(object e)
        {
            TempInstance.DevGridLookUpEditListInstance.Reset(((DevExpress.XtraEditors.GridLookUpEdit)e));
        }

        /// <summary>
        /// The Query helpers pass their three flags through unchanged and return whatever the
        /// lookup instance returns.
        /// </summary>
        internal static object QueryCustomers(object e, bool bUseVisible, bool bAllowInputNew, bool bAllowSaveNew)
        {
            return TempInstance.DevGridLookUpEditListInstance.CustomerQuery(((DevExpress.XtraEditors.GridLookUpEdit)e), bUseVisible, bAllowInputNew, bAllowSaveNew);
        }

        internal static object QueryAccounts(object e, bool bUseVisible, bool bAllowInputNew, bool bAllowSaveNew)
        {
            return TempInstance.DevGridLookUpEditListInstance.AccountQuery(((DevExpress.XtraEditors.GridLookUpEdit)e), bUseVisible, bAllowInputNew, bAllowSaveNew);
        }

        /// <summary>
        /// Unlike the other Query helpers, this one also forwards stType to SubjectQuery.
        /// </summary>
        internal static object QuerySubjects(object e, SubjectType stType, bool bUseVisible, bool bAllowInputNew, bool bAllowSaveNew)
        {
            return TempInstance.DevGridLookUpEditListInstance.SubjectQuery(((DevExpress.XtraEditors.GridLookUpEdit)e), stType, bUseVisible, bAllowInputNew, bAllowSaveNew);
        }

        internal static object QueryPayTypes(object e, bool bUseVisible, bool bAllowInputNew, bool bAllowSaveNew)
        {
            return TempInstance.DevGridLookUpEditListInstance.PayTypeQuery(((DevExpress.XtraEditors.GridLookUpEdit)e), bUseVisible, bAllowInputNew, bAllowSaveNew);
        }

        internal static object QueryEmployees(object e, bool bUseVisible, bool bAllowInputNew, bool bAllowSaveNew)
        {
            return TempInstance.DevGridLookUpEditListInstance.EmployeeQuery(((DevExpress.XtraEditors.GridLookUpEdit)e), bUseVisible, bAllowInputNew, bAllowSaveNew);
        }

        internal static object QueryVouchers(object e, bool bUseVisible, bool bAllowInputNew, bool bAllowSaveNew)
        {
            return TempInstance.DevGridLookUpEditListInstance.VoucherQuery(((DevExpress.XtraEditors.GridLookUpEdit)e), bUseVisible, bAllowInputNew, bAllowSaveNew);
        }

        /// <summary>
        /// This only sets the property and shows nothing, so a caller wanting the flag in effect
        /// sets it before ShowFormDialog.
        /// </summary>
        internal static void SetHistoryQuery(object e, bool value)
        {
            ((valvaLin.Report.dlgAccountStatisticsQuery)e).IsHistoryQuery = value;
        }

        internal static DialogResult ShowFormDialog(object e)
        {
            // Blocks until the form closes, then returns its DialogResult.
            return ((System.Windows.Forms.Form)e).ShowDialog();
        }

        internal static object GetControlTag(object e)
        {
            return ((System.Windows.Forms.Control)e).Tag;
        }
    }
}
