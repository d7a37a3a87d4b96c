/*
 * Static helpers that take untyped object arguments and cast each one to the DevExpress editor or
 * grid column type it expects. They then either pass it to the shared DevComboBoxEditInstance and
 * DevGridLookUpEditListInstance setup routines, or read or write one property. None of them keep
 * state, so callers can use them in any order. Each helper does only the cast and one call or
 * property access.
 */
using System.Runtime.CompilerServices;

using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;

using valvaLin.Data;
using valvaLin.TempInstance;

namespace valvaLin.Report
{
    /// <summary>
    ///  账款往来分析
    /// </summary>
    public partial class dlgRecPayAnalyse : WeifenLuo.WinFormsUI.Docking.DockContent, ZalneNex.Interface.IRefresh, ZalneNex.Interface.IPrint, ZalneNex.Interface.IExport
    {
        #region helpers

        /// <summary>
        /// NoInlining keeps each helper as a separate call rather than being folded into its
        /// caller. Every helper casts its argument directly, so passing an object of another type
        /// throws InvalidCastException rather than producing null.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object InitComboBoxCommon(object comboBox, object name)
        {
            // Whatever InitCommon returns is handed back as object without any check on its type.
            return DevComboBoxEditInstance.InitCommon((ComboBoxEdit)comboBox, (string)name);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object NothingQuery(object lookUp)
        {
            return DevGridLookUpEditListInstance.NothingQuery((GridLookUpEdit)lookUp);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool IsNullOrEmptyText(object text)
        {
            // A null argument casts to a null string and gives true, while a non-string argument
            // throws on the cast.
            return string.IsNullOrEmpty((string)text);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ResetLookUp(object lookUp)
        {
            DevGridLookUpEditListInstance.Reset((GridLookUpEdit)lookUp);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object CustomerQuery(object lookUp, bool bUseVisible, bool bAllowInputNew, bool bAllowSaveNew)
        {
            // The three flags pass through unchanged and in the same order to the shared query
            // setup.
            return DevGridLookUpEditListInstance.CustomerQuery((GridLookUpEdit)lookUp, bUseVisible, bAllowInputNew, bAllowSaveNew);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object AccountQuery(object lookUp, bool bUseVisible, bool bAllowInputNew, bool bAllowSaveNew)
        {
            return DevGridLookUpEditListInstance.AccountQuery((GridLookUpEdit)lookUp, bUseVisible, bAllowInputNew, bAllowSaveNew);
        }

        /// <summary>
        /// This differs from the other query helpers only by the SubjectType argument, which is
        /// forwarded ahead of the three flags.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object SubjectQuery(object lookUp, SubjectType stType, bool bUseVisible, bool bAllowInputNew, bool bAllowSaveNew)
        {
            return DevGridLookUpEditListInstance.SubjectQuery((GridLookUpEdit)lookUp, stType, bUseVisible, bAllowInputNew, bAllowSaveNew);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object PayTypeQuery(object lookUp, bool bUseVisible, bool bAllowInputNew, bool bAllowSaveNew)
        {
            return DevGridLookUpEditListInstance.PayTypeQuery((GridLookUpEdit)lookUp, bUseVisible, bAllowInputNew, bAllowSaveNew);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object EmployeeQuery(object lookUp, bool bUseVisible, bool bAllowInputNew, bool bAllowSaveNew)
        {
            return DevGridLookUpEditListInstance.EmployeeQuery((GridLookUpEdit)lookUp, bUseVisible, bAllowInputNew, bAllowSaveNew);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object VoucherQuery(object lookUp, bool bUseVisible, bool bAllowInputNew, bool bAllowSaveNew)
        {
            return DevGridLookUpEditListInstance.VoucherQuery((GridLookUpEdit)lookUp, bUseVisible, bAllowInputNew, bAllowSaveNew);
        }

        /// <summary>
        /// Together with SetChecked, this gives callers object-typed access to a CheckEdit's
        /// Checked state.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool GetChecked(object checkEdit)
        {
            return ((CheckEdit)checkEdit).Checked;
        }

        /// <summary>
        /// The value is assigned through the control's Checked setter, so any handlers attached to
        /// its check-change events can run during this call.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetChecked(object checkEdit, bool bChecked)
        {
            ((CheckEdit)checkEdit).Checked = bChecked;
        }

        /// <summary>
        /// This reads the column's current Visible flag and does not change it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool GetColumnVisible(object column)
        {
            return ((GridColumn)column).Visible;
        }

        #endregion
    }
}
