/*
 * Runs the command that verifies or un-verifies the ticked bills in a grid, and filters that grid
 * by verification state. A long set of small static wrappers follows; most cast an object argument
 * to a WinForms or DevExpress type, then read or set one property, add items, or attach an event
 * handler. In the click handler the flow is: read the grid's DataTable, run the trial check, ask
 * for confirmation, walk the rows and match each ticked row against verifyRights, call VerifyBill,
 * then report and refresh. The filter handler builds a filter only when exactly one of two check
 * boxes is ticked. The wrappers keep no state; a wrong argument type fails at the cast.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

using DevExpress.XtraBars;
using DevExpress.XtraGrid.Columns;

using ZalneNex.Interface;
using ZalneNex.Utility;
using valvaLin.Data;
using WeifenLuo.WinFormsUI.Docking;

namespace valvaLin.CashManager
{
    public partial class dlgVerifyEx : DockContent , IRefresh ,IPrint ,IExport 
    {
        /// <summary>
        /// The comparison with btnVerify is by reference, so the button must arrive as the sender
        /// argument itself. Any other sender, including null, selects un-verify.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnVerifyOrUnverifyClick(object e, EventArgs f)
        {
            // When ShowDisconnect returns true the handler does nothing at all: no message,
            // no check and no change.
            if (ShowDisconnect())
            {
                return;
            }
            // The same handler serves two actions: when the sender is the btnVerify control it
            // verifies rows, otherwise it reverses verification. The flag chooses both the rule
            // applied to each row and the wording of every message below.
            bool verifying = e == btnVerify;
            // The as-cast turns a data source of any other type, such as a DataView or a list,
            // into null rather than an exception, so the handler ends at the error message below.
            DataTable table = GetGridDataSource(gridBills) as DataTable;
            if (table == null)
            {
                // The error text is built from one format entry plus the action word that
                // verifying picks. The question and the success message reuse that same pair of
                // words.
                ShowErrorMessage(FormatText(WnNSofmUXKE8Dv3oMIOT(165752), verifying ? WnNSofmUXKE8Dv3oMIOT(134286) : WnNSofmUXKE8Dv3oMIOT(165784)));
                return;
            }
            // Nothing is asked or changed unless DoCheckTrial returns true for the main
            // window.
            if (!DoCheckTrial(Main.Instance))
            {
                return;
            }
            // Confirmation is asked before any row is read, so declining leaves the table
            // untouched and skips every refresh.
            if (!AskQuestion(FormatText(WnNSofmUXKE8Dv3oMIOT(165792), verifying ? WnNSofmUXKE8Dv3oMIOT(134286) : WnNSofmUXKE8Dv3oMIOT(165784))))
            {
                return;
            }
            // count is the number of VerifyBill calls, not of distinct rows, because of the inner
            // loop below. It drives both the early return and the number shown in the success
            // message.
            int count = 0;
            // The loop runs over every row returned by GetTableRows, not only the rows the
            // grid filter shows, so a ticked row hidden by the current filter is still processed.
            foreach (DataRow row in (IEnumerable)GetTableRows(table))
            {
                // The id is unboxed to int before the selection test. If GetRowValue hands back
                // DBNull or a boxed value of another numeric type such as long, this throws
                // InvalidCastException even for unticked rows.
                int id = (int)GetRowValue(row, WnNSofmUXKE8Dv3oMIOT(17328));
                // The selection cell is passed through IsNullValue with false as the
                // second argument before the cast to bool, so the cast never sees anything but the
                // helper's result.
                bool selected = (bool)IsNullValue(GetRowValue(row, WnNSofmUXKE8Dv3oMIOT(165470)), false);
                if (!selected)
                {
                    continue;
                }
                // This unbox needs a boxed OperType or a boxed value of its underlying type.
                // Anything else throws before the rights are checked.
                OperType operType = (OperType)GetRowValue(row, WnNSofmUXKE8Dv3oMIOT(25034));
                // state is only ever compared with 0 and 1. A row holding any other value fails
                // both rules below and is skipped without notice.
                int state = (int)GetRowValue(row, WnNSofmUXKE8Dv3oMIOT(99116));
                // verifyRights pairs an operation type with a flag value. A row is acted on only
                // when its type appears in this list. If the type appears in several entries, each
                // matching entry is tested, so one row can be processed, and counted, more than
                // once.
                foreach (KeyValuePairEx<OperType, int> pair in verifyRights)
                {
                    if (pair.Key != operType)
                    {
                        continue;
                    }
                    // Example: verifyRights holds (T,1) and (T,0), and a verify click meets a type
                    // T row at state 0. The first entry passes (1 and 0), the second fails, so
                    // count rises by one. An un-verify click on a state 1 row instead matches only
                    // (T,0).
                    bool allowed = verifying
                        ? (pair.Value == 1 && state == 0)
                        : (pair.Value == 0 && state == 1);
                    if (allowed)
                    {
                        // Each allowed row is passed to VerifyBill with its type, id and
                        // the action flag. No exception is caught here, so a failure partway
                        // leaves earlier rows already processed while the count, the message and
                        // the refresh below never happen.
                        VerifyBill(operType, id, verifying);
                        count++;
                    }
                }
            }
            // When nothing matched a right or the required state, the handler returns silently,
            // even after the user confirmed.
            if (count <= 0)
            {
                return;
            }
            PlayOKSound();
            // count goes in as the third format argument, after the same action word used by the
            // question.
            MsgSuccess(FormatText(WnNSofmUXKE8Dv3oMIOT(165824), verifying ? WnNSofmUXKE8Dv3oMIOT(134286) : WnNSofmUXKE8Dv3oMIOT(165784), count));
            // The form's own data is refreshed first. RefreshMain then receives the main window
            // and this form as its two arguments.
            RefreshTheData(null, EventArgs.Empty);
            RefreshMain(Main.Instance, this);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnVerifyStateFilterChanged(object e, EventArgs f)
        {
            // The empty filter is the default. It stays empty when both boxes or neither box is
            // ticked.
            string filter = "";
            // The xor is true only for exactly one ticked box. Verified alone or unverified alone
            // builds a filter; both or neither keeps the empty string.
            if (IsChecked(chkVerified) ^ IsChecked(chkUnverified))
            {
                // chkVerified is read a second time to choose the value to format. Inside this
                // branch exactly one box is ticked, so false here means chkUnverified alone.
                filter = (string)FormatText(WnNSofmUXKE8Dv3oMIOT(165856), IsChecked(chkVerified) ? WnNSofmUXKE8Dv3oMIOT(161086) : WnNSofmUXKE8Dv3oMIOT(134338));
            }
            // SetFilterInfo is called every time, empty filter included, with true, the grid view,
            // and the same entry 134286 that supplies the verify action word in the click handler.
            SetFilterInfo(true, gridViewBills, WnNSofmUXKE8Dv3oMIOT(134286), filter);
        }
        /// <summary>
        /// The argument must implement IDisposable, or the cast throws InvalidCastException. A null
        /// argument passes the cast and then throws NullReferenceException at the call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void DisposeObject(object e)
        {
            ((System.IDisposable)e).Dispose();
        }
        /// <summary>
        /// The cast to dlgVerifyEx is what gives access to the form's Dispose(bool) overload from a
        /// static method. The flag is passed through unchanged.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void DisposeForm(object e, bool f)
        {
            ((dlgVerifyEx)e).Dispose(f);
        }
        /// <summary>
        /// Inlining is disabled, so callers receive the constant through a real call rather than a
        /// literal folded in at the call site.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool AlwaysTrue()
        {
            return true;
        }
        /// <summary>
        /// Same shape as AlwaysTrue, returning the opposite constant.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool AlwaysFalse()
        {
            return false;
        }
        /// <summary>
        /// The argument must implement ISupportInitialize. Under that interface's contract the
        /// object then expects a matching EndInit call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void BeginInitObject(object e)
        {
            ((System.ComponentModel.ISupportInitialize)e).BeginInit();
        }
        /// <summary>
        /// Has the same body as SuspendControlLayoutAlt further down. Under WinForms rules, layout
        /// stays suspended until ResumeLayout is called on the same control.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SuspendControlLayout(object e)
        {
            ((System.Windows.Forms.Control)e).SuspendLayout();
        }
        /// <summary>
        /// Returns the editor's Properties as object, so a caller must cast the result back before
        /// setting anything on it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetCheckEditProperties(object e)
        {
            return ((DevExpress.XtraEditors.CheckEdit)e).Properties;
        }
        /// <summary>
        /// Same pattern as the CheckEdit getter, for a ComboBoxEdit argument.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetComboBoxEditProperties(object e)
        {
            return ((DevExpress.XtraEditors.ComboBoxEdit)e).Properties;
        }
        /// <summary>
        /// Same pattern for a GridLookUpEdit argument. The matching View setter further down works
        /// on a repository item, not on this control.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetGridLookUpEditProperties(object e)
        {
            return ((DevExpress.XtraEditors.GridLookUpEdit)e).Properties;
        }
        /// <summary>
        /// Same pattern for a DateEdit argument. Its result can be passed to
        /// GetVistaTimeProperties, which expects a RepositoryItemDateEdit.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetDateEditProperties(object e)
        {
            return ((DevExpress.XtraEditors.DateEdit)e).Properties;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetVistaTimeProperties(object e)
        {
            // The argument must be the repository item, not the DateEdit control itself, or the
            // cast throws.
            return ((DevExpress.XtraEditors.Repository.RepositoryItemDateEdit)e).VistaTimeProperties;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SuspendControlLayoutAlt(object e)
        {
            ((System.Windows.Forms.Control)e).SuspendLayout();
        }
        /// <summary>
        /// Casting a null f succeeds, so passing null clears the control's context menu.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetContextMenuStrip(object e, object f)
        {
            ((System.Windows.Forms.Control)e).ContextMenuStrip = (System.Windows.Forms.ContextMenuStrip)f;
        }
        /// <summary>
        /// Dock is set directly. Under WinForms layout, a docked control's Location and Size are
        /// then driven by its parent.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetControlDock(object e, System.Windows.Forms.DockStyle f)
        {
            ((System.Windows.Forms.Control)e).Dock = f;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetLocation(object e, System.Drawing.Point f)
        {
            ((System.Windows.Forms.Control)e).Location = f;
        }
        /// <summary>
        /// Returns the grid's LookAndFeel as object. SetSkinName and SetUseDefaultLookAndFeel cast
        /// it back to UserLookAndFeel.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetGridLookAndFeel(object e)
        {
            return ((DevExpress.XtraGrid.GridControl)e).LookAndFeel;
        }
        /// <summary>
        /// Forwards the integer to KcUjIc7kNQxXD7JcRF.JHAcBSbod2iKQPvPY0.wXVX2l3Nv0F and returns
        /// its result unchanged. Every column name, message and filter value used by the two
        /// handlers above comes through this call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object WnNSofmUXKE8Dv3oMIOT(int e)
        {
            return KcUjIc7kNQxXD7JcRF.JHAcBSbod2iKQPvPY0.wXVX2l3Nv0F(e);
        }
        /// <summary>
        /// f must be a string or null. Any other object throws at the cast.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetSkinName(object e, object f)
        {
            ((DevExpress.LookAndFeel.UserLookAndFeel)e).SkinName = (string)f;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetUseDefaultLookAndFeel(object e, bool f)
        {
            ((DevExpress.LookAndFeel.UserLookAndFeel)e).UseDefaultLookAndFeel = f;
        }
        /// <summary>
        /// f must derive from BaseView. Passing a view that was not added through AddViews is not
        /// checked here.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetMainView(object e, object f)
        {
            ((DevExpress.XtraGrid.GridControl)e).MainView = (DevExpress.XtraGrid.Views.Base.BaseView)f;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetMargin(object e, System.Windows.Forms.Padding f)
        {
            ((System.Windows.Forms.Control)e).Margin = f;
        }
        /// <summary>
        /// Control names are set as plain strings. A null f passes the cast.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetControlName(object e, object f)
        {
            ((System.Windows.Forms.Control)e).Name = (string)f;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetSize(object e, System.Drawing.Size f)
        {
            ((System.Windows.Forms.Control)e).Size = f;
        }
        /// <summary>
        /// TabIndex is stored as given; no range or uniqueness check is made here.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetTabIndex(object e, int f)
        {
            ((System.Windows.Forms.Control)e).TabIndex = f;
        }
        /// <summary>
        /// Returns the grid's view repository as object. AddViews casts it back to
        /// ViewRepositoryCollection.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetViewCollection(object e)
        {
            return ((DevExpress.XtraGrid.GridControl)e).ViewCollection;
        }
        /// <summary>
        /// f must be an array whose runtime type converts to BaseView[]. Through array covariance,
        /// a GridView[] passes the cast, but an object[] does not.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddViews(object e, object f)
        {
            ((DevExpress.XtraGrid.Repository.ViewRepositoryCollection)e).AddRange((DevExpress.XtraGrid.Views.Base.BaseView[])f);
        }
        /// <summary>
        /// Returns the strip's item collection as object, for AddToolStripItems to cast back.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetToolStripItems(object e)
        {
            return ((System.Windows.Forms.ToolStrip)e).Items;
        }
        /// <summary>
        /// f must convert to ToolStripItem[]. Array covariance lets a ToolStripMenuItem[] through.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddToolStripItems(object e, object f)
        {
            ((System.Windows.Forms.ToolStripItemCollection)e).AddRange((System.Windows.Forms.ToolStripItem[])f);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetToolStripItemName(object e, object f)
        {
            ((System.Windows.Forms.ToolStripItem)e).Name = (string)f;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetToolStripItemSize(object e, System.Drawing.Size f)
        {
            ((System.Windows.Forms.ToolStripItem)e).Size = f;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetToolStripItemText(object e, object f)
        {
            ((System.Windows.Forms.ToolStripItem)e).Text = (string)f;
        }
        /// <summary>
        /// Uses +=, so attaching the same delegate twice makes it run twice per click.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddToolStripItemClickHandler(object e, object f)
        {
            ((System.Windows.Forms.ToolStripItem)e).Click += (System.EventHandler)f;
        }
        /// <summary>
        /// ShortcutKeys exists only on ToolStripMenuItem. Any other ToolStripItem argument fails
        /// the cast.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetShortcutKeys(object e, System.Windows.Forms.Keys f)
        {
            ((System.Windows.Forms.ToolStripMenuItem)e).ShortcutKeys = f;
        }
        /// <summary>
        /// Links the view to its grid. f must be a GridControl or null.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetViewGridControl(object e, object f)
        {
            ((DevExpress.XtraGrid.Views.Base.BaseView)e).GridControl = (DevExpress.XtraGrid.GridControl)f;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetViewName(object e, object f)
        {
            ((DevExpress.XtraGrid.Views.Base.BaseView)e).Name = (string)f;
        }
        /// <summary>
        /// The result feeds both SetMultiSelect, which casts to ColumnViewOptionsSelection, and
        /// SetEnableAppearanceFocusedCell, which casts to GridOptionsSelection. The grid type
        /// derives from the column-view type, so both casts accept it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetOptionsSelection(object e)
        {
            return ((DevExpress.XtraGrid.Views.Grid.GridView)e).OptionsSelection;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetMultiSelect(object e, bool f)
        {
            ((DevExpress.XtraGrid.Views.Base.ColumnViewOptionsSelection)e).MultiSelect = f;
        }
        /// <summary>
        /// Returns the view options as object. The five setters below each cast it back to
        /// GridOptionsView.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetOptionsView(object e)
        {
            return ((DevExpress.XtraGrid.Views.Grid.GridView)e).OptionsView;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetColumnAutoWidth(object e, bool f)
        {
            ((DevExpress.XtraGrid.Views.Grid.GridOptionsView)e).ColumnAutoWidth = f;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetEnableAppearanceEvenRow(object e, bool f)
        {
            ((DevExpress.XtraGrid.Views.Grid.GridOptionsView)e).EnableAppearanceEvenRow = f;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetEnableAppearanceOddRow(object e, bool f)
        {
            ((DevExpress.XtraGrid.Views.Grid.GridOptionsView)e).EnableAppearanceOddRow = f;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetShowFooter(object e, bool f)
        {
            ((DevExpress.XtraGrid.Views.Grid.GridOptionsView)e).ShowFooter = f;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetShowGroupPanel(object e, bool f)
        {
            ((DevExpress.XtraGrid.Views.Grid.GridOptionsView)e).ShowGroupPanel = f;
        }
        /// <summary>
        /// Same += rule as the tool strip click wrapper: repeated calls stack the handler.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddViewDoubleClickHandler(object e, object f)
        {
            ((DevExpress.XtraGrid.Views.Base.BaseView)e).DoubleClick += (System.EventHandler)f;
        }
        /// <summary>
        /// Returns the child collection as object. AddControl casts it back before adding.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetControls(object e)
        {
            return ((System.Windows.Forms.Control)e).Controls;
        }
        /// <summary>
        /// f must be a Control. Per WinForms, adding a control moves it out of any parent it
        /// already had.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddControl(object e, object f)
        {
            ((System.Windows.Forms.Control.ControlCollection)e).Add((System.Windows.Forms.Control)f);
        }
        /// <summary>
        /// One of four getters that read a LookAndFeel property from different DevExpress types.
        /// Each result is meant for the UserLookAndFeel setters.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetScrollableControlLookAndFeel(object e)
        {
            return ((DevExpress.XtraEditors.XtraScrollableControl)e).LookAndFeel;
        }
        /// <summary>
        /// EditValue takes any object with no cast, so type checks are left to the editor.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetEditValue(object e, object f)
        {
            ((DevExpress.XtraEditors.BaseEdit)e).EditValue = f;
        }
        /// <summary>
        /// Sets the caption on the repository item, so the argument must be the item, not the
        /// CheckEdit control.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetCheckEditCaption(object e, object f)
        {
            ((DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit)e).Caption = (string)f;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetRepositoryItemLookAndFeel(object e)
        {
            return ((DevExpress.XtraEditors.Repository.RepositoryItem)e).LookAndFeel;
        }
        /// <summary>
        /// f must be a string or null. The argument must be a ToolTipItem.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetToolTipText(object e, object f)
        {
            ((DevExpress.Utils.ToolTipItem)e).Text = (string)f;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetSuperToolTipItems(object e)
        {
            return ((DevExpress.Utils.SuperToolTip)e).Items;
        }
        /// <summary>
        /// Returns the position that the collection's Add gives the new item.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int AddToolTipItem(object e, object f)
        {
            return ((DevExpress.Utils.ToolTipItemCollection)e).Add((DevExpress.Utils.BaseToolTipItem)f);
        }
        /// <summary>
        /// f must be a SuperToolTip or null. A null f passes the cast.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetSuperTip(object e, object f)
        {
            ((DevExpress.XtraEditors.BaseControl)e).SuperTip = (DevExpress.Utils.SuperToolTip)f;
        }
        /// <summary>
        /// Attaches with +=. A handler of EventHandler shape, such as OnVerifyStateFilterChanged,
        /// fits the cast of f.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddCheckedChangedHandler(object e, object f)
        {
            ((DevExpress.XtraEditors.CheckEdit)e).CheckedChanged += (System.EventHandler)f;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetControlText(object e, object f)
        {
            ((System.Windows.Forms.Control)e).Text = (string)f;
        }
        /// <summary>
        /// Returns the item's AppearanceObject. SetForeColor and GetAppearanceOptions both take
        /// that object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetRepositoryItemAppearance(object e)
        {
            return ((DevExpress.XtraEditors.Repository.RepositoryItem)e).Appearance;
        }
        /// <summary>
        /// Returns the fixed color; nothing else in this class picks a color.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static System.Drawing.Color GetColorBlue()
        {
            return System.Drawing.Color.Blue;
        }
        /// <summary>
        /// Setting ForeColor alone may not show. The matching UseForeColor flag is set through
        /// GetAppearanceOptions and SetUseForeColor.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetForeColor(object e, System.Drawing.Color f)
        {
            ((DevExpress.Utils.AppearanceObject)e).ForeColor = f;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetAppearanceOptions(object e)
        {
            return ((DevExpress.Utils.AppearanceObject)e).Options;
        }
        /// <summary>
        /// The argument must be the AppearanceOptions returned by GetAppearanceOptions.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetUseForeColor(object e, bool f)
        {
            ((DevExpress.Utils.AppearanceOptions)e).UseForeColor = f;
        }
        /// <summary>
        /// Reads LookAndFeel from a BaseControl, the base type also required by SetSuperTip.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetControlLookAndFeel(object e)
        {
            return ((DevExpress.XtraEditors.BaseControl)e).LookAndFeel;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddControlClickHandler(object e, object f)
        {
            ((System.Windows.Forms.Control)e).Click += (System.EventHandler)f;
        }
        /// <summary>
        /// Returns the button collection of a button-edit repository item. AddEditorButtons casts
        /// it back.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetButtons(object e)
        {
            return ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)e).Buttons;
        }
        /// <summary>
        /// f must convert to EditorButton[]; another array type throws at the cast.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddEditorButtons(object e, object f)
        {
            ((DevExpress.XtraEditors.Controls.EditorButtonCollection)e).AddRange((DevExpress.XtraEditors.Controls.EditorButton[])f);
        }
        /// <summary>
        /// NullText belongs to the repository item. f must be a string or null.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetNullText(object e, object f)
        {
            ((DevExpress.XtraEditors.Repository.RepositoryItem)e).NullText = (string)f;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetTextEditStyle(object e, DevExpress.XtraEditors.Controls.TextEditStyles f)
        {
            ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)e).TextEditStyle = f;
        }
        /// <summary>
        /// The argument is the repository item, and f must be a GridView, not just any BaseView.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetGridLookUpView(object e, object f)
        {
            ((DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit)e).View = (DevExpress.XtraGrid.Views.Grid.GridView)f;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetFocusRectStyle(object e, DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle f)
        {
            ((DevExpress.XtraGrid.Views.Grid.GridView)e).FocusRectStyle = f;
        }
        /// <summary>
        /// Casts to GridOptionsSelection, so a ColumnView's plain options object would fail here,
        /// unlike in SetMultiSelect.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetEnableAppearanceFocusedCell(object e, bool f)
        {
            ((DevExpress.XtraGrid.Views.Grid.GridOptionsSelection)e).EnableAppearanceFocusedCell = f;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetEnterMoveNextControl(object e, bool f)
        {
            ((DevExpress.XtraEditors.TextEdit)e).EnterMoveNextControl = f;
        }
        /// <summary>
        /// Takes the DevExpress three-state DefaultBoolean, not a bool, so Default is also a valid
        /// value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetAllowNullInput(object e, DevExpress.Utils.DefaultBoolean f)
        {
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)e).AllowNullInput = f;
        }
        /// <summary>
        /// The argument must be a ContainerControl, such as this form; a plain Control fails the
        /// cast.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetAutoScaleDimensions(object e, System.Drawing.SizeF f)
        {
            ((System.Windows.Forms.ContainerControl)e).AutoScaleDimensions = f;
        }
    }
}
