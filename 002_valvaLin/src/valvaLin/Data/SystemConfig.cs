/*
 * Holds the program's settings in static fields and moves them between three stores: a local INI
 * file (LoadLocalConfig and SaveLocalConfig), key/value rows read through ZalneNex.Db.Ini on an
 * open database connection (LoadDbConfig, SaveDbConfig and BillNeedVerify), and the Run entry read
 * and written through Regs. Each database-backed method first points the shared
 * ZalneNex.Db.Ini.Conn at a connection, so that setting stays in effect for later IniDb calls
 * anywhere in the program. Caption and version strings come from the executing assembly's version
 * and from an application type read once from valvaLinApp.ini. Machine number and registration
 * details are computed lazily and then cached.
 */
using ZalneNex.Db;
using ZalneNex.Utility;
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using System.IO;

namespace valvaLin.Data
{
    public partial class SystemConfig
    {
        // 是否使用服务器端的定时器进行WEB直连访问
        public static bool EnableTimerWeb = true;
        //是否显示控制台信息
        public static bool ShowConsoleMessage = true;
        //程序类型
        public static AppType m_atAppType = AppType.星宇财务记账软件网络版;
        //标记是否已经加载程序版本类型
        public static bool m_bLoadedApp = false;
        //程序的标题
        public static string AppCaptionSingle = string.Format("{0}", AppCaptionTitle);

        //程序的标题（带换行）
        public static string AppCaption = AppCaptionStandard;
        //购买提示栏
        public static string BuyToolTip = "购买正版软件";

        public static string DB_NAME = "valvaLin";
        public static string m_ServerIP;
        public static int m_nServerPort;
        /// <summary>
        /// LoadLocalConfig replaces this default with the INI value, or with the server port when
        /// the key is missing.
        /// </summary>
        public static int m_nServerRooterPort = 5588;
        public static int m_nDbPort;
        public static int m_nSQLRooterPort = 1433;
        public static string m_strDbName = "valvaLin";
        /// <summary>
        /// 0 makes LoadDbConfig create the backup folder. 1 makes LoadLocalConfig read the database
        /// IP from the INI file; otherwise m_strDbIP keeps its current value.
        /// </summary>
        public static int m_nDbLocation = 0;
        public static string m_strDbIP = "127.0.0.1";
        /// <summary>
        /// Set by LoadDbConfig only when the stored Run entry equals this executable's path
        /// exactly.
        /// </summary>
        public static bool m_bAutorun;
        public static bool m_bAutoHide;
        public static bool m_bAutoBackup;
        public static DateTime m_dtAutoBackupTime;
        /// <summary>
        /// LoadDbConfig overwrites this default with the path stored through DataCRUDSql.
        /// </summary>
        public static string m_strAutoBackupPath = ZalneNex.Utility.App.GetAppParentFullPath() + "Backup\\";
        public static string m_strDbFilePath = ZalneNex.Utility.App.GetAppParentFullPath() + "Data\\";
        public static int m_nConnType = 0;
        public static int m_nCanUseDays;
        public static string m_strRegUser = "试用用户";
        public static string m_strRegID;
        public static bool m_bUseDog = true;
        public static string m_strKeyID = "";
        public static int m_nRegType = 0;
        public static DateTime m_dtReg1 = DateTime.Now;
        public static DateTime m_dtReg2 = DateTime.Now;
        public static bool m_bReg = false;
        public static bool m_bUseHourTip = true;
        public static string m_strAccountName = "";

