// Stand-in for DevExpress DevExpress.XtraEditors (not served): BaseControl (a Control with look-and-feel and tool tip) and
// BaseEdit, the editor that keeps an EditValue, raises EditValueChanging/EditValueChanged and shows it through its Properties.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class BaseControl : Control
    {
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public SuperToolTip SuperTip { get; set; }
        public string ToolTip { get; set; } = "";
        public DefaultBoolean AllowHtmlTextInToolTip { get; set; } = DefaultBoolean.Default;
        ToolTipController toolTipController;

        public ToolTipController ToolTipController
        {
            get { return toolTipController; }
            set { toolTipController = value; ApplyToolTip(); }
        }

        void ApplyToolTip()
        {
            string text = SuperTip != null ? SuperTip.ToString() : ToolTip;
            if (toolTipController != null && !string.IsNullOrEmpty(text)) toolTipController.SetToolTip(this, text);
        }

        protected override void OnHandleCreated(EventArgs e) { base.OnHandleCreated(e); ApplyToolTip(); }
    }

    public class BaseEdit : BaseControl
    {
        readonly RepositoryItem properties;
        object editValue;

        public BaseEdit()
        {
            properties = CreateProperties();
            properties.PropertiesChanged += (s, e) => UpdateDisplay();
            Size = new Size(100, 20);
        }

        protected virtual RepositoryItem CreateProperties() { return new RepositoryItem(); }
        public RepositoryItem Properties { get { return properties; } }
        public event EventHandler EditValueChanged;
        public event ChangingEventHandler EditValueChanging;
        public bool EnterMoveNextControl { get; set; }
        static readonly ErrorProvider errors = new ErrorProvider { BlinkStyle = ErrorBlinkStyle.NeverBlink };

        /// <summary>非空时在编辑器旁显示错误图标和提示。</summary>
        public string ErrorText { get { return errors.GetError(this); } set { errors.SetError(this, value ?? ""); } }
        public Utils.Menu.IDXMenuManager MenuManager { get; set; }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (EnterMoveNextControl && e.KeyCode == Keys.Enter && !e.Handled) { e.Handled = e.SuppressKeyPress = true; Parent?.SelectNextControl(this, true, true, true, true); }
        }

        public virtual object EditValue
        {
            get { return editValue; }
            set
            {
                if (Equals(editValue, value)) return;
                var e = new ChangingEventArgs(editValue, value);
                EditValueChanging?.Invoke(this, e);
                if (e.Cancel) { UpdateDisplay(); return; }
                editValue = e.NewValue;
                UpdateDisplay();
                OnEditValueChanged();
            }
        }

        protected virtual void OnEditValueChanged()
        {
            EditValueChanged?.Invoke(this, EventArgs.Empty);
            properties.RaiseEditValueChanged(this);
        }

        /// <summary>把 EditValue 显示到内部控件上。</summary>
        protected virtual void UpdateDisplay() { Invalidate(); }

        public override string Text
        {
            get { return properties.GetDisplayText(EditValue); }
            set { EditValue = value; }
        }

        public virtual void SelectAll() { }
        public void Reset() { EditValue = null; }

        protected override void OnHandleCreated(EventArgs e) { base.OnHandleCreated(e); UpdateDisplay(); }
    }
}
