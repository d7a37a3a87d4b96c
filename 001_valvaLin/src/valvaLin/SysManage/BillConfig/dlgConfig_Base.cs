using ZalneNex.Db;
using ZalneNex.Dev.DevForm;

namespace valvaLin.SysManage.BillConfig
{
    // 单据设置：编辑一种单据的自定义栏目，存入系统设置（按按钮的Tag命名）
    public class dlgConfig_Base
    {
        protected readonly string m_strConfigName;

        public dlgConfig_Base(string strConfigName)
        {
            m_strConfigName = strConfigName;
        }

        public bool Edit()
        {
            // A missing setting reads as ""; a null from Show means cancel, so nothing is written
            // and false is returned.
            CustomFieldConfig config = dlgCustomField.Show(CustomFieldConfig.Parse(Ini.IniDbReadString(m_strConfigName, "")));
            // The result is true only if the write succeeds.
            return config != null && Ini.IniDbWriteString(m_strConfigName, config.ToString());
        }
    }
}
