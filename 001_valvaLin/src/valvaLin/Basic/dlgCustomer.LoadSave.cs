/*
 * Loads active customer records from SYS_Customer into a DevExpress grid, shows the focused row in
 * edit controls, and saves or deletes one customer at a time. The load handler sets the query and
 * grid columns before calling DataLoad. DispData stores the focused row in the shared dataRow
 * field, and the modify handler later reads that same field to refill the editors. Save validates
 * through SaveInput, builds a CustomerInfo from trimmed control text, writes it with
 * DataCRUDSql.SaveCustomer, mirrors it to the ledger's SQLite table when a ledger is open, then
 * reloads the grid and clears inputChanged. The static helpers at the end each forward to one
 * framework or library call.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;

using ZalneNex;
using ZalneNex.Db;
using ZalneNex.Dev;
using ZalneNex.Interface;

using WeifenLuo.WinFormsUI.Docking;

using valvaLin.Data;
using valvaLin.Data.Model;

namespace valvaLin.Basic
{
    // 通讯录（客户管理）
    public partial class dlgCustomer : DockContent
        , IRefresh
        , IPrint
        , IExport
    {
        #region 显示

        // 初始化界面及数据
        private void dlgCustomer_Load(object sender, EventArgs e)
        {
            // Both values are stored on the form before DataLoad runs, so any member of this
            // partial class that reads them during the load already sees them set.
            this.customerAttribSql = DataMgrSql.SQL_Customer_Attrib;
            this.saveDataMgr = DataMgrSql.Instance;

            // Thirteen designer columns go to DevFunc.InitGrid in this order; colJianPin is shown
            // in the grid but has no matching editor in DispData or the modify handler.
            InitGridColumns(this.gridView1
                , new GridColumn[]
            {
                this.colID
                , this.colQQNum
                , this.colName
                , this.colCompany
                , this.colMobile 
                , this.colHomePhone
                , this.colBirthday
                , this.colJianPin 
                , this.colAddress
                , this.colPostCode 
                , this.colEMail 
                , this.colIMNum 
                , this.colMemo

                                });

            // The date editor's Tag keeps the moment the form loaded as a DateTime; GetControlTag
            // can read it back later.
            this.dateEdit1.Tag = DateTime.Now;
            // The SMS box starts checked, but DispData overwrites it as soon as a row is shown,
            // and unchecks it when no row is focused.
            this.ckSMS.Checked = true;

            // Only rows with iStatus=1 are fetched, sorted by company and then by name; DataLoad
            // reads SQLLoad to run the query.
            this.SQLLoad = "select * from SYS_Customer where iStatus=1 order by cCompany,cName";
            this.DataLoad();
        }

        

        /// <summary>
        /// Copies the focused grid row into the edit controls and keeps that row in dataRow for the
        /// modify handler. With no focused row every field is cleared, so stale values from an
        /// earlier row never remain on screen.
        /// </summary>
        private void DispData()
        {
            this.dataRow = GetCurrentRow(this.gridView1);
            if (this.dataRow == null)
            {
                if (this.dataRow == null)
                {
                    // Every editor is blanked, and the SMS box is unchecked rather than left at
                    // its load-time default.
                    this.txtID.Text = null;
                    this.txtQQNum.Text = null;
                    this.txtName.Text = null;
                    this.txtCompany.Text = null;
                    this.txtMobile.Text = null;
                    this.txtHomePhone.Text = null;
                    this.dateEdit1.EditValue = null;
                    this.txtAddress.Text = null;
                    this.txtPostCode.Text = null;
                    this.txtIMNum.Text = null;
                    this.txtEMail.Text = null;
                    this.memoNote.Text = null;
                    this.ckSMS.Checked = false;
                }
            }
            else
            {
                // ToString on a DBNull column yields an empty string, so missing values appear as
                // blank text instead of raising an error.
                this.txtID.Text = dataRow["iID"].ToString();
                this.txtQQNum.Text = dataRow["cQQNum"].ToString();
                this.txtName.Text = dataRow["cName"].ToString();
                this.txtCompany.Text = dataRow["cCompany"].ToString();
                this.txtMobile.Text = dataRow["cMobile"].ToString();
                this.txtHomePhone.Text = dataRow["cHomePhone"].ToString();
                // The raw column value goes to the date editor without ToString, so a DBNull
                // birthday stays empty instead of becoming text.
                this.dateEdit1.EditValue = dataRow["dBirthDate"];
                this.txtAddress.Text = dataRow["cAddress"].ToString();
                this.txtPostCode.Text = dataRow["cPostCode"].ToString();
                this.txtIMNum.Text = dataRow["cIMNum"].ToString();
                this.txtEMail.Text = dataRow["cEMail"].ToString();
                this.memoNote.Text = dataRow["cMemo"].ToString();
                // The unboxing cast needs iSendSms to hold an Int32. A value of 1 checks the box;
                // 0 or any other integer leaves it clear.
                this.ckSMS.Checked = ((int)dataRow["iSendSms"]) == 1;
            }
        }

        #endregion

        #region 输入事件

        // 保存输入的内容
        private bool SaveInput()
        {
            // 验证客户名称（必输且不可重复）
            if(IsTextEmpty (this.txtName, "客户名称不能为空！"))
            {
                // IsTextEmpty wraps DevFunc.TextEditMsgEmpty, which shows the message on the name
                // editor. A true result ends validation before the database is queried.
                return false;
            }
            // A true result from IsExistToEdit (another customer has the name) blocks the save,
            // and the trimmed name is what gets checked. Untrimmed text could slip past the
            // uniqueness rule with only extra spaces as the difference.
            if(DataCRUDSql.IsExistToEdit ("SYS_Customer", Conv.ToInt32 (this.txtID.Text)
                , "cName", this.txtName.Text.Trim ()))
            {
                // The error is attached to the name editor so the user sees it next to the
                // duplicated value.
                ShowTextEditError (this.txtName, "客户名称已存在，不能重复！");
                return false;
            }
            return true;
        }

        #endregion

        #region Load & Save data

        // 编辑
        private void bbtModify_ItemClick(object sender, ItemClickEventArgs e)
        {
            // modifyMode is set first, then AddNew runs, and the editors are refilled afterwards.
            // Whatever AddNew leaves in the fields, they end up holding the values of dataRow, the
            // row last stored by DispData. A row must be focused here, since dataRow is read
            // without a null check.
            modifyMode = true;
            this.AddNew();

            this.txtID.Text = dataRow["iID"].ToString();
            this.txtQQNum.Text = dataRow["cQQNum"].ToString();
            this.txtName.Text = dataRow["cName"].ToString();
            this.txtCompany.Text = dataRow["cCompany"].ToString();
            this.txtMobile.Text = dataRow["cMobile"].ToString();
            this.txtHomePhone.Text = dataRow["cHomePhone"].ToString();
            this.dateEdit1.EditValue = dataRow["dBirthDate"];
            this.txtAddress.Text = dataRow["cAddress"].ToString();
            this.txtPostCode.Text = dataRow["cPostCode"].ToString();
            this.txtIMNum.Text = dataRow["cIMNum"].ToString();
            this.txtEMail.Text = dataRow["cEMail"].ToString();
            this.memoNote.Text = dataRow["cMemo"].ToString();
            this.ckSMS.Checked = ((int)dataRow["iSendSms"]) == 1;

            // Focus moves to the name field, the one value that SaveInput requires and checks for
            // uniqueness.
            this.txtName.Focus ();
        }

        // 删除
        private void bbtDelete_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Three checks run in order: the database must allow deleting this customer id, the
            // user must confirm, and the database delete must succeed. The grid row is removed
            // only after all three pass.
            if(!CheckCanDelete(DataMgrSql.Instance, "客户"
                , Conv.ToInt32(GetCurrentRow(this.gridView1)["iID"]))
                    )
            {
                // CanDeleteRecord returned false. The message tells the user the customer already
                // has transactions and cannot be deleted.
                ShowErrorMessage("客户已开始交易，不能删除.");
                return;
            }

            if(!ConfirmMessage ("真的要删除当前客户?"))
            {
                return;
            }

            if(DeleteCustomer(Conv.ToInt32(GetCurrentRow(this.gridView1)["iID"])))
            {
                // DataRow.Delete marks the row Deleted in its table, or removes it at once if it
                // was newly added, so the grid drops it without another DataLoad.
                GetCurrentRow(this.gridView1).Delete ();
            }
        }

        // 保存操作
        public bool Save()
        {
            // 保存UI数据
            if(!SaveInput ())
            {
                // A failed validation returns before anything is written, and inputChanged stays
                // as it was.
                return false;
            }

            // Every text field is trimmed, matching the trimmed name that SaveInput checked.
            // Convert.ToDateTime returns DateTime.MinValue for a null birthday, but throws
            // InvalidCastException if the editor holds DBNull.
            CustomerInfo item = new CustomerInfo()
            {
                ID = Conv.ToInt32(this.txtID .Text),
                QQNum  = this.txtQQNum.Text .Trim ()
                            , Name=this.txtName.Text.Trim ()
                            , Company  = this.txtCompany.Text  .Trim ()
                            , Mobile = this.txtMobile.Text.Trim ()
                            , HomePhone = this.txtHomePhone.Text.Trim ()
                            , BirthDate = Convert.ToDateTime (this.dateEdit1.EditValue )
                            , Address  = this.txtAddress.Text.Trim ()
                            , PostCode  = this.txtPostCode.Text.Trim ()
                            , IMNum  = this.txtIMNum.Text.Trim ()
                            , EMail  = this.txtEMail.Text.Trim ()
                            , Memo = this.memoNote.Text.Trim ()
                            , SendSms  = ckSMS.Checked
            };

            // 保存到数据库
            int iID = DataCRUDSql.SaveCustomer(item);
            // A zero id from SaveCustomer counts as failure; any other value is taken as the saved
            // record's id.
            if(iID == 0)
            {
                ShowErrorMessage ("保存通讯录失败.");
                return false;
            }

            #region 保存到ddd.LOCAL数据库自定义表

            // The SQLite mirror is written only while a ledger is open. The table-creation call
            // runs before each save so that SaveSqllitCustomer has a table to write to.
            if (ledgerMgr.Opened )
            {
                ledgerMgr.ledgerInfo.CreateSqlLiteCustomerIfNotExist();
                ledgerMgr.ledgerInfo.SaveSqllitCustomer(item);
            }

            #endregion

            // 刷新记录集
            this.txtID.Text = iID.ToString ();
            // txtID takes the returned id before the reload, so a later Save from this form sends
            // that id instead of the earlier text. For example, a new record saved as id 57 leaves
            // "57" in txtID.
            this.DataLoad ();

            // 标识为已保存
            this.inputChanged  = false ;

            // inputChanged is cleared only here. Each earlier failure returns false with the flag
            // unchanged.
            return true;
        }

        #endregion

        #region 辅助方法

        /// <summary>
        /// Forwards the view and column array unchanged to DevFunc.InitGrid; the load handler calls
        /// it once before the first DataLoad.
        /// </summary>
        internal static void InitGridColumns(GridView view, GridColumn[] columns)
        {
            ZalneNex.Dev.DevFunc.InitGrid(view, columns);
        }

        internal static Color GetErrorColor()
        {
            // Fixed error color shared by callers that mark invalid values.
            return Color.Red;
        }

        internal static object CreateCustomDrawCell(GridView view, Color color, string[] fields)
        {
            // Returns whatever DevGridCell.InitCustomDrawCell creates for painting the listed
            // fields in the given color.
            return DevGridCell.InitCustomDrawCell(view, color, fields);
        }

        internal static Color GetForeColor(Control control)
        {
            return control.ForeColor;
        }

        internal static DateTime GetCurrentTime()
        {
            return DateTime.Now;
        }

        internal static void SetEditValue(BaseEdit edit, object value)
        {
            edit.EditValue = value;
        }

        internal static DataMgrSql GetDataManager()
        {
            return DataMgrSql.Instance;
        }

        internal static object QueryTable(SqlConn conn, string sql)
        {
            // Runs the SQL text exactly as passed, so callers must build a complete statement.
            return conn.ExecuteForTable(sql);
        }

        internal static void SetGridDataSource(GridControl grid, object dataSource)
        {
            grid.DataSource = dataSource;
        }

        internal static bool IsTextEmpty(TextEdit edit, string message)
        {
            return ZalneNex.Dev.DevFunc.TextEditMsgEmpty(edit, message);
        }

        internal static object GetControlTag(Control control)
        {
            return control.Tag;
        }

        internal static void ShowErrorMessage(string message)
        {
            ZalneNex.Dev.PublicFunc.MsgError(message);
        }

        internal static object GetRowValue(DataRow row, string column)
        {
            return row[column];
        }

        internal static string GetControlText(Control control)
        {
            return control.Text;
        }

        internal static string TrimText(string text)
        {
            // string.Trim throws NullReferenceException on null, so callers pass control Text,
            // which is not null for these controls.
            return text.Trim();
        }

        internal static bool IsDuplicateOnEdit(string table, int nID, string field, string value)
        {
            // Same check SaveInput calls directly: true means another record with a different id
            // already has this field value.
            return DataCRUDSql.IsExistToEdit(table, nID, field, value);
        }

        internal static void ShowTextEditError(TextEdit edit, string message)
        {
            ZalneNex.Dev.DevFunc.TextEditMsgError(edit, message);
        }

        internal static bool IsDifferentText(string left, string right)
        {
            // The != operator on strings compares by ordinal value, so "Abc" and "abc" count as
            // different.
            return left != right;
        }

        internal static string FormatText(string format, object arg0, object arg1)
        {
            // string.Format throws FormatException if the format has a placeholder above {1}.
            return string.Format(format, arg0, arg1);
        }

        internal static bool ConfirmMessage(string message)
        {
            return ZalneNex.Dev.PublicFunc.MsgQuestion(message);
        }

        internal static bool IsDuplicateOnAdd(string table, string field, string value)
        {
            // Checks for an existing value without excluding any id, so it suits new records only.
            return DataCRUDSql.IsExistToAdd(table, field, value);
        }

        internal static bool ConfirmDisconnect()
        {
            return ThisPublic.ShowDisconnectMsg();
        }

        internal static string GetPinyinInitials(string text)
        {
            return ZalneNex.Utility.JianPin2.GetJP(text);
        }

        internal static object GetEditValue(BaseEdit edit)
        {
            return edit.EditValue;
        }

        internal static decimal GetCalcValue(CalcEdit edit)
        {
            return edit.Value;
        }

        internal static bool IsChecked(CheckEdit edit)
        {
            return edit.Checked;
        }

        internal static int SaveCustomerInfo(CustomerInfo item)
        {
            // Same call Save makes directly; a zero return means the save failed.
            return DataCRUDSql.SaveCustomer(item);
        }

        internal static decimal Subtract(decimal left, decimal right)
        {
            // decimal subtraction throws OverflowException if the result falls outside the decimal
            // range.
            return left - right;
        }

        internal static decimal Add2(decimal left, decimal right)
        {
            // Like Subtract, this addition throws OverflowException beyond the decimal range
            // instead of wrapping.
            return left + right;
        }

        internal static void SetRowValue(DataRow row, string column, object value)
        {
            row[column] = value;
        }

        internal static void PlayConfirmSound()
        {
            ZalneNex.PublicFunc.PlayOKSound();
        }

        internal static int GetFocusedRowHandle(ColumnView view)
        {
            return view.FocusedRowHandle;
        }

        internal static DataRow GetCurrentRow(GridView view)
        {
            // Same row lookup DispData and the delete handler use; callers must handle a null
            // result when nothing is focused.
            return valvaLin.Data.DevFunc.GetCurrentDataRow(view);
        }

        internal static bool CheckCanDelete(DataMgrSql manager, string table, int nID)
        {
            // Asks the given manager whether the record with this id under the named key can be
            // removed. The delete handler passes the customer key and the focused row's id.
            return manager.CanDeleteRecord(table, nID);
        }

        internal static bool DeleteCustomer(int nID)
        {
            return DataCRUDSql.DeleteCustomer(nID);
        }

        internal static void DeleteRow(DataRow row)
        {
            // For a row already saved, Delete only marks it Deleted until AcceptChanges; an Added
            // row is removed immediately.
            row.Delete();
        }

        internal static void SetFocusedRowHandle(ColumnView view, int rowHandle)
        {
            // Setting the handle moves the grid focus, which can trigger the view's focus-change
            // events.
            view.FocusedRowHandle = rowHandle;
        }

        internal static void SetCalcValue(CalcEdit edit, decimal value)
        {
            edit.Value = value;
        }

        internal static bool IsLessThan(decimal left, decimal right)
        {
            // Strict comparison: equal values return false.
            return left < right;
        }

        internal static void SetForeColor(Control control, Color color)
        {
            control.ForeColor = color;
        }

        internal static void PrintDocument(IPrintable printable, string title)
        {
            // Hands the printable component and title to ThisPublic.Print; the title is passed
            // through unchanged.
            ThisPublic.Print(printable, title);
        }

        internal static void ExportToExcel(GridControl grid, string title)
        {
            ThisPublic.ExportExcel(grid, title);
        }

        internal static RepositoryItemButtonEdit GetButtonProperties(ButtonEdit edit)
        {
            return edit.Properties;
        }

        internal static EditorButtonCollection GetButtons(RepositoryItemButtonEdit properties)
        {
            return properties.Buttons;
        }

        internal static EditorButton GetButton(EditorButtonCollection buttons, int index)
        {
            // The index must be within the collection, or the indexer throws
            // ArgumentOutOfRangeException.
            return buttons[index];
        }

        internal static void SetButtonKind(EditorButton button, ButtonPredefines kind)
        {
            button.Kind = kind;
        }

        internal static void AddEditValueChangedHandler(BaseEdit edit, EventHandler handler)
        {
            // Each call adds another subscription, so calling twice with one handler makes it run
            // twice per change.
            edit.EditValueChanged += handler;
        }

        internal static void AddDoubleClickHandler(Control control, EventHandler handler)
        {
            // DoubleClick subscriptions add up the same way.
            control.DoubleClick += handler;
        }

        internal static void AddButtonClickHandler(ButtonEdit edit, ButtonPressedEventHandler handler)
        {
            // ButtonClick subscriptions also add up, so a repeated call makes the handler run once
            // per call.
            edit.ButtonClick += handler;
        }

        internal static void SetToolTip(BaseControl control, string toolTip)
        {
            control.ToolTip = toolTip;
        }

        internal static void SetButtonToolTip(EditorButton button, string toolTip)
        {
            button.ToolTip = toolTip;
        }

        internal static void SetAllowNullInput(RepositoryItemTextEdit properties, DefaultBoolean value)
        {
            properties.AllowNullInput = value;
        }

        internal static void SetNullText(RepositoryItem properties, string text)
        {
            // NullText is what the editor shows while its value is null.
            properties.NullText = text;
        }

        internal static object GetDataSource(GridControl grid)
        {
            return grid.DataSource;
        }

        internal static string FormatMessage(string format, object arg0)
        {
            // Throws FormatException if the format has a placeholder above {0}.
            return string.Format(format, arg0);
        }

        internal static DataView GetDefaultView(DataTable table)
        {
            return table.DefaultView;
        }

        internal static void SetRowFilter(DataView view, string filter)
        {
            // The filter uses DataColumn expression syntax; an invalid expression throws when it
            // is assigned.
            view.RowFilter = filter;
        }

        internal static string ConcatText(string text0, string text1, string text2)
        {
            // string.Concat treats null arguments as empty strings, so a null part simply drops
            // out.
            return string.Concat(text0, text1, text2);
        }

        internal static string GetInOutSql()
        {
            return DataMgr.SQL_InOut_Base;
        }

        internal static string JoinText(string text0, string text1)
        {
            // Same null handling as ConcatText, but with two parts.
            return string.Concat(text0, text1);
        }

        internal static void OpenDetailList(string title, string filter, DateTime dt1, DateTime dt2)
        {
            // Hands the title, filter and date range to ThisPublic.ShowDetailList unchanged; the
            // two dates are passed in the order given.
            ThisPublic.ShowDetailList(title, filter, dt1, dt2);
        }

        internal static void SetControlTag(Control control, object tag)
        {
            control.Tag = tag;
        }

        internal static void SetControlText(Control control, string text)
        {
            control.Text = text;
        }

        internal static void SetChecked(CheckEdit edit, bool value)
        {
            edit.Checked = value;
        }

        internal static void DisposeObject(IDisposable item)
        {
            // After Dispose the object must not be used again.
            item.Dispose();
        }

        internal static void BeginInitialize(ISupportInitialize item)
        {
            // Every BeginInit must be matched by EndInit, or the component stays in initialization
            // mode.
            item.BeginInit();
        }

        internal static void SuspendControlLayout(Control control)
        {
            // Layout stays suspended until ResumeLayout is called on the same control.
            control.SuspendLayout();
        }

        internal static RepositoryItemDateEdit GetDateProperties(DateEdit edit)
        {
            return edit.Properties;
        }

        internal static object GetVistaTimeProperties(RepositoryItemDateEdit properties)
        {
            return properties.VistaTimeProperties;
        }

        internal static RepositoryItemCheckEdit GetCheckProperties(CheckEdit edit)
        {
            return edit.Properties;
        }

        internal static RepositoryItemCalcEdit GetCalcProperties(CalcEdit edit)
        {
            return edit.Properties;
        }

        internal static RepositoryItemTextEdit GetTextProperties(TextEdit edit)
        {
            return edit.Properties;
        }

        internal static void PauseLayout(Control control)
        {
            // Identical to SuspendControlLayout and needs the same ResumeLayout call.
            control.SuspendLayout();
        }

        internal static AppearanceObjectEx GetCellAppearance(GridColumn column)
        {
            return column.AppearanceCell;
        }

        internal static void SetAppearanceFont(AppearanceObject appearance, Font font)
        {
            appearance.Font = font;
        }

        internal static AppearanceOptions GetAppearanceOptions(AppearanceObjectEx appearance)
        {
            return appearance.Options;
        }

        internal static void SetUseFont(AppearanceOptions options, bool value)
        {
            // The appearance font is applied only when UseFont is true.
            options.UseFont = value;
        }

        internal static void SetUseTextOptions(AppearanceOptions options, bool value)
        {
            options.UseTextOptions = value;
        }

        internal static TextOptions GetTextOptions(AppearanceObject appearance)
        {
            return appearance.TextOptions;
        }

        internal static void SetHorzAlignment(TextOptions options, HorzAlignment alignment)
        {
            // HAlignment takes effect only when UseTextOptions is enabled on the same appearance.
            options.HAlignment = alignment;
        }

        internal static AppearanceObjectEx GetHeaderAppearance(GridColumn column)
        {
            return column.AppearanceHeader;
        }

        internal static AppearanceOptions GetObjectOptions(AppearanceObject appearance)
        {
            return appearance.Options;
        }

        internal static void SetColumnCaption(GridColumn column, string caption)
        {
            column.Caption = caption;
        }

        internal static FormatInfo GetDisplayFormat(GridColumn column)
        {
            return column.DisplayFormat;
        }

        internal static void SetFormatString(FormatInfo format, string formatString)
        {
            format.FormatString = formatString;
        }

        internal static void SetFormatType(FormatInfo format, FormatType formatType)
        {
            // The format string is applied only when FormatType is set to a matching kind, such as
            // Numeric for numbers.
            format.FormatType = formatType;
        }

        internal static void SetFieldName(GridColumn column, string fieldName)
        {
            column.FieldName = fieldName;
        }

        internal static void SetColumnName(GridColumn column, string name)
        {
            column.Name = name;
        }

        internal static GridSummaryItem GetSummaryItem(GridColumn column)
        {
            return column.SummaryItem;
        }

        internal static void SetSummaryFormat(GridSummaryItem item, string format)
        {
            item.DisplayFormat = format;
        }

        internal static void SetSummaryType(GridSummaryItem item, SummaryItemType summaryType)
        {
            item.SummaryType = summaryType;
        }

        internal static void SetColumnVisible(GridColumn column, bool visible)
        {
            // A hidden column keeps its field binding but is left out of the grid display.
            column.Visible = visible;
        }

        internal static void SetVisibleIndex(GridColumn column, int index)
        {
            // A VisibleIndex of -1 hides the column; zero or above sets its position.
            column.VisibleIndex = index;
        }

        internal static void SetColumnWidth(GridColumn column, int width)
        {
            column.Width = width;
        }

        internal static GridViewAppearances GetViewAppearance(GridView view)
        {
            return view.Appearance;
        }

        internal static AppearanceObject GetEvenRowAppearance(GridViewAppearances appearances)
        {
            return appearances.EvenRow;
        }

        internal static Color GetHighlightColor()
        {
            // Lavender is the background color returned for highlighted rows, such as the grid's
            // even rows.
            return Color.Lavender;
        }

        internal static void SetBackColor(AppearanceObject appearance, Color color)
        {
            appearance.BackColor = color;
        }

        internal static void SetUseBackColor(AppearanceOptions options, bool value)
        {
            // BackColor is applied only when UseBackColor is true.
            options.UseBackColor = value;
        }

        internal static GridColumnCollection GetViewColumns(ColumnView view)
        {
            return view.Columns;
        }

        internal static void AddColumns(GridColumnCollection columns, GridColumn[] items)
        {
            // AddRange appends the columns in array order after any columns already in the view.
            columns.AddRange(items);
        }

        #endregion

    }
}
