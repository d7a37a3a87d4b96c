/*
 * Saves cash-management bills (receipts and payments, transfers, borrowing registrations and
 * payments, other income and expense). Each save method picks a command text from a numbered
 * resource, formats it with an empty argument array, builds a parameter list from the bill object
 * and runs it as a scalar query. The builders change the passed bill: they give it a new ID and
 * number when its ID is 0 or less, and they clear the reviewer when the status is 0. The caller's
 * ID check must therefore come before the build. If the scalar passes the method's threshold, the
 * bill's ID is returned; otherwise the result is 0.
 */
using System.Collections.Generic;
using System.Data.SqlClient;
using ZalneNex.Db;
using valvaLin.Data.Model;

namespace valvaLin.Data
{
    /// <summary>
    /// 现金管理资金系统数据访问类
    /// </summary>
    public partial class DataCRUDSql
    {
        #region 后台Sql/Dal 对单据(记录)编码的简要支持

        /// <summary>推算单据部分的存储约定参数值</summary>
        private static List<SqlParameter> BuildRecPayParameters(object e)
        {
            // e is cast to BillInfoBase and RecPayInfo throughout, so passing any other type
            // throws InvalidCastException. A bill whose ID is 0 or less goes to GetNewBillIdAndNo
            // first, and the parameters below read ID and 单据编号 only after that call.
            if (((BillInfoBase)e).ID <= 0)
                GetNewBillIdAndNo((BillInfoBase)e);
            // An unsaved status (0) forces 审核人ID to 0 on the bill itself, so no reviewer is sent
            // for it.
            if ((int)((BillInfoBase)e).单据状态 == 0)
                ((BillInfoBase)e).审核人ID = 0;
            List<SqlParameter> parameters = new List<SqlParameter>();
            parameters.Add(new SqlParameter("@单据ID", ((BillInfoBase)e).ID));
            parameters.Add(new SqlParameter("@单据编号", ((BillInfoBase)e).单据编号));
            // 日期 is formatted as an eight-digit year-month-day string.
            parameters.Add(new SqlParameter("@收支方向", ((BillInfoBase)e).日期.ToString("yyyyMMdd")));
            // .Date drops the time of day, so any time on the same day sends the same value.
            parameters.Add(new SqlParameter("@日期", ((BillInfoBase)e).日期.Date));
            parameters.Add(new SqlParameter("@经手人ID", ((BillInfoBase)e).经手人ID));
            parameters.Add(new SqlParameter("@科目ID", ((RecPayInfo)e).科目ID));
            parameters.Add(new SqlParameter("@摘要", ((BillInfoBase)e).摘要));
            parameters.Add(new SqlParameter("@客户ID", ((RecPayInfo)e).客户ID));
            parameters.Add(new SqlParameter("@应收应付", ((RecPayInfo)e).应收应付));
            parameters.Add(new SqlParameter("@操作类型", ((BillInfoBase)e).操作类型));
            parameters.Add(new SqlParameter("@制单人ID", ((BillInfoBase)e).制单人ID));
            parameters.Add(new SqlParameter("@审核人ID", ((BillInfoBase)e).审核人ID));
            parameters.Add(new SqlParameter("@审核日期", ((BillInfoBase)e).审核日期));
            parameters.Add(new SqlParameter("@单据状态", ((BillInfoBase)e).单据状态ID));
            // Bill-level fields from AddBillFieldParams are appended after the fixed parameters,
            // so the fixed ones keep their order at the front.
            AddBillFieldParams(parameters, e);
            return parameters;
        }

        #endregion

        #region 收款和付款保存

