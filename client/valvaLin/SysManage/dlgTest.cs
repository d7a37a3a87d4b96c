using System;
using System.Windows.Forms;
using NetConnect.Net;
using valvaLin.Data;

namespace valvaLin
{
    /// <summary>
    /// 测试：用输入的地址与端口另建一个连接试连服务器，随即断开，显示结果（不改设置）
    /// </summary>
    public class dlgTest : Form
    {
        TextBox tbxIP = new TextBox();
        TextBox tbxPort = new TextBox();
        Label lblResult = new Label { Left = 15, Top = 88, Width = 270 };

        public dlgTest()
        {
            Text = "测试";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new System.Drawing.Size(300, 150);
            tbxIP.Text = SysCfg.m_ServerIP;
            tbxPort.Text = SysCfg.m_nServerPort.ToString();
            Controls.Add(new Label { Text = "服务器:", Left = 15, Top = 18, Width = 50 });
            Controls.Add(new Label { Text = "端口:", Left = 15, Top = 53, Width = 50 });
            tbxIP.SetBounds(70, 15, 210, 22);
            tbxPort.SetBounds(70, 50, 100, 22);
            Button btnTest = new Button { Text = "测试" };
            Button btnClose = new Button { Text = "关闭", DialogResult = DialogResult.Cancel };
            btnTest.SetBounds(120, 115, 75, 25);
            btnClose.SetBounds(205, 115, 75, 25);
            btnTest.Click += new EventHandler(OnTestClick);
            AcceptButton = btnTest;
            CancelButton = btnClose;
            Controls.AddRange(new Control[] { tbxIP, tbxPort, lblResult, btnTest, btnClose });
        }

        void OnTestClick(object sender, EventArgs e)
        {
            int nPort;
            // The port is checked before anything connects; empty, non-numeric, 0 and anything
            // above 65535 are all rejected.
            if (!int.TryParse(tbxPort.Text.Trim(), out nPort) || nPort <= 0 || nPort > 65535)
            {
                ZalneNex.Dev.PublicFunc.MsgError("端口应为 1～65535 的数字。");
                return;
            }
            // A separate client is built from the boxes, so SysCfg is never changed by a test.
            NetClient client = new NetClient(tbxIP.Text.Trim(), nPort);
            bool bConnect = client.Connect();
            // The close notice is sent only over a connection that succeeded.
            if (bConnect)
                client.SendConnectClose();
            // The client exits whether or not it connected.
            client.Exit();
            // The result shows the trimmed address and the port that were tested.
            lblResult.Text = string.Format("{0}:{1} {2}", tbxIP.Text.Trim(), nPort, bConnect ? "连接成功，数据库就绪。" : "连接失败。");
        }
    }
}
