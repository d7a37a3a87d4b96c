using System;

namespace valvaLin.SysManage.Import
{
    /// <summary>
    /// 导入数据类型的单据
    /// </summary>
    public class ImportDataInfo
    {
        //系统唯一ID
        public int ID = 0;
        //单据编号
        public string 单据编号 = "";
        //摘要
        public string 摘要 = "";
        //日期
        public DateTime 日期 = DateTime.Now;
        //类型
        public string 类型 = "";
        //类型ID
        public int 类型ID = 0;
        //客户名称
        public string 客户名称 = "";
        //客户ID
        public int 客户ID = 0;
        //账户名称
        public string 账户名称 = "";
        //账户ID
        public int 账户ID = 0;
        //科目
        public string 科目 = "";
        //科目ID
        public int 科目ID = 0;
        //应收应付
        public double 应收应付 = 0;
        //收入
        public double 收入 = 0;
        //支出
        public double 支出 = 0;
        //支付方式
        public string 支付方式 = "";
        //支付方式ID
        public int 支付方式ID = 0;
        //经手人
        public string 经手人 = "";
        //经手人ID
        public int 经手人ID = 0;
        //凭证
        public string 凭证 = "";
        //凭证ID
        public int 凭证ID = 0;

        //员工ID
        public int 员工ID = 0;
        //所属员工
        public string 员工 = "";
        //借款
        public double 借款 = 0;
        //报账
        public double 报账 = 0;
        //还款
        public double 还款 = 0;
        //支现
        public double 支现 = 0;

        //制单人ID
        public int 制单人ID = 0;
        //审核人ID
        public int 审核人ID = 0;
        //操作员
        public string 制单人 = "";
        //审核人
        public string 审核人 = "";
        //审核日期
        public DateTime 审核日期 = DateTime.Now;

        //转入账户
        public string 转入账户 = "";
        //转入账户ID
        public int 转入账户ID = 0;
    }
}