        public static string AppCaptionTitle
        {
            get
            {
                ZalneNex.Utility.Ini iniFile;
                int nAppType;
                object objAppType;
                // The INI file is read only on the first call; later calls return the cached
                // m_atAppType.
                if (!m_bLoadedApp)
                {
                    iniFile = new ZalneNex.Utility.Ini(ZalneNex.Utility.Ini.IniAppPath() + "valvaLinApp.ini");
                    nAppType = iniFile.IniReadInt("LocalCfg", "AppType", (int)m_atAppType);
                    // Enum.ToObject yields an AppType even for an integer that matches no member,
                    // and such a value's ToString() is just its digits.
                    objAppType = Enum.ToObject(typeof(AppType), nAppType);
                    if (objAppType is AppType)
                    {
                        m_atAppType = (AppType)objAppType;
                    }
                    m_bLoadedApp = true;
                }
                return m_atAppType.ToString();
            }
        }
        /// <summary>
        /// 返回的版本描述信息，不带上账户信息
        /// </summary>
        public static string AppCaptionVersionNoAccount
        {
            get
            {
                string AppVersionNoAccount;
                // An empty account name returns AppCaption unchanged; otherwise the name is
                // appended after a space.
                if (m_strAccountName == "")
                {
                    AppVersionNoAccount = AppCaption;
                }
                else
                {
                    AppVersionNoAccount = string.Format("{0} {1}", AppCaption, m_strAccountName);
                }
                return AppVersionNoAccount;
            }
        }
        public static string AppCaptionStandard
        {
            get
            {
                return string.Format("{0} Ver:{1}", AppCaptionSingle, AppVersion);
            }
        }
        public static string AppCaptionTrial
        {
            get
            {
                return string.Format("{0} 试用版 Ver:{1}", AppCaptionSingle, AppVersion);
            }
        }
        public static string AppVersion
        {
            get
            {
                Version ver = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version;
                return string.Format("{0}.{1}", ver.Major, ver.Minor);
            }
        }
        public static string AppVersionWeb
        {
            get
            {
                Version ver = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version;
                return string.Format("{0}.{1}", ver.Major, ver.Minor);
            }
        }
        public static string AssemblyVersion
        {
            get
            {
                Version ver = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version;
                return string.Format("{0}.{1}.{2}.{3}", ver.Major, ver.Minor, ver.Build, ver.MinorRevision.ToString("0000"));
            }
        }
        public static DateTime VersionDate
        {
            get
            {
                DateTime dtTemp;
                string strDate;
                Version ver = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version;
                // The build number becomes the first field, and the padded revision is split after
                // two digits: build 7 and revision 712 give "7-07-12 00:00:00". Text that
                // DateTime.TryParse rejects makes the property return DateTime.MinValue.
                strDate = string.Format("{0}-{1} 00:00:00", ver.Build, ver.MinorRevision.ToString("0000").Insert(2, "-"));
                if (DateTime.TryParse(strDate, out dtTemp))
                {
                    return dtTemp;
                }
                return DateTime.MinValue;
            }
        }
        /// <summary>
        /// 购买软件的回链地址
        /// </summary>
        public static string BuyLinkAddr
        {
            get
            {
                switch (m_atAppType)
                {
                    case AppType.星宇财务记账软件网络版:
                        return "http://www.shop.example/Product/BuyTheApp.aspx?AppType=CASHMANAGENET";
                    case AppType.星宇出纳软件管理系统网络版:
                        return "http://www.shop.example/Product/BuyTheApp.aspx?AppType=CASHMANAGENET";
                    default:
                        return "http://www.shop.example/Product/BuyTheApp.aspx?AppType=CASHMANAGENET";
                }
            }
        }
        /// <summary>
        /// 载入Ini配置文件
        /// </summary>
        public static void LoadDbConfig()
        {
            string strTemp;
            // The backup path is taken from DataCRUDSql, which replaces the INI-derived default.
            m_strAutoBackupPath = DataCRUDSql.GetAutoBackupPath();

            if (m_nDbLocation == 0)
            {
                if (!(Directory.Exists(m_strAutoBackupPath)))
                {
                    Directory.CreateDirectory(m_strAutoBackupPath);
                }
            }
            // ZalneNex.Db.Ini.Conn is shared static state and must point at the open connection
            // before any IniDb read.
            ZalneNex.Db.Ini.Conn = DataCRUDSql.Instance.Connection;
            m_strAccountName = ZalneNex.Db.Ini.IniDbReadString(DataCRUDSql.DATABASE_NAME + "AccountName", "");
            // The Run entry is keyed by the database name followed by the account name, so the
            // account name must be read first.
            strTemp = Regs.ReadRunItem(DataCRUDSql.DATABASE_NAME + m_strAccountName);
            m_bAutorun = strTemp == Application.ExecutablePath;
            // ZalneNex.Utility.App.ThisAppType is set here as a side effect of loading,
            // independent of m_atAppType.
            ZalneNex.Utility.App.ThisAppType = ZalneNex.Utility.App.AppType.收银管理系统网络版;
        }

        /// <summary>
        /// 储存Ini配置文件
        /// </summary>
        public static bool SaveDbConfig()
        {
            // This uses SqlConn.Instance, while LoadDbConfig uses DataCRUDSql.Instance. The key
            // string is built the same way in both, so values round-trip only when both reach the
            // same database.
            ZalneNex.Db.Ini.Conn = SqlConn.Instance.Connection;
            //保存自启动连接数据库
            ZalneNex.Db.Ini.IniDbWriteString(DataCRUDSql.DATABASE_NAME + "AccountName", m_strAccountName);
            // Uses the same key scheme as LoadDbConfig. Clearing m_bAutorun removes the Run entry,
            // and setting it writes the current executable path.
            if (!m_bAutorun)
            {
                Regs.DeleteRunItem(DataCRUDSql.DATABASE_NAME + m_strAccountName);
            }
            else
            {
                Regs.WriteRunItem(DataCRUDSql.DATABASE_NAME + m_strAccountName, Application.ExecutablePath);
            }
            // The method's result is only the outcome of saving the backup path; the preceding
            // writes do not affect it.
            return DataCRUDSql.SaveAutoBackupPath(m_strAutoBackupPath);
        }
        
