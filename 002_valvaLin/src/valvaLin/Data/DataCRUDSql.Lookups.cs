/*
 * Resolves bill type and reason names to record IDs, creating a record when a name is not found,
 * and reads lookup lists from the database by filling shared SQL format templates. It also reads
 * and writes the auto-backup path through the system option table and counts rows in the Bill
 * table. Most of the remaining members are thin adapters that take object-typed arguments, cast
 * them to concrete types such as string, SqlConn, DataRow or an info class, and pass them to other
 * members of the class. The list queries and the option calls go through the shared Instance
 * connection, while the row count uses the separate CheckInstance connection.
 */
using System;
using System.Collections.Generic;
using ZalneNex.Db;
using System.Data;
using System.Data.Common;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data.OleDb;
using valvaLin.Data.Model;

namespace valvaLin.Data
{
    public partial class DataCRUDSql
    {
        #region 获取

        /// <summary>
        /// 从字符串中获得收支类型ID(为空时返回0)
        /// </summary>
        public static int GetBillTypeID(string strValue)
        {
            // An empty string returns 0 without querying; a null string is not equal to "" and
            // goes on to the lookup.
            if (strValue == "")
            {
                return 0;
            }
            // Looks up the bill type by its name column; a result of zero or below is treated as
            // not found.
            int nID = GetRecordID(DbTableName.sBillType, DbFieldName.sName, strValue);

            // A name that is not found is inserted as a new bill type, so this getter can write to
            // the database; JP is filled from GetPYString_YP of the name, and the ID returned by
            // SaveNewInfo is handed back.
            if (nID <= 0)
            {
                //没有找到
                BasicCommonInfo TempInfo = new BasicCommonInfo();
                TempInfo.Name           = strValue;
                TempInfo.JP             = ZalneNex.Func.GetPYString_YP(strValue);
                TempInfo.Table          = DbTableName.sBillType;
                nID = SaveNewInfo(TempInfo);
            }
            return nID;
        }

        /// <summary>
        /// 从字符串中获得原因ID(为空时返回0)
        /// </summary>
        public static int GetReasonID(string strValue)
        {
            // Same lookup-or-create flow as GetBillTypeID, but against the reason table, so an
            // unknown reason text becomes a new reason row.
            if (strValue == "")
            {
                return 0;
            }
            // A result of zero or below falls through to creating the record below.
            int nID = GetRecordID(DbTableName.sReason, DbFieldName.sName, strValue);

            if (nID <= 0)
            {
                //没有找到
                BasicCommonInfo TempInfo = new BasicCommonInfo();
                TempInfo.Name           = strValue;
                TempInfo.JP             = ZalneNex.Func.GetPYString_YP(strValue);
                TempInfo.Table          = DbTableName.sReason;
                nID = SaveNewInfo(TempInfo);
            }
            return nID;
        }
        
        /// <summary>
        /// 取客户列表
        /// </summary>
        public static DataTable GetCustomer(bool bUseVisible)
        {
            // The table name fills the first slot of strGet and the visibility filter fills the
            // second; passing false leaves the filter slot empty. The other list getters in this
            // region use the same pattern with different tables.
            string sql = string.Format(sqlCommon.strGet, DbTableName.sCustomer, bUseVisible ? sqlCommon.strVisible : "");
            DataTable dt = (DataTable)Instance.ExecuteForTable(sql);
            return dt;
        }

        /// <summary>
        /// 取账户列表
        /// </summary>
        public static DataTable GetAccount(bool bUseVisible)
        {
            string sql = string.Format(sqlCommon.strGet, DbTableName.sAccount, bUseVisible ? sqlCommon.strVisible : "");
            DataTable dt = (DataTable)Instance.ExecuteForTable(sql);
            return dt;
        }

        /// <summary>
        /// 取收入类型或支出类型列表
        /// </summary>
        /// <param name="bIn">true-收入 false-支出</param>
        public static DataTable GetInOrOut(bool bIn, bool bUseVisible)
        {
            // The first slot receives 0 for income and 1 for expense, and the second receives the
            // visibility filter or an empty string.
            string sql = string.Format(sqlBillType.strGetBillType, (bIn ? 0 : 1), bUseVisible ? sqlCommon.strVisible : "");
            DataTable dt = (DataTable)Instance.ExecuteForTable(sql);
            return dt;
        }

