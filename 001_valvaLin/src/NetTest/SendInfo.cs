/*
 * Pairs a TcpInfo with a NetFrame as one plain data holder.
 */
using NetConnect.Net;

namespace NetTest
{
    public class SendInfo
    {
        public TcpInfo m_tcpInfo;
        public NetFrame m_frame;
    }
}