        /// <summary>
        /// 载入本地配置文件
        /// </summary>
        public static void LoadLocalConfig()
        {
            ZalneNex.Utility.Ini iniFile;
            string strTemp = null;
            iniFile = new ZalneNex.Utility.Ini();

            // The current field values act as defaults, so missing keys leave earlier settings
            // unchanged.
            m_ServerIP = iniFile.IniReadValue("ServerCfg", "ServerIP", m_ServerIP);
            m_nServerPort = iniFile.IniReadInt("ServerCfg", "ServerPort", 5588);
            // Must follow the ServerPort read, because a missing ServerRooterPort falls back to
            // the just-loaded server port.
            m_nServerRooterPort = iniFile.IniReadInt("ServerCfg", "ServerRooterPort", m_nServerPort);
            m_nConnType = iniFile.IniReadInt("ServerCfg", "ConnectServerType", 0);
            m_DbUser = iniFile.IniReadValue("LocalCfg", "DBUser", "sa");
            m_DbPswd = iniFile.IniReadValue("LocalCfg", "DBPswd", "YOUR_DB_PASSWORD");

            m_nDbPort = iniFile.IniReadInt("LocalCfg", "ServerPort", 1433);
            m_nSQLRooterPort = iniFile.IniReadInt("LocalCfg", "DBSQLRooterPort", m_nSQLRooterPort);
            m_nDbLocation = iniFile.IniReadInt("LocalCfg", "DBLocation", m_nDbLocation);
            // The database IP is read only for location 1, which is why DBLocation is loaded
            // first.
            if (m_nDbLocation == 1)
            {
                m_strDbIP = iniFile.IniReadValue("LocalCfg", "ServerIP", m_strDbIP);
            }
            m_strDbName = iniFile.IniReadValue("LocalCfg", "DBName", m_strDbName);

            // Read with no default, so only a stored value of exactly 1 turns these options on.
            m_bAutoHide = iniFile.IniReadInt("OptionSetup", "AutoHide") == 1;
            m_bAutoBackup = iniFile.IniReadInt("OptionSetup", "AutoBackup") == 1;
            strTemp = iniFile.IniReadValue("OptionSetup", "AutoBackupTime");
            // Text that cannot be parsed leaves DateTime.MinValue. SaveLocalConfig writes only
            // "HH:mm:ss", and a time-only string parses onto the current date.
            if (!(DateTime.TryParse(strTemp, out m_dtAutoBackupTime)))
            {
                m_dtAutoBackupTime = DateTime.MinValue;
            }
            // Any positive stored value counts as true.
            m_bUseHourTip = iniFile.IniReadInt("OptionSetup", "UseHourTip", m_bUseHourTip ? 1 : 0) > 0;
            strTemp = iniFile.IniReadValue("OptionSetup", "DBFilePath", m_strDbFilePath);
            // A configured folder is adopted only if it already exists. CreateDirectory then makes
            // sure the chosen path, or the default one, is present.
            if (Directory.Exists(strTemp))
            {
                m_strDbFilePath = strTemp;
            }
            Directory.CreateDirectory(m_strDbFilePath);
        }
        
        /// <summary>
        /// 储存本地配置文件
        /// </summary>
        public static void SaveLocalConfig()
        {
            ZalneNex.Utility.Ini iniFile;

            iniFile = new ZalneNex.Utility.Ini();

            // Writes the same section and key names that LoadLocalConfig reads. The auto-backup
            // path and the autorun flag are saved by SaveDbConfig instead.
            iniFile.IniWriteValue("ServerCfg", "ServerIP", m_ServerIP);
            iniFile.IniWriteInt("ServerCfg", "ServerPort", m_nServerPort);
            iniFile.IniWriteInt("ServerCfg", "ServerRooterPort", m_nServerRooterPort);
            iniFile.IniWriteInt("ServerCfg", "ConnectServerType", m_nConnType);
            iniFile.IniWriteInt("LocalCfg", "DBLocation", m_nDbLocation);
            iniFile.IniWriteInt("LocalCfg", "ServerPort", m_nDbPort);
            iniFile.IniWriteInt("LocalCfg", "DBSQLRooterPort", m_nSQLRooterPort);
            iniFile.IniWriteValue("LocalCfg", "DBName", m_strDbName);
            // Written regardless of DBLocation, though LoadLocalConfig reads it back only when
            // DBLocation is 1.
            iniFile.IniWriteValue("LocalCfg", "ServerIP", m_strDbIP);
            iniFile.IniWriteValue("LocalCfg", "DBUser", m_DbUser);
            iniFile.IniWriteValue("LocalCfg", "DBPswd", m_DbPswd);

            iniFile.IniWriteValue("OptionSetup", "AutoBackupTime", m_dtAutoBackupTime.ToString("HH:mm:ss"));
            iniFile.IniWriteInt("OptionSetup", "UseHourTip", m_bUseHourTip ? 1 : 0);
            iniFile.IniWriteInt("OptionSetup", "AutoBackup", m_bAutoBackup ? 1 : 0);
            iniFile.IniWriteInt("OptionSetup", "AutoHide", m_bAutoHide ? 1 : 0);
            iniFile.IniWriteValue("OptionSetup", "DBFilePath", m_strDbFilePath);
        }