        /// <summary>
        /// 取收入类型和支出类型列表
        /// </summary>
        public static DataTable GetInAndOut()
        {
            // The two slots of the same template receive 0 and 1, so no visibility filter text is
            // supplied and both kinds are queried.
            string sql = string.Format(sqlBillType.strGetBillType, 0, 1);
            DataTable dt = (DataTable)Instance.ExecuteForTable(sql);
            return dt;
        }

        /// <summary>
        /// 取付款方式列表
        /// </summary>
        public static DataTable GetPayType(bool bUseVisible)
        {
            string sql = string.Format(sqlCommon.strGet, DbTableName.sPayType, bUseVisible ? sqlCommon.strVisible : "");
            DataTable dt = (DataTable)Instance.ExecuteForTable(sql);
            return dt;
        }

        /// <summary>
        /// 取凭证字号列表
        /// </summary>
        public static DataTable GetVoucher(bool bUseVisible)
        {
            string sql = string.Format(sqlCommon.strGet, DbTableName.sVoucher, bUseVisible ? sqlCommon.strVisible : "");
            DataTable dt = (DataTable)Instance.ExecuteForTable(sql);
            return dt;
        }

        /// <summary>
        /// 取常用原因列表
        /// </summary>
        public static DataTable GetReason(bool bUseVisible)
        {
            string sql = string.Format(sqlCommon.strGet, DbTableName.sReason, bUseVisible ? sqlCommon.strVisible : "");
            DataTable dt = (DataTable)Instance.ExecuteForTable(sql);
            return dt;
        }
        
        /// <summary>
        /// 取员工列表
        /// </summary>
        public static DataTable GetEmployee(bool bUseVisible)
        {
            string sql = string.Format(sqlCommon.strGet, DbTableName.sEmployee, bUseVisible ? sqlCommon.strVisible : "");
            DataTable dt = (DataTable)Instance.ExecuteForTable(sql);
            return dt;
        }

        #endregion 获取
        
        #region 参数

        /// <summary>
        /// 获取系统选项表中的自动备份路径
        /// </summary>
        public static string GetAutoBackupPath()
        {
            // When the database is not open and DbLocation is not 0, this initial empty value is
            // what gets returned.
            string strPath = "";
            if (Instance.IsOpened)
            {
                // The option store is bound to the current Instance connection before every read
                // or write.
                SysOption.SetConnection(Instance.Connection);
                strPath = SysOption.GetValue(sqlConfig.sAutoBackupPath, "");
                // When DbLocation is 0 and the stored value fails IsValidPath, the configured path
                // replaces it and is written back, so later reads find that value in the table.
                if (SystemConfig.m_nDbLocation == 0 && !dlXmlFile.IsValidPath(strPath))
                {
                    strPath = SystemConfig.m_strAutoBackupPath;
                    SaveAutoBackupPath(strPath);
                }
            }
            // Repeats the fallback outside the open branch so that, with a closed database and
            // DbLocation 0, the configured path is still returned.
            if (SystemConfig.m_nDbLocation == 0 && !dlXmlFile.IsValidPath(strPath))
            {
                strPath = SystemConfig.m_strAutoBackupPath;
            }
            return strPath;
        }

        /// <summary>
        /// 保存自动备份路径到系统选项表
        /// </summary>
        public static bool SaveAutoBackupPath(string strPath)
        {
            // Returns false without writing when the database is not open; otherwise it returns
            // SetValue's result.
            if (Instance.IsOpened)
            {
                SysOption.SetConnection(Instance.Connection);
                return SysOption.SetValue(sqlConfig.sAutoBackupPath, strPath);
            }
            return false;
        }

        #endregion 参数

        #region 检查次数

        /// <summary>
        /// 按记录数检查
        /// </summary>
        public bool DoCheck()
        {
            long count = GetTotalCount();
            // Fewer than 300 Bill rows passes at once.
            if (count < 300)
            {
                return true;
            }
            //随机判断1或2
            Random random = new Random();
            int i = 1;
            if (count < 400)
            {
                i = random.Next(1, 3);
            }
            else if (count < 500)
            {
                i = random.Next(1, 2);
            }
            while (i == 1)
            {
            }

            return true;
        }
        public bool DoCheckTrial()
        {
            // MaxCount stays 0 unless ReleasedFlag is true, and 0 skips the count entirely. With
            // the flag set, 299 rows returns true and 300 rows returns false.
            int MaxCount = 0;
            if (ZalneNex.WinFormApp.ReleasedFlag())
            {
                MaxCount = 300;
            }
            if (MaxCount > 0)
            {
                long count = GetTotalCount();
                if (count >= MaxCount)
                {
                    return false;
                }
            }

            return true;
        }
        /// <summary>
        /// 获取保存数据记录数
        /// </summary>
        public int GetTotalCount()
        {
            // Uses the CheckInstance connection rather than Instance and closes it after the
            // single count query.
            SqlConn Conn = (SqlConn)CheckInstance.SqlConnection;
            string sql = "select count(*) from Bill";
            object result = Conn.ExecuteScale(sql);
            // The scalar is unboxed directly to int, so the query result must be a boxed int for
            // this cast to work.
            int count = (int)result;
            Conn.Close();

            return count;
        }
        #endregion 检查次数

