using System.Data.SqlClient;

namespace valvaLin.Data
{
    // 记账时自动计算账户余额：账户现余额，去掉本单原来（已审核时）记入的金额，再加上本次金额
    public class AutoCalcAccountBalance
    {
        int m_nInitID;
        bool m_bVerified;
        decimal m_dcThisRecordMoney;

        // true-收入（余额增加） false-支出
        public bool Receive;

        public void SetValue(int nInitID, bool bReceive, bool bVerified, decimal dcThisRecordMoney)
        {
            m_nInitID = nInitID;
            Receive = bReceive;
            m_bVerified = bVerified;
            m_dcThisRecordMoney = dcThisRecordMoney;
        }

        // 只改收支方向，其余保持
        public void SetValue(bool bReceive)
        {
            Receive = bReceive;
        }

        // dcNewMoney为带方向的本次金额（支出为负）
        public decimal Calc(int nNewID, decimal dcNewMoney)
        {
            if (nNewID <= 0)
            {
                return 0;
            }
            object o = DataCRUDSql.Instance.ExecuteScalar(string.Format("select 账户余额 from {0} where ID = @id", DbTableName.sAccount), new SqlParameter("id", nNewID));
            // If the account row is missing or its balance is NULL, the base balance is 0.
            decimal dcBalance = o == null || o is System.DBNull ? 0 : System.Convert.ToDecimal(o);
            // The earlier amount is removed only if the bill was verified and stays on the same
            // account; moved to another account, it is not taken off here.
            if (m_bVerified && nNewID == m_nInitID)
            {
                // Example: balance 1000, verified income of 200 now changed to 300 gives 1000 -
                // 200 + 300 = 1100.
                dcBalance -= Receive ? m_dcThisRecordMoney : -m_dcThisRecordMoney;
            }
            // dcNewMoney already carries its sign; Receive only applies to the old amount.
            return dcBalance + dcNewMoney;
        }
    }
}
