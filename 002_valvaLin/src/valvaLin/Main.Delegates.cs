/*
 * Gives the Main form a private delegate type for connection-event callbacks.
 */
using DevExpress.XtraEditors;
using NetConnect.Net;

namespace valvaLin
{
    public partial class Main : XtraForm
    {
        /// <summary>
        /// Takes the kind of connection event and the client it concerns.
        /// </summary>
        private delegate void ConnectEventHandler(ConnectEventType cetType, TcpInfo client);
    }
}