        public static int m_nPortCount = 2;
        public static string m_DbUser;
        public static string m_DbPswd;

        public static bool FreeVersion
        {
            get
            {
                // Simply the inverse of m_bReg.
                return !m_bReg;
            }
        }
        //是否需要在注册的时候验证款台号
        protected static string REG_BILL_NEED_VERIFY = "BillNeedVerify";
        // 是否打印凭证时清理标记
        public static bool m_bAutoClearTag = true;
        public static bool m_bBillNeedVerify = true;
        //生成凭证的时候是否要附加上收据号
        public static bool m_bGenerateBillNo = true;
        //启用登帐日，默认25日登帐
        public static bool m_bUseAccountDay = false;
        public static int m_nAccountintDay = 25;
        public static bool m_bCustomFieldUse = false;

        /// <summary>
        /// 获取是否需要验证
        /// </summary>
        /// <returns></returns>
        public static bool BillNeedVerify()
        {
            return BillNeedVerify(ZalneNex.Db.SqlConn.Instance);
        }
        /// <summary>
        /// A connection that is not open returns false and leaves m_bBillNeedVerify untouched.
        /// </summary>
        public static bool BillNeedVerify(SqlConn conn)
        {
            if (!(conn.IsOpened))
            {
                return false;
            }
            // Repoints the shared ZalneNex.Db.Ini.Conn, and that change stays in effect after this
            // method returns.
            ZalneNex.Db.Ini.Conn = conn.Connection;
            // A missing key defaults to 1, so verification is on unless a zero or negative value
            // is stored.
            m_bBillNeedVerify = ZalneNex.Db.Ini.IniDbReadInt(REG_BILL_NEED_VERIFY, 1) > 0;
            return m_bBillNeedVerify;
        }
        /// <summary>
        /// 获取机器码
        /// </summary>
        public static string MacNo
        {
            get
            {
                // An empty m_strMacNo means "not yet computed". Because the field is public,
                // resetting it to "" forces a recomputation.
                if (m_strMacNo == "")
                {
                    m_strMacNo = Computer.GetUniqueID("");
                    if (string.IsNullOrEmpty(m_strMacNo))
                    {
                        // A null or empty ID is replaced by a fixed marker, so callers always
                        // receive non-empty text.
                        m_strMacNo = "ERROR8003";
                    }
                }
                return m_strMacNo;
            }
        }
        public static Dictionary<string, object> DictCrackInfo
        {
            get
            {
                // Built once from the field values at first access. Later changes to those fields
                // are not reflected unless m_dictCrack is set back to null.
                if (m_dictCrack == null)
                {
                    m_dictCrack = new Dictionary<string, object>();
                    m_dictCrack.Add("Company", m_strRegUser);
                    m_dictCrack.Add("RegTimes", m_nRegType);
                    m_dictCrack.Add("Date1", m_dtReg1);
                    m_dictCrack.Add("Date2", m_dtReg2);
                    // Registration state is stored as the text "True" or "False", and the port
                    // count also as text. The dates and registration type stay typed values.
                    m_dictCrack.Add("isUserMode", (m_bReg ? "True" : "False"));
                    m_dictCrack.Add("Keyid", m_strKeyID);
                    m_dictCrack.Add("PortCount", m_nPortCount.ToString());
                    m_dictCrack.Add("DBName", m_strDbName);
                    m_dictCrack.Add("DBUser", m_DbUser);
                    m_dictCrack.Add("DBPSWD", m_DbPswd);
                    // Reading MacNo here also fills the m_strMacNo cache.
                    m_dictCrack.Add("MacNo", MacNo);
                    m_dictCrack.Add("Version", AssemblyVersion);
                }
                return m_dictCrack;
            }
        }

        public static string m_strMacNo = "";
        /// <summary>
        /// 注册的登记类型
        /// </summary>
        protected static Dictionary<string, object> m_dictCrack = null;
    }
}
