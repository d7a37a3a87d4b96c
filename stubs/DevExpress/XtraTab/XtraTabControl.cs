// Stand-in for DevExpress DevExpress.XtraTab (not served): XtraTabControl over a TabControl, XtraTabPage over a TabPage.
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;

namespace DevExpress.XtraTab
{
    public class XtraTabPage : TabPage
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        /// <summary>
        /// Only stored in this stub; DevExpress shows the super tooltip when the pointer rests on
        /// the tab.
        /// </summary>
        public SuperToolTip SuperTip { get; set; }
    }

    public class XtraTabControl : TabControl, ISupportInitialize
    {
        XtraTabPage pending;
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public AppearanceObject Appearance { get; } = new AppearanceObject();

        /// <summary>选中页；页还没加入时，加入后再选中。</summary>
        public XtraTabPage SelectedTabPage
        {
            get { return SelectedTab as XtraTabPage; }
            set { if (value != null && TabPages.Contains(value)) SelectedTab = value; else pending = value; }
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (e.Control == pending) { SelectedTab = pending; pending = null; }
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
