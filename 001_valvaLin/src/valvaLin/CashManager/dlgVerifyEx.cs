using System.Windows.Forms;

using DevExpress.XtraGrid.Columns;

using ZalneNex.Interface;

namespace valvaLin.CashManager
{
    public partial class dlgVerifyEx : WeifenLuo.WinFormsUI.Docking.DockContent, IRefresh, IPrint, IExport
    {
    }
}
