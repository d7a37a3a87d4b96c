/*
 * Holds one row of bill data for import, with plain public fields. Most text fields sit beside an
 * int ID field of matching name.
 */
using System;

namespace valvaLin.SysManage.Import
{
    public  class ImportDataInfo
    {
        /// <summary>
        /// Every string field starts as an empty string rather than null, and both dates start at
        /// the current local time. Numeric fields keep their default of zero.
        /// </summary>
        public ImportDataInfo()
        {
            单据编号 = "";
            日期 = DateTime.Now;
            支付方式 = "";
            类型 = "";
            客户名称 = "";
            账户名称 = "";
            科目 = "";
            摘要 = "";
            经手人 = "";
            员工 = "";
            制单人 = "";
            审核人 = "";
            凭证 = "";
            // DateTime.Now is read again here, so this can differ slightly from 日期.
            审核日期 = DateTime.Now;
            转入账户 = "";
        }
        public int ID;
        public String 单据编号;
        public string 摘要;
        public DateTime 日期;
        public string 类型;
        public int 类型ID;
        public string 客户名称;
        public int 客户ID;
        public string 账户名称;
        public int 账户ID;
        public string 科目;
        public int 科目ID;
        /// <summary>
        /// Amounts here are double, while InOutInfo holds the same amounts as decimal.
        /// </summary>
        public double 应收应付;
        public double 收入;
        public double 支出;
        public string 支付方式;
        public int 支付方式ID;
        public string 经手人;
        public int 经手人ID;
        public string 凭证;
        public int 凭证ID;
        public int 员工ID;
        public string 员工;
        public double  借款;
        public double 报账;
        public double 还款;
        public double 支现;
        public int 制单人ID;
        public int 审核人ID;
        public string 制单人 ;
        public string 审核人 ;
        public DateTime 审核日期;
        public string 转入账户;
        public int 转入账户ID;
    }
}