        /// <summary>保存收款</summary>
        public static int SaveRecPay(RecPayInfo info)
        {
            string sp;
            int successful;
            // The new-versus-existing choice must be made here, before BuildRecPayParameters runs,
            // because the builder replaces a non-positive ID with a newly issued one.
            if (info.ID <= 0)
                sp = (string)FormatWithArray(GetResourceText(14386), new object[0]);
            else
                sp = (string)FormatWithArray(GetResourceText(13512), new object[0]);
            // Unboxing to int throws if the scalar is null or not a boxed int.
            successful = (int)ExecuteScalarQuery(Instance, sp, ToSqlParameterArray(BuildRecPayParameters(info)));
            // The returned ID is the one the builder may have just assigned, so a new bill's
            // caller receives its new ID.
            if (successful > 0)
                return info.ID;
            return 0;
        }

        /// <summary>保存收款(验证)</summary>
        /// <returns>成功返回单据ID，失败返回0</returns>
        public static int SaveRecPayVerify(RecPayInfo info)
        {
            string sp;
            int successful;

            // The verify path uses one command text whether the bill is new or existing.
            sp = (string)FormatWithArray(GetResourceText(15408), new object[0]);
            successful = (int)ExecuteScalarQuery(Instance, sp, ToSqlParameterArray(BuildRecPayParameters(info)));
            // The && short-circuits, so UpdateEnterIntoForRecPay runs only after a positive
            // scalar. Both must succeed for the ID to be returned.
            return successful > 0 && UpdateEnterIntoForRecPay(info.ID) ? info.ID : 0;
        }

        #endregion

        #region 转账保存

        /// <summary>推算转账部分的存储约定参数值</summary>
        private static List<SqlParameter> BuildTransferParameters(object e)
        {
            if (((BillInfoBase)e).ID <= 0)
            {
                // After a new ID is issued, 相关单据ID is set to the next number, ID + 1. For example,
                // a transfer issued ID 100 sends 相关单据ID 101.
                GetNewBillIdAndNo((BillInfoBase)e);
                ((TransferInfo)e).相关单据ID = ((BillInfoBase)e).ID + 1;
            }
            if ((int)((BillInfoBase)e).单据状态 == 0)
                ((BillInfoBase)e).审核人ID = 0;
            List<SqlParameter> parameters = new List<SqlParameter>();
            parameters.Add(new SqlParameter("@单据ID", ((BillInfoBase)e).ID));
            parameters.Add(new SqlParameter("@单据编号", ((BillInfoBase)e).单据编号));
            parameters.Add(new SqlParameter("@收支方向", ((BillInfoBase)e).日期.ToString("yyyyMMdd")));
            parameters.Add(new SqlParameter("@日期", ((BillInfoBase)e).日期.Date));
            parameters.Add(new SqlParameter("@经手人ID", ((BillInfoBase)e).经手人ID));
            parameters.Add(new SqlParameter("@摘要", ((BillInfoBase)e).摘要));
            parameters.Add(new SqlParameter("@账户ID", ((TransferInfo)e).账户ID));
            parameters.Add(new SqlParameter(global::Helpers.ItemLookup.BOrEbyNC8r(16810), ((TransferInfo)e).相关账户ID));
            parameters.Add(new SqlParameter(global::Helpers.ItemLookup.BOrEbyNC8r(5612), ((TransferInfo)e).相关单据ID));
            parameters.Add(new SqlParameter(global::Helpers.ItemLookup.BOrEbyNC8r(16828), ((TransferInfo)e).转账金额));
            parameters.Add(new SqlParameter("@操作类型", ((BillInfoBase)e).操作类型));
            // This parameter and the next send the fixed integers 4 and 3 for every transfer,
            // whatever the bill holds.
            parameters.Add(new SqlParameter(global::Helpers.ItemLookup.BOrEbyNC8r(16842), 4));
            parameters.Add(new SqlParameter(global::Helpers.ItemLookup.BOrEbyNC8r(16858), 3));
            parameters.Add(new SqlParameter("@制单人ID", ((BillInfoBase)e).制单人ID));
            parameters.Add(new SqlParameter("@审核人ID", ((BillInfoBase)e).审核人ID));
            parameters.Add(new SqlParameter("@审核日期", ((BillInfoBase)e).审核日期));
            parameters.Add(new SqlParameter("@单据状态", ((BillInfoBase)e).单据状态ID));
            AddBillFieldParams(parameters, e);
            return parameters;
        }

