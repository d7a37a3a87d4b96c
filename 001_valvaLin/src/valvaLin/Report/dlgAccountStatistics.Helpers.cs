/*
 * Static adapters that take plain object arguments, cast each to the WinForms, ADO.NET or
 * DevExpress type it expects, and perform one operation, so the dialog's other code can pass
 * values around untyped. None keeps state, so they can be called in any order. An argument of the
 * wrong type fails with InvalidCastException at the cast, while string casts let null through to
 * the underlying call.
 */
using System;
using WeifenLuo.WinFormsUI.Docking;
using valvaLin.Data;
using System.Windows.Forms;
using DevExpress.XtraReports;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraPrinting;
using System.Data;
using ZalneNex;
using ZalneNex.Interface;
using DevExpress.XtraCharts;

namespace valvaLin.Report
{
    public partial class dlgAccountStatistics : DockContent, ZalneNex.Interface.IRefresh, ZalneNex.Interface.IPrint, ZalneNex.Interface.IExport
    {
        internal static object GetRowFromCollection(object rows, int index)
        {
            // The index must lie between zero and Count minus one, or the collection throws.
            return ((DataRowCollection)rows)[index];
        }

        internal static object GetRowCellValue(object row, int index)
        {
            // A database null comes back as DBNull.Value, not as null.
            return ((DataRow)row)[index];
        }

        internal static object GetGridDataSource(object grid)
        {
            return ((GridControl)grid).DataSource;
        }

        internal static bool IsNullOrEmptyText(object text)
        {
            // Casting null to string succeeds, so both null and "" count as empty here.
            return string.IsNullOrEmpty((string)text);
        }

        internal static bool IsDifferentText(object left, object right)
        {
            // The string operator compares by value, so two equal texts from different sources are
            // not different.
            return (string)left != (string)right;
        }

        internal static object GetDefaultView(object table)
        {
            return ((DataTable)table).DefaultView;
        }

        internal static void SetViewRowFilter(object view, object filter)
        {
            ((DataView)view).RowFilter = (string)filter;
        }

        internal static object ConcatText(object left, object right)
        {
            // Concat treats null as empty, so null joined with "x" gives "x".
            return string.Concat((string)left, (string)right);
        }

        internal static object RemoveTextRange(object text, int startIndex, int count)
        {
            // Removing two characters from index 2 of "abcdefg" gives "abefg"; a range past the
            // end throws.
            return ((string)text).Remove(startIndex, count);
        }

        internal static void CopyGridView(object view)
        {
            ThisPublic.Copy((GridView)view);
        }

        internal static object GetControlText(object control)
        {
            return ((Control)control).Text;
        }

        internal static bool IsSameText(object left, object right)
        {
            return (string)left == (string)right;
        }

        internal static DateTime ParseDateText(object text)
        {
            // Parsing follows the current culture and throws FormatException on unreadable text.
            return DateTime.Parse((string)text);
        }

        internal static void PrintDocument(object printable, object title)
        {
            ThisPublic.Print((IPrintable)printable, (string)title);
        }

        internal static void ExportGridToExcel(object grid, object title)
        {
            ThisPublic.ExportExcel((GridControl)grid, (string)title);
        }

        internal static DialogResult ShowFormDialog(object dialog)
        {
            // ShowDialog blocks until the form closes and returns its DialogResult.
            return ((System.Windows.Forms.Form)dialog).ShowDialog();
        }

        internal static object GetControlTag(object control)
        {
            return ((Control)control).Tag;
        }
    }
}
