/*
 * Applies verification to the rows a user ticked in a grid, and supplies small static accessors
 * for the window's WinForms and DevExpress controls. The OK handler passes a chain of guards
 * before it touches any row: verification not disabled, a DataTable bound, CanVerify against
 * Main.Instance, and user confirmation. For each ticked row it calls SetVerified with the row's
 * operation type and id. Only if at least one row was marked does it commit, refresh and notify.
 * Each static helper takes its target as object, casts it to one concrete type, and then reads one
 * member or assigns one value, so a wrong argument type fails at the cast.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;
using ZalneNex;
using ZalneNex.Interface;
using WeifenLuo.WinFormsUI.Docking;
using valvaLin.Data;

namespace valvaLin.SysManage
{
    public partial class dlgVerify : DockContent, IRefresh, IPrint, IExport
    {
        private void btnOKcb_Click(object sender, EventArgs e)
        {
            // Each guard returns early without changing anything, so a failed check or a cancelled
            // confirmation leaves every row unmarked and nothing committed.
            if (IsVerifyDisabled())
                return;

            // `as` gives null both when nothing is bound and when the bound source is not a
            // DataTable; either case shows the STR_VERIFY message and stops.
            DataTable dt = gridControlDetail.DataSource as DataTable;
            if (dt == null)
            {
                ShowMessage(Resource.STR_VERIFY);
                return;
            }

            if (!CanVerify(Main.Instance))
                return;

            if (!ConfirmMessage(Resource.STR_VERIFY_CONTINUE))
                return;

            // Counts marked rows; after the loop it decides whether anything is committed.
            var num = 0;

            foreach (DataRow row in dt.Rows)
            {
                // The id is unboxed before the verify flag is checked, so every row, ticked or
                // not, must hold a boxed int in the ID column; otherwise the cast throws and the
                // loop stops partway.
                var id = (int) row[Resource.FIELD_NAME_ID];
                // ValueOrDefault supplies false as the fallback for the verify cell, and rows
                // whose flag ends up false are skipped. Example: flags true, false, true give two
                // SetVerified calls and num = 2.
                var bVerify = (bool) ValueOrDefault(row[Resource.FIELD_NAME_VERIFY], false);
                if (!bVerify)
                    continue;

                // The type cell is unboxed straight to OperType, so it must hold a value of the
                // enum's underlying type.
                OperType cType = (OperType) row[Resource.FIELD_NAME_TYPE];
                SetVerified(cType, id, true);

                num++;
            }

            // With no ticked rows num stays 0 and the handler ends silently: no commit, no
            // refresh, no notification and no message.
            if (num > 0)
            {
                // Committing comes first, so RefreshTheData and NotifyVerified run only after the
                // SetVerified calls are committed; if CommitVerify throws, neither runs.
                CommitVerify();
                RefreshTheData(null, EventArgs.Empty);
                NotifyVerified(Main.Instance, this);
            }
        }

        /// <summary>
        /// An object that does not implement IDisposable throws InvalidCastException here.
        /// </summary>
        internal static void DisposeObject(object e)
        {
            ((IDisposable) e).Dispose();
        }

        /// <summary>
        /// Passes the flag through to the form's Dispose(bool) overload; e must be a dlgVerify.
        /// </summary>
        internal static void DisposeForm(object e, bool f)
        {
            ((dlgVerify) e).Dispose(f);
        }

        /// <summary>
        /// Only begins initialization; the matching EndInit on the same object is left to the
        /// caller.
        /// </summary>
        internal static void BeginControlInit(object e)
        {
            ((ISupportInitialize) e).BeginInit();
        }

        /// <summary>
        /// Only suspends layout; resuming it is up to the caller.
        /// </summary>
        internal static void SuspendControlLayout(object e)
        {
            ((Control) e).SuspendLayout();
        }

        /// <summary>
        /// Returns the panel as object so it can be handed to GetControlControls and AddControl.
        /// </summary>
        internal static object GetSplitPanel1(object e)
        {
            return ((SplitContainer) e).Panel1;
        }

        internal static object GetSplitPanel2(object e)
        {
            return ((SplitContainer) e).Panel2;
        }

        /// <summary>
        /// The returned repository item is the kind of object the repository helpers further down
        /// accept.
        /// </summary>
        internal static object GetCheckEditProperties(object e)
        {
            return ((DevExpress.XtraEditors.CheckEdit) e).Properties;
        }

        /// <summary>
        /// Does the same as SuspendControlLayout.
        /// </summary>
        internal static void SuspendControlLayoutAlt(object e)
        {
            ((Control) e).SuspendLayout();
        }

        /// <summary>
        /// A null f casts successfully and clears the control's menu.
        /// </summary>
        internal static void SetContextMenuStrip(object e, object f)
        {
            ((Control) e).ContextMenuStrip = (ContextMenuStrip) f;
        }

        internal static void SetControlDock(object e, DockStyle f)
        {
            ((Control) e).Dock = f;
        }

        internal static void SetControlLocation(object e, Point f)
        {
            ((Control) e).Location = f;
        }

        /// <summary>
        /// Sets which view the grid control displays; f must be a BaseView.
        /// </summary>
        internal static void SetGridMainView(object e, object f)
        {
            ((DevExpress.XtraGrid.GridControl) e).MainView = (DevExpress.XtraGrid.Views.Base.BaseView) f;
        }

        internal static void SetControlMargin(object e, Padding f)
        {
            ((Control) e).Margin = f;
        }

        /// <summary>
        /// These string casts accept null and throw only when f is some other type.
        /// </summary>
        internal static void SetControlName(object e, object f)
        {
            ((Control) e).Name = (string) f;
        }

        internal static void SetControlSize(object e, Size f)
        {
            ((Control) e).Size = f;
        }

        internal static void SetControlTabIndex(object e, int f)
        {
            ((Control) e).TabIndex = f;
        }

        /// <summary>
        /// Fetch the view repository here, then pass it to AddGridViews together with an array of
        /// views.
        /// </summary>
        internal static object GetViewCollection(object e)
        {
            return ((DevExpress.XtraGrid.GridControl) e).ViewCollection;
        }

        /// <summary>
        /// Array covariance lets a GridView[] pass the cast to BaseView[]; an array of any
        /// unrelated element type throws.
        /// </summary>
        internal static void AddGridViews(object e, object f)
        {
            ((DevExpress.XtraGrid.Repository.ViewRepositoryCollection) e).AddRange((DevExpress.XtraGrid.Views.Base.BaseView[]) f);
        }

        /// <summary>
        /// Pairs with AddToolStripItems: fetch the collection here, then add an item array to it.
        /// </summary>
        internal static object GetToolStripItems(object e)
        {
            return ((ToolStrip) e).Items;
        }

        internal static void AddToolStripItems(object e, object f)
        {
            ((ToolStripItemCollection) e).AddRange((ToolStripItem[]) f);
        }

        internal static void SetToolStripItemName(object e, object f)
        {
            ((ToolStripItem) e).Name = (string) f;
        }

        internal static void SetToolStripItemSize(object e, Size f)
        {
            ((ToolStripItem) e).Size = f;
        }

        internal static void SetToolStripItemText(object e, object f)
        {
            ((ToolStripItem) e).Text = (string) f;
        }

        /// <summary>
        /// Adds a handler and never replaces one, so adding the same delegate twice makes it run
        /// twice per click.
        /// </summary>
        internal static void AddToolStripItemClick(object e, object f)
        {
            ((ToolStripItem) e).Click += (EventHandler) f;
        }

        /// <summary>
        /// Starts the chain used for striped rows: this appearance, then GetEvenRowAppearance, then
        /// SetAppearanceBackColor and SetUseBackColor.
        /// </summary>
        internal static object GetGridAppearance(object e)
        {
            return ((DevExpress.XtraGrid.Views.Grid.GridView) e).Appearance;
        }

        internal static object GetEvenRowAppearance(object e)
        {
            return ((DevExpress.XtraGrid.Views.Grid.GridViewAppearances) e).EvenRow;
        }

        /// <summary>
        /// Supplies the colour that SetAppearanceBackColor can apply to the even-row appearance.
        /// </summary>
        internal static Color GetLavenderColor()
        {
            return Color.Lavender;
        }

        internal static void SetAppearanceBackColor(object e, Color f)
        {
            ((DevExpress.Utils.AppearanceObject) e).BackColor = f;
        }

        /// <summary>
        /// The back colour set on an appearance is honoured only once SetUseBackColor sets this
        /// options flag to true.
        /// </summary>
        internal static object GetAppearanceOptions(object e)
        {
            return ((DevExpress.Utils.AppearanceObject) e).Options;
        }

        internal static void SetUseBackColor(object e, bool f)
        {
            ((DevExpress.Utils.AppearanceOptions) e).UseBackColor = f;
        }

        /// <summary>
        /// Pairs with AddGridColumns, which expects a GridColumn array.
        /// </summary>
        internal static object GetViewColumns(object e)
        {
            return ((DevExpress.XtraGrid.Views.Base.ColumnView) e).Columns;
        }

        internal static void AddGridColumns(object e, object f)
        {
            ((DevExpress.XtraGrid.Columns.GridColumnCollection) e).AddRange((DevExpress.XtraGrid.Columns.GridColumn[]) f);
        }

        internal static void SetViewGridControl(object e, object f)
        {
            ((DevExpress.XtraGrid.Views.Base.BaseView) e).GridControl = (DevExpress.XtraGrid.GridControl) f;
        }

        internal static void SetViewName(object e, object f)
        {
            ((DevExpress.XtraGrid.Views.Base.BaseView) e).Name = (string) f;
        }

        internal static object GetOptionsNavigation(object e)
        {
            return ((DevExpress.XtraGrid.Views.Grid.GridView) e).OptionsNavigation;
        }

        internal static void SetUseTabKey(object e, bool f)
        {
            ((DevExpress.XtraGrid.Views.Grid.GridOptionsNavigation) e).UseTabKey = f;
        }

        /// <summary>
        /// The returned options object is what SetColumnAutoWidth, SetEnableAppearanceEvenRow,
        /// SetShowFooter and SetShowGroupPanel take.
        /// </summary>
        internal static object GetOptionsView(object e)
        {
            return ((DevExpress.XtraGrid.Views.Grid.GridView) e).OptionsView;
        }

        internal static void SetColumnAutoWidth(object e, bool f)
        {
            ((DevExpress.XtraGrid.Views.Grid.GridOptionsView) e).ColumnAutoWidth = f;
        }

        /// <summary>
        /// The EvenRow appearance applies only while this is true.
        /// </summary>
        internal static void SetEnableAppearanceEvenRow(object e, bool f)
        {
            ((DevExpress.XtraGrid.Views.Grid.GridOptionsView) e).EnableAppearanceEvenRow = f;
        }

        internal static void SetShowFooter(object e, bool f)
        {
            ((DevExpress.XtraGrid.Views.Grid.GridOptionsView) e).ShowFooter = f;
        }

        internal static void SetShowGroupPanel(object e, bool f)
        {
            ((DevExpress.XtraGrid.Views.Grid.GridOptionsView) e).ShowGroupPanel = f;
        }

        internal static void SetColumnCaption(object e, object f)
        {
            ((DevExpress.XtraGrid.Columns.GridColumn) e).Caption = (string) f;
        }

        internal static void SetColumnFieldName(object e, object f)
        {
            ((DevExpress.XtraGrid.Columns.GridColumn) e).FieldName = (string) f;
        }

        internal static void SetColumnName(object e, object f)
        {
            ((DevExpress.XtraGrid.Columns.GridColumn) e).Name = (string) f;
        }

        /// <summary>
        /// Column summaries set through this item appear in the footer, so SetShowFooter must be
        /// true for them to be visible.
        /// </summary>
        internal static object GetColumnSummaryItem(object e)
        {
            return ((DevExpress.XtraGrid.Columns.GridColumn) e).SummaryItem;
        }

        internal static void SetSummaryDisplayFormat(object e, object f)
        {
            ((DevExpress.XtraGrid.GridSummaryItem) e).DisplayFormat = (string) f;
        }

        internal static void SetSummaryType(object e, DevExpress.Data.SummaryItemType f)
        {
            ((DevExpress.XtraGrid.GridSummaryItem) e).SummaryType = f;
        }

        internal static void SetColumnVisible(object e, bool f)
        {
            ((DevExpress.XtraGrid.Columns.GridColumn) e).Visible = f;
        }

        internal static void SetColumnVisibleIndex(object e, int f)
        {
            ((DevExpress.XtraGrid.Columns.GridColumn) e).VisibleIndex = f;
        }

        internal static void SetColumnWidth(object e, int f)
        {
            ((DevExpress.XtraGrid.Columns.GridColumn) e).Width = f;
        }

        /// <summary>
        /// Header text alignment needs both SetUseTextOptions(true) on this appearance's options
        /// and SetTextHorzAlignment on its TextOptions.
        /// </summary>
        internal static object GetColumnAppearanceHeader(object e)
        {
            return ((DevExpress.XtraGrid.Columns.GridColumn) e).AppearanceHeader;
        }

        internal static void SetUseTextOptions(object e, bool f)
        {
            ((DevExpress.Utils.AppearanceOptions) e).UseTextOptions = f;
        }

        internal static object GetTextOptions(object e)
        {
            return ((DevExpress.Utils.AppearanceObject) e).TextOptions;
        }

        internal static void SetTextHorzAlignment(object e, DevExpress.Utils.HorzAlignment f)
        {
            ((DevExpress.Utils.TextOptions) e).HAlignment = f;
        }

        /// <summary>
        /// The WinForms setter rejects key values that are not a valid shortcut combination.
        /// </summary>
        internal static void SetMenuShortcutKeys(object e, Keys f)
        {
            ((ToolStripMenuItem) e).ShortcutKeys = f;
        }

        internal static void SetSplitContainerDock(object e, DockStyle f)
        {
            ((SplitContainer) e).Dock = f;
        }

        internal static void SetSplitOrientation(object e, Orientation f)
        {
            ((SplitContainer) e).Orientation = f;
        }

        /// <summary>
        /// Pairs with AddControl to place a child, such as a split panel's content, into a
        /// container.
        /// </summary>
        internal static object GetControlControls(object e)
        {
            return ((Control) e).Controls;
        }

        internal static void AddControl(object e, object f)
        {
            ((Control.ControlCollection) e).Add((Control) f);
        }

        /// <summary>
        /// The WinForms setter rejects distances outside the range that the container size and
        /// panel minimum sizes allow.
        /// </summary>
        internal static void SetSplitterDistance(object e, int f)
        {
            ((SplitContainer) e).SplitterDistance = f;
        }

        /// <summary>
        /// These repository helpers take the item returned by GetCheckEditProperties or another
        /// RepositoryItem.
        /// </summary>
        internal static void SetRepositoryAutoHeight(object e, bool f)
        {
            ((RepositoryItem) e).AutoHeight = f;
        }

        internal static void SetCheckEditCaption(object e, object f)
        {
            ((RepositoryItemCheckEdit) e).Caption = (string) f;
        }

        internal static void SetCheckEditGlyphAlignment(object e, DevExpress.Utils.HorzAlignment f)
        {
            ((RepositoryItemCheckEdit) e).GlyphAlignment = f;
        }

        /// <summary>
        /// Skin settings made here through SetSkinName take effect only when
        /// SetUseDefaultLookAndFeel sets the flag to false.
        /// </summary>
        internal static object GetRepositoryLookAndFeel(object e)
        {
            return ((RepositoryItem) e).LookAndFeel;
        }

        internal static void SetSkinName(object e, object f)
        {
            ((DevExpress.LookAndFeel.UserLookAndFeel) e).SkinName = (string) f;
        }

        internal static void SetUseDefaultLookAndFeel(object e, bool f)
        {
            ((DevExpress.LookAndFeel.UserLookAndFeel) e).UseDefaultLookAndFeel = f;
        }

        internal static void SetToolTipText(object e, object f)
        {
            ((DevExpress.Utils.ToolTipItem) e).Text = (string) f;
        }

        internal static object GetSuperToolTipItems(object e)
        {
            return ((DevExpress.Utils.SuperToolTip) e).Items;
        }

        /// <summary>
        /// Returns the index at which the item landed in the tooltip's collection.
        /// </summary>
        internal static int AddToolTipItem(object e, object f)
        {
            return ((DevExpress.Utils.ToolTipItemCollection) e).Add((DevExpress.Utils.BaseToolTipItem) f);
        }

        /// <summary>
        /// Attaches a tooltip built with SetToolTipText and AddToolTipItem to an editor control.
        /// </summary>
        internal static void SetSuperTip(object e, object f)
        {
            ((DevExpress.XtraEditors.BaseControl) e).SuperTip = (DevExpress.Utils.SuperToolTip) f;
        }

        /// <summary>
        /// Like the tool strip Click helper, this adds a handler each time it is called.
        /// </summary>
        internal static void AddViewDoubleClick(object e, object f)
        {
            ((DevExpress.XtraGrid.Views.Base.BaseView) e).DoubleClick += (EventHandler) f;
        }

        /// <summary>
        /// Cell appearance is an AppearanceObjectEx, so its options come from
        /// GetAppearanceObjectExOptions rather than GetAppearanceOptions.
        /// </summary>
        internal static object GetColumnAppearanceCell(object e)
        {
            return ((DevExpress.XtraGrid.Columns.GridColumn) e).AppearanceCell;
        }

        internal static object GetAppearanceObjectExOptions(object e)
        {
            return ((DevExpress.Utils.AppearanceObjectEx) e).Options;
        }

        /// <summary>
        /// Pins the column to one side of the grid so it stays in view during horizontal scrolling.
        /// </summary>
        internal static void SetColumnFixed(object e, DevExpress.XtraGrid.Columns.FixedStyle f)
        {
            ((DevExpress.XtraGrid.Columns.GridColumn) e).Fixed = f;
        }

        internal static void SetColumnMaxWidth(object e, int f)
        {
            ((DevExpress.XtraGrid.Columns.GridColumn) e).MaxWidth = f;
        }

        internal static void SetColumnMinWidth(object e, int f)
        {
            ((DevExpress.XtraGrid.Columns.GridColumn) e).MinWidth = f;
        }

        /// <summary>
        /// The returned options object is what SetAllowSort and SetFixedWidth expect.
        /// </summary>
        internal static object GetColumnOptions(object e)
        {
            return ((DevExpress.XtraGrid.Columns.GridColumn) e).OptionsColumn;
        }

        /// <summary>
        /// DefaultBoolean.Default defers to the view-level setting; True and False override it for
        /// this column.
        /// </summary>
        internal static void SetAllowSort(object e, DevExpress.Utils.DefaultBoolean f)
        {
            ((DevExpress.XtraGrid.Columns.OptionsColumn) e).AllowSort = f;
        }

        internal static void SetFixedWidth(object e, bool f)
        {
            ((DevExpress.XtraGrid.Columns.OptionsColumn) e).FixedWidth = f;
        }

        /// <summary>
        /// The format string set through SetFormatString is interpreted according to the FormatType
        /// set through SetFormatType.
        /// </summary>
        internal static object GetColumnDisplayFormat(object e)
        {
            return ((DevExpress.XtraGrid.Columns.GridColumn) e).DisplayFormat;
        }

        internal static void SetFormatString(object e, object f)
        {
            ((DevExpress.Utils.FormatInfo) e).FormatString = (string) f;
        }

        internal static void SetFormatType(object e, DevExpress.Utils.FormatType f)
        {
            ((DevExpress.Utils.FormatInfo) e).FormatType = f;
        }

        /// <summary>
        /// Returns the scrollable control's look-and-feel object, which SetSkinName and
        /// SetUseDefaultLookAndFeel accept.
        /// </summary>
        internal static object GetScrollableLookAndFeel(object e)
        {
            return ((DevExpress.XtraEditors.XtraScrollableControl) e).LookAndFeel;
        }

        /// <summary>
        /// Anchoring keeps the chosen edges at a fixed distance from the parent's edges when the
        /// parent resizes.
        /// </summary>
        internal static void SetControlAnchor(object e, AnchorStyles f)
        {
            ((Control) e).Anchor = f;
        }
    }
}