        /// <summary>保存转账</summary>
        public static int SaveTransfer(TransferInfo info)
        {
            string sp;
            int successful;
            // As in SaveRecPay, the ID is tested before the builder can replace it.
            if (info.ID <= 0)
                sp = (string)FormatWithArray(GetResourceText(18572), new object[0]);
            else
                sp = (string)FormatWithArray(GetResourceText(16874), new object[0]);
            successful = (int)ExecuteScalarQuery(Instance, sp, ToSqlParameterArray(BuildTransferParameters(info)));
            // Unlike the other save methods, a transfer counts as saved only when the scalar is
            // greater than 1; a result of exactly 1 returns 0.
            if (successful > 1)
                return info.ID;
            return 0;
        }

        /// <summary>保存转账(验证)</summary>
        public static int SaveTransferVerify(TransferInfo info)
        {
            string sp;
            int successful;
            // When 操作类型 is 3, the caller's bill is changed before building: ID drops by one and
            // the type becomes 4. For example, ID 101 with type 3 is sent as ID 100 with type 4.
            // If the decremented ID is 0 or less, the builder issues a fresh ID.
            if (info.操作类型 == 3)
            {
                info.ID--;
                info.操作类型 = 4;
            }
            sp = (string)FormatWithArray(GetResourceText(20604), new object[0]);
            // The build runs after that adjustment, so the parameters carry the shifted ID and the
            // new type.
            successful = (int)ExecuteScalarQuery(Instance, sp, ToSqlParameterArray(BuildTransferParameters(info)));
            if (successful > 0)
                return info.ID;
            return 0;
        }

        #endregion

        #region 对借款登记的简要支持

        /// <summary>推算借款登记部分的存储约定参数值</summary>
        private static List<SqlParameter> BuildBorrowParameters(object e)
        {
            // This builder has the same preconditions as BuildRecPayParameters: e must be a
            // BorrowInfo, and a non-positive ID is replaced before any parameter is read.
            if (((BillInfoBase)e).ID <= 0)
                GetNewBillIdAndNo((BillInfoBase)e);
            if ((int)((BillInfoBase)e).单据状态 == 0)
                ((BillInfoBase)e).审核人ID = 0;
            List<SqlParameter> parameters = new List<SqlParameter>();
            parameters.Add(new SqlParameter("@单据ID", ((BillInfoBase)e).ID));
            parameters.Add(new SqlParameter("@单据编号", ((BillInfoBase)e).单据编号));
            parameters.Add(new SqlParameter("@收支方向", ((BillInfoBase)e).日期.ToString("yyyyMMdd")));
            parameters.Add(new SqlParameter("@日期", ((BillInfoBase)e).日期.Date));
            parameters.Add(new SqlParameter("@经手人ID", ((BillInfoBase)e).经手人ID));
            parameters.Add(new SqlParameter("@摘要", ((BillInfoBase)e).摘要));
            parameters.Add(new SqlParameter("@操作类型", ((BillInfoBase)e).操作类型));
            parameters.Add(new SqlParameter("@账户ID", ((BorrowInfo)e).账户ID));
            parameters.Add(new SqlParameter("@科目ID", ((BorrowInfo)e).科目ID));
            parameters.Add(new SqlParameter("@员工ID", ((BorrowInfo)e).员工ID));
            parameters.Add(new SqlParameter("@借款", ((BorrowInfo)e).借款));
            parameters.Add(new SqlParameter("@报账", ((BorrowInfo)e).报账));
            parameters.Add(new SqlParameter("@还款", ((BorrowInfo)e).还款));
            parameters.Add(new SqlParameter("@支现", ((BorrowInfo)e).支现));
            parameters.Add(new SqlParameter("@支付方式ID", ((BorrowInfo)e).支付方式ID));
            parameters.Add(new SqlParameter("@凭证ID", ((BorrowInfo)e).凭证ID));
            parameters.Add(new SqlParameter("@制单人ID", ((BillInfoBase)e).制单人ID));
            parameters.Add(new SqlParameter("@审核人ID", ((BillInfoBase)e).审核人ID));
            parameters.Add(new SqlParameter("@审核日期", ((BillInfoBase)e).审核日期));
            parameters.Add(new SqlParameter("@单据状态", ((BillInfoBase)e).单据状态ID));
            AddBillFieldParams(parameters, e);
            return parameters;
        }

