/*
 * Plain data holders: an account record whose constructor sets defaults, and a serializable
 * receivable/payable record that adds a customer ID, an amount and a subject ID to what it
 * inherits from BillInfoBase.
 */
using System;
using System.Data.SqlClient;
using System.Data.SQLite;

// 所有数据结构都存于此目录

namespace valvaLin.Data
{
    // 账户
    public class DataAccountInfo
    {
        public Int64 ID;

        public string 账户名称;
        public string 简拼;
        public string 开户银行;
        public string 账号;
        public double 初始金额;
        public double 账户余额;
        public string 备注;
        public int Visible;

        public DataAccountInfo()
        {
            // ID starts at -1 and Visible at 1, text fields start empty rather than null, and both
            // double amounts keep their default of 0.
            ID = -1;
            账户名称 = "";
            简拼 = "";
            开户银行 = "";
            账号 = "";
            备注 = "";
            Visible = 1; // 2010-6-7 
        }
    }
}

namespace valvaLin.Data.Model
{
    // 业务模型
    [Serializable]
    public class RecPayInfo : BillInfoBase
    {
        public int 客户ID;// 发往该客户或从哪个客户处收款的应收或应付
        public decimal 应收应付; // 2012.02.08
        public int 科目ID; // 2012.02.08
    } // RecPayInfo

} // namespace valvaLin.Data.Model
