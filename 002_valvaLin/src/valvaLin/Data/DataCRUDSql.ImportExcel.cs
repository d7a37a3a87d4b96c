/*
 * Writes rows imported from a spreadsheet into the accounting tables and resolves display names to
 * IDs. InsertFromExcel draws an ID and then picks an insert routine by the row's type code. Each
 * routine fills a SQL template from the ImportDataInfo fields and runs it through
 * Instance.ExecuteNonQuery. Transfers write an outgoing record, then an incoming record, then a
 * link statement that needs both generated IDs. The Get*ID helpers look a name up and create a new
 * record when it is not found, so importing an unknown name adds it to the master data.
 */
using valvaLin.Data.Model;
using System;
using System.Data.Common;
using System.Data.SqlClient;
using ZalneNex.Db;

namespace valvaLin.Data
{
    public partial class DataCRUDSql
    {
        /// <summary>
        /// Sends one imported row to the insert routine for its type code and returns false only
        /// when the code is not handled. Codes 1 and 5 share the income routine and 2 and 6 share
        /// the expense routine; 7/8 and 11/12 are paired the same way.
        /// </summary>
        static public bool InsertFromExcel(valvaLin.SysManage.Import.ImportDataInfo info)
        {
            // The ID is drawn before the type is checked, so an unhandled type still calls
            // GetAutoID before returning false. Case 4 ignores this ID and draws its own pair.
            info.ID = CommonOper.GetAutoID((OperType)info.类型ID);
            switch (info.类型ID)
            {
                case 1:
                case 5:
                    InsertFromExcel_收入(info);
                    break;
                case 2:
                case 6:
                    InsertFromExcel_支出(info);
                    break;
                case 7:
                case 8:
                    InsertFromExcel_应收应付(info);
                    break;
                case 11:
                case 12:
                    InsertFromExcel_借款报账还款(info);
                    break;
                case 13:
                    InsertFromExcel_其他收入(info);
                    break;
                case 14:
                    InsertFromExcel_其他支出(info);
                    break;
                case 4:
                    InsertFromExcel_转账(info);
                    break;
                default:
                    return false;
            }

            return true;
        }

        /// <summary>
        /// Adds one row to [收入] with the income amount from info.收入 and the audit flag fixed at 1.
        /// </summary>
        static public bool InsertFromExcel_收入(valvaLin.SysManage.Import.ImportDataInfo info)
        {
            // Placeholder numbers follow the array passed to string.Format. The summary goes in
            // through the @summary parameter, so quotes in it need no escaping here.
            string sql1 = @"INSERT INTO [收入]
   ([单据编号], [日期], [账户ID], [科目ID], [经手人ID], [客户ID], [类型ID], [支付方式ID], [凭证ID], [应收应付], [收入], [摘要], [制单人ID], [审核人ID], [审核日期], [ID], [审核标志], [会计日期])
     VALUES
           ({0}, '{1}', {2}, {3}, {4}, {5}, {6}, {7}, {8}, {9}, {10}, @summary, {12}, {13}, '{14}', {15}, 1, '{16}')";

            // [会计日期] takes the row date with the time set to 23:59:59, so a date of 2020-03-05
            // becomes '2020-03-05 23:59:59'.
            string sql11 = string.Format(sql1, new object[] {info.单据编号, info.日期.ToString("yyyy-MM-dd"),info.账户ID, info.科目ID, info.经手人ID,info.客户ID, 
                                  info.类型ID,info.支付方式ID, info.凭证ID, info.应收应付, info.收入, info.摘要, info.制单人ID, info.审核人ID, 
                                  info.审核日期.ToString("yyyy-MM-dd"), info.ID, info.日期.ToString("yyyy-MM-dd 23:59:59") });
            Instance.ExecuteNonQuery(sql11, new SqlParameter[] { new SqlParameter("@summary", (object)info.摘要 ?? string.Empty) });

            return true;
        }

