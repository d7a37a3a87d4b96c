/*
 * Keeps licence and trial data for the program in the registry through ZalneNex.Utility.Regs under
 * the single path g_RegPath, and works out how many trial days remain. The class is a lazily
 * created singleton whose private constructor sets TRY_DAYS and loads the SLEncrypt key and
 * vector, so DESEncrypt and DESDecrypt work only once Instance has been touched; CanReadReg is
 * static and needs no instance. Trial days come from two separate first-run timestamps, one in the
 * registry and one in an INI file under the system folder. Both are stored DES-encrypted and
 * combined by taking the smaller count, so each store limits the trial on its own.
 */
using System;

namespace valvaLin.Reg
{
    public class RegCommon
    {
        // 试用天数
        public int TRY_DAYS;


        #region 单实例

        private static RegCommon _instance;

        public static RegCommon Instance
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                // Created on first access only; every later caller shares this instance and its
                // TRY_DAYS and encryption settings.
                if (_instance == null)
                {
                    _instance = new RegCommon();
                }
                return _instance;
            }
        }

        #endregion


        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private RegCommon()
        {
            // Set before any day calculation runs, since both GetCanUseDaysFrom methods add and
            // compare against it.
            TRY_DAYS = 30;
            // SLEncrypt is configured globally here, so every DESEncrypt or DESDecrypt call in the
            // process depends on this constructor having run first.
            SLEncrypt.EncryptKey = (String)ZalneNex.Utility.DlString.g_RegKey;
            SLEncrypt.EncryptVect = (String)ZalneNex.Utility.DlString.s_EncyrptVect;
        }


        #region 注册信息

        /// <summary>
        /// 是否能读取注册表
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool CanReadReg()
        {
            // Only an exception counts as failure; the status code from ReadItem is ignored, so a
            // missing value still yields true.
            try
            {
                string strKEY = "";
                ZalneNex.Utility.Regs.ReadItem((String)ZalneNex.Utility.DlString.g_RegPath, (String)ZalneNex.Utility.DlString.g_RegKeyID, ref strKEY);
            }
            catch (Exception ex)
            {
                // Logs the exception with this method's name and the g_CanNotReadReg text before
                // reporting false.
                ZalneNex.Utility.DlLog.Log(ex, new string[] { System.Reflection.MethodBase.GetCurrentMethod().Name, (String)ZalneNex.Utility.DlString.g_CanNotReadReg });
                return false;
            }
            return true;
        }

        /// <summary>
        /// 保存
        /// </summary>
        /// <param name="strName"></param>
        /// <param name="strSN"></param>
        /// <param name="bServer">是服务端</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void SaveReg(string strName, string strSN, bool bServer)
        {
            // Server and client use different value names, and the pairing is crossed: a client's
            // SN goes under g_RegServerMechineSN. ReadRegName and ReadRegSN read back using the
            // same pairing.
            if (bServer)
            {
                ZalneNex.Utility.Regs.WriteItem((String)ZalneNex.Utility.DlString.g_RegPath, (String)ZalneNex.Utility.DlString.g_RegServerName, strName);
                ZalneNex.Utility.Regs.WriteItem((String)ZalneNex.Utility.DlString.g_RegPath, (String)ZalneNex.Utility.DlString.g_RegMechineSN, strSN);
            }
            else
            {
                ZalneNex.Utility.Regs.WriteItem((String)ZalneNex.Utility.DlString.g_RegPath, (String)ZalneNex.Utility.DlString.g_RegUserName, strName);
                ZalneNex.Utility.Regs.WriteItem((String)ZalneNex.Utility.DlString.g_RegPath, (String)ZalneNex.Utility.DlString.g_RegServerMechineSN, strSN);
            }
        }

        /// <summary>
        /// 保存
        /// </summary>
        /// <param name="strKeyID"></param>
        /// <param name="strName"></param>
        /// <param name="strSN"></param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void SaveRegInfo(int nType, string strKeyID, string strName, string strSN, string strCount, string dt1, string dt2)
        {
            // nType is written under g_RegID and strKeyID under g_RegType; ReadRegInfo reads them
            // back under the same names, so both methods must change together.
            ZalneNex.Utility.Regs.WriteItem((String)ZalneNex.Utility.DlString.g_RegPath, (String)ZalneNex.Utility.DlString.g_RegID, nType.ToString());
            ZalneNex.Utility.Regs.WriteItem((String)ZalneNex.Utility.DlString.g_RegPath, (String)ZalneNex.Utility.DlString.g_RegType, strKeyID);
            ZalneNex.Utility.Regs.WriteItem((String)ZalneNex.Utility.DlString.g_RegPath, (String)ZalneNex.Utility.DlString.g_RegServerName, strName);
            ZalneNex.Utility.Regs.WriteItem((String)ZalneNex.Utility.DlString.g_RegPath, (String)ZalneNex.Utility.DlString.g_RegMechineSN, strSN);
            ZalneNex.Utility.Regs.WriteItem((String)ZalneNex.Utility.DlString.g_RegPath, (String)ZalneNex.Utility.DlString.g_RegCount, strCount);
            ZalneNex.Utility.Regs.WriteItem((String)ZalneNex.Utility.DlString.g_RegPath, (String)ZalneNex.Utility.DlString.g_RegDT1, dt1);
            ZalneNex.Utility.Regs.WriteItem((String)ZalneNex.Utility.DlString.g_RegPath, (String)ZalneNex.Utility.DlString.g_RegDT2, dt2);
        }

        /// <summary>
        /// 读取注册表信息
        /// </summary>
        /// <param name="strKeyID"></param>
        /// <param name="strName"></param>
        /// <param name="strSN"></param>
        /// <param name="strCount"></param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public bool ReadRegInfo(ref int nType, ref string strKeyID, ref string strName, ref string strSN, ref string strCount, ref string dt1, ref string dt2)
        {
            // Starts at 0 so that a missing or unparsable type value is treated as type 0;
            // int.TryParse also sets nType to 0 when parsing fails.
            nType = 0;
            string strTmp = "";

            // 读取类型
            if (ZalneNex.Utility.Regs.ReadItem((String)ZalneNex.Utility.DlString.g_RegPath, (String)ZalneNex.Utility.DlString.g_RegID, ref strTmp) == 0
                && int.TryParse(strTmp, out nType))
            {
                // Only a stored type that parses cleanly is range-checked; for example a stored
                // "3" makes the whole read fail.
                if (nType != 0 && nType != 1 && nType != 2)
                {
                    return false;
                }
            }

            // ReadItem returns 0 on success; any other status aborts the read and leaves the
            // remaining ref arguments as the caller passed them.
            if (ZalneNex.Utility.Regs.ReadItem((String)ZalneNex.Utility.DlString.g_RegPath, (String)ZalneNex.Utility.DlString.g_RegServerName, ref strName) != 0)
            {
                return false;
            }

            if (ZalneNex.Utility.Regs.ReadItem((String)ZalneNex.Utility.DlString.g_RegPath, (String)ZalneNex.Utility.DlString.g_RegMechineSN, ref strSN) != 0)
            {
                return false;
            }

            if (ZalneNex.Utility.Regs.ReadItem((String)ZalneNex.Utility.DlString.g_RegPath, (String)ZalneNex.Utility.DlString.g_RegCount, ref strCount) != 0)
            {
                return false;
            }

            // Type 0 needs only name, SN and count, so it returns here with strKeyID, dt1 and dt2
            // untouched; types 1 and 2 must also have all three remaining values.
            if (nType == 0)
            {
                return true;
            }

            if (ZalneNex.Utility.Regs.ReadItem((String)ZalneNex.Utility.DlString.g_RegPath, (String)ZalneNex.Utility.DlString.g_RegType, ref strKeyID) != 0)
            {
                return false;
            }

            if (ZalneNex.Utility.Regs.ReadItem((String)ZalneNex.Utility.DlString.g_RegPath, (String)ZalneNex.Utility.DlString.g_RegDT1, ref dt1) != 0)
            {
                return false;
            }

            if (ZalneNex.Utility.Regs.ReadItem((String)ZalneNex.Utility.DlString.g_RegPath, (String)ZalneNex.Utility.DlString.g_RegDT2, ref dt2) != 0)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// 保存记录数
        /// </summary>
        /// <param name="strCount"></param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void SaveRecCount(string strCount)
        {
            // Overwrites the same g_RegCount value that SaveRegInfo writes and ReadRegInfo and
            // ReadRegCount read.
            ZalneNex.Utility.Regs.WriteItem((String)ZalneNex.Utility.DlString.g_RegPath, (String)ZalneNex.Utility.DlString.g_RegCount, strCount);
        }

        /// <summary>
        /// 读取记录数
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public string ReadRegCount()
        {
            string strCount = "";
            // The read status is not checked, so the caller gets whatever ReadItem left in
            // strCount, which starts as an empty string.
            ZalneNex.Utility.Regs.ReadItem((String)ZalneNex.Utility.DlString.g_RegPath, (String)ZalneNex.Utility.DlString.g_RegCount, ref strCount);

            return strCount;
        }

        /// <summary>
        /// 读取用户
        /// </summary>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public string ReadRegName(bool bServer)
        {
            string strName = "";
            // Server reads g_RegServerName, client reads g_RegUserName, matching what SaveReg
            // writes.
            if (bServer)
            {
                ZalneNex.Utility.Regs.ReadItem((string)ZalneNex.Utility.DlString.g_RegPath, (string)ZalneNex.Utility.DlString.g_RegServerName, ref strName);
            }
            else
            {
                ZalneNex.Utility.Regs.ReadItem((String)ZalneNex.Utility.DlString.g_RegPath, (String)ZalneNex.Utility.DlString.g_RegUserName, ref strName);
            }
            return strName;
        }

        /// <summary>
        /// 读取机器码
        /// </summary>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public string ReadRegSN(bool bServer)
        {
            string strSN = "";
            // The server reads g_RegMechineSN and the client reads g_RegServerMechineSN, mirroring
            // the crossed pairing in SaveReg.
            if (bServer)
            {
                ZalneNex.Utility.Regs.ReadItem((String)ZalneNex.Utility.DlString.g_RegPath, (String)ZalneNex.Utility.DlString.g_RegMechineSN, ref strSN);
            }
            else
            {
                ZalneNex.Utility.Regs.ReadItem((String)ZalneNex.Utility.DlString.g_RegPath, (String)ZalneNex.Utility.DlString.g_RegServerMechineSN, ref strSN);
            }
            return strSN;
        }

        /// <summary>
        /// 读取keyid
        /// </summary>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public string ReadRegID()
        {
            string strKEY = "";
            ZalneNex.Utility.Regs.ReadItem((String)ZalneNex.Utility.DlString.g_RegPath, (String)ZalneNex.Utility.DlString.g_RegKeyID, ref strKEY);
            return strKEY;
        }

        /// <summary>
        /// 创建keyid
        /// </summary>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public string SaveRegID()
        {
            // The key id is the current local time rendered with the
            // g_Date_YYYY_MM_DD_HH_MM_SS_SSS format, and each call overwrites the stored id.
            DateTime dt = DateTime.Now;
            string strKEY = (String)dt.ToString((String)ZalneNex.Utility.DlString.g_Date_YYYY_MM_DD_HH_MM_SS_SSS);
            ZalneNex.Utility.Regs.WriteItem((String)ZalneNex.Utility.DlString.g_RegPath, (String)ZalneNex.Utility.DlString.g_RegKeyID, strKEY);
            return strKEY;
        }

        /// <summary>
        /// DES加密
        /// </summary>
        /// <param name="strName"></param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public string DESEncrypt(string strName)
        {
            // Uses the key and vector the constructor placed in SLEncrypt.
            var strTag = SLEncrypt.DESEncrypt(strName);
            return strTag;
        }

        /// <summary>
        /// DES解密
        /// </summary>
        /// <param name="strSN"></param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public string DESDecrypt(string strSN)
        {
            var strTag = SLEncrypt.DESDecrypt(strSN);
            return strTag;
        }

        #endregion


        //是否可以使用
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public bool CanUse(bool bServer)
        {
            int t = GetCanUseDays(bServer);

            // Both ends are checked: 0 means expired or unreadable, and values above TRY_DAYS are
            // rejected as well.
            return t > 0 && t <= TRY_DAYS;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public int GetCanUseDays(bool bServer)
        {
            // Both stores are always queried, so a first call creates the missing timestamp in
            // each.
            var t1 = GetCanUseDaysFromReg(bServer);
            var t2 = GetCanUseDaysFromFile(bServer);

            // For example, a registry count of 12 and a freshly created file giving 30 yields 12.
            return Math.Min(t1, t2);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public int GetCanUseDaysFromReg(bool bServer)
        {
            string strKey;
            string strDT = "";

            if (bServer)
            {
                // Server and client keep separate first-run timestamps under different value names
                // in the same registry path.
                strKey = (string)"regSaveServer";
            }
            else
            {
                strKey = (string)"regSave";
            }

            ZalneNex.Utility.Regs.ReadItem((String)ZalneNex.Utility.DlString.g_RegPath, strKey, ref strDT);

            // An empty value is taken as first run: the current time is stored encrypted and the
            // full trial is granted.
            if (strDT == "")
            {
                strDT = DateTime.Now.ToString((string)"yyyy-MM-dd HH:mm:ss");
                strDT = DESEncrypt(strDT);
                ZalneNex.Utility.Regs.WriteItem((String)ZalneNex.Utility.DlString.g_RegPath, strKey, strDT);

                return TRY_DAYS;
            }

            // A value that decrypts to text DateTime.TryParse cannot read, parsed with the current
            // culture, ends the trial by returning 0.
            strDT = DESDecrypt(strDT);
            DateTime dt;

            if (!DateTime.TryParse(strDT, out dt))
            {
                return 0;
            }

            var dt2 = dt.AddDays(TRY_DAYS);

            TimeSpan ts = dt2.Subtract(DateTime.Now);
            // The cast truncates toward zero. For example, a first run 10.5 days ago leaves 19.5
            // days, which becomes 19, and 0.9 days left becomes 0.
            int nDays = (int)ts.TotalDays;

            if (nDays <= 0)
            {
                return 0;
            }

            // A stored time in the future gives more than TRY_DAYS remaining; for example, 2 days
            // ahead gives 32, and that is treated as invalid and returns 0.
            if (nDays > TRY_DAYS)
            {
                return 0;
            }

            return nDays;
        }



        //能否使用文件
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected int GetCanUseDaysFromFile(bool bServer)
        {
            string strFileName;

            if (bServer)
            {
                // Server and client each keep their own file, so their trials run separately.
                strFileName = (string)"regtest_posserver_videoanalysis.dat";
            }
            else
            {
                strFileName = (string)"regtest_posclient_videoanalysis.dat";
            }

            // The file lives in a DlUtiliy subfolder of the Windows system folder, and the
            // timestamp sits under section USER, key SN.
            var fullIni = new ZalneNex.Utility.Ini(System.Environment.GetFolderPath(Environment.SpecialFolder.System) + "\\DlUtiliy\\" + strFileName);

            string strTag = fullIni.IniReadValue("USER", "SN");

            DateTime dt;

            // Same first-run rule as the registry: an empty SN is filled with the encrypted
            // current time and the full TRY_DAYS is returned.
            if (strTag == "")
            {
                dt = DateTime.Now;
                strTag = DESEncrypt(dt.ToString((string)"yyyy-MM-dd HH:mm:ss"));

                fullIni.IniWriteValue("USER", "SN", strTag);

                return TRY_DAYS;
            }

            // The decrypted text is expected in the yyyy-MM-dd HH:mm:ss form written above, and a
            // parse failure returns 0.
            strTag = DESDecrypt(strTag);

            if (!DateTime.TryParse(strTag, out dt))
            {
                return 0;
            }

            var dt2 = dt.AddDays(TRY_DAYS);

            TimeSpan ts = dt2.Subtract(DateTime.Now);
            // Truncation and both bounds match GetCanUseDaysFromReg, so the two counts are
            // directly comparable in GetCanUseDays.
            int nDays = (int)ts.TotalDays;

            if (nDays <= 0)
            {
                return 0;
            }

            if (nDays > TRY_DAYS)
            {
                return 0;
            }

            return nDays;
        }
    }
}
