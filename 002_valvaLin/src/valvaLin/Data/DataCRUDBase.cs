namespace valvaLin.Data
{
    /// <summary>
    /// 收支单、科目、密码的 SQL，值全走参数（见 DataCRUDSql.BuildBillInfoParams / BuildUserInfoParams）；
    /// 保存单据的语句返回单据ID
    /// </summary>
    public static class DataCRUDBase
    {
        const string InOutCols = "ID, 单据编号, 日期, 会计日期, 摘要, 账户ID, 客户ID, 科目ID, 经手人ID, 支付方式ID, 凭证ID, 应收应付, 收入, 支出, 相关单据ID, 操作类型, 制单人ID, 审核人ID, 审核日期, 单据状态ID, 审核标志";
        /// <summary>
        /// This has one value fewer than InOutCols and ends with a comma, because each insert
        /// appends the 审核标志 literal, 0 or 1. All three lists must keep the same column order.
        /// </summary>
        const string InOutVals = "@ID, @单据编号, @日期, @日期D, @摘要, @账户ID, @客户ID, @科目ID, @经手人ID, @支付方式ID, @凭证ID, @应收应付, @收入, @支出, @相关单据ID, @操作类型, @制单人ID, @审核人ID, @审核日期, @单据状态ID, ";
        /// <summary>
        /// ID and 审核标志 are not set here, so a modify leaves the verify flag as it was.
        /// </summary>
        const string InOutSet = "单据编号 = @单据编号, 日期 = @日期, 会计日期 = @日期D, 摘要 = @摘要, 账户ID = @账户ID, 客户ID = @客户ID, 科目ID = @科目ID, 经手人ID = @经手人ID, 支付方式ID = @支付方式ID, 凭证ID = @凭证ID, 应收应付 = @应收应付, 收入 = @收入, 支出 = @支出, 相关单据ID = @相关单据ID, 操作类型 = @操作类型, 制单人ID = @制单人ID, 审核人ID = @审核人ID, 审核日期 = @审核日期, 单据状态ID = @单据状态ID";

        //收入单：新增、修改、保存并审核（新旧单据皆可）
        public const string strSaveInOutInSql = "insert into 收入 (" + InOutCols + ") values (" + InOutVals + "0); select @ID";
        /// <summary>
        /// The select returns the ID only when the row exists. A missing row gives an empty result.
        /// </summary>
        public const string strModifyInOutInSql = "update 收入 set " + InOutSet + " where ID = @ID; select ID from 收入 where ID = @ID";
        /// <summary>
        /// Delete followed by insert replaces the row whether or not it existed before, with the
        /// flag set to 1.
        /// </summary>
        public const string strSaveInOutInVerifySql = "delete from 收入 where ID = @ID; insert into 收入 (" + InOutCols + ") values (" + InOutVals + "1); select @ID";

        //支出单
        public const string strSaveInOutOutSql = "insert into 支出 (" + InOutCols + ") values (" + InOutVals + "0); select @ID";
        public const string strModifyInOutOutSql = "update 支出 set " + InOutSet + " where ID = @ID; select ID from 支出 where ID = @ID";
        public const string strSaveInOutOutVerifySql = "delete from 支出 where ID = @ID; insert into 支出 (" + InOutCols + ") values (" + InOutVals + "1); select @ID";

        //科目：{0} 附加条件
        public const string strGetSubjectSql = "select * from 科目 where 1 = 1 {0}";

        //修改密码
        public const string EditPasswordSQL = "update 用户表 set 密码 = @密码 where ID = @ID";
    }
}