        /// <summary>
        /// Same shape as the income insert, but it targets [支出] and takes the amount from info.支出.
        /// </summary>
        static public bool InsertFromExcel_支出(valvaLin.SysManage.Import.ImportDataInfo info)
        {
            string sql1 = @"INSERT INTO [支出]
   ([单据编号], [日期], [账户ID], [科目ID], [经手人ID], [客户ID], [类型ID], [支付方式ID], [凭证ID], [应收应付], [支出], [摘要], [制单人ID], [审核人ID], [审核日期], [ID], [审核标志], [会计日期])
     VALUES
           ({0}, '{1}', {2}, {3}, {4}, {5}, {6}, {7}, {8}, {9}, {10}, @summary, {12}, {13}, '{14}', {15}, 1, '{16}')";

            string sql11 = string.Format(sql1, new object[] {info.单据编号, info.日期.ToString("yyyy-MM-dd"), info.账户ID, info.科目ID, info.经手人ID, info.客户ID, info.类型ID, 
                                    info.支付方式ID, info.凭证ID, info.应收应付, info.支出, info.摘要, info.制单人ID, info.审核人ID, 
                                    info.审核日期.ToString("yyyy-MM-dd"), info.ID, info.日期.ToString("yyyy-MM-dd 23:59:59") });
            Instance.ExecuteNonQuery(sql11, new SqlParameter[] { new SqlParameter("@summary", (object)info.摘要 ?? string.Empty) });

            return true;
        }

        /// <summary>
        /// Adds a receivable or payable row where [金额] takes info.应收应付 as given and [原始金额] takes
        /// the value produced by CommonOper.GetAccount.
        /// </summary>
        static public bool InsertFromExcel_应收应付(valvaLin.SysManage.Import.ImportDataInfo info)
        {
            //是应收 应收金额用正数表示；是应付款 为负数
            decimal yfje = (decimal)info.应收应付;

            string sql1 = @"INSERT INTO [应收应付管理]
   ([单据编号], [日期],[客户ID], [金额], [经办人ID],[类型ID],[摘要], [科目ID], [制单人ID], [审核人ID], [审核日期], [ID],[审核标志],[会计日期],[原始金额])
     VALUES
           ({0}, '{1}', {2}, {3}, {4},{5},@summary, {7}, {8},{9}, '{10}', {11}, 1, '{12}',{13}) ";

            // For a payable the amount is negated before GetAccount, so an input of 100 is passed
            // as -100. Every other type passes 100 unchanged.
            if (info.类型ID == (int)OperType.应付款项)
                yfje = CommonOper.GetAccount(-yfje);
            else
                yfje = CommonOper.GetAccount(yfje);
           
            string sql11 = string.Format(sql1, new object[] {info.单据编号, info.日期.ToString("yyyy-MM-dd"), info.客户ID, info.应收应付, info.经手人ID, info.类型ID, 
                                 info.摘要, info.科目ID, info.制单人ID, info.审核人ID, info.审核日期.ToString("yyyy-MM-dd"), info.ID,  info.日期.ToString("yyyy-MM-dd 23:59:59"), yfje});
            Instance.ExecuteNonQuery(sql11, new SqlParameter[] { new SqlParameter("@summary", (object)info.摘要 ?? string.Empty) });

            return true;
        }

