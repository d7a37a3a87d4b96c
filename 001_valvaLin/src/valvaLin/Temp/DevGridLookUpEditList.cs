using System;
using System.Data;
using DevExpress.XtraEditors;

namespace valvaLin.Temp
{
    // 一个已装入列表的gridlookupedit；允许保存时可把新录入（不在列表中）的记录存入数据库
    public class DevGridLookUpEditList
    {
        public readonly GridLookUpEdit List;
        readonly string m_display;
        readonly Func<GridLookUpEdit, object, bool> m_save;
        readonly object m_arg;

        public DevGridLookUpEditList(GridLookUpEdit list, string display, Func<GridLookUpEdit, object, bool> save, object arg)
        {
            List = list;
            m_display = display;
            m_save = save;
            m_arg = arg;
        }

        // 选中记录的ID（未选为0）
        public int ID
        {
            // This is 0 whenever EditValue is not a boxed int, for example null, DBNull or a name
            // string.
            get { return List.EditValue is int ? (int)List.EditValue : 0; }
        }

        // 选中记录的名称
        public object 名称
        {
            get
            {
                DataTable dt = List.Properties.DataSource as DataTable;
                // Falls back to the typed text when there is no DataTable source, no selection, or
                // no row with that ID.
                DataRow[] rows = dt == null || ID == 0 ? new DataRow[0] : dt.Select("ID = " + ID);
                return rows.Length > 0 ? rows[0][m_display] : List.Text;
            }
        }

        // 没有新录入或不允许保存时返回true；保存失败返回false
        public bool SaveNewData()
        {
            if (m_save == null)
            {
                return true;
            }
            // 新录入的文字没有对应的ID，按Saver的约定以负值标记
            if ((List.EditValue == null || List.EditValue == DBNull.Value) && !string.IsNullOrEmpty(List.Text))
            {
                List.EditValue = -1;
            }
            // This is true unless EditValue is a negative int. Only in that case is m_save called,
            // and its result is returned.
            return !(List.EditValue is int) || (int)List.EditValue >= 0 || m_save(List, m_arg);
        }
    }
}
