using System;
using System.Text;

namespace NetConnect.Net
{
    /// <summary>
    /// 数据承载报文
    /// </summary>
    public class NetFrame
    {
        /// <summary>
        /// 数据类型
        /// </summary>
        public CmdType m_cmdType;     

        /// <summary>
        /// 数据包长度
        /// </summary>
        public int m_nLength;

        /// <summary>
        /// 数据包数据
        /// </summary>
        public byte[] m_byData;

        /// <summary>
        /// 数据包数据（字符串类型）
        /// </summary>
        public string m_strData = "";

        /// <summary>
        /// 最新心跳时间
        /// </summary>
        public DateTime m_dtHeartbeat;


        /// <summary>
        /// 获取数据报文的Byte数组
        /// </summary>
        /// <returns>byte数组.</returns>
        public byte[] GetByteData()
        {
            // Seven bytes of overhead: start marker, command, four length bytes and end marker. A
            // 3-byte payload gives a 10-byte frame.
            byte[] byRealData = new byte[7 + m_nLength];

            int nPos = 0;

            byRealData[0] = 0xFE;
            nPos++;
            byRealData[1] = (byte)m_cmdType;
            nPos++;

            // 启动拷贝
            // Copy the array length to the buffer
            byte[] byLength = BitConverter.GetBytes(m_nLength);
            // BitConverter writes the four length bytes in the machine's byte order.
            Array.Copy(byLength, 0, byRealData, nPos, byLength.Length);
            nPos += byLength.Length;

            if (m_nLength > 0)
            {
                // m_byData must hold at least m_nLength bytes, or Array.Copy throws.
                Array.Copy(m_byData, 0, byRealData, nPos, m_nLength);
            }

            // The end marker always takes the last slot, index 6 + m_nLength.
            byRealData[7 + m_nLength - 1] = 0xFF;

            return byRealData;
        }
    }
}
