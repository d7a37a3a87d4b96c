/*
 * Static helpers on the employee docking form. Each one casts its loosely typed object arguments
 * to a concrete WinForms, DevExpress, ADO.NET or project type, then forwards a single call,
 * property read or write, or event subscription. They keep no state, so each call stands alone,
 * and results come back as object for the caller to cast again. A wrong runtime type fails with
 * InvalidCastException when the helper runs, not at compile time. A null reference cast passes, so
 * the failure shows up on the member access that follows.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using ZalneNex.Interface;
using WeifenLuo.WinFormsUI.Docking;
using valvaLin.Data;
using valvaLin.Data.Model;

namespace valvaLin.Basic
{
    public partial class dlgEmployee : DockContent, IRefresh, IPrint, IExport
    {
        #region 辅助函数

        /// <summary>
        /// Casts both arguments and hands them to the library grid initializer. Passing a single
        /// GridColumn instead of a GridColumn array throws InvalidCastException.
        /// </summary>
        internal static void InitGridColumns(object view, object columns)
        {
            ZalneNex.Dev.DevFunc.InitGrid((GridView)view, (GridColumn[])columns);
        }

        /// <summary>
        /// Returns DataMgrSql.Instance typed as object, so callers must cast it back.
        /// CheckCanDelete does its own cast of the manager it receives.
        /// </summary>
        internal static object GetDataManager()
        {
            return DataMgrSql.Instance;
        }

        /// <summary>
        /// Runs the SQL text through the connection's ExecuteForTable. conn must be a
        /// ZalneNex.Db.SqlConn, and sql must be a string or null.
        /// </summary>
        internal static object QueryTable(object conn, object sql)
        {
            return ((ZalneNex.Db.SqlConn)conn).ExecuteForTable((string)sql);
        }

        internal static void SetGridDataSource(object grid, object dataSource)
        {
            ((GridControl)grid).DataSource = dataSource;
        }

        /// <summary>
        /// Combo items are reached in two steps: this returns the editor's Properties, and
        /// GetComboItems takes that result and returns its Items collection.
        /// </summary>
        internal static object GetComboProperties(object edit)
        {
            return ((ComboBoxEdit)edit).Properties;
        }

        internal static object GetComboItems(object properties)
        {
            return ((RepositoryItemComboBox)properties).Items;
        }

        /// <summary>
        /// Works on any CollectionBase, such as the collection from GetComboItems. Objects of any
        /// other type fail the cast.
        /// </summary>
        internal static void ClearCollection(object collection)
        {
            ((CollectionBase)collection).Clear();
        }

        internal static object GetTableRows(object table)
        {
            return ((DataTable)table).Rows;
        }

        /// <summary>
        /// The enumerator helpers follow IEnumerator rules. MoveNextItem must return true before
        /// each GetCurrentItem, because Current is undefined before the first MoveNext and after
        /// MoveNext returns false.
        /// </summary>
        internal static object GetRowEnumerator(object collection)
        {
            return ((InternalDataCollectionBase)collection).GetEnumerator();
        }

        internal static object GetCurrentItem(object enumerator)
        {
            return ((IEnumerator)enumerator).Current;
        }

        /// <summary>
        /// Reads by column ordinal. An index outside 0 to Columns.Count minus 1 throws
        /// IndexOutOfRangeException.
        /// </summary>
        internal static object GetRowValue(object row, int index)
        {
            return ((DataRow)row)[index];
        }

        /// <summary>
        /// Returns the zero-based position of the added item, for example 0 after adding to an
        /// empty list.
        /// </summary>
        internal static int AddComboItem(object items, object item)
        {
            return ((ComboBoxItemCollection)items).Add(item);
        }

        internal static bool MoveNextItem(object enumerator)
        {
            return ((IEnumerator)enumerator).MoveNext();
        }

        /// <summary>
        /// Any object that does not implement IDisposable fails the cast here.
        /// </summary>
        internal static void DisposeObject(object disposable)
        {
            ((IDisposable)disposable).Dispose();
        }

        /// <summary>
        /// Calls the project's valvaLin.Data.DevFunc, not the ZalneNex.Dev.DevFunc used by
        /// InitGridColumns. The two classes share a name.
        /// </summary>
        internal static object GetFocusedDataRow(object view)
        {
            return valvaLin.Data.DevFunc.GetCurrentDataRow((GridView)view);
        }

        internal static void SetControlTag(object control, object tag)
        {
            ((Control)control).Tag = tag;
        }

        /// <summary>
        /// Looks up the cell by column name. A name missing from the row's table throws
        /// ArgumentException, and an empty cell comes back as DBNull.Value, not null.
        /// </summary>
        internal static object GetRowField(object row, object field)
        {
            return ((DataRow)row)[(string)field];
        }

        internal static void SetControlText(object control, object text)
        {
            ((Control)control).Text = (string)text;
        }

        /// <summary>
        /// CalcEdit holds a decimal, so amounts pass through without conversion or rounding.
        /// </summary>
        internal static void SetCalcValue(object edit, decimal value)
        {
            ((CalcEdit)edit).Value = value;
        }

        internal static void SetCheckedState(object edit, bool value)
        {
            ((CheckEdit)edit).Checked = value;
        }

        internal static bool ShowDisconnectWarning()
        {
            return ThisPublic.ShowDisconnectMsg();
        }

        internal static object GetControlText(object control)
        {
            return ((Control)control).Text;
        }

        /// <summary>
        /// A null text fails here with NullReferenceException: the cast of null to string succeeds,
        /// and Trim is then called on null.
        /// </summary>
        internal static object TrimText(object text)
        {
            return ((string)text).Trim();
        }

        internal static object GetPinyinInitials(object text)
        {
            return ZalneNex.Utility.JianPin2.GetJP((string)text);
        }

        internal static bool IsChecked(object edit)
        {
            return ((CheckEdit)edit).Checked;
        }

        internal static decimal GetCalcValue(object edit)
        {
            return ((CalcEdit)edit).Value;
        }

        /// <summary>
        /// Returns the int result of DataCRUDSql.SaveEmployee unchanged. The argument must be an
        /// EmployeeInfo.
        /// </summary>
        internal static int SaveEmployeeRecord(object employee)
        {
            return DataCRUDSql.SaveEmployee((EmployeeInfo)employee);
        }

        internal static void ShowErrorMessage(object message)
        {
            ZalneNex.Dev.PublicFunc.MsgError((string)message);
        }

        internal static object GetControlTag(object control)
        {
            return ((Control)control).Tag;
        }

        internal static bool IsAdminUser(int nID)
        {
            return DataUser.IsAdmin(nID);
        }

        /// <summary>
        /// Compares string contents, not references. Two nulls count as equal, but null and ""
        /// count as different.
        /// </summary>
        internal static bool IsTextDifferent(object left, object right)
        {
            return (string)left != (string)right;
        }

        /// <summary>
        /// Decimal subtraction is exact: 10.50 minus 3.25 gives 7.25. A result beyond the decimal
        /// range throws OverflowException instead of wrapping.
        /// </summary>
        internal static decimal SubtractAmounts(decimal left, decimal right)
        {
            return left - right;
        }

        /// <summary>
        /// Exact in the same way as SubtractAmounts: 7.25 plus 3.25 gives 10.50, and overflow
        /// throws rather than wrapping.
        /// </summary>
        internal static decimal AddAmounts(decimal left, decimal right)
        {
            return left + right;
        }

        /// <summary>
        /// Writes by column name. The value must convert to the column's type or an exception is
        /// thrown, and DBNull.Value stores an empty cell.
        /// </summary>
        internal static void SetRowField(object row, object field, object value)
        {
            ((DataRow)row)[(string)field] = value;
        }

        internal static void PlaySuccessSound()
        {
            ZalneNex.PublicFunc.PlayOKSound();
        }

        /// <summary>
        /// Row handles are positions in the view, not DataTable indexes. The two can differ once
        /// the view is sorted, grouped or filtered.
        /// </summary>
        internal static int GetFocusedRowHandle(object view)
        {
            return ((ColumnView)view).FocusedRowHandle;
        }

        internal static bool AskConfirmation(object message)
        {
            return ZalneNex.Dev.PublicFunc.MsgQuestion((string)message);
        }

        /// <summary>
        /// The manager argument must be a DataMgrSql. The table name and id are passed unchanged to
        /// CanDeleteRecord.
        /// </summary>
        internal static bool CheckCanDelete(object manager, object table, int nID)
        {
            return ((DataMgrSql)manager).CanDeleteRecord((string)table, nID);
        }

        /// <summary>
        /// Deletes the record in the database through DataCRUDSql. The grid's DataRow is separate
        /// and is removed through DeleteRow.
        /// </summary>
        internal static bool DeleteEmployeeRecord(int nID)
        {
            return DataCRUDSql.DeleteEmployee(nID);
        }

        /// <summary>
        /// DataRow.Delete removes a row in the Added state from its table at once. An unchanged or
        /// modified row is only marked Deleted until AcceptChanges.
        /// </summary>
        internal static void DeleteRow(object row)
        {
            ((DataRow)row).Delete();
        }

        internal static void SetFocusedRowHandle(object view, int rowHandle)
        {
            ((ColumnView)view).FocusedRowHandle = rowHandle;
        }

        /// <summary>
        /// printable must implement IPrintable, and title must be a string or null, or the cast
        /// fails.
        /// </summary>
        internal static void PrintReport(object printable, object title)
        {
            ThisPublic.Print((IPrintable)printable, (string)title);
        }

        internal static void ExportToExcel(object grid, object title)
        {
            ThisPublic.ExportExcel((GridControl)grid, (string)title);
        }

        internal static object GetButtonProperties(object edit)
        {
            return ((ButtonEdit)edit).Properties;
        }

        internal static object GetEditorButtons(object properties)
        {
            return ((RepositoryItemButtonEdit)properties).Buttons;
        }

        /// <summary>
        /// Indexes the editor's button collection. The index must lie within the collection's
        /// range.
        /// </summary>
        internal static object GetEditorButton(object buttons, int index)
        {
            return ((EditorButtonCollection)buttons)[index];
        }

        internal static void SetButtonKind(object button, ButtonPredefines kind)
        {
            ((EditorButton)button).Kind = kind;
        }

        /// <summary>
        /// The handler object must already be an EventHandler. A delegate of another type fails the
        /// cast, even if its signature matches.
        /// </summary>
        internal static void AddEditValueChangedHandler(object edit, object handler)
        {
            ((BaseEdit)edit).EditValueChanged += (EventHandler)handler;
        }

        internal static void AddDoubleClickHandler(object control, object handler)
        {
            ((Control)control).DoubleClick += (EventHandler)handler;
        }

        /// <summary>
        /// Needs a ButtonPressedEventHandler, unlike the EventHandler taken by the two subscription
        /// helpers above it.
        /// </summary>
        internal static void AddButtonClickHandler(object edit, object handler)
        {
            ((ButtonEdit)edit).ButtonClick += (ButtonPressedEventHandler)handler;
        }

        internal static void SetToolTipText2(object control, object toolTip)
        {
            ((BaseControl)control).ToolTip = (string)toolTip;
        }

        internal static void SetButtonToolTip(object button, object toolTip)
        {
            ((EditorButton)button).ToolTip = (string)toolTip;
        }

        internal static void SetAllowNullInput(object properties, DefaultBoolean value)
        {
            ((RepositoryItemTextEdit)properties).AllowNullInput = value;
        }

        internal static void SetNullText(object properties, object text)
        {
            ((RepositoryItem)properties).NullText = (string)text;
        }

        internal static object GetGridDataSource(object grid)
        {
            return ((GridControl)grid).DataSource;
        }

        internal static object GetEditValue(object edit)
        {
            return ((BaseEdit)edit).EditValue;
        }

        /// <summary>
        /// string.Format with a null format throws ArgumentNullException, and a null arg prints as
        /// empty text. "{0} rows" with 5 gives "5 rows".
        /// </summary>
        internal static object FormatText(object format, object arg)
        {
            return string.Format((string)format, arg);
        }

        internal static object GetDefaultView(object table)
        {
            return ((DataTable)table).DefaultView;
        }

        /// <summary>
        /// RowFilter uses DataColumn expression syntax. An empty string shows all rows, and an
        /// invalid expression throws when it is assigned.
        /// </summary>
        internal static void SetRowFilter(object view, object filter)
        {
            ((DataView)view).RowFilter = (string)filter;
        }

        internal static void SetEditValue(object edit, object value)
        {
            ((BaseEdit)edit).EditValue = value;
        }

        /// <summary>
        /// string.Concat over objects treats null as empty, so "A", null and "B" yield "AB".
        /// </summary>
        internal static object ConcatThree(object first, object second, object third)
        {
            return string.Concat(first, second, third);
        }

        internal static object GetBorrowSql()
        {
            return DataMgr.SQL_Borrow;
        }

        /// <summary>
        /// Fills two placeholders: "{0}-{1}" with "E01" and 3 gives "E01-3". A null format throws
        /// ArgumentNullException.
        /// </summary>
        internal static object FormatMessage(object format, object arg0, object arg1)
        {
            return string.Format((string)format, arg0, arg1);
        }

        /// <summary>
        /// Null parts count as empty, so two nulls give "" rather than null.
        /// </summary>
        internal static object ConcatStrings(object first, object second)
        {
            return string.Concat((string)first, (string)second);
        }

        /// <summary>
        /// DateTime.Now is local time, not UTC.
        /// </summary>
        internal static DateTime GetCurrentTime()
        {
            return DateTime.Now;
        }

        /// <summary>
        /// dt1 and dt2 are passed through as given. Their order is not checked here.
        /// </summary>
        internal static void ShowBorrowDetails(object code, object name, DateTime dt1, DateTime dt2)
        {
            ThisPublic.ShowDetailListBorrow((string)code, (string)name, dt1, dt2);
        }

        internal static bool CheckTextEmpty(object edit, object message)
        {
            return ZalneNex.Dev.DevFunc.TextEditMsgEmpty((TextEdit)edit, (string)message);
        }

        /// <summary>
        /// Unlike IsDuplicateOnAdd, this also passes the record's nID along with the table, field
        /// and value.
        /// </summary>
        internal static bool IsDuplicateOnEdit(object table, int nID, object field, object value)
        {
            return DataCRUDSql.IsExistToEdit((string)table, nID, (string)field, (string)value);
        }

        internal static void ShowTextEditError(object edit, object message)
        {
            ZalneNex.Dev.DevFunc.TextEditMsgError((TextEdit)edit, (string)message);
        }

        internal static bool IsDuplicateOnAdd(object table, object field, object value)
        {
            return DataCRUDSql.IsExistToAdd((string)table, (string)field, (string)value);
        }

        /// <summary>
        /// Dispose(bool) is protected, so this static helper can call it only because it is
        /// declared inside dlgEmployee.
        /// </summary>
        internal static void DisposeForm(object form, bool disposing)
        {
            ((dlgEmployee)form).Dispose(disposing);
        }

        internal static void BeginInitialize(object component)
        {
            ((ISupportInitialize)component).BeginInit();
        }

        internal static void SuspendControlLayout(object control)
        {
            ((Control)control).SuspendLayout();
        }

        internal static object GetCalcProperties(object edit)
        {
            return ((CalcEdit)edit).Properties;
        }

        internal static object GetCheckProperties(object edit)
        {
            return ((CheckEdit)edit).Properties;
        }

        internal static object GetTextProperties(object edit)
        {
            return ((TextEdit)edit).Properties;
        }

        /// <summary>
        /// Has the same effect as SuspendControlLayout: both call Control.SuspendLayout.
        /// </summary>
        internal static void PauseControlLayout(object control)
        {
            ((Control)control).SuspendLayout();
        }

        internal static object GetCellAppearance(object column)
        {
            return ((GridColumn)column).AppearanceCell;
        }

        /// <summary>
        /// Expects an AppearanceObjectEx, while GetAppearanceObjectOptions expects an
        /// AppearanceObject. The cast decides which helper accepts a given appearance.
        /// </summary>
        internal static object GetAppearanceOptions(object appearance)
        {
            return ((AppearanceObjectEx)appearance).Options;
        }

        /// <summary>
        /// DevExpress applies TextOptions such as HAlignment only when UseTextOptions is true. Set
        /// this before SetHorizontalAlignment has any visible effect.
        /// </summary>
        internal static void SetUseTextOptions(object options, bool value)
        {
            ((AppearanceOptions)options).UseTextOptions = value;
        }

        internal static object GetTextOptions(object appearance)
        {
            return ((AppearanceObject)appearance).TextOptions;
        }

        internal static void SetHorizontalAlignment(object textOptions, HorzAlignment alignment)
        {
            ((TextOptions)textOptions).HAlignment = alignment;
        }

        internal static object GetHeaderAppearance(object column)
        {
            return ((GridColumn)column).AppearanceHeader;
        }

        internal static object GetAppearanceObjectOptions(object appearance)
        {
            return ((AppearanceObject)appearance).Options;
        }

        internal static void SetColumnCaption(object column, object caption)
        {
            ((GridColumn)column).Caption = (string)caption;
        }

        internal static object GetColumnDisplayFormat(object column)
        {
            return ((GridColumn)column).DisplayFormat;
        }

        /// <summary>
        /// FormatString and FormatType are set by separate helpers. With FormatType Numeric and
        /// format "n2", 1234.5 displays as 1,234.50 under en-US culture.
        /// </summary>
        internal static void SetFormatString(object formatInfo, object format)
        {
            ((FormatInfo)formatInfo).FormatString = (string)format;
        }

        internal static void SetFormatType(object formatInfo, FormatType formatType)
        {
            ((FormatInfo)formatInfo).FormatType = formatType;
        }

        internal static void SetFieldName(object column, object fieldName)
        {
            ((GridColumn)column).FieldName = (string)fieldName;
        }

        internal static void SetColumnName(object column, object name)
        {
            ((GridColumn)column).Name = (string)name;
        }

        internal static object GetSummaryItem(object column)
        {
            return ((GridColumn)column).SummaryItem;
        }

        internal static void SetSummaryDisplayFormat(object summaryItem, object format)
        {
            ((GridSummaryItem)summaryItem).DisplayFormat = (string)format;
        }

        /// <summary>
        /// A Sum summary shows the column total in the footer. The footer appears only when
        /// ShowFooter is turned on through SetShowFooter.
        /// </summary>
        internal static void SetSummaryType(object summaryItem, SummaryItemType summaryType)
        {
            ((GridSummaryItem)summaryItem).SummaryType = summaryType;
        }

        internal static void SetColumnVisible(object column, bool visible)
        {
            ((GridColumn)column).Visible = visible;
        }

        /// <summary>
        /// In DevExpress grids, a VisibleIndex of -1 hides the column, and 0 or more gives its
        /// display position.
        /// </summary>
        internal static void SetVisibleIndex(object column, int index)
        {
            ((GridColumn)column).VisibleIndex = index;
        }

        internal static void SetColumnWidth(object column, int width)
        {
            ((GridColumn)column).Width = width;
        }

        internal static object GetColumns(object view)
        {
            return ((ColumnView)view).Columns;
        }

        /// <summary>
        /// Adds a whole GridColumn array in one call. A single column, or a list in place of an
        /// array, fails the cast.
        /// </summary>
        internal static void AddColumns(object columns, object range)
        {
            ((GridColumnCollection)columns).AddRange((GridColumn[])range);
        }

        /// <summary>
        /// Binds the view to the grid control that will display it.
        /// </summary>
        internal static void SetViewGridControl(object view, object grid)
        {
            ((BaseView)view).GridControl = (GridControl)grid;
        }

        internal static void SetViewName(object view, object name)
        {
            ((BaseView)view).Name = (string)name;
        }

        internal static object GetViewOptions(object view)
        {
            return ((GridView)view).OptionsView;
        }

        /// <summary>
        /// With ColumnAutoWidth true, columns stretch to fill the view. Width values from
        /// SetColumnWidth then act as relative proportions rather than fixed pixels.
        /// </summary>
        internal static void SetColumnAutoWidth(object options, bool value)
        {
            ((GridOptionsView)options).ColumnAutoWidth = value;
        }

        internal static void SetShowFooter(object options, bool value)
        {
            ((GridOptionsView)options).ShowFooter = value;
        }

        #endregion
    }
}
