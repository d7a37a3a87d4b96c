namespace NetConnect.Net
{
    /// <summary>
    /// 远程执行命令类型（帧中只写低字节）
    /// </summary>
    public enum CmdExecuteType : byte
    {
        /// <summary>
        /// Values start at 1 and follow the declaration order. Inserting or reordering members
        /// changes the numbers written into frames, and a byte enum cannot pass 255.
        /// </summary>
        cetBackup = 1,
        cetSaveBill,
        RemoteCmd_SaveBill,
        RemoteCmd_SaveRecPay,
        RemoteCmd_SaveBorrow,
        RemoteCmd_SaveBorrowPay,
        RemoteCmd_SaveTransfer,
        RemoteCmd_SaveOtherInOutIn,
        RemoteCmd_SaveOtherInOutOut,
        RemoteCmd_SaveLog,
        RemoteCmd_InsertImportData,
    }
}
