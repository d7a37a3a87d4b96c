using System.Collections.Generic;

namespace valvaLin.Reg
{
    /// <summary>
    /// 加密锁与注册码的常量。真实的值没有随代码提供，这里只放占位值（同 SLEncrypt 的 "&lt;DES_ENCRYPT_KEY&gt;"），
    /// 不构成任何可用的注册码：免锁注册的用户名单为空，加密锁替身回答"不存在"
    /// </summary>
    public static class Const
    {
        /// <summary>
        /// These are static fields, not const, so they can be assigned at run time and readers see
        /// the current value. UserSNList is a single shared list that can be changed.
        /// </summary>
        public static string ServerMemory = "<SERVER_MEMORY>";
        public static string ClientMemory = "<CLIENT_MEMORY>";
        public static string TestMemory = "<TEST_MEMORY>";
        public static string FirstTag = "<FIRST_TAG>";
        public static string LockTag = "<LOCK_TAG>";
        public static string ReadHKey = "<READ_HKEY>";
        public static string ReadLKey = "<READ_LKEY>";
        public static string WriteHKey = "<WRITE_HKEY>";
        public static string WriteLKey = "<WRITE_LKEY>";
        public static int MemoryAddress = 0;
        public static int MemoryLength = 0;
        public static int UserLength = 0;
        public static List<string> UserSNList = new List<string>();
    }
}
