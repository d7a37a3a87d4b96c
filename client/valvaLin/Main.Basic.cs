using valvaLin.SysManage;

namespace valvaLin
{
    /// <summary>
    /// 主窗口：基础资料和用户的界面
    /// </summary>
    public partial class Main
    {
        void 账户设置() { ShowDock(typeof(valvaLin.Basic.dlgAccount)); }
        void 基本信息() { ShowDock(typeof(valvaLin.Basic.dlgBasicInfo)); }
        void 密码设置() { ShowDialogForm(new dlgPassword()); }

        // 只有系统管理员能设置用户和权限
        void 权限设置()
        {
            if (HasAdminPowerWithMessage())
                ShowDock(typeof(dlgPower));
        }
    }
}
