using System;
using System.Diagnostics;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ZalneNex.Dev.DevForm;
using valvaLin.Data;
using valvaLin.SysManage.BillConfig;

namespace valvaLin.SysManage
{
    // 参数设置：客户端选项（SysCfg）、各单据设置、自定义栏目、颜色
    public partial class dlgConfig
    {
        private System.ComponentModel.IContainer components;
        private CheckEdit chkRestart = new CheckEdit(), chkDayOfMonth = new CheckEdit(), chkCheckIniValue = new CheckEdit(), chkNumber = new CheckEdit();
        private ComboBoxEdit cboDayOfMonth = new ComboBoxEdit();
        private SpinEdit spinNumber = new SpinEdit();
        private CheckEdit chkAddNotClear = new CheckEdit(), chkUseDefault = new CheckEdit(), chkUseDefaultBorrow = new CheckEdit(), chkPrintPreview = new CheckEdit(),
            chkImmediateRefresh = new CheckEdit(), chkNoVerifierCancleVerify = new CheckEdit();

        public dlgConfig()
        {
            FlowLayoutPanel panel = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown, Padding = new Padding(8) };
            // Captions pair with the check boxes by index, so this array needs at least as many
            // entries as the checks array, or the loop below throws IndexOutOfRangeException. The
            // last three boxes get empty captions here.
            string[] captions = { "保存单据后不清空", "新单据使用默认值", "借款单使用默认值", "打印单据前预览", "条件改变后立即刷新", "只允许审核人取消审核", "重新启动", "", "", "" };
            CheckEdit[] checks = { chkAddNotClear, chkUseDefault, chkUseDefaultBorrow, chkPrintPreview, chkImmediateRefresh, chkNoVerifierCancleVerify, chkRestart, chkDayOfMonth, chkCheckIniValue, chkNumber };
            for (int i = 0; i < checks.Length; i++)
            {
                checks[i].Properties.Caption = captions[i];
                checks[i].Width = 240;
            }
            SimpleButton btnBorrowPay = new SimpleButton { Text = "报账还款设置", Tag = "BillConfig_BorrowPay", Width = 160 }, btnInnerIn = new SimpleButton { Text = "其他收入设置", Tag = "BillConfig_InnerIn", Width = 160 },
                btnInnerOut = new SimpleButton { Text = "其他支出设置", Tag = "BillConfig_InnerOut", Width = 160 }, btnCustomField = new SimpleButton { Text = "自定义栏目", Width = 160 },
                btnColor = new SimpleButton { Text = "颜色设置", Width = 160 }, btnOK = new SimpleButton { Text = "确定" }, btnCancel = new SimpleButton { Text = "取消", DialogResult = DialogResult.Cancel };
            // A top-down FlowLayoutPanel shows controls in the order they are added: the check
            // boxes first, then the combo, the spin editor and the buttons.
            panel.Controls.AddRange(checks);
            panel.Controls.AddRange(new Control[] { cboDayOfMonth, spinNumber, btnBorrowPay, btnInnerIn, btnInnerOut, btnCustomField, btnColor });
            FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36, FlowDirection = FlowDirection.RightToLeft };
            // With RightToLeft flow, the first control added sits at the right edge, so Cancel
            // ends up to the right of OK.
            buttons.Controls.AddRange(new Control[] { btnCancel, btnOK });
            // The fill panel is added before the bottom strip. WinForms docks the last-added
            // control first, so the buttons take the bottom 36 pixels and the panel fills the
            // rest. With the order reversed, the panel would cover the buttons.
            Controls.Add(panel);
            Controls.Add(buttons);
            ClientSize = new System.Drawing.Size(300, 560);
            StartPosition = FormStartPosition.CenterParent;
            // Cancel closes the dialog through its DialogResult and the Esc key with no handler.
            // OK closes it only when SaveOptions sets DialogResult.
            CancelButton = btnCancel;
            Text = "参数设置";
            btnBorrowPay.Click += btnBorrowPay_Click;
            btnInnerIn.Click += btnInnerIn_Click;
            btnInnerOut.Click += btnInnerOut_Click;
            btnCustomField.Click += btnCustomField_Click;
            // The colour dialog is disposed as soon as it closes.
            btnColor.Click += delegate { using (dlgConfig_Color dlg = new dlgConfig_Color()) dlg.ShowDialog(this); };
            btnOK.Click += btnOK_Click;
            chkRestart.CheckedChanged += chkRestart_CheckedChanged;
            chkDayOfMonth.CheckedChanged += chkDayOfMonth_CheckedChanged;
            chkCheckIniValue.CheckedChanged += chkCheckIniValue_CheckedChanged;
            chkNumber.CheckedChanged += chkNumber_CheckedChanged;
            Load += delegate
            {
                FillDaysOfMonth();
                chkAddNotClear.Checked = SysCfg.Config_BillAddNotClear;
                chkUseDefault.Checked = SysCfg.Config_BillUseDefault;
                chkUseDefaultBorrow.Checked = SysCfg.Config_BillUseDefault_Borrow;
                chkPrintPreview.Checked = SysCfg.Config_BillPrintPreview;
                chkImmediateRefresh.Checked = SysCfg.m_bImmediateRefresh;
                chkNoVerifierCancleVerify.Checked = SysCfg.m_bNoVerifierCancleVerify;
                // The combo and spin editors are enabled to match their check boxes as they stand
                // when the form loads.
                cboDayOfMonth.Enabled = chkDayOfMonth.Checked;
                spinNumber.Enabled = chkNumber.Checked;
            };
        }

        private static string sM0K8f9gQ2PCrrp0XkZa(int n) { return (string)KcUjIc7kNQxXD7JcRF.JHAcBSbod2iKQPvPY0.wXVX2l3Nv0F(n); }
        private static void ShowSuccess(string strMsg) { ZalneNex.Dev.PublicFunc.MsgSuccess(strMsg); }
        private static void ShowError(string strMsg) { ZalneNex.Dev.PublicFunc.MsgError(strMsg); }
        private static void SaveConfig() { SysCfg.SaveConfig(); }
        private static Form GetMainForm() { return Main.Instance; }
        private static void CloseForm(Form form) { form.Close(); }
        private static string GetExecutablePath() { return Application.ExecutablePath; }
        private static Process GetCurrentProcess() { return Process.GetCurrentProcess(); }
        private static int GetProcessId(Process process) { return process.Id; }
        private static bool ExecFile(string strFile, bool bWait, string[] args) { return ZalneNex.PublicFunc.ExecFile(strFile, bWait, args); }
        private static ZalneNex.Utility.Ini NewIni() { return new ZalneNex.Utility.Ini(); }
        private static object ReadIniConfig(ZalneNex.Utility.Ini ini, string strKey) { return ini.IniReadValue("Config", strKey, ""); }
        private static string InputBox(string strPrompt, string strDefault) { return Microsoft.VisualBasic.Interaction.InputBox(strPrompt, "", ""); }
        private static bool IsSameText(string a, string b) { return a == b; }

        // 自定义栏目
        private static void EditCustomField(CustomFieldConfig config)
        {
            // With no config passed in, the stored text under "CustomField" is read and parsed.
            CustomFieldConfig result = dlgCustomField.Show(config ?? CustomFieldConfig.Parse(ZalneNex.Db.Ini.IniDbReadString("CustomField", "")));
            // The write runs only when the dialog returned a result. The in-memory config is
            // replaced only when that write succeeds, so a cancel or a failed write keeps the old
            // config.
            if (result != null && ZalneNex.Db.Ini.IniDbWriteString("CustomField", result.ToString()))
            {
                CustomFieldConfig.m_sysConfig = result;
            }
        }

        // 单据设置
        private void EditBillConfig(object sender, dlgConfig_Base dlg)
        {
            dlg.Edit();
        }

        // 确定：保存客户端选项
        private void SaveOptions()
        {
            // SysCfg must hold the new values before SaveConfig runs, otherwise the old ones would
            // be persisted.
            SysCfg.Config_BillAddNotClear = chkAddNotClear.Checked;
            SysCfg.Config_BillUseDefault = chkUseDefault.Checked;
            SysCfg.Config_BillUseDefault_Borrow = chkUseDefaultBorrow.Checked;
            SysCfg.Config_BillPrintPreview = chkPrintPreview.Checked;
            SysCfg.m_bImmediateRefresh = chkImmediateRefresh.Checked;
            SysCfg.m_bNoVerifierCancleVerify = chkNoVerifierCancleVerify.Checked;
            SysCfg.SaveConfig();
            // Setting DialogResult closes the modal dialog with OK.
            DialogResult = DialogResult.OK;
        }
    }
}
