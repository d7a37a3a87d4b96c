using DeviceIdentity;

namespace ZalneNex.Utility
{
    /// <summary>
    /// 本机信息
    /// </summary>
    public class Computer
    {
        /// <summary>
        /// 本机唯一编号（取第一个可读的硬件序列号），读不到时返回 strDefault
        /// </summary>
        public static string GetUniqueID(string strDefault)
        {
            // An empty result from PickSerialSource means no serial was read, so strDefault is
            // returned.
            string sn = "";
            HardwareSerialReader.PickSerialSource(ref sn);
            return sn == "" ? strDefault : sn;
        }
    }
}
