/*
 * Holds one account's fields as public data.
 */
namespace valvaLin.Data.Model
{
    public class AccountInfo
    {
        public int ID;
        public string 账户名称;
        public string 简拼;
        public string 开户银行;
        public string 账号;
        public decimal 初始金额;
        public decimal 账户余额;
        public string 备注;
        public int Visible;
        /// <summary>
        /// Strings start empty rather than null, Visible starts at 1 and both amounts start at
        /// zero.
        /// </summary>
        public AccountInfo()
        {
            this.账户名称 = "";
            this.简拼 = "";
            this.开户银行 = "";
            this.账号 = "";
            this.备注 = "";
            this.Visible = 1;
        }
    }
}
