using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraReports;
using DevExpress.XtraReports.UI;

using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;

namespace valvaLin.CashManager
{
    /// <summary>
    /// 新增或编辑转账信息
    /// </summary>
    public partial class dlgTrans : Temp.dlgBaseAddEdit, IInOutProxy
    {
    }
}
