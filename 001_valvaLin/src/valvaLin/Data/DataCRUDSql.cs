/*
 * Client-side save and import calls for bills and log entries. Each method fills a SendData
 * envelope with a bill, its detail list and flags, serializes it with Utility.EntityToByteArray,
 * sends it through Main.NetClient as one remote command, and turns the reply text into an int or a
 * bool. The new-bill saves set isAdd to true, and all of them except transfers then call
 * UpdateQCYEData with the bill's operation date and its query table name. SaveCertificateData
 * sends an existing bill with isAdd false, and InsertFromExcel routes imported rows by bill type.
 * Bill numbers come straight from the database through SendSqlNumber, not through the remote
 * channel.
 */
using System;
using System.Collections.Generic;

using ZalneNex;
using ZalneNex.PubUtility;
using ZalneNex.Utility;
using ZalneNex.Data;
using ZalneNex.Db;
using ZalneNex.Dev;
using valvaLin.Data.Model;
using valvaLin.Data.DataEdit;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using ZalneNex.Controls;
using NetConnect.Net;
using valvaLin.SysManage.Import;

namespace valvaLin.Data
{
    public partial class DataCRUDSql
    {
        static SqlConn GetInstance()
        {
            return SqlConn.Instance.CopyInstance();
        }


        #region 录收入单

        /// <summary>
        /// Sends a new RecPayInfo bill together with its DetailList and returns the server's reply
        /// parsed as an int.
        /// </summary>
        public static int SaveRecPay(RecPayInfo info)
        {
            SendData sendData = new SendData();

            sendData.isAdd = true;
            sendData.recPayInfo = info;
            sendData.recPayDetailList = info.DetailList;

            FileLog.Instance.LogDebug("请求保存收入单");

            object commandResult = Main.NetClient.SendExecuteRemoteCommand(CmdExecuteType.RemoteCmd_SaveRecPay,
                                ExecuteReturnType.ReturnData, Utility.EntityToByteArray(sendData));

            int iRetValue;
            iRetValue = 0;
            // When parsing fails, TryParse leaves iRetValue at 0, so a non-numeric reply makes the
            // method return 0.
            if (int.TryParse(commandResult.ToString(), out iRetValue)) { }

            FileLog.Instance.LogDebug("returnValue=" + iRetValue);

            // Runs after the send whatever the reply was, and uses only the date part of 操作时间, so
            // the time of day plays no role.
            UpdateQCYEData(info.操作时间.Date, SysCfg.RecQueryTableName);



            return iRetValue;
        }

        #endregion


        #region 录借款报账单

        /// <summary>
        /// Follows the same flow as SaveRecPay for a BorrowInfo, but writes no debug log lines.
        /// </summary>
        public static int SaveBorrow(BorrowInfo info)
        {
            SendData sendData = new SendData();

            sendData.isAdd = true;
            sendData.borrowInfo = info;
            sendData.borrowDetailList = info.DetailList;

            object commandResult = Main.NetClient.SendExecuteRemoteCommand(CmdExecuteType.RemoteCmd_SaveBorrow,
                                    ExecuteReturnType.ReturnData, Utility.EntityToByteArray(sendData));
            int iRetValue;
            iRetValue = 0;
            if (int.TryParse(commandResult.ToString(), out iRetValue)) { }
            UpdateQCYEData(info.操作时间.Date, SysCfg.BorrowQueryTableName);

            return iRetValue;

        }


        /// <summary>
        /// Same as SaveBorrow except that it sends RemoteCmd_SaveBorrowPay; both refresh the same
        /// BorrowQueryTableName.
        /// </summary>
        public static int SaveBorrowPay(BorrowInfo info)
        {
            SendData sendData = new SendData();

            sendData.isAdd = true;
            sendData.borrowInfo = info;
            sendData.borrowDetailList = info.DetailList;

            object commandResult = Main.NetClient.SendExecuteRemoteCommand(CmdExecuteType.RemoteCmd_SaveBorrowPay,
                                ExecuteReturnType.ReturnData, Utility.EntityToByteArray(sendData));

            int iRetValue;
            iRetValue = 0;
            if (int.TryParse(commandResult.ToString(), out iRetValue)) { }
            UpdateQCYEData(info.操作时间.Date, SysCfg.BorrowQueryTableName);

            return iRetValue;
        }


        #endregion

        #region 录转账单

