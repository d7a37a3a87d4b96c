/*
 * Checks for a hardware key and for registration data kept in the registry, and decides whether
 * the server and client editions are registered. DoDogVerify runs five key checks in turn and
 * stops at the first that fails. The Save methods DES-encrypt each value through
 * RegCommon.Instance before it is stored. The read and check methods decrypt those values, rebuild
 * an expected code from them, and compare it with the stored serial once both have been
 * transformed. GetRegInfo also calls GetMemoryInfo to compare the registry data with what is held
 * in the key's memory.
 */
using System;
using System.Linq;
using System.Text;
using Cryptography;

namespace valvaLin.Reg.Verify
{
    /// <summary>
    /// 身份验证静态处理类
    /// </summary>
    public class VerifyHandler
    {
        #region 授权检查

        /// <summary>
        /// 检查是否插入正确的授权卡
        /// </summary>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool DoDogVerify()
        {
            // The checks are chained with early returns, so a later check only runs once every
            // earlier one has passed. The write test in particular only reaches the key when it is
            // present and its fixed strings have matched.
            if (!IsDogExist())
            {
                return false;
            }
            if (!VerifyMemory())
            {
                return false;
            }
            if (!VerifyWritePassword())
            {
                return false;
            }
            if (!VerifyAlgorithmGeneral())
            {
                return false;
            }
            if (!VerifyAlgorithmGeneral_2())
            {
                return false;
            }
            return true;
        }

        #region 核对加密锁

        /// <summary>
        /// 读取硬加密锁内存
        /// </summary>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool VerifyMemory()
        {
            // Reads exactly as many characters as the expected constant has, starting at key
            // offset 7. A key whose text at that offset is longer still matches on its prefix.
            string str = DogCommon.ReadString(7, Const.ServerMemory.Length);
            if (str != Const.ServerMemory)
            {
                return false;
            }

            // The second block sits at offset 184 and is checked only after the first has matched.
            str = DogCommon.ReadString(184, Const.ClientMemory.Length);
            return str == Const.ClientMemory;
        }

        /// <summary>
        /// 写硬加密锁串
        /// </summary>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool VerifyWritePassword()
        {
            // Writes a fixed string to offset 365 and reads it back. This proves the key accepts
            // writes, and it overwrites whatever was stored there.
            bool flag = DogCommon.WriteString(365, Const.TestMemory);
            if (!flag)
            {
                return false;
            }

            // Compares the read-back with the string that was written. A key that accepts the
            // write but returns other data fails.
            string str = DogCommon.ReadString(365, Const.TestMemory.Length);
            return str == Const.TestMemory;
        }

        /// <summary>
        /// 算法验证1
        /// </summary>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool VerifyAlgorithmGeneral()
        {
            // Asks the key to compute a value for a fixed input and passes only when the key
            // returns the matching fixed result.
            var nData = DogCommon.CalcGeneral(55682536);
            return nData == 1591278228;
        }

        /// <summary>
        /// 算法验证2
        /// </summary>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool VerifyAlgorithmGeneral_2()
        {
            XteaCipher encry = new XteaCipher();
            string strData = DecodeConstString(67070);
            // Computes the expected text locally with XTEA, using a key string from the same
            // lookup. The hardware key must produce identical hex for the same input for this
            // check to pass.
            string strRight = encry.EncryptToHex(strData, DecodeConstString(67098));
            string str = DogCommon.CalcGeneralEnc_2(strData);
            return strRight == str;
        }

        #endregion
        #endregion

        #region 注册信息保存
        /// <summary>
        /// 保存用户名、授权码
        /// </summary>
        /// <param name="strUserName"></param>
        /// <param name="strSN"></param>
        /// <param name="bServer"></param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void SaveNameSN(string strUserName, string strSN, bool bServer)
        {
            // Both values are encrypted before storage, so the registry never holds the plain name
            // or serial. Every reader must call DESDecrypt before using them.
            strUserName = RegCommon.Instance.DESEncrypt(strUserName);
            strSN = RegCommon.Instance.DESEncrypt(strSN);

            RegCommon.Instance.SaveReg(strUserName, strSN, bServer);
        }

