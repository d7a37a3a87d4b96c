/*
 * Produces one hardware serial string for the machine by trying several sources in a fixed order
 * and reporting which one answered. PickSerialSource drives the sequence: the processor id from
 * WMI, then the first physical disk's serial read directly through DeviceIoControl by the nested
 * DiskInterop class, then the WMI disk serial, a network adapter MAC address, the baseboard
 * serial, and the WMI disk serial again. Each reader that PickSerialSource calls catches every
 * exception and returns an empty string, so emptiness is the only failure signal the caller tests.
 * No state is shared between calls, and each query opens its own WMI class or device handle.
 */
using System;
using System.Text;
using System.Management;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;


namespace DeviceIdentity
{
    class HardwareSerialReader
    {
        /// <summary>
        /// Fills sn with the first non-empty value and returns a source code from 0 to 5. For
        /// example, if the CPU query returns "" and the direct disk read returns "ABC123", sn
        /// becomes "ABC123" and the method returns 1.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int PickSerialSource(ref string sn)
        {
            // Zero is returned in three cases: the CPU id succeeded, a disk serial matched the
            // looked-up string, or every source came back empty. Callers must inspect sn to tell
            // these cases apart.
            int PD_ID = 0;
            //先获取CPU的id
            sn = QueryWmiClassValue();
            if (sn != "")
            {
                return PD_ID;
            }
            //再读取第一块物理硬盘的序列号
            sn = ReadFirstDiskSerial();
            if (sn != "")
            {
                // When the disk serial equals the string from LookupString(246076), sn keeps that
                // value but the code stays 0 instead of 1.
                if (sn != LookupString(246076))
                {
                    PD_ID = 1;
                }
                return PD_ID;
            }
            sn = QueryWmiListValue();
            if (sn != "")
            {
                // Same comparison as for the direct disk read. A matching WMI disk serial is
                // returned with code 0 rather than 2.
                if (sn != LookupString(246076))
                {
                    PD_ID = 2;
                }
                return PD_ID;
            }
            sn = QueryWmiTertiaryValue();
            if (sn != "")
            {
                PD_ID = 3;
                return PD_ID;
            }
            sn = QueryWmiSecondaryValue();
            if (sn != "")
            {
                PD_ID = 4;
                return PD_ID;
            }
            // The last fallback reads the SerialNumber property of the first Win32_DiskDrive
            // instance, the same property QueryWmiListValue reads, but it reports code 5.
            sn = QueryWmiPropertyValue();
            if (sn != "")
            {
                PD_ID = 5;
            }
            // If all six sources are empty, sn is "" and the result is 0.
            return PD_ID;
        }
        //获取cpu的ID
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string QueryWmiClassValue()
        {
            // Only the first Win32_Processor instance is read. If there are no instances, the
            // result is "". If ProcessorId is null, ToString throws and the catch turns that into
            // "".
            string strCpuID = null;
            ManagementClass mclsCpu = null;
            ManagementObjectCollection mocCpu = null;
            try
            {
                strCpuID = "";
                mclsCpu = new ManagementClass("Win32_Processor");
                mocCpu = mclsCpu.GetInstances();
                foreach (ManagementObject mo in mocCpu)
                {
                    strCpuID = mo.Properties["ProcessorId"].Value.ToString();

                    break;
                }
                // Clearing these locals only drops the references. The enumeration has already
                // finished at this point.
                mocCpu = null;
                mclsCpu = null;
            }
            catch
            {
                return "";
            }

            return strCpuID.Trim();
        }
        /// <summary>
        /// Scans disk drives for the first one whose Status is "OK" and returns its serial
        /// untrimmed. Convert.ToString turns a missing Status into "", which fails the test. A null
        /// SerialNumber on the chosen drive throws inside the try, so the result is "".
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string QueryWmiIndexedValue()
        {
            ManagementClass mc = null;
            ManagementObjectCollection moc = null;
            string strHardDiskVolumeNumber = null;
            try
            {
                strHardDiskVolumeNumber = "";
                mc = new ManagementClass("Win32_DiskDrive");
                moc = mc.GetInstances();
                foreach (ManagementObject mo in moc)
                {
                    if (Convert.ToString(mo["Status"]) == "OK")
                    {
                        strHardDiskVolumeNumber = mo["SerialNumber"].ToString();
                        break;
                    }
                }
                mc = null;
                moc = null;
            }
            catch
            {
                return "";
            }

            return strHardDiskVolumeNumber;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string QueryWmiPropertyValue()
        {
            string strHardDiskModel = null;
            ManagementClass mc = null;
            ManagementObjectCollection moc = null;
            try
            {
                strHardDiskModel = "";
                mc = new ManagementClass("Win32_DiskDrive");
                moc = mc.GetInstances();
                foreach (ManagementObject mo in moc)
                {
                    // The loop breaks after the first instance either way, so only the first
                    // enumerated disk drive is considered. If that drive's serial is null, the
                    // result stays "".
                    if (mo.Properties["SerialNumber"].Value != null)
                    {
                        strHardDiskModel = mo.Properties["SerialNumber"].Value.ToString();
                        break;
                    }
                    break;
                }
                mc = null;
                moc = null;
            }
            catch
            {
                return "";
            }

            return strHardDiskModel.Trim();

        }
        /// <summary>
        /// Uses the same first-instance pattern on Win32_BaseBoard. A null serial on the first
        /// board instance gives "", not a search of later instances.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string QueryWmiSecondaryValue()//获取机器主板序列号
        {
            ManagementClass mc = null;
            ManagementObjectCollection moc = null;
            string strHardDiskVolumeNumber = null;
            try
            {
                mc = new ManagementClass("Win32_BaseBoard");
                moc = mc.GetInstances();
                // The result is set only after GetInstances succeeds. An exception from the lines
                // above returns through the catch before this assignment is ever reached.
                strHardDiskVolumeNumber = "";
                foreach (ManagementObject mo in moc)
                {
                    if (mo.Properties["SerialNumber"].Value != null)
                    {
                        strHardDiskVolumeNumber = mo.Properties["SerialNumber"].Value.ToString();
                        break;
                    }
                    break;
                }
            }
            catch
            {
                return "";
            }
            return strHardDiskVolumeNumber.Trim();

        }
        /// <summary>
        /// Always reads physical drive 0. The NotSupportedException thrown on non-NT platforms, and
        /// any interop failure, both become "" here.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string ReadFirstDiskSerial()
        {
            string serialNumber;
            try
            {
                serialNumber = DiskInterop.ReadDiskSerial(0);
                return serialNumber;
            }
            catch
            {
                return "";
            }
        }
        /// <summary>
        /// Only the first Win32_NetworkAdapterConfiguration instance is examined. If it has no
        /// MacAddress, the result is "" even when later configurations have one.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string QueryWmiTertiaryValue()
        {
            ManagementClass mc = null;
            ManagementObjectCollection moc = null;
            string strMacAdress = null;
            try
            {
                mc = new ManagementClass("Win32_NetworkAdapterConfiguration");
                moc = mc.GetInstances();
                strMacAdress = "";
                foreach (ManagementObject mo in moc)
                {
                    if (mo.Properties["MacAddress"].Value != null)
                    {
                        strMacAdress = mo.Properties["MacAddress"].Value.ToString();
                        break;
                    }
                    break;
                }
                mc = null;
                moc = null;
            }
            catch
            {
                return "";
            }

            return strMacAdress.Trim();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string QueryWmiListValue()
        {
            ManagementClass mc = null;
            ManagementObjectCollection moc = null;
            string strMacAdress = null;
            try
            {
                mc = new ManagementClass("Win32_DiskDrive");
                moc = mc.GetInstances();
                strMacAdress = "";
                foreach (ManagementObject mo in moc)
                {
                    if (mo.Properties["SerialNumber"].Value != null)
                    {
                        strMacAdress = mo.Properties["SerialNumber"].Value.ToString();
                        break;
                    }
                    break;
                }
                mc = null;
                moc = null;
            }
            catch
            {
                return "";
            }

            return strMacAdress.Trim();
        }

        /// <summary>
        /// Returns the string that another class yields for the numeric id. PickSerialSource uses
        /// it only as a value to compare disk serials against.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string LookupString(int id)
        {
            return (string)KcUjIc7kNQxXD7JcRF.JHAcBSbod2iKQPvPY0.wXVX2l3Nv0F(id);
        }

        #region devIo
        /// <summary>
        /// 读取硬盘
        /// </summary>
        public class DiskInterop
        {
            internal struct DriveIdentityHeader
            {
                public uint Version;
                [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 8)]
                public string Signature;
                public uint Length;
                public uint Checksum;
                public uint Offset;
                public uint Count;
            }

            internal struct IdentifyDeviceData
            {
                public ushort GeneralConfig;
                public ushort Cylinders;
                public ushort Reserved1;
                public ushort Heads;
                public ushort BytesPerTrack;
                public ushort BytesPerSector;
                public ushort SectorsPerTrack;
                [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
                public ushort[] VendorUnique;
                [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
                public string SerialNumber;
                public ushort BufferType;
                public ushort BufferSize;
                public ushort EccBytes;
                [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 8)]
                public string FirmwareRevision;
                [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 40)]
                public string ModelNumber;
                public ushort MultiSectorCount;
                public ushort DoubleWordIo;
                public ushort Capabilities;
                public ushort Timing;
                public ushort Validity;
                public ushort CurrentCylinders;
                public ushort CurrentHeads;
                public ushort CurrentSectorsPerTrack;
                public ushort CurrentCapacityLow;
                public ushort CurrentCapacityHigh;
                public uint TotalSectors;
                public ushort MultiWordDma;
                public uint AddressableSectors;
                public ushort PioMode;
                public ushort DmaMode;
                [MarshalAs(UnmanagedType.ByValArray, SizeConst = 128)]
                public byte[] Reserved3;
            }

            /// <summary>
            /// Input block for the identify request. Structs marshal their fields in declared
            /// order, so the field order and the SizeConst values determine the size that
            /// Marshal.SizeOf reports to DeviceIoControl.
            /// </summary>
            internal struct AtaPassThroughRequest
            {
                public uint BufferLength;
                public TaskFileRegisters TaskFile;
                public byte Command;
                [MarshalAs(UnmanagedType.ByValArray, SizeConst = 3)]
                public byte[] Reserved;
                [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
                public uint[] DataBuffer;
                public byte Status;
            }

            /// <summary>
            /// Receives the output of the version query. Its fourth byte, DriveHead, is read by
            /// ReadDiskSerial as a bit map of the attached drives.
            /// </summary>
            internal struct AtaRegisterSet
            {
                public byte Feature;
                public byte SectorCount;
                public byte CylinderLow;
                public byte DriveHead;
                public uint DataLength;
                [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
                public uint[] ReservedRegisters;
            }

            /// <summary>
            /// Output block for the identify request. A 4-byte Size field and the 12-byte
            /// TaskFileHeader come before Buffer, so Buffer[0] is the first byte of the returned
            /// identify data.
            /// </summary>
            internal struct AtaCommandBuffer
            {
                public uint Size;
                public TaskFileHeader Header;
                [MarshalAs(UnmanagedType.ByValArray, SizeConst = 513)]
                public byte[] Buffer;
            }

            /// <summary>
            /// Takes up 12 bytes: two status bytes, two reserved bytes and two reserved 32-bit
            /// words. Changing any size here moves the offset of Buffer in AtaCommandBuffer.
            /// </summary>
            internal struct TaskFileHeader
            {
                public byte ErrorCode;
                public byte StatusCode;
                [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
                public byte[] ReservedBytes;
                [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
                public uint[] ReservedWords;
            }

            internal struct TaskFileRegisters
            {
                public byte Features;
                public byte SectorCount;
                public byte SectorNumber;
                public byte CylinderLow;
                public byte CylinderHigh;
                public byte DriveHeadFlags;
                public byte Command;
                public byte Reserved;
            }

            /// <summary>
            /// The handle is declared as a 32-bit unsigned value, so failure is detected by
            /// comparing it with UInt32.MaxValue.
            /// </summary>
            [DllImport("kernel32.dll", EntryPoint = "CreateFile")]
            private static extern UInt32 MyCreateFile(string lpFilename,
                   uint dwDesiredAccess,
                   uint dwShareMode,
                   Int32 lpSecurityAttributes,
                   uint dwCreationDisposition,
                   UInt32 dwFlagsAndAttributes,
                   Int32 hTemplateFile
                   );
            /// <summary>
            /// This overload sends no input and fills an AtaRegisterSet. It is used for the version
            /// query.
            /// </summary>
            [DllImport("kernel32.dll", EntryPoint = "DeviceIoControl")]
            private static extern int MyDeviceIoControl(UInt32 hDevice, uint dwIoControlCode,
                int lpInBuffer, int nInBufferSize,
                ref AtaRegisterSet lpOutBuffer, int nOutBufferSize,
                ref uint lpBytesReturned,
                int lpOverlapped);

            /// <summary>
            /// This overload sends an AtaPassThroughRequest and fills an AtaCommandBuffer. It is
            /// used for the identify command.
            /// </summary>
            [DllImport("kernel32.dll", EntryPoint = "DeviceIoControl")]
            private static extern int MyDeviceIoControl(UInt32 hDevice, uint dwIoControlCode,
                ref AtaPassThroughRequest lpInBuffer, int nInBufferSize, //SENDCMDINPARAMS
                ref AtaCommandBuffer lpOutBuffer, int nOutBufferSize,
                ref uint lpBytesReturned,
                int lpOverlapped);

            [DllImport("kernel32.dll", EntryPoint = "CloseHandle")]
            private static extern int MyCloseHandle(UInt32 hObject);


            [MethodImpl(MethodImplOptions.NoInlining)]
            public static string ReadDiskSerial(byte drivenumber)
            {
                // Non-NT platforms throw instead of returning "". ReadFirstDiskSerial catches the
                // exception.
                OperatingSystem os = Environment.OSVersion;

                if (os.Platform != System.PlatformID.Win32NT)
                    throw new NotSupportedException("Not supported");

                // For example, drive number 0 produces the device path \\.\PHYSICALDRIVE0.
                string physicalDriveName = "\\\\.\\PHYSICALDRIVE" + drivenumber;
                const uint GENERIC_READ = 0x80000000;
                const uint GENERIC_WRITE = 0x40000000;
                // Both share flags are requested so the open can succeed while other handles to
                // the drive exist.
                const uint FILE_SHARE_READ = 0x00000001;
                const uint FILE_SHARE_WRITE = 0x00000002;
                const uint OPEN_EXISTING = 3;

                UInt32 pDeviceHandle = MyCreateFile(
                    physicalDriveName,
                    GENERIC_READ | GENERIC_WRITE, //win7必须得读写权限
                    FILE_SHARE_READ | FILE_SHARE_WRITE, 0, OPEN_EXISTING,
                    0,
                    0
                    );
                // If the drive cannot be opened, "" is returned before any handle has to be
                // closed.
                if (pDeviceHandle == UInt32.MaxValue)
                {
                    return "";
                }

                const int DFP_GET_VERSION = 0x00074080;
                AtaRegisterSet version = new AtaRegisterSet();

                uint dw0 = 0;

                const uint IDENTIFY_BUFFER_SIZE = 512;

                const byte IDE_ATAPI_IDENTIFY = 0xA1;
                const byte IDE_ATA_IDENTIFY = 0xEC;

                // DriveHead is a byte, so the test only rejects a map of 0, which means no drive
                // was reported. The handle is closed on this path before returning.
                if (MyDeviceIoControl(pDeviceHandle, DFP_GET_VERSION, 0, 0, ref version, Marshal.SizeOf(version), ref dw0, 0) == 0
                    || version.DriveHead <= 0)
                {
                    MyCloseHandle(pDeviceHandle);
                    return "";
                }

                byte identifyCommand;
                // Shifts the map right by the drive number and tests bit 4 to choose ATAPI or ATA
                // identify. For drive 0, a map of 0x11 gives 0x10, so 0xA1 is used. A map of 0x01
                // gives 0, so 0xEC is used.
                if (((version.DriveHead >> drivenumber) & 0x10) != 0)
                {
                    identifyCommand = IDE_ATAPI_IDENTIFY;
                }
                else
                {
                    identifyCommand = IDE_ATA_IDENTIFY;
                }

                AtaPassThroughRequest ocp = new AtaPassThroughRequest();
                AtaCommandBuffer op = new AtaCommandBuffer();

                ocp.BufferLength = IDENTIFY_BUFFER_SIZE;
                ocp.TaskFile.Features = 0;
                ocp.TaskFile.SectorCount = 0x01;
                ocp.TaskFile.CylinderLow = 0;
                ocp.TaskFile.CylinderHigh = 0;
                // Bit 4 selects the device from the low bit of the drive number. Drive 0 gives
                // 0xA0 and drive 1 gives 0xB0.
                ocp.TaskFile.DriveHeadFlags = (byte)(0xA0 | ((drivenumber & 1) << 4));
                ocp.TaskFile.Command = identifyCommand;
                // This Command field carries the drive number, separate from TaskFile.Command,
                // which holds the identify opcode.
                ocp.Command = drivenumber;

                // The dw0 variable is reused from the version query to receive the byte count. On
                // failure the handle is closed before returning "".
                if (MyDeviceIoControl(pDeviceHandle, 508040, ref ocp, Marshal.SizeOf(ocp), ref op, Marshal.SizeOf(op), ref dw0, 0) == 0)
                {
                    MyCloseHandle(pDeviceHandle);
                    return "";
                }

                var serialNumber = new StringBuilder();
                // Bytes 20 to 39 of the identify data hold the 20-character serial, with each pair
                // of characters stored swapped. Each of the ten passes appends the high byte
                // first, so the stored bytes 'B','A' become "AB". Trim removes the space padding.
                for (int left = 20; left < 40; left = left + 2)
                {
                    byte low = op.Buffer[left];
                    byte high = op.Buffer[left + 1];
                    serialNumber = serialNumber.Append((char)high).Append((char)low);
                }

                // Every path after a successful open closes the handle exactly once, and this is
                // the success path.
                MyCloseHandle(pDeviceHandle);

                return serialNumber.ToString().Trim();
            }
        }

        #endregion
    }

}
