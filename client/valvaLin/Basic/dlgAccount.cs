using System;
using System.Data;
using ZalneNex;
using valvaLin.Data;
using valvaLin.Data.Model;

namespace valvaLin.Basic
{
    /// <summary>
    /// 账户设置：现金、银行账户（AccountInfo），在表格中新增、修改后保存；有流水的账户不能删除
    /// </summary>
    public class dlgAccount : dlgBasicInfo
    {
        public dlgAccount() : base("账户设置")
        {
        }

        protected override string Table { get { return DbTableName.sAccount; } }
        protected override string NameField { get { return "账户名称"; } }
        protected override string UsedField { get { return "账户"; } }

        protected override int SaveRow(DataRow dr)
        {
            // The name is trimmed before it is saved and before the abbreviation is built from it.
            AccountInfo info = new AccountInfo { ID = Conv.ToInt32(dr["ID"]), 账户名称 = dr["账户名称"].ToString().Trim(), 开户银行 = dr["开户银行"].ToString(), 账号 = dr["账号"].ToString(), 备注 = dr["备注"].ToString() };
            info.简拼 = ZalneNex.Utility.JianPin2.GetJP(info.账户名称);
            // An empty opening amount counts as 0.
            info.初始金额 = dr.IsNull("初始金额") ? 0 : Convert.ToDecimal(dr["初始金额"]);
            // An empty balance starts at the opening amount, so a new account with 500 opening has
            // a balance of 500.
            info.账户余额 = dr.IsNull("账户余额") ? info.初始金额 : Convert.ToDecimal(dr["账户余额"]);
            return DataCRUDSql.SaveAccount(info);
        }

        protected override bool DeleteRow(int nID)
        {
            return DataCRUDSql.DeleteAccount(nID);
        }
    }
}
