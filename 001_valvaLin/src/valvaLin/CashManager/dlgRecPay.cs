/*
 * Part of a docking income-and-expense entry form that hands its data to the export and print
 * interfaces, giving out the form's own table and grid rather than building new ones.
 */
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.Utils;
using System.Security.Cryptography;
using ZalneNex;
using ZalneNex.Interface;

using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraPrinting;
using DevExpress.XtraEditors.Controls;


using DevExpress.XtraGrid.Columns;
using DevExpress.Data;
using WeifenLuo.WinFormsUI.Docking;

namespace valvaLin.CashManager
{
    // 收支录入
    /// <summary>
    /// 收支录入
    /// </summary>
    public partial class dlgRecPay : DockContent, IRefresh, IPrint, IExport
    {
        #region 导出EXCEL接口实现

        /// <summary>
        /// Export reads whatever _objTable holds at the moment of the call.
        /// </summary>
        public DataTable ExportTable
        {
            get { return _objTable; }
        }

        #endregion

        #region 打印接口实现
        /// <summary>
        /// Printing uses gridControlTGoCostPay.
        /// </summary>
        public DevExpress.XtraGrid.GridControl GridControl
        {
            get { return gridControlTGoCostPay; }
        }
        #endregion
    }
}