        #region CreateNewID

        /// <summary>
        /// These adapters forward by operation type or table name. A wrong runtime type in any
        /// object parameter below throws InvalidCastException at its cast.
        /// </summary>
        internal static int CreateNewIDByOperType(OperType operType)
        {
            return CreateNewID(operType);
        }

        /// <summary>
        /// Casting to string selects the name-based overload of CreateNewID, not the OperType one.
        /// </summary>
        internal static int CreateNewIDByName(object table)
        {
            return CreateNewID((string)table);
        }

        internal static object GetTableByOperType(OperType operType)
        {
            return GetTable(operType);
        }
        #endregion

        #region Common

        /// <summary>
        /// The object must be a SqlConn; the result is its IsOpened flag.
        /// </summary>
        internal static bool IsConnectionOpen(object conn)
        {
            return ((SqlConn)conn).IsOpened;
        }

        internal static object FormatText(object format, object arg)
        {
            return string.Format((string)format, arg);
        }

        /// <summary>
        /// The argument must be an object[]; its elements fill the placeholders in order, so a
        /// format with {0} and {1} needs at least two elements.
        /// </summary>
        internal static object FormatWithArray(object format, object args)
        {
            return string.Format((string)format, (object[])args);
        }

        internal static object FormatWithTwoArgs(object format, object arg0, object arg1)
        {
            return string.Format((string)format, arg0, arg1);
        }

        internal static object ConcatStrings(object str0, object str1)
        {
            return string.Concat((string)str0, (string)str1);
        }

        /// <summary>
        /// Parameters must already be a SqlParameter[]; ToSqlParameterArray converts a List built
        /// by the caller into that form.
        /// </summary>
        internal static object ExecuteScalarQuery(object conn, object sql, object parameters)
        {
            return ((SqlConn)conn).ExecuteScale((string)sql, (SqlParameter[])parameters);
        }

        internal static int ExecuteNonQueryCommand(object conn, object sql, object parameters)
        {
            return ((SqlConn)conn).ExecuteNonQuery((string)sql, (SqlParameter[])parameters);
        }

        internal static object ExecuteForTable2(object conn, object sql)
        {
            return ((SqlConn)conn).ExecuteForTable((string)sql);
        }

        internal static bool DeleteRecordByIDOnConn(object conn, object table, int nID)
        {
            return ((SqlConn)conn).DeleteRecordByID((string)table, nID);
        }

        /// <summary>
        /// All three arguments must be strings; this is the same lookup GetBillTypeID and
        /// GetReasonID use.
        /// </summary>
        internal static int FindRecordID(object table, object field, object value)
        {
            return GetRecordID((string)table, (string)field, (string)value);
        }

        internal static object ToSqlParameterArray(object parameters)
        {
            return ((List<SqlParameter>)parameters).ToArray();
        }

        /// <summary>
        /// Reads the column by name and returns the raw cell value, which may be DBNull.
        /// </summary>
        internal static object GetRowValue(object row, object column)
        {
            return ((DataRow)row)[(string)column];
        }
        #endregion

        #region SaveInOut

        #region SaveInOutIn
        /// <summary>
        /// Treats null and "" alike, unlike the == "" checks in the lookup methods above.
        /// </summary>
        internal static bool IsNullOrEmptyString(object s)
        {
            return string.IsNullOrEmpty((string)s);
        }

        /// <summary>
        /// Returns local time, which is passed along with the operation type when creating bill
        /// numbers.
        /// </summary>
        internal static DateTime GetNow()
        {
            return System.DateTime.Now;
        }

        internal static object CreateBillNoByOperType(OperType operType, DateTime dtNow)
        {
            return CreateBillNo(operType, dtNow);
        }

        /// <summary>
        /// The Checked adapters forward to the ...Verify save methods, and the Direct adapters
        /// forward to the plain save methods with the same info type.
        /// </summary>
        internal static int SaveInOutInChecked(object info)
        {
            return SaveInOutInVerify((InOutInfo)info);
        }

