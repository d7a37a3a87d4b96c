using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Reflection;
using valvaLin.Data.Model;
using ZalneNex.Db;

namespace valvaLin.Data
{
    /// <summary>
    /// 查询：基本资料的列表、单据、科目名称
    /// </summary>
    public partial class DataRetrieve
    {
        public static DataTable GetAccount(bool bUseVisible) { return DataCRUDSql.GetAccount(bUseVisible); }
        public static DataTable GetCustomer(bool bUseVisible) { return DataCRUDSql.GetCustomer(bUseVisible); }
        public static DataTable GetEmployee(bool bUseVisible) { return DataCRUDSql.GetEmployee(bUseVisible); }
        public static DataTable GetPayType(bool bUseVisible) { return DataCRUDSql.GetPayType(bUseVisible); }
        public static DataTable GetVoucher(bool bUseVisible) { return DataCRUDSql.GetVoucher(bUseVisible); }
        public static DataTable GetReason(bool bUseVisible) { return DataCRUDSql.GetReason(bUseVisible); }
        public static DataTable GetSubject(SubjectType stType, bool bUseVisible) { return DataCRUDSql.GetSubject(stType); }

        //审核（或取消审核）单据
        public static bool UpdateVerifyFlag(OperType opType, int nID, bool bVerify = true)
        {
            return DataCRUDSql.VerifyBill(opType, nID, bVerify);
        }

        //收支单（收入或支出表中）
        public static InOutInfo GetInOutInfo(int nID)
        {
            // The two tables must have matching column lists for union all to work. Only the first
            // row returned is read, so an ID present in both yields one bill.
            return GetBill<InOutInfo>("select * from 收入 where ID = @ID union all select * from 支出 where ID = @ID", nID);
        }

        //借款报账还款单
        public static BorrowInfo GetBorrowInfo(int nID)
        {
            return GetBill<BorrowInfo>("select * from 借款报账还款 where ID = @ID", nID);
        }

        /// <summary>
        /// 读出一张单据：同名的列填入同名的字段，没有该单据时为 null
        /// </summary>
        static T GetBill<T>(string strSql, int nID) where T : new()
        {
            DataTable dt = SqlConn.Instance.ExecuteForTable(strSql, new SqlParameter("@ID", nID));
            // A failed query or a missing ID returns default(T), which is null for class types
            // like InOutInfo.
            if (dt == null || dt.Rows.Count == 0)
                return default(T);
            T info = new T();
            // Only public fields are filled. Properties, such as CustomerInfo.Name, are skipped.
            foreach (FieldInfo fi in typeof(T).GetFields())
            {
                // Values that are not IConvertible, such as byte arrays, leave the field at its
                // default.
                if (dt.Columns.Contains(fi.Name) && dt.Rows[0][fi.Name] is IConvertible)
                    fi.SetValue(info, Convert.ChangeType(dt.Rows[0][fi.Name], fi.FieldType));
            }
            return info;
        }

        /// <summary>
        /// 科目ID串（逗号分隔）对应的科目名称，逗号分隔
        /// </summary>
        public static string GetSubjectName(string strIDs, SubjectType stType)
        {
            List<string> ids = new List<string>();
            foreach (string s in strIDs.Split(','))
            {
                int n;
                // Entries that are not integers are dropped, so only digits reach the SQL text.
                // For example, "3, x,5" becomes "3,5".
                if (int.TryParse(s.Trim(), out n))
                    ids.Add(n.ToString());
            }
            // An empty or all-invalid list returns "" without querying.
            if (ids.Count == 0)
                return "";
            List<string> names = new List<string>();
            // Names come back in database order, not strIDs order. A repeated ID gives one name.
            foreach (DataRow dr in SqlConn.Instance.ExecuteForTable("select Name from 科目 where ID in (" + string.Join(",", ids) + ")").Rows)
                names.Add(dr["Name"].ToString());
            return string.Join(",", names);
        }
    }
}
