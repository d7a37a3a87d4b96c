using System;
using valvaLin.Data;

namespace valvaLin.BillPrint
{
    /// <summary>
    /// 打印结果
    /// </summary>
    public class BillCommonInfo
    {
        /// <summary>
        /// 操作类型
        /// </summary>
        public OperType 操作类型;
        /// <summary>
        /// 标题
        /// </summary>
        public string 标题 = "";
        /// <summary>
        /// 摘要
        /// </summary>
        public string 摘要 = "";
        /// <summary>
        /// 日期
        /// </summary>
        public DateTime 日期 = DateTime.Now;
        /// <summary>
        /// 票号
        /// </summary>
        public string 单据编号="";
        /// <summary>
        /// 客户
        /// </summary>
        public string 客户 = "";
        /// <summary>
        /// 收支科目
        /// </summary>
        public string 收支科目 = "";
        /// <summary>
        /// 收支方式
        /// </summary>
        public string 收支方式 = "";
        /// <summary>
        /// 经手人
        /// </summary>
        public string 经手人 = "";
        /// <summary>
        /// 凭证
        /// </summary>
        public string 凭证 = "";
        /// <summary>
        /// Receivable or payable amount, the only field here without a summary. Like the other
        /// decimal amounts it starts at 0, so a voucher that never sets it prints zero rather than
        /// an empty value. The text fields start as empty strings so they print blank instead of
        /// null, the date defaults to the moment the object is created, and the preparer is copied
        /// from SysCfg.m_strBillPerson at construction, so later changes to that setting do not
        /// reach existing instances.
        /// </summary>
        public decimal 应收应付;
        /// <summary>
        /// 收支金额
        /// </summary>
        public decimal 收支金额;
        /// <summary>
        /// 收支账户
        /// </summary>
        public string 收支账户 = "";
        /// <summary>
        /// 制单人
        /// </summary>
        public string 制单人 = SysCfg.m_strBillPerson;
        /// <summary>
        /// 审核人
        /// </summary>
        public string 审核人 = "";
        /// <summary>
        /// 转出账户
        /// </summary>
        public string 转出账户 = "";
        /// <summary>
        /// 转入账户
        /// </summary>
        public string 转入账户 = "";
        /// <summary>
        /// 员工
        /// </summary>
        public string 员工 = "";
        /// <summary>
        /// 报账金额
        /// </summary>
        public decimal 报账金额;
        /// <summary>
        /// 还款金额
        /// </summary>
        public decimal 还款金额;
        /// <summary>
        /// 支现金额
        /// </summary>
        public decimal 支现金额;
    }
}
