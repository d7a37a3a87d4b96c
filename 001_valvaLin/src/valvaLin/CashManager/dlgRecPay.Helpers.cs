/*
 * Static pass-through helpers for the dlgRecPay docked form, each taking loosely typed object
 * arguments, casting them to a concrete WinForms, DevExpress or docking type, and then setting one
 * property, reading one property or subscribing one handler. Getters and setters are meant to be
 * chained: a getter such as GetOptionsView or GetColumnAppearanceCell returns the live sub-object,
 * and the matching setter is given that same reference, so changes land on the owning control.
 * Because every cast is unchecked, passing the wrong kind of object throws InvalidCastException at
 * the call, and a null target throws NullReferenceException. A few helpers forward to routines in
 * valvaLin.Data and related namespaces.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;
using ZalneNex.Ctrl;
using ZalneNex.Dev;
using ZalneNex.Interface;
using WeifenLuo.WinFormsUI.Docking;

using DevExpress.Data;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Repository;

using valvaLin.Data;
using valvaLin.TempInstance;
using valvaLin.Temp;

namespace valvaLin.CashManager {
    public partial class dlgRecPay : DockContent, IRefresh, IPrint, IExport {
        /// <summary>
        /// The control must be a DevExpress BaseControl. A null superTip casts without error and
        /// clears the tooltip.
        /// </summary>
        internal static void SetSuperTip(object control, object superTip) {
            ((BaseControl)control).SuperTip = (SuperToolTip)superTip;
        }

        /// <summary>
        /// The handler must be an EventHandler delegate; any other delegate type fails the cast.
        /// Handlers are added, never replaced, so calling this twice with the same handler makes it
        /// run twice per change.
        /// </summary>
        internal static void AddCheckedChangedHandler(object checkEdit, object handler) {
            ((CheckEdit)checkEdit).CheckedChanged += (EventHandler)handler;
        }

        /// <summary>
        /// Returns the repository item's live button collection, not a copy, so AddEditorButtons
        /// can fill it in place.
        /// </summary>
        internal static object GetButtons(object buttonEdit) {
            return ((RepositoryItemButtonEdit)buttonEdit).Buttons;
        }

        /// <summary>
        /// The collection is expected to come from GetButtons, and items must be an EditorButton
        /// array. The buttons are appended after any already present.
        /// </summary>
        internal static void AddEditorButtons(object buttons, object items) {
            ((EditorButtonCollection)buttons).AddRange((EditorButton[])items);
        }

        /// <summary>
        /// Returns the item's own look-and-feel object, which SetSkinName and
        /// SetUseDefaultLookAndFeel then modify.
        /// </summary>
        internal static object GetLookAndFeel(object item) {
            return ((RepositoryItem)item).LookAndFeel;
        }

        /// <summary>
        /// The skin name is stored here, but it only affects the item once SetUseDefaultLookAndFeel
        /// is called with false; otherwise the application default skin is used.
        /// </summary>
        internal static void SetSkinName(object lookAndFeel, object skinName) {
            ((UserLookAndFeel)lookAndFeel).SkinName = (string)skinName;
        }

        internal static void SetUseDefaultLookAndFeel(object lookAndFeel, bool value) {
            ((UserLookAndFeel)lookAndFeel).UseDefaultLookAndFeel = value;
        }

        /// <summary>
        /// NullText is the text the editor displays when its value is null, so a null text argument
        /// leaves nothing shown in that case.
        /// </summary>
        internal static void SetNullText(object item, object text) {
            ((RepositoryItem)item).NullText = (string)text;
        }

        internal static void SetControlText(object control, object text) {
            ((Control)control).Text = (string)text;
        }

        /// <summary>
        /// The argument must be a repository button edit, not the editor control itself, because
        /// the cast targets RepositoryItemButtonEdit.
        /// </summary>
        internal static void SetTextEditStyle(object buttonEdit, TextEditStyles style) {
            ((RepositoryItemButtonEdit)buttonEdit).TextEditStyle = style;
        }

        internal static void SetEnterMoveNextControl(object textEdit, bool value) {
            ((TextEdit)textEdit).EnterMoveNextControl = value;
        }

        /// <summary>
        /// DefaultBoolean has three states, and Default defers to the editor's inherited setting
        /// rather than forcing true or false.
        /// </summary>
        internal static void SetAllowNullInput(object textEdit, DefaultBoolean value) {
            ((RepositoryItemTextEdit)textEdit).AllowNullInput = value;
        }

        /// <summary>
        /// Any DevExpress BaseEdit is accepted here, so the same helper serves text, date and
        /// look-up editors.
        /// </summary>
        internal static void AddEditValueChangedHandler(object edit, object handler) {
            ((BaseEdit)edit).EditValueChanged += (EventHandler)handler;
        }

        /// <summary>
        /// The view must be a GridView, which becomes the drop-down grid of the look-up repository
        /// item.
        /// </summary>
        internal static void SetGridLookUpView(object lookUpEdit, object view) {
            ((RepositoryItemGridLookUpEdit)lookUpEdit).View = (GridView)view;
        }

        /// <summary>
        /// Handlers are added to the existing TextChanged list rather than replacing it.
        /// </summary>
        internal static void AddTextChangedHandler(object control, object handler) {
            ((Control)control).TextChanged += (EventHandler)handler;
        }

        internal static void SetFocusRectStyle(object view, DrawFocusRectStyle style) {
            ((GridView)view).FocusRectStyle = style;
        }

        internal static void SetViewName(object view, object name) {
            ((BaseView)view).Name = (string)name;
        }

        /// <summary>
        /// Returns the view's selection options object, which SetEnableAppearanceFocusedCell
        /// expects as its first argument.
        /// </summary>
        internal static object GetOptionsSelection(object view) {
            return ((GridView)view).OptionsSelection;
        }

        internal static void SetEnableAppearanceFocusedCell(object options, bool value) {
            ((GridOptionsSelection)options).EnableAppearanceFocusedCell = value;
        }

        /// <summary>
        /// Returns the view's display options, which is the object the SetShowGroupPanel,
        /// SetColumnAutoWidth, SetEnableAppearanceEvenRow and SetShowFooter helpers cast to
        /// GridOptionsView.
        /// </summary>
        internal static object GetOptionsView(object view) {
            return ((GridView)view).OptionsView;
        }

        internal static void SetShowGroupPanel(object options, bool value) {
            ((GridOptionsView)options).ShowGroupPanel = value;
        }

        internal static void SetAutoSize(object control, bool value) {
            ((Control)control).AutoSize = value;
        }

        /// <summary>
        /// ResourceManager.GetObject returns null when the name is missing, so a misspelled key
        /// yields null here instead of an exception.
        /// </summary>
        internal static object GetResourceObject(object resources, object name) {
            return ((ResourceManager)resources).GetObject((string)name);
        }

        /// <summary>
        /// The value must be an Image or null. A resource that exists but is not an image fails the
        /// cast here instead of inside GetResourceObject.
        /// </summary>
        internal static void SetBackgroundImage(object control, object image) {
            ((Control)control).BackgroundImage = (Image)image;
        }

        /// <summary>
        /// The button must be the DlButton type and the target must be a Control; null is passed
        /// through unchanged.
        /// </summary>
        internal static void SetButtonCtrlFocus(object button, object control) {
            ((DlButton)button).CtrlFocus = (Control)control;
        }

        /// <summary>
        /// Returns the shared system hand cursor, so no new cursor object is created and none needs
        /// disposing.
        /// </summary>
        internal static object GetHandCursor() {
            return Cursors.Hand;
        }

        internal static void SetCursor(object control, object cursor) {
            ((Control)control).Cursor = (Cursor)cursor;
        }

        /// <summary>
        /// Returns the button's flat appearance object, which SetBorderColor then modifies.
        /// </summary>
        internal static object GetFlatAppearance(object button) {
            return ((ButtonBase)button).FlatAppearance;
        }

        /// <summary>
        /// Alpha is always 255, so the color is fully opaque; for example 0, 0, 255 gives opaque
        /// blue. Each component must lie between 0 and 255, or Color.FromArgb throws
        /// ArgumentException.
        /// </summary>
        internal static Color CreateColorFromRgb(int red, int green, int blue) {
            return Color.FromArgb(red, green, blue);
        }

        /// <summary>
        /// The border color is only drawn while the button's FlatStyle is Flat, which SetFlatStyle
        /// controls.
        /// </summary>
        internal static void SetBorderColor(object appearance, Color color) {
            ((FlatButtonAppearance)appearance).BorderColor = color;
        }

        internal static void SetFlatStyle(object button, System.Windows.Forms.FlatStyle style) {
            ((ButtonBase)button).FlatStyle = style;
        }

        internal static void SetUseVisualStyleBackColor(object button, bool value) {
            ((ButtonBase)button).UseVisualStyleBackColor = value;
        }

        internal static void AddClickHandler(object control, object handler) {
            ((Control)control).Click += (EventHandler)handler;
        }

        internal static void SetContextMenuStrip(object control, object menu) {
            ((Control)control).ContextMenuStrip = (ContextMenuStrip)menu;
        }

        /// <summary>
        /// The view should also be registered through GetViewCollection and AddViews so that the
        /// grid owns it.
        /// </summary>
        internal static void SetMainView(object gridControl, object view) {
            ((GridControl)gridControl).MainView = (BaseView)view;
        }

        internal static void SetMargin(object control, System.Windows.Forms.Padding margin) {
            ((Control)control).Margin = margin;
        }

        /// <summary>
        /// Returns the grid's live view collection; AddViews appends BaseView arrays to it.
        /// </summary>
        internal static object GetViewCollection(object gridControl) {
            return ((GridControl)gridControl).ViewCollection;
        }

        internal static void AddViews(object views, object items) {
            ((ViewRepositoryCollection)views).AddRange((BaseView[])items);
        }

        /// <summary>
        /// Returns the tool strip's live item collection, which AddToolStripItems appends to.
        /// </summary>
        internal static object GetToolStripItems(object toolStrip) {
            return ((ToolStrip)toolStrip).Items;
        }

        internal static void AddToolStripItems(object items, object newItems) {
            ((ToolStripItemCollection)items).AddRange((ToolStripItem[])newItems);
        }

        internal static void SetToolStripItemName(object item, object name) {
            ((ToolStripItem)item).Name = (string)name;
        }

        internal static void SetToolStripItemSize(object item, Size size) {
            ((ToolStripItem)item).Size = size;
        }

        internal static void SetToolStripItemText(object item, object text) {
            ((ToolStripItem)item).Text = (string)text;
        }

        internal static void AddToolStripItemClickHandler(object item, object handler) {
            ((ToolStripItem)item).Click += (EventHandler)handler;
        }

        /// <summary>
        /// Returns the view's appearance collection, from which GetEvenRowAppearance picks the
        /// even-row entry.
        /// </summary>
        internal static object GetAppearance(object view) {
            return ((GridView)view).Appearance;
        }

        internal static object GetEvenRowAppearance(object appearances) {
            return ((GridViewAppearances)appearances).EvenRow;
        }

        internal static Color GetLavenderColor() {
            return Color.Lavender;
        }

        /// <summary>
        /// For this back color to show on even rows, the appearance's UseBackColor option must be
        /// true and the view's EnableAppearanceEvenRow must be enabled.
        /// </summary>
        internal static void SetAppearanceBackColor(object appearance, Color color) {
            ((AppearanceObject)appearance).BackColor = color;
        }

        internal static object GetAppearanceOptions(object appearance) {
            return ((AppearanceObject)appearance).Options;
        }

        internal static void SetUseBackColor(object options, bool value) {
            ((AppearanceOptions)options).UseBackColor = value;
        }

        /// <summary>
        /// Returns the column view's live column collection, which AddGridColumns appends
        /// GridColumn arrays to.
        /// </summary>
        internal static object GetColumns(object view) {
            return ((ColumnView)view).Columns;
        }

        internal static void AddGridColumns(object columns, object items) {
            ((GridColumnCollection)columns).AddRange((GridColumn[])items);
        }

        /// <summary>
        /// Links the view back to its owning grid control. This is separate from SetMainView, which
        /// sets the opposite direction.
        /// </summary>
        internal static void SetViewGridControl(object view, object gridControl) {
            ((BaseView)view).GridControl = (GridControl)gridControl;
        }

        internal static object GetOptionsNavigation(object view) {
            return ((GridView)view).OptionsNavigation;
        }

        internal static void SetUseTabKey(object options, bool value) {
            ((GridOptionsNavigation)options).UseTabKey = value;
        }

        internal static void SetColumnAutoWidth(object options, bool value) {
            ((GridOptionsView)options).ColumnAutoWidth = value;
        }

        internal static void SetEnableAppearanceEvenRow(object options, bool value) {
            ((GridOptionsView)options).EnableAppearanceEvenRow = value;
        }

        internal static void SetShowFooter(object options, bool value) {
            ((GridOptionsView)options).ShowFooter = value;
        }

        internal static void AddViewDoubleClickHandler(object view, object handler) {
            ((BaseView)view).DoubleClick += (EventHandler)handler;
        }

        internal static void SetColumnCaption(object column, object caption) {
            ((GridColumn)column).Caption = (string)caption;
        }

        internal static void SetColumnFieldName(object column, object fieldName) {
            ((GridColumn)column).FieldName = (string)fieldName;
        }

        internal static void SetColumnName(object column, object name) {
            ((GridColumn)column).Name = (string)name;
        }

        /// <summary>
        /// Returns the column's footer summary item, which SetSummaryType and
        /// SetSummaryDisplayFormat configure. The footer only shows when SetShowFooter is on.
        /// </summary>
        internal static object GetColumnSummaryItem(object column) {
            return ((GridColumn)column).SummaryItem;
        }

        internal static void SetSummaryDisplayFormat(object summaryItem, object format) {
            ((GridSummaryItem)summaryItem).DisplayFormat = (string)format;
        }

        internal static void SetSummaryType(object summaryItem, SummaryItemType type) {
            ((GridSummaryItem)summaryItem).SummaryType = type;
        }

        internal static void SetColumnVisible(object column, bool value) {
            ((GridColumn)column).Visible = value;
        }

        /// <summary>
        /// VisibleIndex orders columns from left to right starting at zero, and a value of -1 hides
        /// the column.
        /// </summary>
        internal static void SetColumnVisibleIndex(object column, int index) {
            ((GridColumn)column).VisibleIndex = index;
        }

        internal static void SetColumnWidth(object column, int width) {
            ((GridColumn)column).Width = width;
        }

        internal static object GetColumnAppearanceCell(object column) {
            return ((GridColumn)column).AppearanceCell;
        }

        /// <summary>
        /// Column cell and header appearances are AppearanceObjectEx, so this cast differs from the
        /// AppearanceObject cast used for view appearances.
        /// </summary>
        internal static object GetAppearanceExOptions(object appearance) {
            return ((AppearanceObjectEx)appearance).Options;
        }

        /// <summary>
        /// The text options, such as the alignment set through SetTextHorizontalAlignment, are only
        /// applied while UseTextOptions is true.
        /// </summary>
        internal static void SetUseTextOptions(object options, bool value) {
            ((AppearanceOptions)options).UseTextOptions = value;
        }

        internal static object GetAppearanceTextOptions(object appearance) {
            return ((AppearanceObject)appearance).TextOptions;
        }

        internal static void SetTextHorizontalAlignment(object textOptions, HorzAlignment alignment) {
            ((DevExpress.Utils.TextOptions)textOptions).HAlignment = alignment;
        }

        internal static object GetColumnAppearanceHeader(object column) {
            return ((GridColumn)column).AppearanceHeader;
        }

        /// <summary>
        /// Returns the column's live FormatInfo, which SetFormatType and SetFormatString adjust.
        /// </summary>
        internal static object GetColumnDisplayFormat(object column) {
            return ((GridColumn)column).DisplayFormat;
        }

        internal static void SetFormatString(object formatInfo, object format) {
            ((FormatInfo)formatInfo).FormatString = (string)format;
        }

        /// <summary>
        /// The FormatType decides how the FormatString is read, for example as a numeric or a
        /// date-time pattern.
        /// </summary>
        internal static void SetFormatType(object formatInfo, DevExpress.Utils.FormatType type) {
            ((FormatInfo)formatInfo).FormatType = type;
        }

        internal static void SetSplitContainerDock(object splitContainer, DockStyle dock) {
            ((SplitContainer)splitContainer).Dock = dock;
        }

        internal static void SetSplitContainerOrientation(object splitContainer, System.Windows.Forms.Orientation orientation) {
            ((SplitContainer)splitContainer).Orientation = orientation;
        }

        /// <summary>
        /// The distance is measured in pixels from the left or top edge, depending on the
        /// orientation, and WinForms can throw if it falls outside the limits set by the
        /// container's size and panel minimum sizes.
        /// </summary>
        internal static void SetSplitterDistance(object splitContainer, int distance) {
            ((SplitContainer)splitContainer).SplitterDistance = distance;
        }

        /// <summary>
        /// AutoScaleDimensions and AutoScaleMode together decide how the form rescales when the
        /// runtime font or DPI differs from the design values.
        /// </summary>
        internal static void SetAutoScaleDimensions(object container, SizeF dimensions) {
            ((ContainerControl)container).AutoScaleDimensions = dimensions;
        }

        internal static void SetAutoScaleMode(object container, AutoScaleMode mode) {
            ((ContainerControl)container).AutoScaleMode = mode;
        }

        internal static void SetControlBackColor(object control, Color color) {
            ((Control)control).BackColor = color;
        }

        internal static void SetFormClientSize(object form, Size size) {
            ((Form)form).ClientSize = size;
        }

        internal static object GetControls(object control) {
            return ((Control)control).Controls;
        }

        /// <summary>
        /// DockAreas is a flag set that limits where the docking panel may place this content.
        /// </summary>
        internal static void SetDockAreas(object content, DockAreas areas) {
            ((DockContent)content).DockAreas = areas;
        }

        internal static void SetControlName(object control, object name) {
            ((Control)control).Name = (string)name;
        }

        /// <summary>
        /// TabText is the caption shown on the document tab, independent of the form's own Text.
        /// </summary>
        internal static void SetTabText(object content, object text) {
            ((DockContent)content).TabText = (string)text;
        }

        internal static void AddFormLoadHandler(object form, object handler) {
            ((Form)form).Load += (EventHandler)handler;
        }

        /// <summary>
        /// Ends a SuspendLayout call on the control. With performLayout false, any pending layout
        /// waits until RunControlLayout or a later layout pass.
        /// </summary>
        internal static void ResumeControlLayout(object control, bool performLayout) {
            ((Control)control).ResumeLayout(performLayout);
        }

        internal static void RunControlLayout(object control) {
            ((Control)control).PerformLayout();
        }

        /// <summary>
        /// Ends a BeginInit phase on any ISupportInitialize component, such as a grid or repository
        /// item, so that settings made while initializing take effect.
        /// </summary>
        internal static void CompleteInitialization(object component) {
            ((ISupportInitialize)component).EndInit();
        }

        /// <summary>
        /// Also calls ResumeLayout with the given flag, in the same way as ResumeControlLayout.
        /// </summary>
        internal static void ResumeControlLayoutOnce(object control, bool performLayout) {
            ((Control)control).ResumeLayout(performLayout);
        }

        internal static void SetToolStripItemVisible(object item, bool value) {
            ((ToolStripItem)item).Visible = value;
        }

        /// <summary>
        /// Forwards the view, three flags and column array unchanged to DevFunc.InitGrid. The
        /// columns must be a GridColumn array or the cast fails.
        /// </summary>
        internal static void ConfigureGridView(object view, bool first, bool second, bool third, object columns) {
            valvaLin.Data.DevFunc.InitGrid((GridView)view, first, second, third, (GridColumn[])columns);
        }

        /// <summary>
        /// Forwards to ThisPublic.GetColumnDateLenth and returns its integer as is.
        /// </summary>
        internal static int GetColumnDateLength() {
            return ThisPublic.GetColumnDateLenth();
        }

        /// <summary>
        /// Returns the date format text from ThisPublic as an object, ready for SetFormatString.
        /// </summary>
        internal static object GetColumnDateFormatText() {
            return ThisPublic.GetColumnDateFormat();
        }

        /// <summary>
        /// Passes the look-up editor and its three flags unchanged to
        /// DevGridLookUpEditListInstance.CustomerQuery and returns whatever that call returns.
        /// </summary>
        internal static object QueryCustomers(object lookUpEdit, bool bUseVisible, bool bAllowInputNew, bool bAllowSaveNew) {
            return DevGridLookUpEditListInstance.CustomerQuery((GridLookUpEdit)lookUpEdit, bUseVisible, bAllowInputNew, bAllowSaveNew);
        }

        /// <summary>
        /// The argument must be a DevExpress DateEdit, which is handed to
        /// DevDateEdit.InitAutoSelectDay.
        /// </summary>
        internal static void EnableAutoSelectDay(object dateEdit) {
            DevDateEdit.InitAutoSelectDay((DateEdit)dateEdit);
        }
    }
}
