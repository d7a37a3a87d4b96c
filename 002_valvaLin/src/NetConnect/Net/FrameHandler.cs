/*
 * Splits received TCP bytes into frames laid out as a 0xFE header byte, one command-type byte, a
 * four-byte length read with BitConverter, the payload and a 0xFF tail. It also builds outgoing
 * frames of the same command types. ParseData(TcpInfo) copies the valid bytes out of the
 * connection's buffer and hands them to the array overload. That overload scans for frames,
 * decodes each one through HandleFrame and appends the accepted ones to the connection's frame
 * list. A trailing incomplete frame is moved back to the front of info.m_buffer, with
 * m_nDataLength set to its size, so it stays there for the next call.
 */
using System;
using System.Collections.Generic;
using System.Text;

using System.Net;
using System.Management;
using NetConnect.Net;
using ZalneNex.Utility;
using System.Reflection;

namespace NetConnect.Net
{
    /// <summary>
    /// 解析数据帧
    /// 注：一个数据帧只对应一条功能帧
    /// </summary>
    public class FrameHandler
    {
        /// <summary>
        /// 从流中截取数据帧
        /// </summary>
        public static void ParseData(TcpInfo info)
        {
            DlLog.Log(MethodInfo.GetCurrentMethod(), new string[] { "数据包", "以下为数据包" });
            DlLog.Log(MethodInfo.GetCurrentMethod(), new string[] { "数据包", "->" + info.m_nDataLength });

            // Only the first m_nDataLength bytes are valid, and the array overload treats its
            // whole array as data, so the bytes are trimmed to that length first.
            byte[] buffer = new byte[info.m_nDataLength];
            //把收到的数据确定长度以后放进newbuff里边。（去除溢出字节）
            Array.Copy(info.m_buffer, 0, buffer, 0, info.m_nDataLength);
            //解析得到的数据，outbuff中保存未解析过的不完整帧
            byte[] outbuff = ParseData(buffer, info.m_listFrame);
            
            //暂存未解析的残帧，留给下次再做连接
            if (outbuff != null)
            {
                // The remainder is never longer than the bytes just parsed, so it fits at the
                // front of m_buffer, and a partial frame's header lands at offset zero.
                Array.Copy(outbuff, info.m_buffer, outbuff.Length);
                info.m_nDataLength = outbuff.Length;
            }
            else
            {
                // Null means every byte was either consumed as a frame or dropped as noise, so the
                // buffer is logically emptied.
                info.m_nDataLength = 0;
            }

            DlLog.Log(MethodInfo.GetCurrentMethod(), new string[] { "数据包", "残帧->" + info.m_nDataLength });
        }

        /// <summary>
        /// 解析数据，得到帧列表
        /// </summary>
        protected static byte[] ParseData(byte[] data, System.Collections.Generic.List<NetFrame> list)
        {
            // 数据帧至少有7个字节，直接返回
            if (data.Length < 7) 
                return data;

            // lpos指向当前数据帧的帧头
            // pos为当前数据帧的读取位置
            int lpos = data.Length;
            // lpos starts at the end of the data, so that data with no header in it yields no
            // remainder.
            int pos = 0;

            // 帧类型
            CmdType type = CmdType.ctConnectClose;

            // 解析数据
            while (pos < data.Length)
            {
                // 帧头必须为FEH
                if (data[pos] != 0xfe)    
                {
                    // A byte outside any frame is dropped by moving lpos past it, so noise between
                    // frames is never kept as a remainder.
                    pos ++;
                    lpos = pos;
                    continue;
                }

                // 记录帧头坐标
                lpos = pos;
                pos ++;

                // 帧头之后的字节不足，等待下次接包
                if (pos + 5 > data.Length)
                    break;

                // 读取帧类型
                byte btType = data[pos];
                // An unknown type means this 0xFE was not a real header. Scanning resumes after
                // the type byte, with lpos left on this 0xFE until a later non-header byte moves
                // it.
                if (!Enum.IsDefined(typeof(CmdType), btType))
                {
                    pos ++;
                    continue;
                }
                type = (CmdType)btType;
                pos ++;

                // 读取帧长度
                int nLength = BitConverter.ToInt32(data, pos);
                // The payload starts right after the length field, six bytes past the header.
                pos += 4;

                // 长度为负则不是有效帧
                if (nLength < 0)
                {
                    // pos already stands past the length field, so those bytes are skipped as
                    // noise.
                    continue;
                }

                //如果长度越界则说明数据帧不完整，直接跳出解析循环等待下次接包
                if (nLength > data.Length - pos - 1) 
                    break;

                // 判断帧尾必须是FF
                if (data[pos + nLength] != 0xff) 
                { 
                    // A missing tail rejects this candidate. Scanning restarts one byte into the
                    // supposed payload, so a 0xFE inside it can still be found as a header.
                    pos ++; 
                    continue; 
                }

                // 读取帧内容
                NetFrame nf = new NetFrame();
                nf.m_cmdType = type;
                nf.m_byData = new byte[nLength];
                Array.Copy(data, pos, nf.m_byData, 0, nLength);

                // A frame that HandleFrame rejects is still consumed: it is skipped, not kept as a
                // remainder.
                if (HandleFrame(nf))
                    list.Add(nf);

                // 继续解析下一帧数据
                pos ++;
                // Example on a little-endian machine: FE, t, 03 00 00 00, 'a' 'b' 'c', FF is ten
                // bytes. The payload starts at 6, the tail sits at 6+3=9, and pos becomes 7+3=10,
                // the array end, so lpos equals the length and null is returned.
                pos += nLength;

                lpos = pos;
            }

            // 有残留的数据帧，把残留的部分保存 
            if (lpos < data.Length)            
            {
                // 把残留的数据复制到一个新的数组里
                byte[] outbuff = new byte[data.Length - lpos];
                // Example: if only the first 8 of those ten bytes have arrived, 3 > 8-6-1, so the
                // loop breaks with lpos at 0 and all 8 bytes are returned.
                Array.Copy(data, lpos, outbuff, 0, outbuff.Length);
                return outbuff;
            }

            // 没有残留的数据帧，则返回空
            return null;
        }
        
