using System.Data.SqlClient;

namespace valvaLin.Data
{
    // 记账时自动计算客户累计欠额：客户现应收应付加上本次欠额
    public class AutoCalcCustomerBalance2
    {
        public decimal Calc(int nCustomerID, decimal dbNewDebt)
        {
            // With no customer, the new debt alone is returned, unlike the account and employee
            // calculators, which return 0.
            if (nCustomerID <= 0)
            {
                return dbNewDebt;
            }
            object o = DataCRUDSql.Instance.ExecuteScalar(string.Format("select 应收应付 from {0} where ID = @id", DbTableName.sCustomer), new SqlParameter("id", nCustomerID));
            // If the customer row is missing or the value is NULL, the base is 0.
            return (o == null || o is System.DBNull ? 0 : System.Convert.ToDecimal(o)) + dbNewDebt;
        }
    }
}
