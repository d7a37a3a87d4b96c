/*
 * Static pass-through helpers for the dlgVerifyEx dialog that take and return loosely typed object
 * values, cast them to the concrete DevExpress editor, grid or string types, and forward the call
 * to DevExpress members, the shared TempInstance lookup and combo-box services, the Main form or
 * the data layer. They share no state and can be called in any order. Each cast throws
 * InvalidCastException when the argument has the wrong runtime type, before the wrapped call runs.
 */
using System;
using System.Runtime.CompilerServices;

using ZalneNex.Interface;
using WeifenLuo.WinFormsUI.Docking;
using valvaLin.Data;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace valvaLin.CashManager
{
    public partial class dlgVerifyEx : DockContent, IRefresh, IPrint, IExport
    {
        /// <summary>
        /// NoInlining keeps each helper as its own call frame instead of being folded into its
        /// caller by the JIT. Here the grid is cast to GridControl and the name to string, then
        /// both go to ThisPublic.ExportExcel.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ExportGridToExcel(object grid, object fileName)
        {
            ThisPublic.ExportExcel((GridControl)grid, (string)fileName);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object InitComboBox(object comboBox, object name)
        {
            // Returns whatever InitCommon returns for the combo box and name, boxed as object.
            return valvaLin.TempInstance.DevComboBoxEditInstance.InitCommon((ComboBoxEdit)comboBox, (string)name);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object NothingQuery(object lookUp)
        {
            return valvaLin.TempInstance.DevGridLookUpEditListInstance.NothingQuery((GridLookUpEdit)lookUp);
        }

        /// <summary>
        /// Each call adds another subscription, and nothing here checks whether the same handler is
        /// already attached.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddEditValueChanged(object edit, object handler)
        {
            ((BaseEdit)edit).EditValueChanged += (EventHandler)handler;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetComboItems(object repositoryItem)
        {
            // Returns the live item collection, so items later added through AddComboItem show up
            // in this repository item's drop-down.
            return ((RepositoryItemComboBox)repositoryItem).Items;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int AddComboItem(object items, object item)
        {
            // Returns the int that the collection's Add reports, unchanged.
            return ((ComboBoxItemCollection)items).Add(item);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object TrimString(object text)
        {
            // A null argument passes the string cast but then throws NullReferenceException on
            // Trim; for example, "  A1 " becomes "A1".
            return ((string)text).Trim();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetNullText(object repositoryItem)
        {
            return ((RepositoryItem)repositoryItem).NullText;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetSelectedIndex(object comboBox)
        {
            // Reads the editor's current index without checking it, so callers must handle the
            // no-selection case themselves.
            return ((ComboBoxEdit)comboBox).SelectedIndex;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetSelectedItem(object comboBox)
        {
            return ((ComboBoxEdit)comboBox).SelectedItem;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object SubstringFrom(object text, int startIndex)
        {
            // For "AB123" with startIndex 2 the result is "123"; a startIndex equal to the length
            // gives an empty string, and a negative or larger one throws
            // ArgumentOutOfRangeException.
            return ((string)text).Substring(startIndex);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetEditValue(object edit)
        {
            return ((BaseEdit)edit).EditValue;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ResetLookUp(object lookUp)
        {
            valvaLin.TempInstance.DevGridLookUpEditListInstance.Reset((GridLookUpEdit)lookUp);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object CustomerQuery(object lookUp, bool bUseVisible, bool bAllowInputNew, bool bAllowSaveNew)
        {
            // The query helpers from here through VoucherQuery all pass the three flags through
            // unchanged to the shared lookup service. They differ only in the method they call.
            return valvaLin.TempInstance.DevGridLookUpEditListInstance.CustomerQuery((GridLookUpEdit)lookUp, bUseVisible, bAllowInputNew, bAllowSaveNew);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object AccountQuery(object lookUp, bool bUseVisible, bool bAllowInputNew, bool bAllowSaveNew)
        {
            return valvaLin.TempInstance.DevGridLookUpEditListInstance.AccountQuery((GridLookUpEdit)lookUp, bUseVisible, bAllowInputNew, bAllowSaveNew);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object SubjectQuery(object lookUp, SubjectType stType, bool bUseVisible, bool bAllowInputNew, bool bAllowSaveNew)
        {
            // The only query helper with an extra argument, the SubjectType, which sits between
            // the editor and the flags.
            return valvaLin.TempInstance.DevGridLookUpEditListInstance.SubjectQuery((GridLookUpEdit)lookUp, stType, bUseVisible, bAllowInputNew, bAllowSaveNew);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object PayTypeQuery(object lookUp, bool bUseVisible, bool bAllowInputNew, bool bAllowSaveNew)
        {
            return valvaLin.TempInstance.DevGridLookUpEditListInstance.PayTypeQuery((GridLookUpEdit)lookUp, bUseVisible, bAllowInputNew, bAllowSaveNew);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object EmployeeQuery(object lookUp, bool bUseVisible, bool bAllowInputNew, bool bAllowSaveNew)
        {
            return valvaLin.TempInstance.DevGridLookUpEditListInstance.EmployeeQuery((GridLookUpEdit)lookUp, bUseVisible, bAllowInputNew, bAllowSaveNew);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object VoucherQuery(object lookUp, bool bUseVisible, bool bAllowInputNew, bool bAllowSaveNew)
        {
            return valvaLin.TempInstance.DevGridLookUpEditListInstance.VoucherQuery((GridLookUpEdit)lookUp, bUseVisible, bAllowInputNew, bAllowSaveNew);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool DoCheckTrial(object mainForm)
        {
            // The argument must be the Main form; its DoCheckTrial result is returned as is.
            return ((Main)mainForm).DoCheckTrial();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object IsNullValue(object value, object replacement)
        {
            // Returns PublicFunc.IsNull's result for the value and replacement without further
            // conversion.
            return ZalneNex.PublicFunc.IsNull(value, replacement);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool VerifyBill(OperType opType, int nID, bool bVerify)
        {
            // Takes typed arguments, so there is no cast here; the bool result from
            // DataCRUDSql.VerifyBill comes back unchanged.
            return DataCRUDSql.VerifyBill(opType, nID, bVerify);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void MsgSuccess(object message)
        {
            ZalneNex.Dev.PublicFunc.MsgSuccess((string)message);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetFilterInfo(bool enabled, object gridView, object fieldName, object filterText)
        {
            // The enabled flag goes through untouched, while the view, field name and filter text
            // are cast to GridView and strings before DevGrid.SetFilterInfo applies them.
            ZalneNex.Dev.DevGrid.SetFilterInfo(enabled, (GridView)gridView, (string)fieldName, (string)filterText);
        }
    }
}
