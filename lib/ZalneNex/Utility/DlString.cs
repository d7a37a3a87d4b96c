namespace ZalneNex.Utility
{
    /// <summary>
    /// 公共字符串常量：注册信息在注册表中的位置与项名、日期格式等
    /// </summary>
    public class DlString
    {
        /// <summary>
        /// Renaming any value name below makes entries already stored under the old name
        /// unreadable.
        /// </summary>
        public const string g_RegPath = @"Software\valvaLin";          //注册信息所在的注册表项
        public const string g_RegKeyID = "KeyID";
        public const string g_RegID = "RegID";
        public const string g_RegType = "RegType";
        public const string g_RegServerName = "ServerName";
        public const string g_RegUserName = "UserName";
        public const string g_RegMechineSN = "MechineSN";
        public const string g_RegServerMechineSN = "ServerMechineSN";
        public const string g_RegCount = "RegCount";
        public const string g_RegDT1 = "RegDT1";
        public const string g_RegDT2 = "RegDT2";
        // 加解密的密钥与向量：与 SLEncrypt 中的占位一样，不给出真实值
        public const string g_RegKey = "<DES_ENCRYPT_KEY>";
        public const string s_EncyrptVect = "<DES_ENCRYPT_VECT>";
        /// <summary>
        /// Matches the timestamp format DlLog writes.
        /// </summary>
        public const string g_Date_YYYY_MM_DD_HH_MM_SS_SSS = "yyyy-MM-dd HH:mm:ss.fff";
        public const string g_CanNotReadReg = "CanNotReadReg";
    }
}
