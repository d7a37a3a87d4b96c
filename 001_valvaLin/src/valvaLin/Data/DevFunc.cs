using System.Data;
using System.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace valvaLin.Data
{
    /// <summary>
    /// 界面上表格、编辑框的共用设置
    /// </summary>
    public static class DevFunc
    {
        public static DataRow GetCurrentDataRow(GridView view)
        {
            return view.GetFocusedDataRow();
        }

        public static void SetCalcEditColor(CalcEdit edit, Color color)
        {
            edit.ForeColor = color;
        }

        // bEditable-可编辑 bShowFooter-显示合计行 bShowGroupPanel-显示分组栏
        public static void InitGrid(GridView view, bool bEditable, bool bShowFooter, bool bShowGroupPanel, GridColumn[] columns)
        {
            // The three flags are set after the shared InitGrid call, so they are applied last.
            ZalneNex.Dev.DevFunc.InitGrid(view, columns);
            view.OptionsBehavior.Editable = bEditable;
            view.OptionsView.ShowFooter = bShowFooter;
            view.OptionsView.ShowGroupPanel = bShowGroupPanel;
        }
    }
}
