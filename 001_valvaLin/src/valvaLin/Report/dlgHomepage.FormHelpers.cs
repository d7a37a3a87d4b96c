/*
 * Static helpers that take untyped object arguments, cast them to WinForms, DockPanel Suite or
 * ISupportInitialize types, and then set one property, attach one event handler or forward one
 * layout call. An argument of the wrong type throws InvalidCastException at the cast.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraReports.UI;
using ZalneNex;
using ZalneNex.Dev;
using ZalneNex.Interface;
using WeifenLuo.WinFormsUI.Docking;

namespace valvaLin.Report
{
    /// <summary>
    ///     报表首页
    /// </summary>
    public partial class dlgHomepage : DockContent, IRefresh, IPrint, IExport
    {
        internal static void SetBackColor(object control, Color color)
        {
            ((Control)control).BackColor = color;
        }

        internal static void SetClientSize(object form, Size size)
        {
            ((Form)form).ClientSize = size;
        }

        internal static object GetControls(object control)
        {
            // Returns the control's live child collection typed as object, so callers must cast it
            // back before adding or removing children.
            return ((Control)control).Controls;
        }

        internal static void SetDockAreas(object content, DockAreas areas)
        {
            ((DockContent)content).DockAreas = areas;
        }

        /// <summary>
        /// Casting to string lets null through but throws for any non-string value.
        /// </summary>
        internal static void SetName(object control, object name)
        {
            ((Control)control).Name = (string)name;
        }

        internal static void SetTabText(object content, object text)
        {
            ((DockContent)content).TabText = (string)text;
        }

        internal static void AddLoadHandler(object form, object handler)
        {
            ((Form)form).Load += (EventHandler)handler;
        }

        /// <summary>
        /// A FormClosing handler can set Cancel on its event arguments to keep the form open.
        /// </summary>
        internal static void AddFormClosingHandler(object form, object handler)
        {
            ((Form)form).FormClosing += (FormClosingEventHandler)handler;
        }

        /// <summary>
        /// Ends an initialization phase that a matching BeginInit call should have started.
        /// </summary>
        internal static void CompleteInit(object component)
        {
            ((ISupportInitialize)component).EndInit();
        }

        /// <summary>
        /// With performLayout true, pending layout runs at once; with false, layout is only
        /// re-enabled.
        /// </summary>
        internal static void ResumeControlLayout(object control, bool performLayout)
        {
            ((Control)control).ResumeLayout(performLayout);
        }

        internal static void PerformControlLayout(object control)
        {
            ((Control)control).PerformLayout();
        }

        /// <summary>
        /// Does the same as ResumeControlLayout.
        /// </summary>
        internal static void ResumeControlLayoutWithFlag(object control, bool performLayout)
        {
            ((Control)control).ResumeLayout(performLayout);
        }
    }
}
