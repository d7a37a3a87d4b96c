/*
 * Keeps a per-process count in a named shared memory block, so that each process can publish its
 * own count and any process can read the total. The block is 10240 bytes, split into 1280 slots of
 * 8 bytes: a process id followed by its count. Write claims one slot for the current process and
 * rewrites only that slot. Read adds up the counts of the slots whose process is still running.
 */
using System;
using System.Diagnostics;
using System.Text;
using ZalneNex;

namespace NetConnect.Net
{
    public class NetCounter
    {
        ZalneNex.Utility.ShareMem m_mapFile;

        int m_nSeverPW;
        int m_nWritePos;
        int m_nSharedMemSize;

        /// <summary>
        /// True until the block is opened and this process's id is stored, and true again after
        /// Write(-1) clears it. While it is true, Read and Write return -1.
        /// </summary>
        public bool IsError => m_nSeverPW <= 0;

        static private NetCounter _Instance;
        public static NetCounter Instance
        {
            get
            {
                if (_Instance == null)
                {
                    _Instance = new NetCounter();
                    _Instance.InitMutex();
                }

                return _Instance;
            }
        }

        private NetCounter()
        {
            m_mapFile = new ZalneNex.Utility.ShareMem();

            m_nWritePos = -1;
            m_nSharedMemSize = 10240;   // 0x 2800
        }

        private bool InitMutex()
        {
            // A result of 0 counts as success. On failure the id stays 0 and the open is not
            // retried, so the singleton stays in error.
            if (m_mapFile.Init(Const.SHARED_MEM, m_nSharedMemSize) == 0)
                m_nSeverPW = Process.GetCurrentProcess().Id;

            return m_nSeverPW > 0;
        }

        private static Process GetProcess(int nPid)
        {
            try
            {
                // This throws ArgumentException when no process has that id, so null marks a slot
                // left by a process that has ended.
                return Process.GetProcessById(nPid);
            }
            catch (ArgumentException)
            {
                return null;
            }
        }

        public int Read()
        {
            if (IsError)
                return -1;

            int nRetCnt = -1;

            byte[] bufIn = new byte[m_nSharedMemSize];

            int nRead = m_mapFile.Read(ref bufIn, 0, m_nSharedMemSize);
            if (nRead != 0)
                return nRetCnt;

            nRetCnt = 0;

            int nData = 0;

            Process proc = null;
            int nPid = 0;

            for (int nIndex = 0; nIndex < m_nSharedMemSize; nIndex += 8)
            {
                nPid = BitConverter.ToInt32(bufIn, nIndex);
                if (nPid == 0)
                    continue;

                proc = GetProcess(nPid);
                if (proc == null)
                    continue;

                nData = BitConverter.ToInt32(bufIn, nIndex + 4);

                // A negative count is added as 100. For example, slots (running pid, 3) and
                // (running pid, -1) give 3 + 100 = 103.
                if (nData < 0)
                    nData = 100;

                nRetCnt = nRetCnt + nData;
            }
            return nRetCnt;
        }

        public int Write(int nCnt)
        {
            if (IsError)
                return -1;

            byte[] bufOut = new byte[m_nSharedMemSize];

            // The slot is chosen once and kept: the first slot whose pid is 0 or names no running
            // process. The block is read only for that choice.
            if (m_nWritePos == -1)
            {
                int nRead = m_mapFile.Read(ref bufOut, 0, m_nSharedMemSize);
                int nIndex = 0;

                // If the read fails, the scan is skipped and slot 0 is used.
                if (nRead == 0)
                {
                    for (; nIndex < m_nSharedMemSize; nIndex += 8)
                    {
                        int nPid = BitConverter.ToInt32(bufOut, nIndex);

                        if (nPid == 0)
                            break;

                        Process proc = GetProcess(nPid);
                        if (proc == null)
                            break;
                    }
                }

                m_nWritePos = nIndex;
            }

            // A count of -1 frees the slot by writing pid 0 and count 0, so Read skips it and
            // Write in any process may claim it.
            if (nCnt == -1)
            {
                m_nSeverPW = 0;
                nCnt = 0;
            }

            // Only this process's own 8-byte slot is written back, so another process's slot
            // written since the read above is kept.
            Array.Copy(BitConverter.GetBytes(m_nSeverPW), 0, bufOut, 0, 4);
            Array.Copy(BitConverter.GetBytes(nCnt), 0, bufOut, 4, 4);

            m_mapFile.Write(bufOut, m_nWritePos, 8);

            return 0;
        }
    }
}