        /// <summary>保存借款登记</summary>
        public static int SaveBorrow(BorrowInfo info)
        {
            string sp;
            int successful;
            // Registration and its verify variant use different resource texts from the payment
            // methods below, but all four share BuildBorrowParameters.
            if (info.ID <= 0)
                sp = (string)FormatWithArray(GetResourceText(23536), new object[0]);
            else
                sp = (string)FormatWithArray(GetResourceText(22642), new object[0]);
            successful = (int)ExecuteScalarQuery(Instance, sp, ToSqlParameterArray(BuildBorrowParameters(info)));
            if (successful > 0)
                return info.ID;
            return 0;
        }

        /// <summary>保存借款登记(验证)</summary>
        public static int SaveBorrowVerify(BorrowInfo info)
        {
            string sp;
            int successful;
            // As with the other verify methods, one command text serves both new and existing
            // bills. The builder still assigns a new ID when needed.
            sp = (string)FormatWithArray(GetResourceText(24592), new object[0]);
            successful = (int)ExecuteScalarQuery(Instance, sp, ToSqlParameterArray(BuildBorrowParameters(info)));
            if (successful > 0)
                return info.ID;
            return 0;
        }

        /// <summary>保存借款支付</summary>
        public static int SaveBorrowPay(BorrowInfo info)
        {
            string sp;
            int successful;
            // Borrow payments follow the same new-versus-existing choice as SaveBorrow, using
            // their own pair of resource texts.
            if (info.ID <= 0)
                sp = (string)FormatWithArray(GetResourceText(27186), new object[0]);
            else
                sp = (string)FormatWithArray(GetResourceText(26260), new object[0]);
            successful = (int)ExecuteScalarQuery(Instance, sp, ToSqlParameterArray(BuildBorrowParameters(info)));
            if (successful > 0)
                return info.ID;
            return 0;
        }

        /// <summary>保存借款支付(验证)</summary>
        public static int SaveBorrowPayVerify(BorrowInfo info)
        {
            string sp;
            int successful;
            // The builder may assign a new ID even on this verify path, and that ID is what a
            // successful save returns.
            sp = (string)FormatWithArray(GetResourceText(28360), new object[0]);
            successful = (int)ExecuteScalarQuery(Instance, sp, ToSqlParameterArray(BuildBorrowParameters(info)));
            if (successful > 0)
                return info.ID;
            return 0;
        }

        #endregion

        #region 现金/银行存取、其他收入/支出

        /// <summary>保存其他费用支出和其他收入</summary>
        public static int SaveOtherInOutIn(InOutInfo info)
        {
            string sp;
            int successful;
            if (info.ID <= 0)
                sp = (string)FormatWithArray(GetResourceText(31022), new object[0]);
            else
                sp = (string)FormatWithArray(GetResourceText(30148), new object[0]);
            // This method uses BuildBillInfoParams instead of one of the builders above. The same
            // positive-scalar rule decides between returning the ID and returning 0.
            successful = (int)ExecuteScalarQuery(Instance, sp, ToSqlParameterArray(BuildBillInfoParams(info)));
            if (successful > 0)
                return info.ID;
            return 0;
        }

        #endregion
    }
}
