using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using ZalneNex;
using ZalneNex.Dev;
using WeifenLuo.WinFormsUI.Docking;
using valvaLin.Basic;
using valvaLin.Data;
using valvaLin.Temp;

namespace valvaLin.SysManage
{
    public partial class dlgMyBill : DockContent, ZalneNex.Interface.IRefresh, ZalneNex.Interface.IPrint, ZalneNex.Interface.IExport
    {
    }
}
