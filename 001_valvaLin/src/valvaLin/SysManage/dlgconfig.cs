using DevExpress.XtraEditors;
using System;
using ZalneNex.Dev;
using DevForm = ZalneNex.Dev.DevForm;
using valvaLin.SysManage.BillConfig;

namespace valvaLin.SysManage
{
	public partial class dlgConfig : XtraForm
	{
		/// <summary>
		/// Each of the three handlers builds its own editor type but passes it on the same way,
		/// reading the clicked button's Tag as the string handed to the editor.
		/// </summary>
		private void JegPnWPHTt(object e, EventArgs f)
		{
			dlgConfig_Base o = new dlgConfig_BorrowPay((e as SimpleButton).Tag as string);
			iXGPAPOMYn(e, o);
		}
		private void DWuPa0euDg(object e, EventArgs f)
		{
			dlgConfig_Base o = new dlgConfig_InnerIn((e as SimpleButton).Tag as string);
			iXGPAPOMYn(e, o);
		}
		private void Bo0PSjm0bE(object e, EventArgs f)
		{
			dlgConfig_Base o = new dlgConfig_InnerOut((e as SimpleButton).Tag as string);
			iXGPAPOMYn(e, o);
		}
		private void aGHPgj8X16(object e, EventArgs f)
		{
			// Runs only when the box was just ticked; the box is then always cleared, so it never
			// stays checked between uses.
			if (I9LNKmUNKy.Checked)
			{
				sGZI2s9tVnbKrtMXi08i();
				aiOfIH9tuH38h3oUvZg1(sM0K8f9gQ2PCrrp0XkZa(218054));
				SFtotv9tJbsrZ1Pff8Gm(AJywCN9tWAPeRi5Hf8ln());
				XCBn369ttSv2kVd8Plnc(aj1j029tDoIEaWQIh7Lm(), false, new string[] { l7SFI29tgiZD6Ol1wDpY(TaypqE9tymTGOTyuUcDh()).ToString() });
			}
			I9LNKmUNKy.Checked = false;
		}
		private void hnwPFGiyCH()
		{
			// Adds days 1 through 27 only.
			for (int i = 1; i < 28; i++)
			{
				MRHNguBNRa.Properties.Items.Add(i);
			}
		}
		private void hQUPfsbbUV(object e, EventArgs f)
		{
			MRHNguBNRa.Enabled = SEgNFnxOei.Checked;
		}
		private void ls3PlcU92A(object e, EventArgs f)
		{
			// Turning the option on only clears it again; turning it off checks the entry against
			// a stored value and shows one of two messages.
			if (txmNfT8GyZ.Checked)
			{
				txmNfT8GyZ.Checked = false;
			}
			else
			{
				string o = (string)NYhSIA9txx06KJSmFwTt(ckME6V9tlGc7ZOfQi6cW(), sM0K8f9gQ2PCrrp0XkZa(218084));
				if (QHu01D9tkJxNNWml4hom(o, XivBeQ9tn952fT3KmC9X(sM0K8f9gQ2PCrrp0XkZa(218094), o)))
				{
					aiOfIH9tuH38h3oUvZg1(sM0K8f9gQ2PCrrp0XkZa(218122));
				}
				else
				{
					YbTYdT9tKJe8a6UfJJvg(sM0K8f9gQ2PCrrp0XkZa(218148));
				}
			}
		}
		private void OjwPZlTyTA(object e, EventArgs f)
		{
			I7MXe89thruyAVNs0hvb();
		}
		private void ITEPtYeuw1(object e, EventArgs f)
		{
			dDjNlFpIAv.Enabled = VbcNZ8yihf.Checked;
		}
		private void L55PDdF7hG(object e, EventArgs f)
		{
			DpHdcD9tBmhILowMenpb(DevForm.CustomFieldConfig.m_sysConfig);
		}
		protected override void Dispose(bool disposing)
		{
			// Releases FaiPURFlj6 only on explicit disposal, before the base form cleans up.
			if (disposing && FaiPURFlj6 != null)
			{
				FaiPURFlj6.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
