using System.Data;
using DevExpress.XtraGrid.Views.Grid;

namespace ZalneNex.Dev
{
    /// <summary>
    /// 表格的过滤
    /// </summary>
    public class DevGrid
    {
        /// <summary>
        /// 按过滤条件（如 "[字段] = 1"）只显示符合的行；bEnable 为 false 或条件为空时显示全部
        /// </summary>
        public static void SetFilterInfo(bool bEnable, GridView view, string strField, string strFilter)
        {
            DataTable dt = view.GridControl == null ? null : view.GridControl.DataSource as DataTable;
            if (dt != null)
                dt.DefaultView.RowFilter = bEnable ? strFilter : "";
        }
    }
}
