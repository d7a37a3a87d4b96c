// Stand-in for DevExpress DevExpress.XtraEditors (not served): TextEdit over a TextBox (typing sets EditValue, EditValue shows as
// its display text), ButtonEdit (a TextEdit with a button that raises ButtonClick) and MemoEdit (multi-line).
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class TextEdit : BaseEdit
    {
        protected readonly TextBox Box = new TextBox();
        bool typing;

        public TextEdit()
        {
            Box.Dock = DockStyle.Fill;
            Controls.Add(Box);
            Box.TextChanged += (s, e) => { if (!updating) { typing = true; try { EditValue = ParseText(Box.Text); } finally { typing = false; } } };
            Box.LostFocus += (s, e) => UpdateDisplay();
            Box.KeyDown += (s, e) => OnKeyDown(e);
            Box.KeyPress += (s, e) => OnKeyPress(e);
            Box.Click += (s, e) => OnClick(e);
            Box.DoubleClick += (s, e) => OnDoubleClick(e);
            Box.GotFocus += (s, e) => UpdateDisplay();
        }

        protected bool updating;
        protected override RepositoryItem CreateProperties() { return new RepositoryItemTextEdit(); }
        public new RepositoryItemTextEdit Properties { get { return (RepositoryItemTextEdit)base.Properties; } }

        /// <summary>文本框里的文字变成 EditValue。</summary>
        protected virtual object ParseText(string text) { return text; }

        protected override void UpdateDisplay()
        {
            var p = Properties;
            Box.ReadOnly = p.ReadOnly || (p is RepositoryItemButtonEdit b && b.TextEditStyle != TextEditStyles.Standard);
            if (p.MaxLength > 0) Box.MaxLength = p.MaxLength;
            if (p.PasswordChar != '\0') Box.PasswordChar = p.PasswordChar;
            Box.BorderStyle = p.BorderStyle == BorderStyles.NoBorder ? BorderStyle.None : BorderStyle.FixedSingle;
            if (p.Appearance.Options.UseTextOptions || p.Appearance.TextOptions.HAlignment != Utils.HorzAlignment.Default)
                Box.TextAlign = p.Appearance.TextOptions.HAlignment == Utils.HorzAlignment.Far ? HorizontalAlignment.Right
                    : p.Appearance.TextOptions.HAlignment == Utils.HorzAlignment.Center ? HorizontalAlignment.Center : HorizontalAlignment.Left;
            p.Appearance.ApplyTo(Box);
            if (typing) return;
            updating = true;
            try { Box.Text = Box.Focused ? EditText() : p.GetDisplayText(EditValue); }
            finally { updating = false; }
        }

        /// <summary>编辑时的文字。</summary>
        protected virtual string EditText() { return EditValue == null || EditValue is DBNull ? "" : Convert.ToString(EditValue); }

        public override string Text { get { return Box.Text; } set { EditValue = ParseText(value); } }
        public override void SelectAll() { Box.SelectAll(); }
        public int SelectionStart { get { return Box.SelectionStart; } set { Box.SelectionStart = value; } }
        protected override void OnGotFocus(EventArgs e) { base.OnGotFocus(e); Box.Focus(); }
        protected override void OnEnabledChanged(EventArgs e) { base.OnEnabledChanged(e); Box.Enabled = Enabled; }
    }

    public class ButtonEdit : TextEdit
    {
        readonly Panel buttons = new Panel { Dock = DockStyle.Right, Width = 0 };

        public ButtonEdit()
        {
            Controls.Add(buttons);
            buttons.BringToFront();
            Box.BringToFront();
        }

        protected override RepositoryItem CreateProperties() { return new RepositoryItemButtonEdit(); }
        public new RepositoryItemButtonEdit Properties { get { return (RepositoryItemButtonEdit)base.Properties; } }
        public event ButtonPressedEventHandler ButtonClick;

        /// <summary>没有列出按钮时（代码里直接 new 的编辑器）显示的默认按钮；null 表示没有。</summary>
        protected virtual ButtonPredefines? DefaultButton { get { return ButtonPredefines.Ellipsis; } }

        protected override void OnHandleCreated(EventArgs e)
        {
            buttons.Controls.Clear();
            if (Properties.Buttons.Count == 0 && DefaultButton.HasValue) Properties.Buttons.Add(new EditorButton(DefaultButton.Value));
            foreach (EditorButton b in Properties.Buttons)
            {
                if (!b.Visible) continue;
                var eb = b;
                var btn = new Button { Text = b.Kind == ButtonPredefines.Glyph ? b.Caption : "", Width = 18, Dock = DockStyle.Right, FlatStyle = FlatStyle.Flat, Enabled = b.Enabled, TabStop = false };
                btn.Click += (s, a) => PerformClick(eb);
                if (b.Kind != ButtonPredefines.Glyph) btn.Paint += (s, a) => DrawGlyph(a.Graphics, btn.ClientRectangle, eb.Kind);
                buttons.Controls.Add(btn);
            }
            buttons.Width = buttons.Controls.Count * 18;
            base.OnHandleCreated(e);
        }

        // 下拉类按钮画三角，其余画三个点。
        static void DrawGlyph(Graphics g, Rectangle r, ButtonPredefines kind)
        {
            int cx = r.Width / 2, cy = r.Height / 2;
            if (kind == ButtonPredefines.Combo || kind == ButtonPredefines.Down)
                g.FillPolygon(SystemBrushes.ControlText, new[] { new Point(cx - 4, cy - 2), new Point(cx + 4, cy - 2), new Point(cx, cy + 2) });
            else
                for (int i = -1; i <= 1; i++) g.FillRectangle(SystemBrushes.ControlText, cx + i * 3 - 1, cy, 2, 2);
        }

        /// <summary>按下编辑器按钮：触发 ButtonClick。</summary>
        public virtual void PerformClick(EditorButton button)
        {
            if (!Enabled) return;
            ButtonClick?.Invoke(this, new ButtonPressedEventArgs(button));
            Properties.RaiseButtonClick(this, button);
        }
    }

    public class MemoEdit : TextEdit
    {
        public MemoEdit() { Box.Multiline = true; Box.ScrollBars = ScrollBars.Vertical; }
        // Mono 的文本框改成多行后停靠不再铺满高度，这里直接给它整个客户区。
        protected override void OnLayout(LayoutEventArgs e) { base.OnLayout(e); Box.Bounds = ClientRectangle; }
        protected override RepositoryItem CreateProperties() { return new RepositoryItemMemoEdit(); }
        public new RepositoryItemMemoEdit Properties { get { return (RepositoryItemMemoEdit)base.Properties; } }
        public string[] Lines { get { return Box.Lines; } set { Box.Lines = value; } }
    }
}