        /// <summary>
        /// 处理帧数据
        /// </summary>
        public static bool HandleFrame(NetFrame nf)
        {
            if (nf != null)
            {
                CmdType baCmdType = nf.m_cmdType;

                switch (baCmdType)
                {
                    case CmdType.ctConnectString:
                    case CmdType.ctConnectMac:
                    case CmdType.ctConnectLogin:
                    case CmdType.ctConnectLimit:
                    case CmdType.ctConnectPermit:
                    case CmdType.ctConnectDbOk:
                        {
                            // These types carry text, decoded from the payload as UTF-8 into
                            // m_strData. The types in the next group keep only their raw bytes.
                            nf.m_strData = Encoding.UTF8.GetString(nf.m_byData);
                            break;
                        }
                    case CmdType.ctHeartbeat:
                    case CmdType.ctConnectClose:
                    case CmdType.ctExecuteRemote:
                    case CmdType.ctExecuteReturn:
                        {
                            break;
                        }
                    default:
                        {
                            // Any other type is rejected, so ParseData drops the frame.
                            return false;
                        }
                }

                DlLog.Log(MethodInfo.GetCurrentMethod(), new string[] { "消息数据", "->命令类型" + nf.m_cmdType });
                DlLog.Log(MethodInfo.GetCurrentMethod(), new string[] { "消息数据", "->" + nf.m_strData });
                return true;
            }
            // A null frame is rejected as well.
            return false;
        }

        /// <summary>
        /// 获取数据帧
        /// </summary>
        public static NetFrame GetConnectFrame(CmdType cmdType, params object[] args)
        {
            // Builds an outgoing frame. args[0] must be a byte[] for the execute types and a
            // string for the text types, while ctConnectMac uses it as the local IP to look up.
            NetFrame nf = new NetFrame();
            switch (cmdType)
            {
                case CmdType.ctExecuteRemote:
                case CmdType.ctExecuteReturn:
                    {
                        //远程执行和返回
                        nf.m_byData = (byte[])args[0];
                        break;
                    }
                case CmdType.ctConnectMac:
                    //获取mac
                    string mac = GetMACAddress(args[0] as string);
                    mac = mac.Replace("-", "");
                    string pid = GetProcessID();
                    // Example payload: "<mac without hyphens>|1234", split on "|" by NetServer.
                    nf.m_strData = String.Format("{0}|{1}", mac, pid);
                    break;
                case CmdType.ctHeartbeat:
                case CmdType.ctConnectClose:
                case CmdType.ctConnectPermit:  //连接许可
                    break;

                case CmdType.ctConnectDbOk:
                case CmdType.ctConnectString: //连接字符串
                case CmdType.ctConnectLogin: //登录标记
                case CmdType.ctConnectLimit: //登录限制
                    nf.m_strData = args[0] as string;
                    break;
                default:
                    break;
            }

            if (nf != null)
            {
                nf.m_cmdType = cmdType;
                // A frame given no byte payload gets the UTF-8 encoding of m_strData, and
                // m_nLength is set to the payload size in bytes.
                if (nf.m_byData == null)
                    nf.m_byData = Encoding.UTF8.GetBytes(nf.m_strData);
                nf.m_nLength = nf.m_byData.Length;
            }

            return nf;
        }

        /// <summary> 
        /// 获取客户端的MAC地址 
        /// </summary> 
        /// <param name="strIP">通过IP得到MAC</param> 
        /// <returns></returns> 
        public static string GetMACAddress(string strIP)
        {
            string macAddress = "";
            string[] addAray;
            System.Management.ManagementClass mc;
            System.Management.ManagementObjectCollection moc;
            // Queries WMI for network adapter configurations. Where WMI throws
            // NotImplementedException, the empty string is returned.
            try { mc = new System.Management.ManagementClass("Win32_NetworkAdapterConfiguration"); moc = mc.GetInstances(); }
            catch (NotImplementedException) { return macAddress; } // Mono 无 WMI：MAC 为空
            foreach (System.Management.ManagementObject mo in moc)
            {
                addAray = null;
                // Only IP-enabled adapters count. Each one's MAC is stored before its addresses
                // are checked, so if none lists strIP the last IP-enabled adapter's MAC is
                // returned, or the empty string if there is none.
                if ((bool)mo["IPEnabled"] == true)
                {
                    macAddress = mo["MacAddress"].ToString();
                    addAray =(string[]) mo["IPAddress"];
                    mo.Dispose();
                    foreach (string x in addAray)
                    {
                        if (x == strIP)
                        {
                            return macAddress;
                        }
                    }
                }                    
            }
            return macAddress;
        }

        /// <summary>
        /// 获取进程ID
        /// </summary>
        /// <returns></returns>
        public static string GetProcessID()
        {
            // The current process ID in decimal, used as the second field of the ctConnectMac
            // payload.
            return System.Diagnostics.Process.GetCurrentProcess().Id.ToString();
        }
    }
}
