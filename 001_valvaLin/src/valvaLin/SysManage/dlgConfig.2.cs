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
        private System.ComponentModel.IContainer FaiPURFlj6;
        private CheckEdit I9LNKmUNKy = new CheckEdit(), SEgNFnxOei = new CheckEdit(), txmNfT8GyZ = new CheckEdit(), VbcNZ8yihf = new CheckEdit();
        private ComboBoxEdit MRHNguBNRa = new ComboBoxEdit();
        private SpinEdit dDjNlFpIAv = new SpinEdit();
        private CheckEdit chkAddNotClear = new CheckEdit(), chkUseDefault = new CheckEdit(), chkUseDefaultBorrow = new CheckEdit(), chkPrintPreview = new CheckEdit(),
            chkImmediateRefresh = new CheckEdit(), chkNoVerifierCancleVerify = new CheckEdit();

        public dlgConfig()
        {
            FlowLayoutPanel panel = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown, Padding = new Padding(8) };
            string[] captions = { "保存单据后不清空", "新单据使用默认值", "借款单使用默认值", "打印单据前预览", "条件改变后立即刷新", "只允许审核人取消审核", "重新启动", "", "", "" };
            CheckEdit[] checks = { chkAddNotClear, chkUseDefault, chkUseDefaultBorrow, chkPrintPreview, chkImmediateRefresh, chkNoVerifierCancleVerify, I9LNKmUNKy, SEgNFnxOei, txmNfT8GyZ, VbcNZ8yihf };
            for (int i = 0; i < checks.Length; i++)
            {
                checks[i].Properties.Caption = captions[i];
                checks[i].Width = 240;
            }
            SimpleButton btnBorrowPay = new SimpleButton { Text = "报账还款设置", Tag = "BillConfig_BorrowPay", Width = 160 }, btnInnerIn = new SimpleButton { Text = "其他收入设置", Tag = "BillConfig_InnerIn", Width = 160 },
                btnInnerOut = new SimpleButton { Text = "其他支出设置", Tag = "BillConfig_InnerOut", Width = 160 }, btnCustomField = new SimpleButton { Text = "自定义栏目", Width = 160 },
                btnColor = new SimpleButton { Text = "颜色设置", Width = 160 }, btnOK = new SimpleButton { Text = "确定" }, btnCancel = new SimpleButton { Text = "取消", DialogResult = DialogResult.Cancel };
            panel.Controls.AddRange(checks);
            panel.Controls.AddRange(new Control[] { MRHNguBNRa, dDjNlFpIAv, btnBorrowPay, btnInnerIn, btnInnerOut, btnCustomField, btnColor });
            FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36, FlowDirection = FlowDirection.RightToLeft };
            buttons.Controls.AddRange(new Control[] { btnCancel, btnOK });
            Controls.Add(panel);
            Controls.Add(buttons);
            ClientSize = new System.Drawing.Size(300, 560);
            StartPosition = FormStartPosition.CenterParent;
            CancelButton = btnCancel;
            Text = "参数设置";
            btnBorrowPay.Click += JegPnWPHTt;
            btnInnerIn.Click += DWuPa0euDg;
            btnInnerOut.Click += Bo0PSjm0bE;
            btnCustomField.Click += L55PDdF7hG;
            btnColor.Click += delegate { using (dlgConfig_Color dlg = new dlgConfig_Color()) dlg.ShowDialog(this); };
            btnOK.Click += OjwPZlTyTA;
            I9LNKmUNKy.CheckedChanged += aGHPgj8X16;
            SEgNFnxOei.CheckedChanged += hQUPfsbbUV;
            txmNfT8GyZ.CheckedChanged += ls3PlcU92A;
            VbcNZ8yihf.CheckedChanged += ITEPtYeuw1;
            Load += delegate
            {
                hnwPFGiyCH();
                chkAddNotClear.Checked = SysCfg.Config_BillAddNotClear;
                chkUseDefault.Checked = SysCfg.Config_BillUseDefault;
                chkUseDefaultBorrow.Checked = SysCfg.Config_BillUseDefault_Borrow;
                chkPrintPreview.Checked = SysCfg.Config_BillPrintPreview;
                chkImmediateRefresh.Checked = SysCfg.m_bImmediateRefresh;
                chkNoVerifierCancleVerify.Checked = SysCfg.m_bNoVerifierCancleVerify;
                MRHNguBNRa.Enabled = SEgNFnxOei.Checked;
                dDjNlFpIAv.Enabled = VbcNZ8yihf.Checked;
            };
        }

        private static string sM0K8f9gQ2PCrrp0XkZa(int n) { return (string)KcUjIc7kNQxXD7JcRF.JHAcBSbod2iKQPvPY0.wXVX2l3Nv0F(n); }
        private static void aiOfIH9tuH38h3oUvZg1(string strMsg) { ZalneNex.Dev.PublicFunc.MsgSuccess(strMsg); }
        private static void YbTYdT9tKJe8a6UfJJvg(string strMsg) { ZalneNex.Dev.PublicFunc.MsgError(strMsg); }
        private static void sGZI2s9tVnbKrtMXi08i() { SysCfg.SaveConfig(); }
        private static Form AJywCN9tWAPeRi5Hf8ln() { return Main.Instance; }
        private static void SFtotv9tJbsrZ1Pff8Gm(Form form) { form.Close(); }
        private static string aj1j029tDoIEaWQIh7Lm() { return Application.ExecutablePath; }
        private static Process TaypqE9tymTGOTyuUcDh() { return Process.GetCurrentProcess(); }
        private static int l7SFI29tgiZD6Ol1wDpY(Process process) { return process.Id; }
        private static bool XCBn369ttSv2kVd8Plnc(string strFile, bool bWait, string[] args) { return ZalneNex.PublicFunc.ExecFile(strFile, bWait, args); }
        private static ZalneNex.Utility.Ini ckME6V9tlGc7ZOfQi6cW() { return new ZalneNex.Utility.Ini(); }
        private static object NYhSIA9txx06KJSmFwTt(ZalneNex.Utility.Ini ini, string strKey) { return ini.IniReadValue("Config", strKey, ""); }
        private static string XivBeQ9tn952fT3KmC9X(string strPrompt, string strDefault) { return Microsoft.VisualBasic.Interaction.InputBox(strPrompt, "", ""); }
        private static bool QHu01D9tkJxNNWml4hom(string a, string b) { return a == b; }

        // 自定义栏目
        private static void DpHdcD9tBmhILowMenpb(CustomFieldConfig config)
        {
            CustomFieldConfig result = dlgCustomField.Show(config ?? CustomFieldConfig.Parse(ZalneNex.Db.Ini.IniDbReadString("CustomField", "")));
            if (result != null && ZalneNex.Db.Ini.IniDbWriteString("CustomField", result.ToString()))
            {
                CustomFieldConfig.m_sysConfig = result;
            }
        }

        // 单据设置
        private void iXGPAPOMYn(object sender, dlgConfig_Base dlg)
        {
            dlg.Edit();
        }

        // 确定：保存客户端选项
        private void I7MXe89thruyAVNs0hvb()
        {
            SysCfg.Config_BillAddNotClear = chkAddNotClear.Checked;
            SysCfg.Config_BillUseDefault = chkUseDefault.Checked;
            SysCfg.Config_BillUseDefault_Borrow = chkUseDefaultBorrow.Checked;
            SysCfg.Config_BillPrintPreview = chkPrintPreview.Checked;
            SysCfg.m_bImmediateRefresh = chkImmediateRefresh.Checked;
            SysCfg.m_bNoVerifierCancleVerify = chkNoVerifierCancleVerify.Checked;
            SysCfg.SaveConfig();
            DialogResult = DialogResult.OK;
        }
    }
}
