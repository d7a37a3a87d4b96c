/*
 * Saves and deletes three record kinds: other income/expense bills, memorandums and notes. It also
 * routes save, verify and delete requests for every bill kind by OperType. SQL text is fetched
 * from GetResourceText by numeric key, and the record helpers build the parameter lists. For
 * bills, SaveBill may first undo verification, then save, then verify when verification is
 * automatic, and finally runs AfterSaveBill. Deletion reads the row's state and undoes
 * verification before deleting anything not 未审核. VerifyBill sends a stub object holding only the
 * ID and verification fields to the matching checked-save method.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using valvaLin.Data.Model;

namespace valvaLin.Data
{
    public partial class DataCRUDSql
    {
        #region 其它收支
        /// <summary>
        /// Picks one of two commands by whether info.ID is positive. It returns info.ID when the
        /// scalar result is positive and 0 otherwise.
        /// </summary>
        public static int SaveOtherInOutOut(InOutInfo info)
        {
            string sInitStr = "";
            int nRetVal = 0;
            if (info.ID > 0)
                sInitStr = string.Format(GetResourceText(32118));
            else
                sInitStr = string.Format(GetResourceText(32988));

            nRetVal = (int)ExecuteScalarQuery(Instance, sInitStr, ToSqlParameterArray(BuildBillInfoParams(info)));
            if (nRetVal > 0)
                return info.ID;

            return 0;
        }
        /// <summary>
        /// Unlike SaveOtherInOutOut, this always runs the same command whatever info.ID is. It uses
        /// the same parameter builder and return rule.
        /// </summary>
        public static int SaveOtherInOutVerify(InOutInfo info)
        {
            string sInitStr = "";
            int nRetVal = 0;
            sInitStr = string.Format(GetResourceText(34118));
            nRetVal = (int)ExecuteScalarQuery(Instance, sInitStr, ToSqlParameterArray(BuildBillInfoParams(info)));
            if (nRetVal > 0)
                return info.ID;

            return 0;
        }
        #endregion
        #region 提醒
        /// <summary>
        /// The command is chosen before MemorandumParameters assigns a new ID. A record with ID 0
        /// therefore takes the first command, but by execution it carries the new ID, say 17, and
        /// 17 is what is returned when any row is affected.
        /// </summary>
        public static int SaveMemorandum(MemorandumInfo info)
        {
            string sInitStr = "";
            int nRetVal = 0;
            if (info.ID <= 0)
                sInitStr = string.Format(GetResourceText(35770));
            else
                sInitStr = string.Format(GetResourceText(35614));

            nRetVal = ExecuteNonQueryCommand(Instance, sInitStr, ToSqlParameterArray(MemorandumParameters(info)));
            if (nRetVal > 0)
                return info.ID;

            return 0;
        }
        /// <summary>
        /// The argument must be a MemorandumInfo, or info is null and the ID check throws. The
        /// method mutates info.ID as a side effect, so the caller sees the assigned ID.
        /// </summary>
        private static List<SqlParameter> MemorandumParameters(object e)
        {
            MemorandumInfo info = e as MemorandumInfo;

            if (info.ID <= 0)
                info.ID = CreateNewID(GetResourceText(35980));

            List<SqlParameter> data = new List<SqlParameter>();
    
            // .Date drops the time of day, so only the calendar day is stored.
            data.Add(new SqlParameter(GetResourceText(5358), info.日期.Date));
            data.Add(new SqlParameter(GetResourceText(35988), info.相关客户));
            data.Add(new SqlParameter(GetResourceText(36002), info.内容));
            data.Add(new SqlParameter(GetResourceText(36012), info.执行情况));
            data.Add(new SqlParameter(GetResourceText(1860), info.ID));
            data.Add(new SqlParameter(GetResourceText(5552), info.制单人ID));
            data.Add(new SqlParameter(GetResourceText(36026), info.类型));

     
            return data;
        }

        public static bool DeleteMemorandum(int nID)
        {
            // Uses the same resource key that MemorandumParameters passes to CreateNewID.
            return DeleteRecordByIDOnConn(Instance, GetResourceText(35980), nID);
        }
        #endregion
        #region 日志
        /// <summary>
        /// Follows the same order as SaveMemorandum: the command is chosen on the original ID, then
        /// NoteParameters may assign a new one, which is returned on success.
        /// </summary>
        public static int SaveNote(NoteInfo info)
        {
            string sInitStr = "";
            int nRetVal = 0;
            if (info.ID <= 0)
                sInitStr = string.Format(GetResourceText(36128));
            else
                sInitStr = string.Format(GetResourceText(36036));

            nRetVal = ExecuteNonQueryCommand(Instance, sInitStr, ToSqlParameterArray(NoteParameters(info)));
            if (nRetVal > 0)
                return info.ID;

            return 0;
        }
        /// <summary>
        /// The argument must be a NoteInfo. A new ID is assigned here when info.ID is 0 or
        /// negative.
        /// </summary>
        private static List<SqlParameter> NoteParameters(object e)
        {
            NoteInfo info= e as NoteInfo;

            if (info.ID <= 0)
                info.ID = CreateNewID(GetResourceText(36268));

            List<SqlParameter> data = new List<SqlParameter>();

            data.Add(new SqlParameter(GetResourceText(1860), info.ID));
            data.Add(new SqlParameter(GetResourceText(5358), info.日期.Date));
            data.Add(new SqlParameter(GetResourceText(36002), info.内容));
            data.Add(new SqlParameter(GetResourceText(5552),info.制单人ID));
         
            return data;
        }
        public static bool DeleteNote(int nID)
        {
            return DeleteRecordByIDOnConn(Instance, GetResourceText(36268), nID);
        }
        #endregion
        #region 单据
        /// <summary>
        /// Any state other than 未审核 goes through DeleteBillWithVerify, which undoes verification
        /// first. If that fails, nothing is deleted. The three columns must hold boxed ints for the
        /// casts to succeed.
        /// </summary>
        public static bool DeleteBill(DataRow dr)
        {
            OperType opType = (OperType)(int)GetRowValue(dr, GetResourceText(54));
            int nID = (int)GetRowValue(dr, GetResourceText(96));
            BillState state = (BillState)(int)GetRowValue(dr, GetResourceText(36276));
            if (state != BillState.未审核)
                return DeleteBillWithVerify(opType, nID);

            return DeleteBillWithoutVerify(opType, nID);
        }

        public static bool DeleteBillWithPower(DataRow dr)
        {
            // Without delete permission it returns false before touching any data.
            if (!HasPowerDeleteBill(dr))
                return false;

            return DeleteBillRow(dr);
        }

        /// <summary>
        /// Skips the state check entirely and deletes whatever the row's type and ID point to.
        /// </summary>
        public static bool DeleteBillWithoutVerify(DataRow dr)
        {
            OperType opType = (OperType)(int)GetRowValue(dr, GetResourceText(54));
            int nID = (int)GetRowValue(dr, GetResourceText(96));
            return DeleteBillWithoutVerify(opType, nID);
        }

        public static bool DeleteBillWithoutVerify(OperType opType, int nID)
        {
            return DeleteBill(opType, nID);
        }

        /// <summary>
        /// Calls VerifyBill with false to reset the bill to 未审核 before deleting it.
        /// </summary>
        public static bool DeleteBillWithVerify(OperType opType, int nID)
        {
            if (!VerifyBill(opType, nID, false))
                return false;

            return DeleteBillWithoutVerify(opType, nID);
        }

        public static bool DeleteBill(OperType opType, int nID)
        {
            bool bRet = false;
            OperType eOpType = opType;
            bRet = DeleteRecordByOperType(opType, nID);
            // For 应收款项 and 应付款项 the result becomes that of UpdateEnterIntoForRecPay, which runs
            // whatever the delete returned.
            switch (eOpType)
            {
                case OperType.应收款项:            
                case OperType.应付款项:
                    bRet = UpdateEnterIntoForRecPay(nID);
                    break;
                default:
                    break;
            }
            return bRet;
        }
        /// <summary>
        /// Builds a fresh info holding only ID, state, type, verifier and date, then passes it to
        /// the type's checked-save method. Types with no case leave nRetVal at 0, so the method
        /// returns false.
        /// </summary>
        public static bool VerifyBill(OperType opType, int nID,bool bVerify)
        {
            int nRetVal = 0;
            BillInfoBase billInfo = null;
            OperType eOpType = opType;

            switch (eOpType)
            {
                case OperType.收入:                  
                case OperType.应收入账:
                    billInfo=new InOutInfo();
                    SetVerifyInfo(billInfo, opType, nID, bVerify);
                    nRetVal = SaveInOutInChecked(billInfo as InOutInfo);
                    break;
                case OperType.其他收入:
                    billInfo=new InOutInfo();
                    SetVerifyInfo(billInfo, opType, nID, bVerify);
                    nRetVal = SaveOtherInOutChecked(billInfo as InOutInfo);
                    break;
                case OperType.支出:
                case OperType.应付入账:
                    billInfo=new InOutInfo();
                    SetVerifyInfo(billInfo, opType, nID, bVerify);
                    nRetVal = SaveInOutOutChecked(billInfo as InOutInfo);
                    break;
                case OperType.其他支出:
                    billInfo=new InOutInfo();
                    SetVerifyInfo(billInfo, opType, nID, bVerify);
                    nRetVal = SaveOtherInOutChecked(billInfo as InOutInfo);
                    break;
                // 转入 and 转出 share SaveTransferChecked, so either side of a transfer can be
                // verified.
                case OperType.转入:
                case OperType.转出:
                    billInfo=new TransferInfo();
                    SetVerifyInfo(billInfo, opType, nID, bVerify);
                    nRetVal = SaveTransferChecked(billInfo as TransferInfo);
                    break;
                case OperType.应收款项:
                case OperType.应付款项:
                    billInfo = new RecPayInfo();
                    SetVerifyInfo(billInfo, opType, nID, bVerify);
                    nRetVal = SaveRecPayChecked(billInfo as RecPayInfo);
                    break;
                case OperType.借款:
                    billInfo = new BorrowInfo();
                    SetVerifyInfo(billInfo, opType, nID, bVerify);
                    nRetVal = SaveBorrowChecked(billInfo as BorrowInfo);
                    break;
                case OperType.报账还款:
                    billInfo = new BorrowInfo();
                    SetVerifyInfo(billInfo, opType, nID, bVerify);
                    nRetVal = SaveBorrowPayChecked(billInfo as BorrowInfo);
                    break;
                default:
                    break;

            }

            // Tags are reset only after a successful state change and only when m_bAutoClearTag is
            // set.
            if (nRetVal > 0 && SystemConfig.m_bAutoClearTag)
                ResetRecordTagByOperType(opType, nID);

            return nRetVal > 0;
        }

        /// <summary>
        /// bVerify true gives 已审核 and false gives 未审核. The verifier ID is read from
        /// Instance.DictKeyValue. That value must be a Dictionary&lt;object, object&gt; whose entry
        /// is an int, or the casts throw; a missing key throws KeyNotFoundException. The date is
        /// local time.
        /// </summary>
        public static void SetVerifyInfo(BillInfoBase info, OperType opType, int nID, bool bVerify)
        {
            info.ID = nID;
            SetBillState(info, bVerify ? BillState.已审核 : BillState.未审核);
            info.操作类型 = (int)opType;
            info.审核人ID = (int)((Dictionary<object, object>)Instance.DictKeyValue)[GetResourceText(36288)];
            info.审核日期 = System.DateTime.Now;
        }

        public static int SaveBill(BillInfoBase info)
        {
            int nRetVal = 0;
            OperType eOpType =(OperType)info.操作类型;
            // When verification is automatic, an existing bill is first reset to 未审核 so it can be
            // changed. If the reset fails the save is abandoned with 0.
            if (!SystemConfig.m_bBillNeedVerify && info.ID > 0)
            {
                if (!VerifyBill((OperType)info.操作类型, info.ID, false))
                    return 0;
            }
            // The as casts yield null when info does not match the type. 转入 has no case here, so
            // saving a 转入 bill returns 0.
            switch (eOpType)
            {
                case OperType.收入:
                case OperType.应收入账:
                    nRetVal = SaveInOutInDirect(info as InOutInfo);
                    break;
                case OperType.其他收入:
                    nRetVal = SaveOtherInDirect(info as InOutInfo);
                    break;
                case OperType.支出:
                case OperType.应付入账:
                    nRetVal = SaveInOutOutDirect(info as InOutInfo);
                    break;
                case OperType.其他支出:
                    nRetVal = SaveOtherOutDirect(info as InOutInfo);
                    break;
                case OperType.转出:            
                    nRetVal = SaveTransferDirect(info as TransferInfo);
                    break;
                case OperType.应收款项:
                case OperType.应付款项:
                    nRetVal = SaveRecPayDirect(info as RecPayInfo);
                    break;
                case OperType.借款:
                    nRetVal = SaveBorrowDirect(info as BorrowInfo);
                    break;
                case OperType.报账还款:
                    nRetVal = SaveBorrowPayDirect(info as BorrowInfo);
                    break;
                default:
                    break;
            }

            // In automatic mode a successful save is followed at once by verification, using
            // info.ID as set by the save. For example, with m_bBillNeedVerify false, 借款 ID 42 is
            // unverified, saved with SaveBorrowDirect, verified, passed through AfterSaveBill, and
            // 42 is returned.
            if (nRetVal > 0 && !SystemConfig.m_bBillNeedVerify)
                nRetVal = VerifyBill((OperType)info.操作类型, info.ID, true) ? 1 : 0;

            if (nRetVal > 0)
                nRetVal = AfterSaveBill(info) ? 1 : 0;

            // Returns the bill's ID on full success and 0 if any stage failed.
            return (nRetVal > 0) ? info.ID : 0;
        }
        #endregion
        public static BillState GetBillState(OperType opType, int nID)
        {
            // The table name and nID are formatted into the command text rather than passed as
            // parameters.
            string sCmd = string.Format(GetResourceText(36308), GetTableByOperType(opType), nID);
            object res = ExecuteScalarQuery(Instance, sCmd, new SqlParameter[0]);
            // A null, DBNull or non-int result falls back to 未审核. For example, a missing row reads
            // as unverified.
            if (res is int)
            {
                return (BillState)res;
            }
            return BillState.未审核;
        }
    }
}
