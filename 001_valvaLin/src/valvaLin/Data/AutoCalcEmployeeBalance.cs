using System.Data.SqlClient;

namespace valvaLin.Data
{
    // 借款、报账还款时自动计算员工尚欠金额：员工现尚欠，去掉本单原来（已审核时）的影响，再加上本次
    // 一张单据的影响 = 借款 - 报账 - 还款 + 支现
    public class AutoCalcEmployeeBalance
    {
        int m_nInitEmployeeID;
        decimal m_dcInit;

        public void SetValue(int nInitEmployeeID, bool bVerified, decimal dcBorrow, decimal dcAccount, decimal dcRepay, decimal dcPay)
        {
            m_nInitEmployeeID = nInitEmployeeID;
            // An unverified bill has no effect yet, so nothing is subtracted later.
            m_dcInit = bVerified ? dcBorrow - dcAccount - dcRepay + dcPay : 0;
        }

        public decimal Calc(int nNewEmployeeID, decimal dcBorrow, decimal dcAccount, decimal dcRepay, decimal dcPay)
        {
            if (nNewEmployeeID <= 0)
            {
                return 0;
            }
            object o = DataCRUDSql.Instance.ExecuteScalar(string.Format("select 尚欠金额 from {0} where ID = @id", DbTableName.sEmployee), new SqlParameter("id", nNewEmployeeID));
            decimal dcBalance = o == null || o is System.DBNull ? 0 : System.Convert.ToDecimal(o);
            // Without SetValue, m_nInitEmployeeID stays 0 and never matches, because IDs of 0 or
            // less return early.
            if (nNewEmployeeID == m_nInitEmployeeID)
            {
                dcBalance -= m_dcInit;
            }
            // Example: owed 500 with a verified borrow of 300, changed to 400, gives 500 - 300 +
            // 400 = 600.
            return dcBalance + dcBorrow - dcAccount - dcRepay + dcPay;
        }
    }
}
