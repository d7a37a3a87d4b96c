/*
 * Event handlers for a settings form: each bill button passes its Tag string into its own dialog,
 * which is handed to EditBillConfig, and each check box enables the editor beside it. One check
 * box saves and relaunches the program. Check boxes used as one-shot actions clear themselves, so
 * their handler runs again with the box unchecked.
 */
using DevExpress.XtraEditors;
using System;
using ZalneNex.Dev;
using DevForm = ZalneNex.Dev.DevForm;
using valvaLin.SysManage.BillConfig;

namespace valvaLin.SysManage
{
	public partial class dlgConfig : XtraForm
	{
		private void btnBorrowPay_Click(object sender, EventArgs e)
		{
			// The cast assumes the sender is a SimpleButton, and its Tag becomes the dialog's
			// argument.
			EditBillConfig(sender, new dlgConfig_BorrowPay((sender as SimpleButton).Tag as string));
		}
		private void btnInnerIn_Click(object sender, EventArgs e)
		{
			EditBillConfig(sender, new dlgConfig_InnerIn((sender as SimpleButton).Tag as string));
		}
		private void btnInnerOut_Click(object sender, EventArgs e)
		{
			EditBillConfig(sender, new dlgConfig_InnerOut((sender as SimpleButton).Tag as string));
		}
		private void chkRestart_CheckedChanged(object sender, EventArgs e)
		{
			if (chkRestart.Checked)
			{
				SaveConfig();
				ShowSuccess(sM0K8f9gQ2PCrrp0XkZa(218054));
				CloseForm(GetMainForm());
				// The new process receives this process's id as its only argument.
				ExecFile(GetExecutablePath(), false, new string[] { GetProcessId(GetCurrentProcess()).ToString() });
			}
			// Clearing the box fires this handler once more, and that run does nothing because the
			// box is unchecked.
			chkRestart.Checked = false;
		}
		private void FillDaysOfMonth()
		{
			// Adds the days 1 through 27 only.
			for (int i = 1; i < 28; i++)
			{
				cboDayOfMonth.Properties.Items.Add(i);
			}
		}
		private void chkDayOfMonth_CheckedChanged(object sender, EventArgs e)
		{
			cboDayOfMonth.Enabled = chkDayOfMonth.Checked;
		}
		private void chkCheckIniValue_CheckedChanged(object sender, EventArgs e)
		{
			if (chkCheckIniValue.Checked)
			{
				// Unchecking re-enters this handler, which then runs the comparison below.
				chkCheckIniValue.Checked = false;
			}
			else
			{
				string strStored = (string)ReadIniConfig(NewIni(), sM0K8f9gQ2PCrrp0XkZa(218084));
				if (IsSameText(strStored, InputBox(sM0K8f9gQ2PCrrp0XkZa(218094), strStored)))
				{
					ShowSuccess(sM0K8f9gQ2PCrrp0XkZa(218122));
				}
				else
				{
					ShowError(sM0K8f9gQ2PCrrp0XkZa(218148));
				}
			}
		}
		private void btnOK_Click(object sender, EventArgs e)
		{
			SaveOptions();
		}
		private void chkNumber_CheckedChanged(object sender, EventArgs e)
		{
			spinNumber.Enabled = chkNumber.Checked;
		}
		private void btnCustomField_Click(object sender, EventArgs e)
		{
			EditCustomField(DevForm.CustomFieldConfig.m_sysConfig);
		}
		protected override void Dispose(bool disposing)
		{
			// Releases components only on explicit disposal, before the base form cleans up.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