        /// <summary>
        /// Sends only the TransferInfo, with no detail list, and unlike the other save methods here
        /// makes no UpdateQCYEData call afterwards.
        /// </summary>
        public static int SaveTransfer(TransferInfo info)
        {
            SendData sendData = new SendData();

            sendData.isAdd = true;
            sendData.transferInfo = info;
            object commandResult = Main.NetClient.SendExecuteRemoteCommand(CmdExecuteType.RemoteCmd_SaveTransfer,
                                ExecuteReturnType.ReturnData, Utility.EntityToByteArray(sendData));
            int iRetValue;
            iRetValue = 0;
            if (int.TryParse(commandResult.ToString(), out iRetValue)) { }

            return iRetValue;

        }

        #endregion

        #region 录其他收支入账单

        /// <summary>
        /// Other in/out bills have no detail list, so only inOutInfo is set.
        /// </summary>
        public static int SaveOtherInOutIn(InOutInfo info)
        {
            SendData sendData = new SendData();

            sendData.isAdd = true;
            sendData.inOutInfo = info;

            object commandResult = Main.NetClient.SendExecuteRemoteCommand(CmdExecuteType.RemoteCmd_SaveOtherInOutIn,
                                        ExecuteReturnType.ReturnData, Utility.EntityToByteArray(sendData));
            int iRetValue;
            iRetValue = 0;
            if (int.TryParse(commandResult.ToString(), out iRetValue)) { }

            UpdateQCYEData(info.操作时间.Date, SysCfg.InOutQueryTableName);

            return iRetValue;
        }

        /// <summary>
        /// Differs from SaveOtherInOutIn only in the command sent; both refresh
        /// InOutQueryTableName.
        /// </summary>
        public static int SaveOtherInOutOut(InOutInfo info)
        {
            SendData sendData = new SendData();

            sendData.isAdd = true;
            sendData.inOutInfo = info;

            object commandResult = Main.NetClient.SendExecuteRemoteCommand(CmdExecuteType.RemoteCmd_SaveOtherInOutOut,
                                        ExecuteReturnType.ReturnData, Utility.EntityToByteArray(sendData));
            int iRetValue;
            iRetValue = 0;
            if (int.TryParse(commandResult.ToString(), out iRetValue)) { }

            UpdateQCYEData(info.操作时间.Date, SysCfg.InOutQueryTableName);

            return iRetValue;
        }

        #endregion


        /// <summary>
        /// Sends an existing bill for update with isAdd false, and returns true only if the reply
        /// parses as true.
        /// </summary>
        public static bool SaveCertificateData(BillInfoBase info)
        {
            SendData sendData = new SendData();

            sendData.isAdd = false;
            // type records, by runtime class name, which of the four info fields below is filled.
            sendData.type = info.GetType().Name;

            // Matching is on the exact runtime type name, so a subclass of one of these four
            // classes has its own Name, falls to default and returns false without sending
            // anything.
            switch (info.GetType().Name)
            {
                case "RecPayInfo":
                    // recPayDetailList is left unset here, unlike in SaveRecPay.
                    sendData.recPayInfo = (RecPayInfo)info;
                    break;
                case "BorrowInfo":
                    sendData.borrowInfo = (BorrowInfo)info;
                    break;
                case "TransferInfo":
                    sendData.transferInfo = (TransferInfo)info;
                    break;
                case "InOutInfo":
                    sendData.inOutInfo = (InOutInfo)info;
                    break;
                default:

                    return false;
            }

            object commandResult = Main.NetClient.SendExecuteRemoteCommand(CmdExecuteType.RemoteCmd_SaveBill,
                                        ExecuteReturnType.ReturnData, Utility.EntityToByteArray(sendData));

            // bool.Parse accepts "True" or "False" in any case and with surrounding white space,
            // and throws FormatException for any other reply text.
            return bool.Parse(commandResult.ToString());
        }

        #region 账单号码
        /// <summary>
        /// 返回单据号：前缀 + 日期(yyyyMMdd) + 表中最大ID加1
        /// </summary>
        /// <returns></returns>
        static string CreateBillNo(string tbName, string prefix, DateTime dtNow)
        {
            string machineCode;
            // Eight digits for year, month and day, taken from dtNow rather than from the current
            // clock.
            machineCode = dtNow.ToString("yyyyMMdd");

            // The number is appended without padding, so prefix "SR", that date and a largest ID
            // of 41 give "SR2024030542".
            int backNumber = SendSqlNumber(tbName);
            return prefix + machineCode + backNumber;
        }

