using WeifenLuo.WinFormsUI.Docking;

namespace valvaLin.SysManage
{
	/// <summary>
	/// dlgMyBill 窗口, 我的帐单一览
	/// </summary>
	public partial class dlgMyBill : DockContent, ZalneNex.Interface.IRefresh, ZalneNex.Interface.IPrint, ZalneNex.Interface.IExport
	{
	}
}