        /// <summary>
        /// 保存用户名、授权码
        /// </summary>
        /// <param name="strUserName"></param>
        /// <param name="strSN"></param>
        /// <param name="nCount"></param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void SaveNameSN_Server(string strUserName, string strSN, int nCount)
        {
            strUserName = RegCommon.Instance.DESEncrypt(strUserName);
            strSN = RegCommon.Instance.DESEncrypt(strSN);
            RegCommon.Instance.SaveReg(strUserName, strSN, true);

            // A count of -1 is stored as 1000. For example, -1 is saved as the encrypted text
            // "1000", while 5 is saved as "5".
            if (nCount == -1)
            {
                nCount = 1000;
            }

            // The count is stored as encrypted decimal text. GetServerCount reverses this by
            // decrypting and then parsing.
            string str = nCount.ToString();
            str = RegCommon.Instance.DESEncrypt(str);
            RegCommon.Instance.SaveRecCount(str);
        }

        /// <summary>
        /// 保存注册表数据
        /// </summary>
        /// <param name="nType"></param>
        /// <param name="strKeyID"></param>
        /// <param name="strName"></param>
        /// <param name="strSN"></param>
        /// <param name="nCount"></param>
        /// <param name="dt1"></param>
        /// <param name="dt2"></param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void SaveRegInfo(int nType, string strKeyID, string strName, string strSN, int nCount, string dt1, string dt2)
        {
            strKeyID = RegCommon.Instance.DESEncrypt(strKeyID);
            strName = RegCommon.Instance.DESEncrypt(strName);
            strSN = RegCommon.Instance.DESEncrypt(strSN);

            // Same -1 to 1000 mapping as in SaveNameSN_Server.
            if (nCount == -1)
            {
                nCount = 1000;
            }

            string str = nCount.ToString();
            str = RegCommon.Instance.DESEncrypt(str);
            dt1 = RegCommon.Instance.DESEncrypt(dt1);
            dt2 = RegCommon.Instance.DESEncrypt(dt2);

            // The type is passed through unencrypted. GetRegInfo branches on it directly after
            // reading.
            RegCommon.Instance.SaveRegInfo(nType, strKeyID, strName, strSN, str, dt1, dt2);
        }

