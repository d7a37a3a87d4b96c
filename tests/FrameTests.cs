using System;
using System.Text;
using NetConnect.Net;
using Xunit;

namespace valvaLin.Tests
{
    public class FrameTests
    {
        [Fact]
        public void FrameSplitAcrossReadsIsJoined()
        {
            byte[] whole = FrameHandler.GetConnectFrame(CmdType.ctConnectLogin, "admin").GetByteData();
            TcpInfo info = new TcpInfo();
            Array.Copy(whole, 0, info.m_buffer, 0, 4);
            info.m_nDataLength = 4;
            FrameHandler.ParseData(info);
            Assert.Empty(info.m_listFrame);
            Assert.Equal(4, info.m_nDataLength);

            Array.Copy(whole, 4, info.m_buffer, 4, whole.Length - 4);
            info.m_nDataLength = whole.Length;
            FrameHandler.ParseData(info);
            Assert.Single(info.m_listFrame);
            Assert.Equal(CmdType.ctConnectLogin, info.m_listFrame[0].m_cmdType);
            Assert.Equal("admin", info.m_listFrame[0].m_strData);
            Assert.Equal(0, info.m_nDataLength);
        }
    }
}