        /// <summary>
        /// Adds a loan, reimbursement or repayment row keyed by employee rather than customer.
        /// </summary>
        static public bool InsertFromExcel_借款报账还款(valvaLin.SysManage.Import.ImportDataInfo info)
        {
            string sql1 = @"INSERT INTO [借款报账还款]
   ([单据编号], [日期], [账户ID], [科目ID], [经手人ID], [员工ID], [类型ID], [支付方式ID], [凭证ID], [摘要], [借款金额], [报账金额], [还款金额], [制单人ID], [审核人ID], [审核日期], [ID], [审核标志], [会计日期])
     VALUES
           ({0}, '{1}', {2}, {3}, {4}, {5}, {6}, {7}, {8}, @summary, {10}, {11}, {12}, {13}, {14}, '{15}', {16}, 1, '{17}')";

            // The loan column receives info.借款 plus info.支现, so a loan of 500 with 200 cash gives
            // 700. Reimbursement and repayment are copied directly.
            string sql11 = string.Format(sql1, new object[] {info.单据编号, info.日期.ToString("yyyy-MM-dd"), info.账户ID, info.科目ID, info.经手人ID,info.员工ID, info.类型ID,
                                    info.支付方式ID, info.凭证ID, info.摘要, info.借款 + info.支现, info.报账, info.还款, info.制单人ID, info.审核人ID,  
                                    info.审核日期.ToString("yyyy-MM-dd"), info.ID, info.日期.ToString("yyyy-MM-dd 23:59:59") });
            Instance.ExecuteNonQuery(sql11, new SqlParameter[] { new SqlParameter("@summary", (object)info.摘要 ?? string.Empty) });

            return true;
        }

        /// <summary>
        /// Writes other income into the shared [其他收支] table. The income amount goes into [收支金额] and
        /// [类型ID] tells it apart from other expense.
        /// </summary>
        static public bool InsertFromExcel_其他收入(valvaLin.SysManage.Import.ImportDataInfo info)
        {
            string sql1 = @"INSERT INTO [其他收支]
   ([单据编号], [日期], [账户ID], [科目ID], [经手人ID], [类型ID], [支付方式ID], [凭证ID], [收支金额], [摘要], [制单人ID], [审核人ID], [审核日期], [ID], [审核标志], [会计日期])
VALUES
({0}, '{1}', {2}, {3}, {4}, {5}, {6}, {7},  {8},  @summary, {10}, {11}, '{12}',{13}, 1, '{14}')";

            string sql11 = string.Format(sql1, new object[] {info.单据编号, info.日期.ToString("yyyy-MM-dd"), info.账户ID, info.科目ID, info.经手人ID, info.类型ID, info.支付方式ID, info.凭证ID, 
                         info.收入, info.摘要, info.制单人ID, info.审核人ID, info.审核日期.ToString("yyyy-MM-dd"), info.ID, info.日期.ToString("yyyy-MM-dd 23:59:59") });

            Instance.ExecuteNonQuery(sql11, new SqlParameter[] { new SqlParameter("@summary", (object)info.摘要 ?? string.Empty) });

            return true;
        }

        /// <summary>
        /// Records a transfer as two entries with their own IDs. The outgoing entry is for
        /// info.账户ID and the incoming one is for info.转入账户ID, and both use the amount info.支出.
        /// </summary>
        static public bool InsertFromExcel_转账(valvaLin.SysManage.Import.ImportDataInfo info)
        {
            int id1 = CommonOper.GetAutoID(OperType.转出);

            // The outgoing entry is written with the literal type 4 and the incoming one with type
            // 3. The summary is spliced into the SQL text here, so it is quote-escaped first.
            string sql11 = string.Format((string)GetResourceText(46006), new object[] {info.单据编号, info.日期.ToString("yyyy-MM-dd"), info.账户ID, info.经手人ID, 4, info.支出, 
                    EscapeSqlLiteralText(info.摘要), info.制单人ID, info.审核人ID, info.审核日期.ToString("yyyy-MM-dd"), id1, info.日期.ToString("yyyy-MM-dd 23:59:59")});
            Instance.ExecuteNonQuery(sql11);//出账记录

            int id = CommonOper.GetAutoID(OperType.转入);

            //入账记录
            string sqlReverse = string.Format((string)GetResourceText(46494),
              new object[] {info.单据编号, info.日期.ToString("yyyy-MM-dd"), info.转入账户ID, info.经手人ID, 3, info.支出,
                    EscapeSqlLiteralText(info.摘要), info.制单人ID, info.审核人ID, info.审核日期.ToString("yyyy-MM-dd"), id,  
                    info.日期.ToString("yyyy-MM-dd 23:59:59")});
            Instance.ExecuteNonQuery(sqlReverse);//入账记录

            // The link statement needs both IDs, so it has to run after both inserts. The order of
            // its arguments must match the placeholders in resource 46976.
            string sqlLink = string.Format((string)GetResourceText(46976), new object[] { info.转入账户ID, id, id1, info.账户ID, id1, id });
            Instance.ExecuteNonQuery(sqlLink);

            return true;
        }

