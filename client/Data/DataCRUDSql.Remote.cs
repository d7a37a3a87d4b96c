using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using NetConnect.Net;
using valvaLin.Data.Model;

namespace valvaLin.Data
{
    public partial class DataCRUDSql
    {
        /// <summary>
        /// 单据交服务器保存（cetSaveBill）：返回服务器的结果（单据ID），失败或超时为0
        /// </summary>
        public static int SaveBillRemote(BillInfoBase info)
        {
            MemoryStream ms = new MemoryStream();
            new BinaryFormatter().Serialize(ms, info);
            // The settled bill is sent as a BinaryFormatter byte stream, so the server must be
            // able to deserialize the same BillInfoBase types.
            object ret = Main.NetClient.SendExecuteRemoteCommand(CmdExecuteType.cetSaveBill, ExecuteReturnType.ReturnData, ms.ToArray());
            // Only a 4-byte server reply arrives as an int; a byte-array reply or a timeout both
            // give 0.
            return ret is int ? (int)ret : 0;
        }
    }
}
