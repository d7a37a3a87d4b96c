/*
 * Wraps the native functions of a hardware key library so the program can find an attached key,
 * read and write its memory using read and write password pairs from Const, and run the key's own
 * calculation and string encryption. The search methods store the found device path in the static
 * m_strDevicePath, and the address-based read, write and calculation methods all use that stored
 * path. IsKeyExist() must therefore succeed before those methods are called, or they use whatever
 * path was stored last, which starts empty. InitKeyHID records the path of the key found at
 * startup, and MonitorKey later checks that the same path is still found. Failures come back as
 * false, "" or -1 rather than as exceptions.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Runtime.InteropServices;
using System.Windows.Forms;


namespace valvaLin.Reg
{
    #region 硬件密钥管理类
    public class DogCommon
    {
        #region Dll引入
        /// <summary>
        /// Native entry points. Every method below treats an int return of 0 as success and any
        /// other value as failure.
        /// </summary>
        [DllImport("SYUNEW3D.dll")]
        public static extern int FindPort(int start, StringBuilder OutKeyPath);
        [DllImport("SYUNEW3D.dll")]
        public static extern int NT_GetIDVersion(ref short version, string KeyPath);
        [DllImport("SYUNEW3D.dll")]
        public static extern int FindPort_2(int start, int in_data, int verf_data, StringBuilder OutKeyPath);
        [DllImport("SYUNEW3D.dll")]
        public static extern int GetID(ref int id_1, ref int id_2, string KeyPath);
        [DllImport("SYUNEW3D.dll")]
        public static extern int YReadEx(Byte[] OutData, Int16 Address, Int16 mylen, string HKey, string LKey, string KeyPath);
        [DllImport("SYUNEW3D.dll")]
        public static extern int YRead(ref Byte OutData, Int16 Address, string HKey, string LKey, string KeyPath);
        [DllImport("SYUNEW3D.dll")]
        public static extern int YWriteEx(Byte[] InData, Int16 Address, Int16 mylen, string HKey, string LKey, string KeyPath);
        [DllImport("SYUNEW3D.dll")]
        public static extern int YWrite(Byte InData, Int16 Address, string HKey, string LKey, string KeyPath);
        [DllImport("SYUNEW3D.dll")]
        public static extern int YReadString(StringBuilder outstring, Int16 Address, Int16 mylen, string HKey, string LKey, string KeyPath);
        [DllImport("SYUNEW3D.dll")]
        public static extern int YWriteString(string InString, Int16 Address, string HKey, string LKey, string KeyPath);
        [DllImport("SYUNEW3D.dll")]
        public static extern int sWriteEx(int in_data, ref int out_data, string KeyPath);
        [DllImport("SYUNEW3D.dll")]
        public static extern int sWrite_2Ex(int in_data, ref int out_data, string KeyPath);
        [DllImport("SYUNEW3D.dll")]
        public static extern int sRead(ref int in_data, string KeyPath);
        [DllImport("SYUNEW3D.dll")]
        public static extern int sWrite(int out_data, string KeyPath);
        [DllImport("SYUNEW3D.dll")]
        public static extern int sWrite_2(int out_data, string KeyPath);
        [DllImport("SYUNEW3D.dll")]
        public static extern int SetWritePassword(string W_HKey, string W_LKey, string new_HKey, string new_LKey, string KeyPath);
        [DllImport("SYUNEW3D.dll")]
        public static extern int SetReadPassword(string W_HKey, string W_LKey, string new_HKey, string new_LKey, string KeyPath);
        [DllImport("SYUNEW3D.dll")]
        public static extern int SetCal(string W_HKey, string W_LKey, string new_HKey, string new_LKey, string KeyPath);
        [DllImport("SYUNEW3D.dll")]
        public static extern int SetCal_2(string Key, string KeyPath);
        [DllImport("SYUNEW3D.dll")]
        public static extern int EncString(string InString, StringBuilder outstring, string KeyPath);
        [DllImport("SYUNEW3D.dll")]
        public static extern void DecString(string InString, StringBuilder outstring, string InKey);
        [DllImport("SYUNEW3D.dll")]
        public static extern int Cal(Byte[] InBuf, Byte[] OutBuf, string KeyPath);
        [DllImport("SYUNEW3D.dll")]
        public static extern int GetLen(string InString);
        [DllImport("Kernel32.dll")]
        public static extern int lstrlenA(string InString);
        #endregion

        #region 成员变量
        /// <summary>
        /// Holds the path from the last successful IsKeyExist call. A failed search leaves the
        /// earlier value in place, so later calls keep using the last key found.
        /// </summary>
        private static string m_strDevicePath = "";
        /// <summary>
        /// Holds the key path captured once by InitKeyHID. It stays null until then, and MonitorKey
        /// compares the current search result against it.
        /// </summary>
        public static string m_strInitHeyHID;
        #endregion

        #region 类操作
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void SetHLKey(string strHKey, string strLKey)
        {
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool FindKey(StringBuilder OutKeyPath)
        {
            // Searches from index 0 with the fixed data and check values shown. Only a key that
            // matches both values is reported, and its path is written into OutKeyPath.
            return DogCommon.FindPort_2(0, 55682536, 1591278228, OutKeyPath) == 0;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool IsKeyExist()
        {
            // Gives the native call a buffer with a capacity of 256 characters to write the path
            // into.
            StringBuilder strb = new StringBuilder("", 256);
            if (FindKey(strb))
            {
                m_strDevicePath = strb.ToString();
                return true;
            }
            return false;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool IsKeyExist(int nIndex)
        {
            StringBuilder sb = new StringBuilder("",256);
            if (FindPort(nIndex, sb) == 0)
            {
                m_strDevicePath = sb.ToString();
                return true;
            }
            return false;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static List<string> GetAllDevices()
        {
            List<string> lstDevice = new List<string>();
            // The index increases only after a successful FindPort, and the first failure ends the
            // scan. With keys at indexes 0 and 1 the list holds two paths, and with no key it is
            // empty. No key past the first failing index is ever reached.
            for (int i = 0; ; )
            {
                StringBuilder sb = new StringBuilder("", 256);
                if (FindPort(i, sb) != 0)
                {
                    break;
                }
                lstDevice.Add(sb.ToString());
                i++;
            }
            return lstDevice;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool WriteString(int nAddress, string strData)
        {
            // The address is cast to Int16, so values above 32767 wrap to negative numbers.
            int nResult = YWriteString(strData, (Int16)nAddress, Const.WriteHKey, Const.WriteLKey, m_strDevicePath);
            if (nResult != 0)
            {
                return false;
            }
            return true;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool WriteString(string strDevicePath, Int16 nAddress, string strData)
        {
            int nResult = YWriteString(strData, nAddress, Const.WriteHKey, Const.WriteLKey, strDevicePath);
            if (nResult != 0)
            {
                return false;
            }
            return true;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string ReadString(int nAddress, int nLen)
        {
            StringBuilder strb = default(StringBuilder);
            int nResult;
            strb = new StringBuilder("");
            // Setting Length fills the buffer with nLen '\0' characters, so the native read has
            // room for nLen characters. On failure the method returns "", not a partial read.
            strb.Length = nLen;
            nResult = YReadString(strb, (Int16)nAddress, (Int16)nLen, Const.ReadHKey, Const.ReadLKey, m_strDevicePath);
            if (nResult != 0)
            {
                return "";
            }
            return strb.ToString();
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string ReadKeyInfo(int nIndex, Int16 nAddress, Int16 nLen)
        {
            StringBuilder strb = default(StringBuilder), sb = default(StringBuilder);
            string strPath = null;
            int nResult = 0;
            strb = new StringBuilder("", 256);
            // Looks up the path by index for this one read and does not store it in
            // m_strDevicePath.
            if (FindPort(nIndex, strb) != 0)
            {
                return "";
            }
            strPath = strb.ToString();
            sb = new StringBuilder((int)nLen);
            sb.Length = nLen;
            nResult = DogCommon.YReadString(sb, nAddress, nLen, Const.ReadHKey, Const.ReadLKey, strPath);
            if (nResult != 0)
            {
                return "";
            }
            // Resetting Length after the call makes the result exactly nLen characters long. If
            // the buffer came back shorter it is padded with '\0', so a stored "ABC" read with
            // nLen 8 returns "ABC" followed by five '\0' characters.
            sb.Length = nLen;
            return sb.ToString();
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string ReadKeyInfo(Int16 nAddress, Int16 nLen,string keyPath)
        {
            StringBuilder sb = default(StringBuilder);
            int nResult;
            sb = new StringBuilder((int)nLen);
            sb.Length = nLen;
            // Reads from the given path, so no prior search is needed. Like the other ReadKeyInfo,
            // it returns exactly nLen characters or "".
            nResult = DogCommon.YReadString(sb, nAddress, nLen, Const.ReadHKey, Const.ReadLKey, keyPath);
            if (nResult == 0)
            {
                sb.Length = nLen;
                return sb.ToString();
            }
            return "";
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool WriteHex(Byte[] InData, int nAddress)
        {
            // Writes the whole array starting at nAddress. Both the address and the array length
            // are cast to Int16.
            int nResult = YWriteEx(InData, (Int16)nAddress, (Int16)InData.Length, Const.WriteHKey, Const.WriteLKey, m_strDevicePath);
            return nResult == 0;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static int CalcGeneral(int nData)
        {
            int nResult = 0, nCalcData = 0 ;
            // Passes nData to the key's calculation and returns the value the key computes.
            // Failure returns -1, which cannot be told apart from a real result of -1.
            nResult = sWriteEx(nData, ref nCalcData, m_strDevicePath);
            if (nResult == 0)
            {
                return nCalcData;
            }
            return -1;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string CalcGeneralEnc_2(string strData)
        {
            StringBuilder sbReturn = null;
            sbReturn = new StringBuilder();
            // Sets a 3000-character output buffer for the encrypted text before the native call
            // fills it.
            sbReturn.Length = 3000;
            ///先加密
            int nResult = EncString(strData, sbReturn, m_strDevicePath);
            if (nResult != 0)
            {
                return "";
            }
            return sbReturn.ToString();
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string GetServerMemory()
        {
            // Reads, at address 7, as many characters as Const.ServerMemory has and returns the
            // text only if it matches exactly. The result is therefore either Const.ServerMemory
            // or "". The read uses the path already stored by an earlier search.
            string sBuf = ReadString(7, Const.ServerMemory.Length);
            if (sBuf != Const.ServerMemory)
            {
                return "";
            }
            return sBuf;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string GetClientMemory()
        {
            string sBuf = null;
            // Unlike GetServerMemory, this refreshes m_strDevicePath with a new search before
            // reading. It returns "" at once if no key is found.
            if (!IsKeyExist())
            {
                return "";
            }
            sBuf = ReadString(7, Const.ServerMemory.Length);
            if (sBuf != Const.ServerMemory)
            {
                return "";
            }
            return sBuf;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool ReadHex(Byte[] OutData, int nAddress)
        {
            // Fills all of OutData, reading OutData.Length bytes from nAddress.
            return YReadEx(OutData, (Int16)nAddress, (Int16)OutData.Length, Const.ReadHKey, Const.ReadLKey, m_strDevicePath) == 0;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void InitKeyHID()
        {
            // After a non-empty path has been stored, later calls return at once, so the startup
            // path is captured only once.
            if (!string.IsNullOrEmpty(m_strInitHeyHID))
            {
                return;
            }
            StringBuilder sb = new StringBuilder("", 256);
            if (!FindKey(sb))
            {
                // Application.Exit does not return from this method. Execution goes on to store
                // whatever the buffer holds.
                Application.Exit();
            }
            m_strInitHeyHID = sb.ToString();
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool MonitorKey()
        {
            // Until InitKeyHID has stored a path, monitoring always reports true.
            if (string.IsNullOrEmpty(m_strInitHeyHID))
            {
                return true;
            }
            StringBuilder sb = new StringBuilder("", 256);
            if (FindKey(sb))
            {
                // Returns true only when a matching key is found at the same path seen at startup.
                // A key found at a different path, or no key at all, gives false.
                return sb.ToString() == m_strInitHeyHID;
            }
            return false;
        }
        #endregion
    }
    #endregion
}
