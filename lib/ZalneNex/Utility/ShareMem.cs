using System;
using System.IO;

namespace ZalneNex.Utility
{
    /// <summary>
    /// 进程间共享内存：以临时目录下的同名文件保存同一块数据，返回 0 为成功
    /// </summary>
    public class ShareMem
    {
        string m_strFile;
        int m_nSize;

        /// <summary>
        /// Returns 0 on success and 1 on any failure, which is logged. An existing larger file is
        /// neither shrunk nor cleared, so earlier data survives.
        /// </summary>
        public int Init(string strName, int nSize)
        {
            try
            {
                // Processes that pass the same strName and share the same temp directory open the
                // same file.
                m_strFile = Path.Combine(Path.GetTempPath(), strName + ".shm");
                m_nSize = nSize;
                using (FileStream fs = new FileStream(m_strFile, FileMode.OpenOrCreate, FileAccess.ReadWrite, FileShare.ReadWrite))
                {
                    if (fs.Length < nSize)
                        fs.SetLength(nSize);
                }
                return 0;
            }
            catch (Exception ex)
            {
                DlLog.Log(ex, strName);
                return 1;
            }
        }

        public int Read(ref byte[] bytData, int nStart, int nLength)
        {
            // Read and Write return 0 on success, 1 on an IOException and 2 for a range beyond
            // nSize. Init must have succeeded first.
            if (nStart + nLength > m_nSize)
                return 2;
            try
            {
                // FileShare.ReadWrite lets other processes keep the file open. There is no
                // locking, so overlapping writes can interleave.
                using (FileStream fs = new FileStream(m_strFile, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                {
                    fs.Position = nStart;
                    // Bytes land in bytData from index 0, so it must hold at least nLength bytes.
                    fs.Read(bytData, 0, nLength);
                }
                return 0;
            }
            catch (IOException)
            {
                return 1;
            }
        }

        public int Write(byte[] bytData, int nStart, int nLength)
        {
            if (nStart + nLength > m_nSize)
                return 2;
            try
            {
                using (FileStream fs = new FileStream(m_strFile, FileMode.Open, FileAccess.Write, FileShare.ReadWrite))
                {
                    fs.Position = nStart;
                    fs.Write(bytData, 0, nLength);
                }
                return 0;
            }
            catch (IOException)
            {
                return 1;
            }
        }
    }
}
