/*
 * Click handlers for the main form, plus its Dispose override. Each handler ignores its arguments
 * and forwards to one action method or call on the same form. The handlers keep no state of their
 * own. The only state read here is isLocked, which decides whether the reconnect path asks for
 * connection settings or reconnects directly. Several handlers share a target, so the same action
 * can be reached from more than one menu entry or control.
 */
using System;
using System.IO;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils.Menu;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using ZalneNex;
using FileInfo = System.IO.FileInfo;
using Label = DevExpress.XtraEditors.LabelControl;
using Button = DevExpress.XtraEditors.SimpleButton;

namespace valvaLin
{
    public partial class Main : Form
    {
        #region
        /// <summary>
        /// In every handler here the first parameter, e, is the sender and f is the event data.
        /// Neither is used, so a handler can be attached to any event with a matching signature.
        /// </summary>
        void OnSubjectIncomeTrendClick(object e, EventArgs f)
        {
            科目收支趋势分析();
        }
        void OnSubjectCategoryStatsClick(object e, EventArgs f)
        {
            科目分类统计();
        }
        void OnPersonnelCategoryStatsClick(object e, EventArgs f)
        {
            人员分类统计();
        }
        void OnAccountBalanceStatsClick(object e, EventArgs f)
        {
            账户余额统计();
        }
        void OnAccountSummaryStatsClick(object e, EventArgs f)
        {
            账户综合统计();
        }
        void OnStaffLoanClick(object e, EventArgs f)
        {
            员工借款();
        }
        void OnReimbursementRepaymentClick(object e, EventArgs f)
        {
            报账还款();
        }
        void OnLoanReimbursementDetailClick(object e, EventArgs f)
        {
            借款报账明细统计();
        }
        void OnOtherIncomeClick(object e, EventArgs f)
        {
            其他收入();
        }
        void OnOtherExpenseClick(object e, EventArgs f)
        {
            其他支出();
        }
        void OnStaffLoanDetailClick(object e, EventArgs f)
        {
            员工借款明细统计();
        }
        void OnStaffLoanSummaryClick(object e, EventArgs f)
        {
            员工借款汇总统计();
        }
        void OnDomesticFundDetailClick(object e, EventArgs f)
        {
            内资明细统计();
        }
        void OnOtherIncomeExpenseDetailClick(object e, EventArgs f)
        {
            其他收支明细统计();
        }
        void OnAccountSettingsClick(object e, EventArgs f)
        {
            账户设置();
        }
        void OnBasicInfoClick(object e, EventArgs f)
        {
            基本信息();
        }
        void OnSubjectSettingsClick(object e, EventArgs f)
        {
            科目设置();
        }
        void OnCustomerSettingsClick(object e, EventArgs f)
        {
            客户设置();
        }
        void OnStaffSettingsClick(object e, EventArgs f)
        {
            员工设置();
        }
        void OnPermissionSettingsClick(object e, EventArgs f)
        {
            权限设置();
        }
        void OnConfigurationClick(object e, EventArgs f)
        {
            配置();
        }
        void OnBackupRestoreClick(object e, EventArgs f)
        {
            备份还原();
        }
        void OnPasswordSettingsClick(object e, EventArgs f)
        {
            密码设置();
        }
        void OnImportStandaloneDatabaseClick(object e, EventArgs f)
        {
            导入单机版数据库();
        }
        void OnOperationLogClick(object e, EventArgs f)
        {
            操作日志();
        }
        void OnDataCheckClick(object e, EventArgs f)
        {
            数据检查();
        }
        void OnDataCarryForwardClick(object e, EventArgs f)
        {
            数据结转();
        }
        /// <summary>
        /// Looks up an object by a fixed numeric id and passes it to ExecuteFileCommand. The id is
        /// the only thing that distinguishes this handler from OnLegacyActionTwoClick.
        /// </summary>
        void OnLegacyActionOneClick(object e, EventArgs f)
        {
            ExecuteFileCommand(GetObjectById(256324));
        }
        void OnLegacyActionTwoClick(object e, EventArgs f)
        {
            ExecuteFileCommand(GetObjectById(256336));
        }
        void OnDiaryClick(object e, EventArgs f)
        {
            日记事();
        }
        void OnMemoClick(object e, EventArgs f)
        {
            备忘录();
        }
        /// <summary>
        /// Runs the same 配置 action as OnConfigurationClick, so both entries lead to identical
        /// behaviour.
        /// </summary>
        void OnConfigurationSecondaryClick(object e, EventArgs f)
        {
            配置();
        }
        void OnShortcutKeysClick(object e, EventArgs f)
        {
            快捷键();
        }
        void OnHelpClick(object e, EventArgs f)
        {
            帮助();
        }
        void OnSoftwareUpdateClick(object e, EventArgs f)
        {
            软件更新();
        }
        void OnAboutClick(object e, EventArgs f)
        {
            关于();
        }
        void OnRegisterClick(object e, EventArgs f)
        {
            注册();
        }
        void OnFeedbackClick(object e, EventArgs f)
        {
            留言反馈();
        }
        void OnLearnFullVersionClick(object e, EventArgs f)
        {
            了解正式版();
        }
        /// <summary>
        /// Passes true to Lock. OnLockMouseClick does the same, so both entry points lock the form
        /// identically.
        /// </summary>
        void OnLockClick(object e, EventArgs f)
        {
            Lock(true);
        }
        void OnExitClick(object e, EventArgs f)
        {
            退出();
        }
        /// <summary>
        /// Takes MouseEventArgs rather than EventArgs so it fits a mouse-click event. The mouse
        /// data itself is ignored.
        /// </summary>
        void OnLockMouseClick(object e, MouseEventArgs f)
        {
            Lock(true);
        }
        /// <summary>
        /// Creates a new dlgTest on every click and hands it to ShowControl, so no instance is
        /// reused between clicks.
        /// </summary>
        void OnOpenTestDialogClick(object e, EventArgs f)
        {
            ShowControl(new dlgTest());
        }
        void OnCustomerTransactionDetailClick(object e, EventArgs f)
        {
            客户往来明细统计();
        }
        void OnSyncClick(object e, EventArgs f)
        {
            SyncData();
        }
        /// <summary>
        /// Refresh and reconnect both open the IP configuration dialog unconditionally.
        /// ValidateAndReconnect, by contrast, checks the lock state first.
        /// </summary>
        void OnRefreshClick(object e, EventArgs f)
        {
            ShowIpConfigDialog();
        }
        void OnReconnectClick(object e, EventArgs f)
        {
            ShowIpConfigDialog();
        }
        /// <summary>
        /// Chooses the reconnect path from isLocked. When locked, the user is sent to the IP
        /// configuration dialog; otherwise ShowReconnect runs.
        /// </summary>
        private void ValidateAndReconnect(object e, EventArgs f)
        {
            if (isLocked)
            {
                ShowIpConfigDialog();
            }
            else
            {
                ShowReconnect();
            }
        }

        #endregion 方法.事件

        #region
        /// <summary>
        /// Follows the usual Form dispose pattern. The components container is released only when
        /// disposing is true and it was created. base.Dispose must still run in every case,
        /// including when components is null, so the form releases its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion
    }
}