        /// <summary>
        /// Returns the table's largest ID plus one; an empty table gives 1.
        /// </summary>
        public static int SendSqlNumber(string tableName)
        {
          
            // Doubling ] keeps a name such as a]b inside one bracketed identifier, [a]]b], so the
            // name cannot close the brackets early.
            string strSql= $@"Select IsNull(Max(ID), 0) From [{tableName.Replace("]", "]]")}] ";
            
            // The largest ID plus one is above every ID still in the table, so deleted rows do
            // not bring back a number in use. The number is not reserved, so two callers at the
            // same moment can still get the same value.
            return DataRead.Instance.ExecuteScalarReInt(strSql) + 1;
        }
        #endregion


        #region 录日志
        /// <summary>
        /// 录初始化日志
        /// </summary>
        /// <returns></returns>
        public static int SaveLog(LogInfo info)
        {
            // Unpacks four fields and passes them on; the info's ID and 时间 are not used, because
            // the private overload stamps its own time.
            return SaveLog(info.用户, info.IP, info.操作类型, info.说明);
        }

        /// <summary>
        ///  录日志
        /// </summary>
        static int SaveLog(string username, string loginip, int ptype, string desStr)
        {
            // 先字符处理
            string DesStr = desStr.Replace(@"'", @"‘");

            // Single quotes in the description were turned into the full-width ‘ just above, so
            // the text sent carries no ASCII apostrophe.
            SendData sendData = new SendData();

            sendData.isAdd = true;
            // 时间 is the client's DateTime.Now at the moment of saving, not the server's time.
            sendData.logInfo = new LogInfo()
            {
                时间 = DateTime.Now,
                用户 = username,
                IP = loginip,
                操作类型 = ptype,
                说明 = DesStr,
            };

            // The same values are repeated in typed lists, and within lsParamString only position
            // separates user, IP and description, so the order of the Add calls below is part of
            // the message.
            sendData.lsParamInt = new List<int>();
            sendData.lsParamInt.Add(sendData.logInfo.操作类型);

            sendData.lsParamDateTime = new List<DateTime>();
            sendData.lsParamDateTime.Add(sendData.logInfo.时间);

            sendData.lsParamString = new List<string>();
            sendData.lsParamString.Add(sendData.logInfo.用户);
            sendData.lsParamString.Add(sendData.logInfo.IP);
            sendData.lsParamString.Add(sendData.logInfo.说明);

            object commandResult = Main.NetClient.SendExecuteRemoteCommand(CmdExecuteType.RemoteCmd_SaveLog,
                                        ExecuteReturnType.ReturnData, Utility.EntityToByteArray(sendData));
            int iRetValue;
            iRetValue = 0;
            if (int.TryParse(commandResult.ToString(), out iRetValue)) { }

            return iRetValue;

        }

        #endregion

        #region 导入Excel

        /// <summary>
        /// Routes on 单据类型; an unknown type returns false and nothing is sent.
        /// </summary>
        public static bool InsertFromExcel(ImportDataInfo info)
        {
            switch (info.单据类型)
            {
                case "收入单":
                    return InsertFromExcel_收入(info);

                case "支出单":
                    return InsertFromExcel_支出(info);

                case "应收应付单":
                    return InsertFromExcel_应收应付(info);

                case "借款报账单":
                // Both 借款报账单 and 还款单 go to the same method, which labels either one as 借款报账单 in
                // sendmsg.
                case "还款单":
                    return InsertFromExcel_借款报账还款(info);

                // 其他收入单 and 其他支出单 both send sendmsg "Insert into 其他收支单", so only the inOutInfo
                // content tells them apart.
                case "其他收入单":
                    return InsertFromExcel_其他收入(info);

                case "其他支出单":
                    return InsertFromExcel_其他支出(info);

                case "转账单":
                    return InsertFromExcel_转账(info);

                default:
                    return false;
            }
        }


        /// <summary>
        /// 录收入单
        /// </summary>
        public static bool InsertFromExcel_收入(ImportDataInfo info)
        {
            // The three RecPay imports differ only in sendmsg, which names the target bill type,
            // and all three use RemoteCmd_InsertImportData.
            SendData sendData = new SendData
            {
                isAdd = true,
                recPayInfo = info.recPayInfo,
                recPayDetailList = info.recPayDetailList,
                sendmsg = "Insert into 收入单"
            };

            object commandResult = Main.NetClient.SendExecuteRemoteCommand(CmdExecuteType.RemoteCmd_InsertImportData,
                                        ExecuteReturnType.ReturnData, Utility.EntityToByteArray(sendData));

            int iRetValue;
            iRetValue = 0;
            if (int.TryParse(commandResult.ToString(), out iRetValue)) { }

            // Gives true only when the reply is a positive integer; 0, a negative number or
            // non-numeric text all give false.
            return (iRetValue > 0);
        }

        /// <summary>
        /// 录支出单
        /// </summary>
        public static bool InsertFromExcel_支出(ImportDataInfo info)
        {
            SendData sendData = new SendData
            {
                isAdd = true,
                recPayInfo = info.recPayInfo,
                recPayDetailList = info.recPayDetailList,
                sendmsg = "Insert into 支出单"
            };

            object commandResult = Main.NetClient.SendExecuteRemoteCommand(CmdExecuteType.RemoteCmd_InsertImportData,
                                        ExecuteReturnType.ReturnData, Utility.EntityToByteArray(sendData));

            int iRetValue;
            iRetValue = 0;
            if (int.TryParse(commandResult.ToString(), out iRetValue)) { }

            return (iRetValue > 0);
        }

        /// <summary>
        /// 录应收应付单
        /// </summary>
        public static bool InsertFromExcel_应收应付(ImportDataInfo info)
        {
            SendData sendData = new SendData
            {
                isAdd = true,
                recPayInfo = info.recPayInfo,
                recPayDetailList = info.recPayDetailList,
                sendmsg = "Insert into 应收应付单"
            };

            object commandResult = Main.NetClient.SendExecuteRemoteCommand(CmdExecuteType.RemoteCmd_InsertImportData,
                                        ExecuteReturnType.ReturnData, Utility.EntityToByteArray(sendData));

            int iRetValue;
            iRetValue = 0;
            if (int.TryParse(commandResult.ToString(), out iRetValue)) { }

            return (iRetValue > 0);
        }

        /// <summary>
        /// 录借款报账还款单
        /// </summary>
        public static bool InsertFromExcel_借款报账还款(ImportDataInfo info)
        {
            SendData sendData = new SendData
            {
                isAdd = true,
                borrowInfo = info.borrowInfo,
                borrowDetailList = info.borrowDetailList,
                sendmsg = "Insert into 借款报账单"
            };

            object commandResult = Main.NetClient.SendExecuteRemoteCommand(CmdExecuteType.RemoteCmd_InsertImportData,
                                        ExecuteReturnType.ReturnData, Utility.EntityToByteArray(sendData));

            int iRetValue;
            iRetValue = 0;
            if (int.TryParse(commandResult.ToString(), out iRetValue)) { }

            return (iRetValue > 0);
        }

        /// <summary>
        /// 录其他收入单
        /// </summary>
        public static bool InsertFromExcel_其他收入(ImportDataInfo info)
        {
            // No detail list is sent for other in/out bills.
            SendData sendData = new SendData
            {
                isAdd = true,
                inOutInfo = info.inOutInfo,
                sendmsg = "Insert into 其他收支单"
            };

            object commandResult = Main.NetClient.SendExecuteRemoteCommand(CmdExecuteType.RemoteCmd_InsertImportData,
                                        ExecuteReturnType.ReturnData, Utility.EntityToByteArray(sendData));

            int iRetValue;
            iRetValue = 0;
            if (int.TryParse(commandResult.ToString(), out iRetValue)) { }

            return (iRetValue > 0);
        }

        /// <summary>
        /// 录其他支出单
        /// </summary>
        public static bool InsertFromExcel_其他支出(ImportDataInfo info)
        {
            SendData sendData = new SendData
            {
                isAdd = true,
                inOutInfo = info.inOutInfo,
                sendmsg = "Insert into 其他收支单"
            };

            object commandResult = Main.NetClient.SendExecuteRemoteCommand(CmdExecuteType.RemoteCmd_InsertImportData,
                                        ExecuteReturnType.ReturnData, Utility.EntityToByteArray(sendData));

            int iRetValue;
            iRetValue = 0;
            if (int.TryParse(commandResult.ToString(), out iRetValue)) { }

            return (iRetValue > 0);
        }

        /// <summary>
        /// 录转账单
        /// </summary>
        public static bool InsertFromExcel_转账(ImportDataInfo info)
        {
            // Transfers carry only transferInfo, with no detail list.
            SendData sendData = new SendData
            {
                isAdd = true,
                transferInfo = info.transferInfo,
                sendmsg = "Insert into 转账单"
            };

            object commandResult = Main.NetClient.SendExecuteRemoteCommand(CmdExecuteType.RemoteCmd_InsertImportData,
                                        ExecuteReturnType.ReturnData, Utility.EntityToByteArray(sendData));

            int iRetValue;
            iRetValue = 0;
            if (int.TryParse(commandResult.ToString(), out iRetValue)) { }

            return (iRetValue > 0);
        }

        #endregion
    }
}
