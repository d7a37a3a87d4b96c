using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace ZalneNex.Dev
{
    /// <summary>
    /// DevExpress 控件的常用设置与输入检查
    /// </summary>
    public class DevFunc
    {
        /// <summary>
        /// 只读表格，列按数组的顺序显示
        /// </summary>
        public static void InitGrid(GridView view, GridColumn[] columns)
        {
            // The whole view becomes read-only, not just the listed columns.
            view.OptionsBehavior.Editable = false;
            // Array position becomes VisibleIndex 0, 1, 2 and so on. Columns not in the array keep
            // their index.
            for (int i = 0; i < columns.Length; i++)
                columns[i].VisibleIndex = i;
        }

        /// <summary>
        /// 文本为空时提示并返回 true
        /// </summary>
        public static bool TextEditMsgEmpty(TextEdit edit, string strMsg)
        {
            // Text made only of spaces counts as empty.
            if (edit.Text.Trim() != "")
                return false;
            TextEditMsgError(edit, strMsg);
            return true;
        }

        /// <summary>
        /// 在编辑框旁提示错误并移入焦点
        /// </summary>
        public static void TextEditMsgError(TextEdit edit, string strMsg)
        {
            // The error text is not cleared here, so callers reset ErrorText once the input is
            // fixed.
            edit.ErrorText = strMsg;
            edit.Focus();
        }

        /// <summary>
        /// 没有选值时提示并返回 true
        /// </summary>
        public static bool GridLookUpEditMsgEmpty(GridLookUpEdit edit, string strMsg)
        {
            // Both null and DBNull count as no selection.
            if (edit.EditValue != null && !(edit.EditValue is System.DBNull))
                return false;
            edit.ErrorText = strMsg;
            edit.Focus();
            return true;
        }
    }
}
