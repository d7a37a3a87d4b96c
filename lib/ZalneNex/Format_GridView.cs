using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace ZalneNex
{
    /// <summary>
    /// 表格的通用格式：默认样式、列头过滤、按字段加列
    /// </summary>
    public static class Format_GridView
    {
        public static void SetGridViewDefault(GridView view)
        {
            // No group panel, no editing, and alternating row colors.
            view.OptionsView.ShowGroupPanel = false;
            view.OptionsBehavior.Editable = false;
            view.OptionsView.EnableAppearanceEvenRow = true;
        }

        public static void SetGridViewFilter(GridView view, bool bAllowFilter, bool bShowAutoFilterRow, bool bAllowMRUFilterList)
        {
            view.OptionsCustomization.AllowFilter = bAllowFilter;
            view.OptionsView.ShowAutoFilterRow = bShowAutoFilterRow;
            view.OptionsFilter.AllowColumnMRUFilterList = bAllowMRUFilterList;
        }

        public static GridColumn AddColumn(GridView view, string strCaption, string strFieldName, int nWidth)
        {
            // The column is appended visible at the end, with its width in pixels.
            GridColumn column = view.Columns.AddVisible(strFieldName, strCaption);
            column.Width = nWidth;
            return column;
        }

        // 显示列表中名称的列（只读）
        public static GridColumn AddLookUpColumn(GridView view, string strCaption, string strFieldName, int nWidth, bool bReadOnly, bool bShowAll = false)
        {
            GridColumn column = AddColumn(view, strCaption, strFieldName, nWidth);
            // A read-only column still shows and selects values but cannot be edited.
            column.OptionsColumn.ReadOnly = bReadOnly;
            return column;
        }
    }
}
