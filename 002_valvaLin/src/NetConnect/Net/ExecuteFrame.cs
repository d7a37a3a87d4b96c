/*
 * Packs a command frame into a byte array and rebuilds one from received bytes. Each frame is a
 * 17-byte header (order number, source order number, command type, return type, payload length)
 * followed by the payload. The constructor stamps each new frame from a static counter, and Parse
 * then overwrites that number with the one it received.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace NetConnect.Net
{
    public class ExecuteFrame
    {
        //命令长度
        public readonly static int EXECUTE_FRAME_CMD_LENGTH = 17;

        //命令计数器
        public static int m_nOrderIndex = 0;


        //tcp相关
        public TcpInfo m_tcpInfo;

        public int m_nOrderNo = 1;//执行命令的序号

        public int m_nOldOrderNo = 0;// 这条命令所对应的上一条命令(返回情况下的请求来源)

        public CmdExecuteType m_cmdType; //命令类型

        public ExecuteReturnType m_returnType;//命令返回类型

        public int m_nLength = 0;//数据长度

        public byte[] m_byData;//数据


        public ExecuteFrame(CmdExecuteType cmdType, int nOldOrderNo, ExecuteReturnType returnType, byte[] data)
        {
            m_cmdType = cmdType;
            // Takes the current counter value and increments it only after all fields are set, so
            // consecutive frames get 0, 1, 2 and so on.
            m_nOrderNo = m_nOrderIndex;
            m_nOldOrderNo = nOldOrderNo;
            m_returnType = returnType;
            m_byData = data;
            // A null payload counts as length 0, so GetByteData then writes only the header.
            m_nLength = data != null ? data.Length : 0;
            m_nOrderIndex++;
        }

        public ExecuteFrame(CmdExecuteType cmdType, ExecuteReturnType returnType, byte[] data)
            :this(cmdType, 0, returnType, data)
        {
        }


        public byte[] GetByteData()
        {
            //定义从那个位置开始copy
            int nPos = 0;
            // For a 3-byte payload this allocates 20 bytes, with the payload starting at offset
            // 17.
            byte[] byData = new byte[EXECUTE_FRAME_CMD_LENGTH + m_nLength];

            BitConverter.GetBytes(m_nOrderNo).CopyTo(byData, nPos);
            nPos += 4;

            BitConverter.GetBytes(m_nOldOrderNo).CopyTo(byData, nPos);
            nPos += 4;

            // Only one byte is written but the slot is 4 bytes wide; the other three stay zero,
            // and Parse reads the whole slot as an Int32.
            byData[nPos] = (byte)m_cmdType;
            nPos += 4;

            byData[nPos] = (byte)m_returnType;
            nPos += 1;

            BitConverter.GetBytes(m_nLength).CopyTo(byData, nPos);
            nPos += 4;

            if (m_nLength > 0)
            {
                Array.Copy(m_byData, 0, byData, nPos, m_nLength);
            }


            return byData;
        }


        public static ExecuteFrame Parse(byte[] byData)
        {
            if (byData.Length < EXECUTE_FRAME_CMD_LENGTH)
            {
                return null;
            }

            int nPos = 0;

            int nOrderNo = BitConverter.ToInt32(byData, nPos);
            nPos += 4;

            int nOldOrderNo = BitConverter.ToInt32(byData, nPos);
            nPos += 4;

            // Reads the 4-byte slot written by GetByteData and keeps only its low-order byte.
            CmdExecuteType type = (CmdExecuteType)((byte)BitConverter.ToInt32(byData, nPos));
            nPos += 4;

            ExecuteReturnType returnType = (ExecuteReturnType)(byData[nPos]);
            nPos += 1;

            //获取数据长度
            int nLength = BitConverter.ToInt32(byData, nPos);
            nPos += 4;

            // Rejects a negative length or one longer than the bytes left after the 17-byte
            // header; bytes beyond nLength are ignored.
            if (nLength < 0 || nLength > byData.Length - nPos)
            {
                return null;
            }

            byte[] data = new byte[nLength];
            if (nLength > 0)
            {
                Array.Copy(byData, nPos, data, 0, nLength);
            }

            // Building the frame advances the static counter like any new frame, so the received
            // order number is restored afterwards.
            ExecuteFrame frame = new ExecuteFrame(type, nOldOrderNo, returnType, data);
            frame.m_nOrderNo = nOrderNo;

            return frame;
        }
    }
}