        internal static int SaveInOutInDirect(object info)
        {
            return SaveInOutIn((InOutInfo)info);
        }
        #endregion

        internal static int SaveInOutOutChecked(object info)
        {
            return SaveInOutOutVerify((InOutInfo)info);
        }

        internal static int SaveInOutOutDirect(object info)
        {
            return SaveInOutOut((InOutInfo)info);
        }

        internal static int SaveOtherInOutChecked(object info)
        {
            return SaveOtherInOutVerify((InOutInfo)info);
        }

        /// <summary>
        /// Transfers take a TransferInfo rather than an InOutInfo, so passing an InOutInfo here
        /// fails at the cast.
        /// </summary>
        internal static int SaveTransferChecked(object info)
        {
            return SaveTransferVerify((TransferInfo)info);
        }
        #endregion    

        #region DeleteBill

        internal static bool DeleteBillWithoutVerifyByID(OperType opType, int nID)
        {
            // The WithoutVerify and WithVerify variants forward to separate delete methods by
            // operation type and ID.
            return DeleteBillWithoutVerify(opType, nID);
        }

        internal static bool DeleteBillWithVerifyByID(OperType opType, int nID)
        {
            return DeleteBillWithVerify(opType, nID);
        }

        /// <summary>
        /// The permission decision is delegated to DataUser using the bill row.
        /// </summary>
        internal static bool HasPowerDeleteBill(object row)
        {
            return DataUser.HasPowerDeleteBillWithMsg((DataRow)row);
        }

        /// <summary>
        /// DeleteBill has one overload that takes a row and one that takes an operation type and
        /// ID; these two adapters choose between them through the argument types.
        /// </summary>
        internal static bool DeleteBillRow(object row)
        {
            return DeleteBill((DataRow)row);
        }

        internal static bool DeleteBillByID(OperType opType, int nID)
        {
            return DeleteBill(opType, nID);
        }

        internal static bool DeleteRecordByOperType(OperType operType, int nID)
        {
            return DeleteRecordByID(operType, nID);
        }

        /// <summary>
        /// Forwards the tag reset for the record identified by operation type and ID.
        /// </summary>
        internal static bool ResetRecordTagByOperType(OperType opType, int nID)
        {
            return ResetRecordTag(opType, nID);
        }

        #endregion //DeleteBill

        #region VerifyBill

        /// <summary>
        /// bVerify is passed through unchanged to VerifyBill.
        /// </summary>
        internal static bool VerifyBillByID(OperType opType, int nID, bool bVerify)
        {
            return VerifyBill(opType, nID, bVerify);
        }

        internal static void SetVerifyInfoForBill(object info, OperType opType, int nID, bool bVerify)
        {
            SetVerifyInfo((BillInfoBase)info, opType, nID, bVerify);
        }

        /// <summary>
        /// Only assigns the state on the passed object; nothing in this adapter saves it.
        /// </summary>
        internal static void SetBillState(object info, BillState value)
        {
            ((BillInfoBase)info).单据状态 = value;
        }
        #endregion

        #region RecPay

        /// <summary>
        /// Takes an enter-into ID, while the next adapter takes a receipt or payment ID; the two
        /// forward to different update methods.
        /// </summary>
        internal static bool UpdateRecPayForEnterInto(int nEnterIntoID)
        {
            return UpdateRecPayAfterEnterInto(nEnterIntoID);
        }

        internal static bool UpdateEnterIntoForRecPay(int nRecPayID)
        {
            return UpdateRecPayAndEnterInto(nRecPayID);
        }

        internal static int SaveRecPayChecked(object info)
        {
            return SaveRecPayVerify((RecPayInfo)info);
        }

        internal static int SaveRecPayDirect(object info)
        {
            return SaveRecPay((RecPayInfo)info);
        }
        #endregion

        #region Borrow

        /// <summary>
        /// Both the borrow and the repay adapters cast to BorrowInfo; the Checked forms go to the
        /// ...Verify methods.
        /// </summary>
        internal static int SaveBorrowChecked(object info)
        {
            return SaveBorrowVerify((BorrowInfo)info);
        }

        internal static int SaveBorrowPayChecked(object info)
        {
            return SaveBorrowPayVerify((BorrowInfo)info);
        }

        internal static int SaveBorrowDirect(object info)
        {
            return SaveBorrow((BorrowInfo)info);
        }

        internal static int SaveBorrowPayDirect(object info)
        {
            return SaveBorrowPay((BorrowInfo)info);
        }
        #endregion
    }
}
