using System.Drawing;
using ZalneNex.Db;

namespace valvaLin.Data
{
    /// <summary>
    /// 客户端的配置名：共用的配置都在 SystemConfig 中（继承即同一份静态数据），
    /// 这里只加客户端界面用到的选项，和 BillNeedVerify 一样存在数据库的 Ini 表中。
    /// </summary>
    public class SysCfg : SystemConfig
    {
        public static bool Config_BillAddNotClear = false;        //保存单据后不清空
        public static bool Config_BillUseDefault = true;          //新单据使用默认值
        public static bool Config_BillUseDefault_Borrow = true;   //借款单使用默认值
        public static bool Config_BillPrintPreview = true;        //打印单据前预览
        public static bool m_bImmediateRefresh = true;            //条件改变后立即刷新
        /// <summary>
        /// Neither this nor m_clrTag is loaded or saved by the methods below.
        /// </summary>
        public static bool m_bUseGridColumnHeaderFilter = true;   //表格列头可筛选
        public static string m_strBillPerson = "";                //单据打印的制单人
        public static bool m_bNoVerifierCancleVerify = false;     //只允许审核人取消审核
        //标记颜色，下标为 TagColorType
        public static Color m_clrTag = Color.Yellow;
        /// <summary>
        /// Ten slots. Slot 0 stays Color.Empty because load and save loops start at 1.
        /// </summary>
        public static Color[] m_clrTags = { Color.Empty, Color.Yellow, Color.Yellow, Color.Yellow, Color.Yellow,
                                            Color.Yellow, Color.Yellow, Color.Yellow, Color.Yellow, Color.Yellow };

        public static bool NoVerifierCancleVerify() { return m_bNoVerifierCancleVerify; }
        public static string GetUserName() { return DataUser.CurrentUser.用户名称; }
        public static string GetDateTimeFormat() { return "yyyy-MM-dd"; }
        public static int GetDateColumnWidth() { return 80; }

        /// <summary>
        /// 从数据库载入客户端选项
        /// </summary>
        public static void LoadConfig()
        {
            // Without an open connection every option keeps its current value.
            if (!SqlConn.Instance.IsOpened)
                return;
            // This must run before the reads below, which go through Ini.Conn.
            BillNeedVerify(SqlConn.Instance);   //同时把 Ini.Conn 指向该连接
            Config_BillAddNotClear = ReadBool("BillAddNotClear", Config_BillAddNotClear);
            Config_BillUseDefault = ReadBool("BillUseDefault", Config_BillUseDefault);
            Config_BillUseDefault_Borrow = ReadBool("BillUseDefault_Borrow", Config_BillUseDefault_Borrow);
            Config_BillPrintPreview = ReadBool("BillPrintPreview", Config_BillPrintPreview);
            m_bImmediateRefresh = ReadBool("ImmediateRefresh", m_bImmediateRefresh);
            m_bNoVerifierCancleVerify = ReadBool("NoVerifierCancleVerify", m_bNoVerifierCancleVerify);
            m_strBillPerson = Ini.IniDbReadString("BillPerson", m_strBillPerson);
            for (int i = 1; i < m_clrTags.Length; i++)
                m_clrTags[i] = Color.FromArgb(Ini.IniDbReadInt("TagColor" + i, m_clrTags[i].ToArgb()));
        }

        /// <summary>
        /// 把客户端选项存入数据库
        /// </summary>
        public static void SaveConfig()
        {
            // Unlike LoadConfig, this does not check that the connection is open.
            Ini.Conn = SqlConn.Instance.Connection;
            // Booleans are written as "1" or "0", which ReadBool maps back through > 0.
            Ini.IniDbWriteString("BillAddNotClear", Config_BillAddNotClear ? "1" : "0");
            Ini.IniDbWriteString("BillUseDefault", Config_BillUseDefault ? "1" : "0");
            Ini.IniDbWriteString("BillUseDefault_Borrow", Config_BillUseDefault_Borrow ? "1" : "0");
            Ini.IniDbWriteString("BillPrintPreview", Config_BillPrintPreview ? "1" : "0");
            Ini.IniDbWriteString("ImmediateRefresh", m_bImmediateRefresh ? "1" : "0");
            Ini.IniDbWriteString("NoVerifierCancleVerify", m_bNoVerifierCancleVerify ? "1" : "0");
            Ini.IniDbWriteString("BillPerson", m_strBillPerson);
            for (int i = 1; i < m_clrTags.Length; i++)
                Ini.IniDbWriteString("TagColor" + i, m_clrTags[i].ToArgb().ToString());
        }

        static bool ReadBool(string strKey, bool bDefault)
        {
            // Any stored value above 0 counts as true. 0 or a negative value counts as false.
            return Ini.IniDbReadInt(strKey, bDefault ? 1 : 0) > 0;
        }
    }
}
