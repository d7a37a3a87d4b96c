/*
 * Imports bill records from an Excel sheet into the database. InitTitle registers the column names
 * a bill sheet may carry. ParseRowData takes one row at a time: it validates the row, maps each
 * cell into an ImportDataInfo, and queues the result in m_listData, returning an error message or
 * an empty string. DoImport then opens one transaction on the shared connection and calls
 * InsertBasicData to turn names into IDs. It inserts the queued records in order, rolls everything
 * back at the first failure, and commits only if every insert succeeds.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Windows.Forms;

using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;

using valvaLin.Data;
using valvaLin.SysManage.Import;

namespace ZalneNex.Import
{
    /// <summary>
    /// Bill-specific import. The static helpers map a bill type name to its column layout and to
    /// its numeric OperType value.
    /// </summary>
    public class ImportFromExcel_Bill : ImportFromExcelEx
    {
        /// <summary>
        /// 标题行
        /// </summary>
        protected override void InitTitle()
        {
            this.AddCol(DataBasicSql.str_BillCode, true);
            this.AddCol(DataBasicSql.str_recDate, true);
            // Voucher type is the only column registered with false. ParseRowData returns an error
            // for a row whose column has AllowEmpty false and an empty cell.
            this.AddCol(DataBasicSql.str_VoucherType, false);
            this.AddCol(DataBasicSql.str_Summary, true);
            this.AddCol(DataBasicSql.str_CustomerCode, true);
            this.AddCol(DataBasicSql.str_EmployeeName, true);
            this.AddCol(DataBasicSql.str_AccountCode, true);
            this.AddCol(DataBasicSql.str_subjectCode, true);
            this.AddCol(DataBasicSql.str_HandlerName, true);
            this.AddCol(DataBasicSql.str_recPayMoney, true);
            this.AddCol(DataBasicSql.str_Income, true);
            this.AddCol(DataBasicSql.str_Pay, true);
            this.AddCol(DataBasicSql.str_BorrowMoney, true);
            this.AddCol(DataBasicSql.str_CheckOutMoney, true);
            this.AddCol(DataBasicSql.str_RepayMoney, true);
            // The column name is built by joining two constants. The case in ParseRowData that
            // fills 支现 must use the same concatenation, or the column is read but never stored.
            this.AddCol(DataBasicSql.str_recPayMoney + DataBasicSql.str_Pay, true);
            this.AddCol(DataBasicSql.str_PayName, true);
            this.AddCol(DataBasicSql.str_voucherCode, true);
            this.AddCol(DataBasicSql.str_FromAccountCode, true);
            // This literal must match the "制单人" case in ParseRowData exactly.
            this.AddCol("制单人", true);
            this.AddCol(DataBasicSql.str_CheckerName, true);
        }
        /// <summary>
        /// Returns an empty string on success. On failure it returns a message carrying nRowIndex
        /// and the column name, and the row is not queued.
        /// </summary>
        public override string ParseRowData(DataRow dr, int nRowIndex)
        {
            ImportDataInfo data = new ImportDataInfo();

            string strTmp;
            int i = 0;
            foreach (DataColumn dc in this.ExcelData.Columns)
            {
                // The cell is read by position i, not by name. i stays aligned with dc only
                // because it is incremented at the end of every pass, so an early continue would
                // shift all later columns.
                strTmp = dr[i].ToString();
                if (m_dictCol[dc.ColumnName].AllowEmpty == false && strTmp == "")
                {
                    return string.Format("第 {0} 行数据的 {1} 不能为空", nRowIndex, dc.ColumnName);
                }
                switch (dc.ColumnName)
                {
                    case DataBasicSql.str_VoucherType:
                        data.类型 = strTmp;
                        // A type is valid only if GetColumnsString knows it. An unknown name gives
                        // an empty column list, and the row is rejected.
                        if (ImportFromExcel_Bill.GetColumnsString(strTmp) == "")
                        {
                            return string.Format("第 {0} 行数据的 {1} 无效", nRowIndex, dc.ColumnName);
                        }
                        data.类型ID = ImportFromExcel_Bill.GetBillType(strTmp);
                        break;
                    case DataBasicSql.str_recDate:
                        DateTime dt = this.GetDateValue(strTmp);
                        // A date that GetDateValue returns as DateTime.MinValue is not rejected;
                        // the row takes the current time instead.
                        if (dt == DateTime.MinValue)
                        {
                            dt = DateTime.Now;
                        }
                        data.日期 = dt;
                        break;
                    case DataBasicSql.str_BillCode:
                        data.单据编号 = strTmp;
                        break;
                    case DataBasicSql.str_recPayMoney:
                        data.应收应付 = this.GetDoubleValue(strTmp, 2);
                        break;
                    case DataBasicSql.str_Income: //收入
                        data.收入 = this.GetDoubleValue(strTmp, 2);
                        break;
                    case DataBasicSql.str_Pay: //支出
                        data.支出 = this.GetDoubleValue(strTmp, 2);
                        break;
                    case DataBasicSql.str_HandlerName:
                        // An empty cell here becomes the default company name through
                        // GetStringDefault, rather than failing.
                        data.经手人 = this.GetStringDefault(strTmp);
                        break;
                    case DataBasicSql.str_CheckerName:
                        data.审核人 = this.GetStringDefault(strTmp);
                        break;
                    case DataBasicSql.str_AccountCode:
                        data.账户名称 = this.GetStringDefault(strTmp);
                        break;
                    case DataBasicSql.str_FromAccountCode:
                        // The transfer account is kept raw, not defaulted, so the transfer check
                        // below can still see an empty value.
                        data.转入账户 = strTmp;
                        break;
                    case DataBasicSql.str_CustomerCode:
                        data.客户名称 = this.GetStringDefault(strTmp);
                        break;
                    case DataBasicSql.str_voucherCode:
                        data.凭证 = this.GetStringDefault(strTmp);
                        break;
                    case DataBasicSql.str_Summary:
                        data.摘要 = strTmp;
                        break;
                    case DataBasicSql.str_subjectCode:
                        data.科目 = this.GetStringDefault(strTmp);
                        break;
                    case DataBasicSql.str_EmployeeName:
                        data.员工 = this.GetStringDefault(strTmp);
                        break;
                    case DataBasicSql.str_PayName:
                        data.支付方式 = this.GetStringDefault(strTmp);
                        break;
                    case DataBasicSql.str_BorrowMoney:
                        data.借款 = this.GetDoubleValue(strTmp, 2);
                        break;
                    case DataBasicSql.str_RepayMoney:
                        data.还款 = this.GetDoubleValue(strTmp, 2);
                        break;
                    case DataBasicSql.str_CheckOutMoney:
                        data.报账 = this.GetDoubleValue(strTmp, 2);
                        break;
                    case DataBasicSql.str_recPayMoney + DataBasicSql.str_Pay:
                        data.支现 = this.GetDoubleValue(strTmp, 2);
                        break;
                    case "制单人":
                        data.制单人 = this.GetStringDefault(strTmp);
                        break;
                }
                i++;
            }

            // This check must stay before the defaulting steps. Once an empty 转入账户 is given the
            // default name, it would pass the emptiness test.
            if (data.类型 == DataBasicSql.str_Transfer) //转账
            {
                if (data.转入账户 == "")
                {
                    return string.Format("第 {0} 行数据的转入账户不能为空", nRowIndex);
                }
                if (data.账户名称 == data.转入账户)
                {
                    return string.Format("第 {0} 行数据的转入账户不能与账户名称一样", nRowIndex);
                }
            }

            // A field whose column never reached the switch keeps whatever ImportDataInfo starts
            // with. Where that is an empty string, these steps apply the same default the loop
            // would have applied.
            if (data.经手人 == "")
            {
                data.经手人 = this.GetStringDefault(data.经手人);
            }
            if (data.科目 == "")
            {
                data.科目 = this.GetStringDefault(data.科目);
            }
            if (data.客户名称 == "")
            {
                data.客户名称 = this.GetStringDefault(data.客户名称);
            }
            if (data.凭证 == "")
            {
                data.凭证 = this.GetStringDefault(data.凭证);
            }
            if (data.员工 == "")
            {
                data.员工 = this.GetStringDefault(data.员工);
            }
            if (data.账户名称 == "")
            {
                data.账户名称 = this.GetStringDefault(data.账户名称);
            }
            if (data.支付方式 == "")
            {
                data.支付方式 = this.GetStringDefault(data.支付方式);
            }
            if (data.转入账户 == "")
            {
                data.转入账户 = this.GetStringDefault(data.转入账户);
            }
            if (data.制单人 == "")
            {
                data.制单人 = this.GetStringDefault(data.制单人);
            }
            if (data.审核人 == "")
            {
                data.审核人 = this.GetStringDefault(data.审核人);
            }

            // The receivable/payable amount is stored negated for these two types; for example,
            // 100 becomes -100. The separate 收入 and 支出 amounts are left unchanged.
            if (data.类型 == DataBasicSql.str_forwarded || data.类型 == DataBasicSql.str_Pay) //金额为负
            {
                data.应收应付 = -data.应收应付;
            }

            m_listData.Add(data);
            return "";
        }
        /// <summary>
        /// An empty string becomes str_Atop followed by "公司". Any other value, null included, is
        /// returned unchanged, because null does not equal "".
        /// </summary>
        public string GetStringDefault(string strValue)
        {
            if (strValue == "")
            {
                strValue = DataBasicSql.str_Atop + "公司";
            }
            return strValue;
        }
        /// <summary>
        /// nIndex starts at 2, so the first record is reported as row 2, and nIndex - 2 is the
        /// count inserted so far. After the first successful insert, nIndex is 3 and progress
        /// reports 1.
        /// </summary>
        protected override bool DoImport()
        {
            bool bSuccess = true;
            int nIndex = 2;
            m_worker.ReportProgress(0, new ImportFromExcelEx.MsgInfo(ImportFromExcelEx.MsgType.start, m_listData.Count, ("插入数据")));
            ZalneNex.Db.SqlConn conn = valvaLin.Data.DataMgrSql.Instance;
            // The ID lookups in InsertBasicData run inside the same transaction as the inserts.
            conn.BeginTrans();
            // The return value is ignored; InsertBasicData returns true in every path.
            this.InsertBasicData();
            foreach (ImportDataInfo ObjTmp in m_listData)
            {
                // bSuccess is overwritten on each pass. The break stops at the first false, so
                // that value reaches the rollback check.
                bSuccess = valvaLin.Data.DataCRUDSql.InsertFromExcel(ObjTmp);
                if (bSuccess == false) //插入单据出错
                {
                    m_worker.ReportProgress(0, new ImportFromExcelEx.MsgInfo(ImportFromExcelEx.MsgType.errorData, 0, string.Format("第 {0} 行数据插入失败", nIndex)));
                    break;
                }
                nIndex++;
                m_worker.ReportProgress(0, new ImportFromExcelEx.MsgInfo(ImportFromExcelEx.MsgType.start, nIndex - 2, ("插入数据")));
            }
            // One failed row undoes every row inserted before it. An empty m_listData leaves
            // bSuccess true and commits.
            if (bSuccess == false)
            {
                conn.Rollback();
                return false;
            }
            conn.Commit();
            return true;
        }
        /// <summary>
        /// Fills every ID field of every queued record before any insert happens. The subject ID is
        /// looked up with the subject kind that matches the bill type.
        /// </summary>
        protected bool InsertBasicData()
        {
            foreach (ImportDataInfo ObjTmp in m_listData)
            {
                ObjTmp.客户ID = DataCRUDSql.GetCustomerID(ObjTmp.客户名称);
                ObjTmp.账户ID = DataCRUDSql.GetAccountID(ObjTmp.账户名称);
                ObjTmp.经手人ID = DataCRUDSql.GetEmployeeID(ObjTmp.经手人);
                // 类型ID was set by GetBillType while the row was parsed.
                int ntype = ObjTmp.类型ID;
                switch (ntype)
                {
                    case (int)OperType.日常收入:
                    case (int)OperType.预收账款:
                    case (int)OperType.往来借入:
                    case (int)OperType.往来借出:
                        {
                            ObjTmp.科目ID = DataCRUDSql.GetSubjectID(ObjTmp.科目, SubjectType.收入科目);
                            break;
                        }
                    // A transfer resolves the destination account instead of a subject, so its
                    // 科目ID is left as it was. Types not listed in this switch also leave 科目ID
                    // untouched.
                    case (int)OperType.转账:
                        {
                            ObjTmp.转入账户ID = DataCRUDSql.GetAccountID(ObjTmp.转入账户);
                            break;
                        }
                    case (int)OperType.日常支出:
                    case (int)OperType.预付账款:
                    case (int)OperType.工资报销:
                    case (int)OperType.费用计提:
                        {
                            ObjTmp.科目ID = DataCRUDSql.GetSubjectID(ObjTmp.科目, SubjectType.支出科目);
                            break;
                        }

                    case (int)OperType.调账:
                    case (int)OperType.损益结转:
                        {
                            ObjTmp.科目ID = DataCRUDSql.GetSubjectID(ObjTmp.科目, SubjectType.收支科目);
                            break;
                        }
                }
                // These lookups run for every type, including fields that were filled with the
                // default company name during parsing.
                ObjTmp.凭证ID = DataCRUDSql.GetBillTypeID(ObjTmp.凭证);
                ObjTmp.支付方式ID = DataCRUDSql.GetPayTypeID(ObjTmp.支付方式);
                ObjTmp.员工ID = DataCRUDSql.GetEmployeeID(ObjTmp.员工);
                ObjTmp.制单人ID = DataCRUDSql.GetEmployeeID(ObjTmp.制单人);
                ObjTmp.审核人ID = DataCRUDSql.GetEmployeeID(ObjTmp.审核人);
            }
            return true;
        }

        /// <summary>
        /// Maps a bill type name to its column list constant. forward and forwarded share one
        /// layout, and any other name returns an empty string, which ParseRowData treats as an
        /// invalid type.
        /// </summary>
        public static string GetColumnsString(string strType)
        {
            string strRootCols;

            switch (strType)
            {
                case DataBasicSql.str_Income:
                    strRootCols = DataBasicSql.str_Bill_Cols_Income;
                    break;
                case DataBasicSql.str_Pay:
                    strRootCols = DataBasicSql.str_Bill_Cols_Pay;
                    break;
                case DataBasicSql.str_PayIn:
                    strRootCols = DataBasicSql.str_Bill_Cols_PayIn;
                    break;
                case DataBasicSql.str_PayOut:
                    strRootCols = DataBasicSql.str_Bill_Cols_PayOut;
                    break;
                case DataBasicSql.str_forward:
                case DataBasicSql.str_forwarded:
                    strRootCols = DataBasicSql.str_Bill_Cols_forward;
                    break;
                case DataBasicSql.str_Transfer:
                    strRootCols = DataBasicSql.str_Bill_Cols_Transfer;
                    break;
                case DataBasicSql.str_borrow:
                    strRootCols = DataBasicSql.str_Bill_Cols_borrow;
                    break;
                case DataBasicSql.str_CheckOut:
                    strRootCols = DataBasicSql.str_Bill_Cols_CheckOut;
                    break;
                case DataBasicSql.str_repay:
                    strRootCols = DataBasicSql.str_Bill_Cols_repay;
                    break;
                case DataBasicSql.str_SalaryBill:
                    strRootCols = DataBasicSql.str_Bill_Cols_SalaryBill;
                    break;
                default:
                    strRootCols = "";
                    break;
            }

            return strRootCols;
        }
        /// <summary>
        /// 类型转ID
        /// </summary>
        /// <param name="strValue"></param>
        /// <returns></returns>
        public static int GetBillType(string strValue)
        {
            // The transfer name is mapped explicitly. Every other name goes through Enum.Parse,
            // which throws ArgumentException when the string matches no OperType member name. A
            // type accepted by GetColumnsString but not named in OperType therefore surfaces as an
            // exception, not as 0.
            if (strValue == DataBasicSql.str_Transfer)
            {
                return (int)OperType.转账;
            }
            object ObjTmp = Enum.Parse(typeof(OperType), strValue);
            if (ObjTmp != null)
            {
                return (int)ObjTmp;
            }
            return 0;
        }
        /// <summary>
        /// Splits on single spaces. An unknown type yields a list holding one empty string, not an
        /// empty list. Two adjacent spaces in a constant would also add an empty entry. 30 is only
        /// the starting capacity.
        /// </summary>
        public static List<string> GetColumnsList(string strType)
        {
            string strRootCols = GetColumnsString(strType);
            List<string> lstCol = new List<string>(30);
            foreach (string colTmp in strRootCols.Split(' '))
            {
                lstCol.Add(colTmp);
            }
            return lstCol;
        }
    }
}
