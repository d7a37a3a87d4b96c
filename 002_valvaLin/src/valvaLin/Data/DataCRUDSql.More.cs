using System.Collections.Generic;
using System.Data.SqlClient;
using valvaLin.Data.Model;

namespace valvaLin.Data
{
    /// <summary>
    /// 其他分部调用而未见定义的成员
    /// </summary>
    public partial class DataCRUDSql
    {
        //单据日期的文本格式
        public const string DateTimeFormat = "yyyy-MM-dd HH:mm:ss";

        //程序隐藏的文本（SQL、参数名…），由其运行库按编号取出
        internal static string GetResourceText(int id)
        {
            return Helpers.ItemLookup.GetString(id);
        }

        internal static int SaveOtherInDirect(object info)
        {
            return SaveOtherInOutIn((InOutInfo)info);
        }

        internal static int SaveOtherOutDirect(object info)
        {
            return SaveOtherInOutOut((InOutInfo)info);
        }

        internal static int SaveTransferDirect(object info)
        {
            return SaveTransfer((TransferInfo)info);
        }

        /// <summary>
        /// 单据保存后：保存附件（附件未改时直接成功）
        /// </summary>
        static bool AfterSaveBill(BillInfoBase info)
        {
            return SaveCertificateData(info);
        }

        /// <summary>
        /// 新增基本信息，返回新ID
        /// </summary>
        static int SaveNewInfo(BasicCommonInfo info)
        {
            return SaveBasic(info);
        }

        static List<SqlParameter> BuildBasicParameters(BasicCommonInfo info)
        {
            // A new ID is written back into info, so the caller sees it after the parameters are
            // built.
            if (info.ID <= 0)
                info.ID = CreateNewID(info.Table);
            List<SqlParameter> paraList = new List<SqlParameter>();
            paraList.Add(new SqlParameter("@ID", info.ID));
            paraList.Add(new SqlParameter("@Name", info.Name));
            paraList.Add(new SqlParameter("@JP", info.JP));
            paraList.Add(new SqlParameter("@Memo", info.Memo));
            paraList.Add(new SqlParameter("@Visible", info.Visible));
            return paraList;
        }

        //update 语句的 SET 部分：[列] = @列, ...
        static string BuildUpdateFields(List<SqlParameter> lstPara)
        {
            List<string> fields = new List<string>();
            foreach (SqlParameter p in lstPara)
                fields.Add(string.Format("[{0}] = @{0}", p.ParameterName.TrimStart('@')));
            return string.Join(", ", fields);
        }

        //数据库服务器的当前时间
        public static System.DateTime GetDBCurrentTime()
        {
            // Uses the database server's clock, not the client's.
            return System.Convert.ToDateTime(Instance.ExecuteScalar("select getdate()", new SqlParameter[0]));
        }

        /// <summary>
        /// 审核（nState 非0）或取消审核表格行所指的单据
        /// </summary>
        public static bool Verify(System.Data.DataRow dr, int nState, string strXml, string strFinder, System.DateTime dtVerify)
        {
            // Only 操作类型 and ID are read from the row. Convert throws if either is DBNull. A
            // nonzero nState verifies and 0 cancels.
            return VerifyBill((OperType)System.Convert.ToInt32(dr["操作类型"]), System.Convert.ToInt32(dr["ID"]), nState != 0);
        }
    }
}