        /// <summary>
        /// Writes a transfer described by two separate rows. Each record gets an ID for its own
        /// type code, the outgoing amount comes from infoOut.支出 and the incoming amount from
        /// infoIn.收入.
        /// </summary>
        static public bool InsertFromExcel(valvaLin.SysManage.Import.ImportDataInfo infoOut, valvaLin.SysManage.Import.ImportDataInfo infoIn)
        {
            int idFrom = CommonOper.GetAutoID((OperType)infoOut.类型ID);

            string sql11 = string.Format((string)GetResourceText(47762), new object[] {infoOut.单据编号, infoOut.日期.ToString("yyyy-MM-dd"), infoOut.账户ID, 
                infoOut.经手人ID, infoOut.类型ID, infoOut.支出, EscapeSqlLiteralText(infoOut.摘要), infoOut.制单人ID, 
                infoOut.审核人ID, infoOut.审核日期.ToString("yyyy-MM-dd"), idFrom, infoOut.日期.ToString("yyyy-MM-dd 23:59:59") });
            Instance.ExecuteNonQuery(sql11);

            int idTo = CommonOper.GetAutoID((OperType)infoIn.类型ID);

            string sql22 = string.Format((string)GetResourceText(48248), new object[] {infoIn.单据编号, infoIn.日期.ToString("yyyy-MM-dd"), infoIn.账户ID, 
                infoIn.经手人ID, infoIn.类型ID, infoIn.收入, EscapeSqlLiteralText(infoIn.摘要), infoIn.制单人ID, 
                infoIn.审核人ID, infoIn.审核日期.ToString("yyyy-MM-dd"), idTo, infoIn.日期.ToString("yyyy-MM-dd 23:59:59") });
            Instance.ExecuteNonQuery(sql22);

            // Uses the same link template as InsertFromExcel_转账, with the incoming account and ID
            // first.
            string sqlLink = string.Format((string)GetResourceText(46976), new object[] { infoIn.账户ID, idTo, idFrom, infoOut.账户ID, idFrom, idTo });
            Instance.ExecuteNonQuery(sqlLink);

            return true;
        }

        /// <summary>
        /// The same statement as the other income insert, but the amount comes from info.支出.
        /// </summary>
        static public bool InsertFromExcel_其他支出(valvaLin.SysManage.Import.ImportDataInfo info)
        {
            string sql1 = @"INSERT INTO [其他收支]
   ([单据编号], [日期], [账户ID], [科目ID], [经手人ID], [类型ID], [支付方式ID], [凭证ID], [收支金额], [摘要], [制单人ID], [审核人ID], [审核日期], [ID], [审核标志], [会计日期])
VALUES
({0}, '{1}', {2}, {3}, {4}, {5}, {6}, {7},  {8},  @summary, {10}, {11}, '{12}',{13}, 1, '{14}')";

            string sql11 = string.Format(sql1, new object[] {info.单据编号, info.日期.ToString("yyyy-MM-dd"), info.账户ID, info.科目ID, info.经手人ID, info.类型ID, info.支付方式ID, info.凭证ID, 
                         info.支出, info.摘要, info.制单人ID, info.审核人ID, info.审核日期.ToString("yyyy-MM-dd"), info.ID, info.日期.ToString("yyyy-MM-dd 23:59:59") });

            Instance.ExecuteNonQuery(sql11, new SqlParameter[] { new SqlParameter("@summary", (object)info.摘要 ?? string.Empty) });

            return true;
        }


        /// <summary>
        /// Doubles each single quote so the text can sit inside a quoted SQL literal, for example
        /// O'Neil becomes O''Neil. Null is returned as null.
        /// </summary>
        private static string EscapeSqlLiteralText(string text)
        {
            return text == null ? null : text.Replace("'", "''");
        }

