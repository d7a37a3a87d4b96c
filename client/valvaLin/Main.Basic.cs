using valvaLin.Data;
using valvaLin.SysManage;

namespace valvaLin
{
    /// <summary>
    /// 主窗口：基础资料和用户的界面（有相应权限才打开）
    /// </summary>
    public partial class Main
    {
        void 密码设置() { ShowDialogForm(new dlgPassword()); }

        void 账户设置()
        {
            // The window opens only when the current user holds the 账户设置 right; otherwise
            // HasPowerWithMessage decides what is shown.
            if (HasPowerWithMessage(PowerType.账户设置))
                ShowDock(typeof(valvaLin.Basic.dlgAccount));
        }

        void 基本信息()
        {
            if (HasPowerWithMessage(PowerType.基本信息))
                ShowDock(typeof(valvaLin.Basic.dlgBasicInfo));
        }

        // 只有系统管理员能设置用户和权限
        void 权限设置()
        {
            if (HasAdminPowerWithMessage())
                ShowDock(typeof(dlgPower));
        }
    }
}
