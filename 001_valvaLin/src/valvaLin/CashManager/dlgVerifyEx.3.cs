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
            bool verifying = e == (object)btnVerify;
            // The grid's data source has to be a DataTable; any other source, or none, is reported
            // as a message naming the current action, and nothing is changed.
            DataTable table = GetGridDataSource(gridBills) as DataTable;
            if (table == null)
            {
                ShowErrorMessage(FormatText(WnNSofmUXKE8Dv3oMIOT(165752), verifying ? WnNSofmUXKE8Dv3oMIOT(134286) : WnNSofmUXKE8Dv3oMIOT(165784)));
                return;
            }
            // Nothing is asked or changed unless DoCheckTrial returns true for the main
            // window.
            if (!DoCheckTrial(Main.Instance))
            {
                return;
            }
            // The user must confirm the action by name before any row is touched; declining leaves
            // all data as it was.
            if (!AskQuestion(FormatText(WnNSofmUXKE8Dv3oMIOT(165792), verifying ? WnNSofmUXKE8Dv3oMIOT(134286) : WnNSofmUXKE8Dv3oMIOT(165784))))
            {
                return;
            }
            int count = 0;
            // The loop runs over every row returned by GetTableRows, not only the rows the
            // grid filter shows, so a ticked row hidden by the current filter is still processed.
            foreach (DataRow row in (IEnumerable)GetTableRows(table))
            {
                // The id is read before the selection check, so every row must hold a value in
                // this column that unboxes to int, even unticked rows; a DBNull or other type
                // throws here.
                int id = (int)GetRowValue(row, WnNSofmUXKE8Dv3oMIOT(17328));
                // The selection cell is passed through IsNullValue with false as the
                // second argument before the cast to bool, so the cast never sees anything but the
                // helper's result.
                bool selected = (bool)IsNullValue(GetRowValue(row, WnNSofmUXKE8Dv3oMIOT(165470)), (object)false);
                if (!selected)
                {
                    continue;
                }
                // Operation type and state are read only for ticked rows, and are cast directly; a
                // null or differently typed value in a ticked row throws and ends the whole loop.
                OperType operType = (OperType)GetRowValue(row, WnNSofmUXKE8Dv3oMIOT(25034));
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
                    // Verifying needs the entry flag to be 1 and the row state to be 0; reversing
                    // needs the entry flag to be 0 and the row state to be 1. Example: a ticked
                    // row with state 0 and a matching entry whose flag is 1 is handled only by the
                    // verify action; the reverse action skips it silently.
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
            // When no ticked row qualifies, the method returns without any message and without
            // refreshing, so the grid keeps its current ticks.
            if (count <= 0)
            {
                return;
            }
            PlayOKSound();
            // The result message is built from a format string, the action word and the number of
            // rows handled. For example, three qualifying rows give a count of 3 in the text.
            MsgSuccess(FormatText(WnNSofmUXKE8Dv3oMIOT(165824), verifying ? WnNSofmUXKE8Dv3oMIOT(134286) : WnNSofmUXKE8Dv3oMIOT(165784), (object)count));
            // The data is reloaded only after at least one row changed, so the grid shows the new
            // states and drops the old ticks.
            RefreshTheData(null, EventArgs.Empty);
            RefreshMain(Main.Instance, this);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnVerifyStateFilterChanged(object e, EventArgs f)
        {
            string filter = "";
            // The exclusive or applies a filter only when exactly one of the two checkboxes is
            // ticked. With both ticked or both clear the filter stays empty and every row is
            // shown.
            if (IsChecked(chkVerified) ^ IsChecked(chkUnverified))
            {
                // The ticked checkbox chooses the value placed into the filter format string.
                filter = (string)FormatText(WnNSofmUXKE8Dv3oMIOT(165856), IsChecked(chkVerified) ? WnNSofmUXKE8Dv3oMIOT(161086) : WnNSofmUXKE8Dv3oMIOT(134338));
            }
            // The reload is always run, including with an empty filter, so clearing a checkbox
            // also restores the unfiltered list.
            SetFilterInfo(true, gridViewBills, WnNSofmUXKE8Dv3oMIOT(134286), filter);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void da4Rx5mUiJhVEvFG8oG9(object e)
        {
            ((System.IDisposable)e).Dispose();
        }
        /// <summary>
        /// The bool is passed straight to Form.Dispose(bool): true when called from Dispose, false
        /// when called from a finalizer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void JJx6AFmUY43miXiiHMEw(object e, bool f)
        {
            ((dlgVerifyEx)e).Dispose(f);
        }
        /// <summary>
        /// Always returns true.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool gbUZKwmUAR4yRmqYhfoT()
        {
            return true;
        }
        /// <summary>
        /// Always returns false.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool YeuK60mU4bNi2x4LXWcK()
        {
            return false;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void pVcMW5mUSvfaMyj9Xp7V(object e)
        {
            ((System.ComponentModel.ISupportInitialize)e).BeginInit();
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void jyQaZcmUOwyNSwnpYtDw(object e)
        {
            ((System.Windows.Forms.Control)e).SuspendLayout();
        }
        /// <summary>
        /// The helpers from here on each cast their first argument to the named control type, so
        /// passing any other type throws InvalidCastException.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object Ja1tiDmURks86Cjlw6TV(object e)
        {
            return ((DevExpress.XtraEditors.CheckEdit)e).Properties;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object cJceOymUe0R2Ce6t0sQw(object e)
        {
            return ((DevExpress.XtraEditors.ComboBoxEdit)e).Properties;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object pblIcKmUZixYFxbfV825(object e)
        {
            return ((DevExpress.XtraEditors.GridLookUpEdit)e).Properties;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object f2M0CvmUvj1Mo7EPUCcu(object e)
        {
            return ((DevExpress.XtraEditors.DateEdit)e).Properties;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object Ps6wmumUQxDxksACyFdY(object e)
        {
            return ((DevExpress.XtraEditors.Repository.RepositoryItemDateEdit)e).VistaTimeProperties;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void FAvrtFmU6FYJNwhwKVqn(object e)
        {
            ((System.Windows.Forms.Control)e).SuspendLayout();
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void m3SOJjmUjUaq7O1pcoDI(object e, object f)
        {
            ((System.Windows.Forms.Control)e).ContextMenuStrip = (System.Windows.Forms.ContextMenuStrip)f;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void yX0i7LmUMKXW3vVnAyKH(object e, System.Windows.Forms.DockStyle f)
        {
            ((System.Windows.Forms.Control)e).Dock = f;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void EYxssgmUdd2H4DEssJj5(object e, System.Drawing.Point f)
        {
            ((System.Windows.Forms.Control)e).Location = f;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object Y5Kn2smU03e1890nvC4p(object e)
        {
            return ((DevExpress.XtraGrid.GridControl)e).LookAndFeel;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object WnNSofmUXKE8Dv3oMIOT(int e)
        {
            // All text in this class, including column names, filter formats and message wording,
            // comes from this lookup by integer key.
            return KcUjIc7kNQxXD7JcRF.JHAcBSbod2iKQPvPY0.wXVX2l3Nv0F(e);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void drFXQbmUpL6wH2IMZm6P(object e, object f)
        {
            ((DevExpress.LookAndFeel.UserLookAndFeel)e).SkinName = (string)f;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void TvlcIbmUP2rR17ifTtlc(object e, bool f)
        {
            ((DevExpress.LookAndFeel.UserLookAndFeel)e).UseDefaultLookAndFeel = f;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void KQJoqOmUc5RW3aeUSojY(object e, object f)
        {
            ((DevExpress.XtraGrid.GridControl)e).MainView = (DevExpress.XtraGrid.Views.Base.BaseView)f;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void OSN5AcmULHpVqScSBf0P(object e, System.Windows.Forms.Padding f)
        {
            ((System.Windows.Forms.Control)e).Margin = f;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void DO959JmUrpZISarj3kOW(object e, object f)
        {
            ((System.Windows.Forms.Control)e).Name = (string)f;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void OkCjDLmUIlYQ5KOwvq76(object e, System.Drawing.Size f)
        {
            ((System.Windows.Forms.Control)e).Size = f;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void kWAwF8mUzjNmErcnHOnj(object e, int f)
        {
            ((System.Windows.Forms.Control)e).TabIndex = f;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object H79FTZm3oyIREgT0oTZF(object e)
        {
            return ((DevExpress.XtraGrid.GridControl)e).ViewCollection;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void dJsOC7m3mQIweG2wL59n(object e, object f)
        {
            ((DevExpress.XtraGrid.Repository.ViewRepositoryCollection)e).AddRange((DevExpress.XtraGrid.Views.Base.BaseView[])f);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object VJw1wpm39wLAxAHYK73G(object e)
        {
            return ((System.Windows.Forms.ToolStrip)e).Items;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void S4X0Pdm3Efg16SJHe7nU(object e, object f)
        {
            ((System.Windows.Forms.ToolStripItemCollection)e).AddRange((System.Windows.Forms.ToolStripItem[])f);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void aMWLnQm3HFajV5oBt5JH(object e, object f)
        {
            ((System.Windows.Forms.ToolStripItem)e).Name = (string)f;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void wgasVKm31byWuMKQAPVL(object e, System.Drawing.Size f)
        {
            ((System.Windows.Forms.ToolStripItem)e).Size = f;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void EtWDjqm38ZqsZQyLppTo(object e, object f)
        {
            ((System.Windows.Forms.ToolStripItem)e).Text = (string)f;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void HbdNATm3qc08NYE2MCRg(object e, object f)
        {
            ((System.Windows.Forms.ToolStripItem)e).Click += (System.EventHandler)f;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AdFhnSm3TaamfbPXsb9l(object e, System.Windows.Forms.Keys f)
        {
            ((System.Windows.Forms.ToolStripMenuItem)e).ShortcutKeys = f;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void Mymvrlm3fgacKjQAPbLp(object e, object f)
        {
            ((DevExpress.XtraGrid.Views.Base.BaseView)e).GridControl = (DevExpress.XtraGrid.GridControl)f;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void VHUYu4m351avUXN2A1l3(object e, object f)
        {
            ((DevExpress.XtraGrid.Views.Base.BaseView)e).Name = (string)f;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object iTwhqEm3KKt7H69joDWZ(object e)
        {
            return ((DevExpress.XtraGrid.Views.Grid.GridView)e).OptionsSelection;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void YIiTNIm3GyOBsoJpLMUf(object e, bool f)
        {
            ((DevExpress.XtraGrid.Views.Base.ColumnViewOptionsSelection)e).MultiSelect = f;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object sspaLmm3sM5mpQnJhEbw(object e)
        {
            return ((DevExpress.XtraGrid.Views.Grid.GridView)e).OptionsView;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void LemmGrm3VlkGs3pO6JPX(object e, bool f)
        {
            ((DevExpress.XtraGrid.Views.Grid.GridOptionsView)e).ColumnAutoWidth = f;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void RkBIBlm3uFhcJ2wtHVJo(object e, bool f)
        {
            ((DevExpress.XtraGrid.Views.Grid.GridOptionsView)e).EnableAppearanceEvenRow = f;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void gxnKmWm3W9OMmv6NNilL(object e, bool f)
        {
            ((DevExpress.XtraGrid.Views.Grid.GridOptionsView)e).EnableAppearanceOddRow = f;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void fjNDewm3Jvc8HPYv4v4Q(object e, bool f)
        {
            ((DevExpress.XtraGrid.Views.Grid.GridOptionsView)e).ShowFooter = f;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void r21PsNm3DqDjdQJfnDfN(object e, bool f)
        {
            ((DevExpress.XtraGrid.Views.Grid.GridOptionsView)e).ShowGroupPanel = f;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void B8Mychm3yD2mqLXf8QQE(object e, object f)
        {
            ((DevExpress.XtraGrid.Views.Base.BaseView)e).DoubleClick += (System.EventHandler)f;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object XOCDrfm3gCgiexmtqvc6(object e)
        {
            return ((System.Windows.Forms.Control)e).Controls;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SbGX7Am3tHLtqtnPZ9My(object e, object f)
        {
            ((System.Windows.Forms.Control.ControlCollection)e).Add((System.Windows.Forms.Control)f);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object wLmXDhm3lqfj21Dtg5YY(object e)
        {
            return ((DevExpress.XtraEditors.XtraScrollableControl)e).LookAndFeel;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void vXJ5pdm3xPvFBwnWXTjU(object e, object f)
        {
            ((DevExpress.XtraEditors.BaseEdit)e).EditValue = f;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void oWMEAhm3n1XgBekCQ3T4(object e, object f)
        {
            ((DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit)e).Caption = (string)f;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object VV8K6Gm3kdW98fmutIvJ(object e)
        {
            return ((DevExpress.XtraEditors.Repository.RepositoryItem)e).LookAndFeel;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void lLpAQcm3hl2oL5aN1Hhj(object e, object f)
        {
            ((DevExpress.Utils.ToolTipItem)e).Text = (string)f;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object jZ8N8Am3BddG1IsK5ljE(object e)
        {
            return ((DevExpress.Utils.SuperToolTip)e).Items;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int f8PDa1m3wwXqNXIhVYT6(object e, object f)
        {
            return ((DevExpress.Utils.ToolTipItemCollection)e).Add((DevExpress.Utils.BaseToolTipItem)f);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void Rmm2HQm3ag5ijy1icjQk(object e, object f)
        {
            ((DevExpress.XtraEditors.BaseControl)e).SuperTip = (DevExpress.Utils.SuperToolTip)f;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void kkq0nNm3bIXorkBbLbBP(object e, object f)
        {
            ((DevExpress.XtraEditors.CheckEdit)e).CheckedChanged += (System.EventHandler)f;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void hxHuHum3785cUyoelmdC(object e, object f)
        {
            ((System.Windows.Forms.Control)e).Text = (string)f;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object PWQu7am3UmdlJRGPhwPB(object e)
        {
            return ((DevExpress.XtraEditors.Repository.RepositoryItem)e).Appearance;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static System.Drawing.Color Ap4G7Lm33DcUppYVlwNX()
        {
            return System.Drawing.Color.Blue;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void tQl7xbm3NKUHLnlEFKo0(object e, System.Drawing.Color f)
        {
            ((DevExpress.Utils.AppearanceObject)e).ForeColor = f;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object iHNMInm3FveCMET4j55n(object e)
        {
            return ((DevExpress.Utils.AppearanceObject)e).Options;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void iFQoLHm32FKekHKxT6eY(object e, bool f)
        {
            ((DevExpress.Utils.AppearanceOptions)e).UseForeColor = f;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object A3WDp0m3CabLfG64Wu1E(object e)
        {
            return ((DevExpress.XtraEditors.BaseControl)e).LookAndFeel;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void tEl8Dhm3AmFPpQ31OV65(object e, object f)
        {
            ((System.Windows.Forms.Control)e).Click += (System.EventHandler)f;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object Mwd1sSm34BfYN9IfDwoC(object e)
        {
            return ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)e).Buttons;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void nFybEvm3ihSVCMtHKoYh(object e, object f)
        {
            ((DevExpress.XtraEditors.Controls.EditorButtonCollection)e).AddRange((DevExpress.XtraEditors.Controls.EditorButton[])f);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void CCcLsDm3YPcjTD7TCwk3(object e, object f)
        {
            ((DevExpress.XtraEditors.Repository.RepositoryItem)e).NullText = (string)f;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void jiVjbqm3SIfdAf0QxY9w(object e, DevExpress.XtraEditors.Controls.TextEditStyles f)
        {
            ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)e).TextEditStyle = f;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void BfitFum3Om2PvHPp4H00(object e, object f)
        {
            ((DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit)e).View = (DevExpress.XtraGrid.Views.Grid.GridView)f;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ohPFhim3RPr9INUnmGbY(object e, DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle f)
        {
            ((DevExpress.XtraGrid.Views.Grid.GridView)e).FocusRectStyle = f;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void uOVZiAm3ewwqC0SVd35G(object e, bool f)
        {
            ((DevExpress.XtraGrid.Views.Grid.GridOptionsSelection)e).EnableAppearanceFocusedCell = f;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void KMhhLSm3ZG3CsogGQwDC(object e, bool f)
        {
            ((DevExpress.XtraEditors.TextEdit)e).EnterMoveNextControl = f;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void c3mp87m3v2I8J0NJNnYF(object e, DevExpress.Utils.DefaultBoolean f)
        {
            ((DevExpress.XtraEditors.Repository.RepositoryItemTextEdit)e).AllowNullInput = f;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ifAtE1m3Q8A6s0fySsyQ(object e, System.Drawing.SizeF f)
        {
            ((System.Windows.Forms.ContainerControl)e).AutoScaleDimensions = f;
        }
    }
}