        /// <summary>
        /// Returns 0 for an empty name and the existing customer ID when a match is found.
        /// Otherwise it creates a customer whose short spell code is built from the name and
        /// returns the value from CommonUpdate as the new ID.
        /// </summary>
        static public int GetCustomerID(string strValue)
        {
            if (strValue == "")
                return 0;

            int id = LogicSql.GetModelIntID("客户名称", "客户ID", strValue);
            if (id > 0)
                return id;
            else
            {
                CustomerInfo info = new CustomerInfo();
                info.客户名称 = strValue;
                info.简拼 = StringLib.StringConvert.GetSpellCode(strValue);

                // The result of CommonUpdate is cast to int, so the caller depends on it returning
                // the ID of the new record.
                return (int)CommonOper.CommonUpdate(info);

            }

        }

        /// <summary>
        /// Follows the same lookup-or-create steps as GetCustomerID, but for accounts matched on
        /// [账户名称].
        /// </summary>
        static public int GetAccountID(string strValue)
        {
            if (strValue == "")
                return 0;

            int id = LogicSql.GetModelIntID("账户名称", "账户ID", strValue);
            if (id > 0)
                return id;
            else
            {
                AccountInfo info = new AccountInfo();
                info.账户名称 = strValue;
                info.简拼 = StringLib.StringConvert.GetSpellCode(strValue);

                return (int)CommonOper.CommonUpdate(info);

            }
        }

        /// <summary>
        /// Follows the same lookup-or-create steps for employees matched on [姓名].
        /// </summary>
        static public int GetEmployeeID(string strValue)
        {
            if (strValue == "")
                return 0;

            int id = LogicSql.GetModelIntID("姓名", "员工ID", strValue);
            if (id > 0)
                return id;
            else
            {
                EmployeeInfo info = new EmployeeInfo();
                info.姓名 = strValue;
                info.简拼 = StringLib.StringConvert.GetSpellCode(strValue);

                return (int)CommonOper.CommonUpdate(info);

            }
        }

        /// <summary>
        /// Subjects are matched on both name and category, so the same name under a different
        /// SubjectType creates a separate subject.
        /// </summary>
        static public int GetSubjectID(string strValue, SubjectType type) //没有就新创建
        {
            if (strValue == "")
                return 0;

            int nType = (int)type;
            // The category is an int taken from the enum, which is why it is appended to the SQL
            // text while the name is passed as a parameter.
            string sqlCoding = "select [科目ID] from [科目] where [名称] = @name and [类别ID] = " + nType;
            object objValue = DataCRUDSql.Instance.ExecuteScalar(sqlCoding, new SqlParameter[] { new SqlParameter("@name", (object)strValue ?? string.Empty) });
            // Any result that is not an Int32, such as null when no row matches, leads to creating
            // the subject.
            if (objValue is Int32)
                return (int)objValue;
            else
            {
                SubjectInfo info1 = new SubjectInfo();
                info1.Name = strValue;
                info1.JP = StringLib.StringConvert.GetSpellCode(strValue);
                info1.Type = (int)nType;

                return (int)CommonOper.CommonUpdate(info1);
            }
        }

        /// <summary>
        /// Payment methods live in the generic [支付方式] table. The ID column name used for the lookup
        /// is loaded from resource 48850, and new entries are created through BasicCommonInfo with
        /// the table name set.
        /// </summary>
        static public int GetPayTypeID(string strValue)
        {
            if (strValue == "")
                return 0;

            int id = LogicSql.GetModelIntID("支付方式", (string)GetResourceText(48850), strValue);
            if (id > 0)
                return id;
            else
            {
                BasicCommonInfo info = new BasicCommonInfo();
                info.Table = "支付方式";
                info.Name = strValue;
                info.JP = StringLib.StringConvert.GetSpellCode(strValue);

                return (int)CommonOper.CommonUpdate(info);

            }

        }
    }
}
