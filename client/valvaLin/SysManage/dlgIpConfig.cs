using System;
using System.Windows.Forms;
using valvaLin.Data;

namespace valvaLin.SysManage
{
    /// <summary>
    /// 服务器地址设置：改服务器 IP 与端口，存入本地配置
    /// </summary>
    public class dlgIpConfig : Form
    {
        TextBox tbxIP = new TextBox();
        NumericUpDown nudPort = new NumericUpDown();

        public dlgIpConfig()
        {
            Text = "连接服务器";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new System.Drawing.Size(300, 130);
            // Reloaded so the dialog starts from the stored values.
            SysCfg.LoadLocalConfig();
            tbxIP.Text = SysCfg.m_ServerIP;
            // Maximum must be set before Value. NumericUpDown throws when Value is outside its
            // range, and the default maximum is 100.
            nudPort.Maximum = 65535;
            nudPort.Value = SysCfg.m_nServerPort;
            Controls.Add(new Label { Text = "服务器:", Left = 15, Top = 18, Width = 50 });
            Controls.Add(new Label { Text = "端口:", Left = 15, Top = 53, Width = 50 });
            tbxIP.SetBounds(70, 15, 210, 22);
            nudPort.SetBounds(70, 50, 100, 22);
            Button btnOK = new Button { Text = "连接" };
            Button btnCancel = new Button { Text = "取消", DialogResult = DialogResult.Cancel };
            btnOK.SetBounds(120, 90, 75, 25);
            btnCancel.SetBounds(205, 90, 75, 25);
            btnOK.Click += new EventHandler(OnOKClick);
            AcceptButton = btnOK;
            CancelButton = btnCancel;
            Controls.AddRange(new Control[] { tbxIP, nudPort, btnOK, btnCancel });
        }

        void OnOKClick(object sender, EventArgs e)
        {
            SysCfg.m_ServerIP = tbxIP.Text.Trim();
            SysCfg.m_nServerPort = (int)nudPort.Value;
            // Both the in-memory config and the ini file get the new server and port.
            new ZalneNex.Utility.Ini().IniWriteValue("ServerCfg", "ServerIP", SysCfg.m_ServerIP);
            new ZalneNex.Utility.Ini().IniWriteInt("ServerCfg", "ServerPort", SysCfg.m_nServerPort);
            DialogResult = DialogResult.OK;
        }
    }
}
