using System;
using System.Drawing;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace ZalneNex.Dev
{
    /// <summary>
    /// 表格单元格的着色
    /// </summary>
    public class DevGridCell
    {
        // 给这些字段的单元格的文字着色；返回所加的绘制处理
        public static object InitCustomDrawCell(GridView view, Color color, string[] fields)
        {
            // The handler is returned so that the caller can remove it from CustomDrawCell later.
            RowCellCustomDrawEventHandler handler = (sender, e) =>
            {
                // Field names must match exactly, case included.
                if (e.Column != null && Array.IndexOf(fields, e.Column.FieldName) >= 0)
                {
                    e.Appearance.ForeColor = color;
                }
            };
            view.CustomDrawCell += handler;
            return handler;
        }
    }
}
