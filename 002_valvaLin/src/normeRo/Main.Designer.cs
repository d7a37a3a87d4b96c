namespace normeRo
{
    partial class Main
    {
        // 消息委托
        private delegate void ClientEventDelegate(NetConnect.Net.ConnectEventType cetType, NetConnect.Net.TcpInfo client);
    }
}
