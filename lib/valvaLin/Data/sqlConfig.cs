namespace valvaLin.Data
{
    /// <summary>存在数据库中的设置项名称（SysOption）</summary>
    public static class sqlConfig
    {
        /// <summary>
        /// Changing the value makes a setting saved under the old name unreadable.
        /// </summary>
        public const string sAutoBackupPath = "AutoBackupPath";
    }
}