        #region 读取用户名、授权码信息

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string ReadName(bool bServer)
        {
            return RegCommon.Instance.ReadRegName(bServer);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string ReadSN(bool bServer)
        {
            return RegCommon.Instance.ReadRegSN(bServer);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string ReadCount()
        {
            return RegCommon.Instance.ReadRegCount();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static int GetServerCount()
        {
            // Returns 0 when the stored count does not decrypt to an integer.
            string strCount = ReadCount();
            strCount = RegCommon.Instance.DESDecrypt(strCount);

            int nResult;
            if (int.TryParse(strCount, out nResult))
            {
                return nResult;
            }
            else
            {
                return 0;
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool GetRegInfo(ref int nType, ref string strKeyID, ref string strName, ref int nCount, ref DateTime dt1, ref DateTime dt2)
        {
            string strSN = "";
            string strCount = "";
            string strDate1 = "";
            string strDate2 = "";

            // Fails at once if RegCommon cannot read the stored record. The ref arguments then
            // hold whatever ReadRegInfo left in them.
            if (!RegCommon.Instance.ReadRegInfo(ref nType, ref strKeyID, ref strName, ref strSN, ref strCount, ref strDate1, ref strDate2))
            {
                return false;
            }

            // Only the name, serial and count are decrypted here. The key ID and dates are
            // decrypted later, and only for types 1 and 2.
            strName = RegCommon.Instance.DESDecrypt(strName);
            strSN = RegCommon.Instance.DESDecrypt(strSN);
            strCount = RegCommon.Instance.DESDecrypt(strCount);

            // The parsed count is written straight into the caller's nCount. The caller sees it
            // even when a later check fails.
            if (!int.TryParse(strCount, out nCount))
            {
                return false;
            }

            // Type 0 builds its code from name, count and the server memory string, encoded three
            // times by the key. It is accepted only when GetMemoryInfo reports a blank key (result
            // 1). In that case it ignores the key ID and both dates.
            if (nType == 0)
            {
                strName = string.Concat(strName, strCount, Const.ServerMemory);
                strName = DogCommon.CalcGeneralEnc_2(strName);
                strName = DogCommon.CalcGeneralEnc_2(strName);
                strName = DogCommon.CalcGeneralEnc_2(strName);
                strSN = DogCommon.CalcGeneralEnc_2(strSN);

                string strNameDog0 = "";
                string strDateDog0 = "";
                string strKeyIDDog0 = "";
                int nResult0 = GetMemoryInfo(ref strNameDog0, ref strDateDog0, ref strKeyIDDog0);
                if (nResult0 == 1)
                {
                    return strName == strSN;
                }
                return false;
            }

            // Any type other than 0, 1 or 2 is rejected.
            if (nType != 1 && nType != 2)
            {
                return false;
            }

            strKeyID = RegCommon.Instance.DESDecrypt(strKeyID);
            strDate1 = RegCommon.Instance.DESDecrypt(strDate1);
            strDate2 = RegCommon.Instance.DESDecrypt(strDate2);

            // Both dates must parse, or the record is rejected. dt1 and dt2 are written to the
            // caller as they are parsed.
            if (!DateTime.TryParse(strDate1, out dt1))
            {
                return false;
            }
            if (!DateTime.TryParse(strDate2, out dt2))
            {
                return false;
            }

            // The expected code joins the lock tag, type, name, count, key ID and both formatted
            // dates, each followed by a separator, and ends with the server memory string. The
            // dates go back into text with the format string from the lookup, so the stored text
            // only has to parse, not match exactly.
            string strSplit = DecodeConstString(67166);
            string[] strcatArray = new string[]
            {
                Const.FirstTag, strSplit, nType.ToString(), strSplit,
                strName, strSplit, nCount.ToString(), strSplit,
                strKeyID, strSplit, dt1.ToString(DecodeConstString(38034)), strSplit,
                dt2.ToString(DecodeConstString(38034)), strSplit, Const.ServerMemory
            };
            string strCode = string.Concat(strcatArray);
            // The built code goes through the key's encoding three times and the stored serial
            // goes through it once. A valid serial is therefore the code after two encodings.
            strCode = DogCommon.CalcGeneralEnc_2(strCode);
            strCode = DogCommon.CalcGeneralEnc_2(strCode);
            strCode = DogCommon.CalcGeneralEnc_2(strCode);
            strSN = DogCommon.CalcGeneralEnc_2(strSN);

            string strNameDog = "";
            string strDateDog = "";
            string strKeyIDDog = "";
            // The outcome depends on the key's memory state. -1 (no key or read failure) and 2
            // (malformed contents) reject. 1 (blank key) rejects only when dt1 is at or after the
            // fixed cutoff. 0 requires the registry data to match the key.
            int nResult = GetMemoryInfo(ref strNameDog, ref strDateDog, ref strKeyIDDog);
            if (nResult == -1)
            {
                return false;
            }
            if (nResult == 1 && dt1 >= new DateTime(2015, 6, 4))
            {
                return false;
            }
            if (nResult == 2)
            {
                return false;
            }
            // With a populated key, the decrypted name and key ID must equal the trimmed values
            // read from the key. dt1, formatted with a second lookup format, must equal the key's
            // date text.
            if (nResult == 0)
            {
                // 与硬锁中的信息核对
                if (strName != strNameDog)
                {
                    return false;
                }
                if (dt1.ToString(DecodeConstString(67174)) != strDateDog)
                {
                    return false;
                }
                if (strKeyID != strKeyIDDog)
                {
                    return false;
                }
            }

            // Reached for a blank key before the cutoff or for a populated key that matched.
            // Either way the final code comparison still decides.
            return strCode == strSN;
        }
        #endregion


        /// <summary>
        /// 读取硬加密锁存储的注册授权信息
        /// </summary>
        /// <param name="strName"></param>
        /// <param name="strDate"></param>
        /// <param name="strKeyID"></param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static int GetMemoryInfo(ref string strName, ref string strDate, ref string strKeyID)
        {
            // Returns -1 when the key is absent, and the ref arguments stay untouched.
            if (!DogCommon.IsKeyExist())
            {
                return -1;
            }

            #region 读取加密锁信息
            // Reads a fixed-length block starting at Const.MemoryAddress. A failed read is
            // reported as -1, the same as a missing key.
            byte[] bytes = new byte[Const.MemoryLength];
            if (!DogCommon.ReadHex(bytes, Const.MemoryAddress))
            {
                return -1;
            }

            // 空白的锁
            int nZero = 0;
            // A block made entirely of zero bytes is treated as an unwritten key and returns 1
            // before any field is decoded.
            foreach (byte b in bytes)
            {
                if (b == 0)
                {
                    nZero++;
                }
            }
            if (nZero == bytes.Length)
            {
                return 1;
            }

            // Fields are UTF-16 and laid out back to back: the tag takes two bytes per character
            // of Const.LockTag, then come UserLength bytes of name, 16 bytes of date and 18 bytes
            // of key ID. For example, a 4-character tag fills bytes 0 to 7, and the name starts at
            // byte 8.
            int nAddress = 0;
            string strID = Encoding.Unicode.GetString(bytes, nAddress, Const.LockTag.Length * 2);
            nAddress += Const.LockTag.Length * 2;

            string strNameDog = Encoding.Unicode.GetString(bytes, nAddress, Const.UserLength);
            nAddress += Const.UserLength;

            // 16 bytes decode to 8 characters, matching the length check on the date below.
            string strDateDog = Encoding.Unicode.GetString(bytes, nAddress, 16);
            nAddress += 16;

            // 18 bytes decode to 9 characters, matching the key ID length check below.
            string strKeyIDDog = Encoding.Unicode.GetString(bytes, nAddress, 18);
            #endregion

            // Every rejection of the contents returns 2. strName and strKeyID may already have
            // been assigned when a later check fails.
            if (strID != Const.LockTag)
            {
                return 2;
            }

            // 检查用户名
            strName = strNameDog.Trim();
            if (strName == "")
            {
                return 2;
            }

            // 检查客户ID
            strKeyID = strKeyIDDog.Trim();
            // Trailing padding is trimmed before the length check. A 9-character ID that was
            // padded still passes, but a shorter one does not.
            if (strKeyID.Length != 9)
            {
                return 2;
            }

            // 检查时间
            strDate = strDateDog.Trim();
            // After trimming, the date must be exactly 8 characters. GetRegInfo compares this text
            // with dt1 formatted by its own lookup format.
            if (strDate.Length != 8)
            {
                return 2;
            }

            return 0;
        }
        #endregion

        #region 授权判断
        /// <summary>
        /// 判断服务端是否进行授权
        /// </summary>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool IsReg_Server()
        {
            // Uses the server entries and the stored count. The check runs through the key's
            // encoding, so it depends on the key being present.
            string strUserName = ReadName(true);
            string strSN_Server = ReadSN(true);
            string strCount = ReadCount();

            strUserName = RegCommon.Instance.DESDecrypt(strUserName);
            strSN_Server = RegCommon.Instance.DESDecrypt(strSN_Server);
            strCount = RegCommon.Instance.DESDecrypt(strCount);

            // Name, count text and server memory are encoded three times. The stored serial is
            // encoded once, so a valid serial equals the triple-encoded text after two encodings.
            string strGeneral = string.Concat(strUserName, strCount, Const.ServerMemory);
            strGeneral = DogCommon.CalcGeneralEnc_2(strGeneral);
            strGeneral = DogCommon.CalcGeneralEnc_2(strGeneral);
            strGeneral = DogCommon.CalcGeneralEnc_2(strGeneral);
            strSN_Server = DogCommon.CalcGeneralEnc_2(strSN_Server);

            return strGeneral == strSN_Server;
        }

        /// <summary>
        /// 不带加密锁的服务端授权判断
        /// </summary>
        /// <param name="strName"></param>
        /// <param name="nCount"></param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool IsReg_ServerWithoutDog(ref string strName, ref int nCount)
        {
            string strUserName = ReadName(true);
            string strSN_Server = ReadSN(true);
            string strCount = ReadCount();

            strUserName = RegCommon.Instance.DESDecrypt(strUserName);
            strSN_Server = RegCommon.Instance.DESDecrypt(strSN_Server);
            strCount = RegCommon.Instance.DESDecrypt(strCount);

            // Without a key, only names found in Const.UserSNList are accepted, and the check
            // stops before any encoding.
            if (!Const.UserSNList.Contains(strUserName))
            {
                return false;
            }

            string strGeneral = string.Concat(strUserName, strCount, Const.ServerMemory);

            // Same scheme as IsReg_Server, but with local XTEA and a fixed lookup key in place of
            // the hardware key's encoding.
            XteaCipher encry = new XteaCipher();
            strGeneral = encry.EncryptToHex(strGeneral, DecodeConstString(67098));
            strGeneral = encry.EncryptToHex(strGeneral, DecodeConstString(67098));
            strGeneral = encry.EncryptToHex(strGeneral, DecodeConstString(67098));
            strSN_Server = encry.EncryptToHex(strSN_Server, DecodeConstString(67098));

            if (strGeneral != strSN_Server)
            {
                return false;
            }

            strName = strGeneral;
            // The parse result is ignored. If the count is not an integer, nCount becomes 0 and
            // the method still returns true.
            int.TryParse(strCount, out nCount);
            return true;
        }

        /// <summary>
        /// 判断是否进行授权
        /// </summary>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool IsReg_Client()
        {
            string strUserName = ReadName(false);
            string strSN_Client = ReadSN(false);

            strUserName = RegCommon.Instance.DESDecrypt(strUserName);
            strSN_Client = RegCommon.Instance.DESDecrypt(strSN_Client);

            // The client code uses the client memory string and no count. It is encoded three
            // times with XTEA, against a single encoding of the stored client serial.
            string strGeneral = string.Concat(strUserName, Const.ClientMemory);

            XteaCipher encry = new XteaCipher();
            strGeneral = encry.EncryptToHex(strGeneral, DecodeConstString(67098));
            strGeneral = encry.EncryptToHex(strGeneral, DecodeConstString(67098));
            strGeneral = encry.EncryptToHex(strGeneral, DecodeConstString(67098));
            strSN_Client = encry.EncryptToHex(strSN_Client, DecodeConstString(67098));

            return strGeneral == strSN_Client;
        }

        /// <summary>
        /// 判断是否插入加密锁
        /// </summary>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool IsDogExist()
        {
            return DogCommon.IsKeyExist();
        }

        /// <summary>
        /// 能否使用服务端
        /// </summary>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool CanUse_Server()
        {
            return RegCommon.Instance.CanUse(true);
        }

        /// <summary>
        /// 剩余试用天数
        /// </summary>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static int GetCanUseDays_Server()
        {
            return RegCommon.Instance.GetCanUseDays(true);
        }

        /// <summary>
        /// 能否使用客户端
        /// </summary>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool CanUse_Client()
        {
            return RegCommon.Instance.CanUse(false);
        }

        /// <summary>
        /// 剩余天数
        /// </summary>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static int GetCanUseDays_Client()
        {
            return RegCommon.Instance.GetCanUseDays(false);
        }

        /// <summary>
        /// 读取授权用户名
        /// </summary>
        /// <param name="bServer"></param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string GetUserName(bool bServer)
        {
            // An empty stored value skips decryption. An empty result, whether stored or
            // decrypted, falls back to a fixed string from the lookup.
            string strUserName = ReadName(bServer);
            if (strUserName != "")
            {
                strUserName = RegCommon.Instance.DESDecrypt(strUserName);
            }

            if (strUserName == "")
            {
                strUserName = DecodeConstString(65876);
            }

            return strUserName;
        }

        /// <summary>
        /// 读取授权客户ID
        /// </summary>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string GetUserID()
        {
            // When no ID is stored, the method returns whatever SaveRegID returns.
            string strValue = RegCommon.Instance.ReadRegID();
            if (strValue == "")
            {
                strValue = RegCommon.Instance.SaveRegID();
            }

            return strValue;
        }
        #endregion

        /// <summary>
        /// Looks up a value by integer ID and casts it to string. The cast throws if the lookup
        /// returns a non-string object.
        /// </summary>
        private static string DecodeConstString(int nID)
        {
            return (string)Helpers.ItemLookup.BOrEbyNC8r(nID);
        }
    }
}
