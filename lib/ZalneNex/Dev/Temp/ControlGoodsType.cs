using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace ZalneNex.Dev.Temp
{
    /// <summary>
    /// 科目（分类）选择框：按下按钮时经 OnQueryData(Args) 取得数据表（第一列为ID，第二列为名称），
    /// 在弹出列表中选定后设置 EditID 与显示的名称
    /// </summary>
    public class ControlGoodsType : ButtonEdit
    {
        /// <summary>
        /// The returned table holds the int ID in column 0 and the name in column 1.
        /// </summary>
        public delegate DataTable DelegateQueryData(object args);

        public DelegateQueryData OnQueryData;   //取数据的方法
        public object Args;                     //传给 OnQueryData 的参数
        /// <summary>
        /// When false, pressing the button opens no list.
        /// </summary>
        public bool AllowPopup = true;          //是否允许弹出选择
        public bool AllowEdit;
        public bool AutoLoad;
        public object DataSource;
        public int DefaultIndex;
        public Form Owner;
        public Form OwnerForm;

        /// <summary>
        /// 0 means nothing is selected.
        /// </summary>
        int m_nEditID;

        /// <summary>
        /// 选中的ID（0 为未选），设置时按数据表显示对应名称
        /// </summary>
        public int EditID
        {
            get { return m_nEditID; }
            set
            {
                m_nEditID = value;
                // Every set runs the query again.
                DataTable dt = QueryData();
                // Without data the ID is still stored, but the displayed text stays as it was.
                if (dt == null)
                    return;
                foreach (DataRow row in dt.Rows)
                {
                    // Only boxed int IDs match, so a long or decimal ID column never matches. With
                    // no match the old text stays; with several matches the last one wins.
                    if (row[0] is int && (int)row[0] == value)
                        EditValue = row[1].ToString();
                }
            }
        }

        DataTable QueryData()
        {
            // OnQueryData takes precedence. DataSource is used only when it is a DataTable.
            return OnQueryData != null ? OnQueryData(Args) : DataSource as DataTable;
        }

        public override void PerformClick(EditorButton button)
        {
            // ButtonClick handlers run before the list opens.
            base.PerformClick(button);
            DataTable dt = QueryData();
            // A disabled control or missing data opens nothing.
            if (!Enabled || !AllowPopup || dt == null)
                return;
            using (Form dlg = new Form())
            {
                ListBox list = new ListBox { Dock = DockStyle.Fill };
                foreach (DataRow row in dt.Rows)
                    list.Items.Add(new KeyValuePair<int, string>((int)row[0], row[1].ToString()));
                list.DisplayMember = "Value";
                list.DoubleClick += (s, e) => dlg.DialogResult = DialogResult.OK;
                list.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) dlg.DialogResult = DialogResult.OK; };
                dlg.Controls.Add(list);
                dlg.StartPosition = FormStartPosition.Manual;
                // Placed just below the editor, with the left edges aligned.
                dlg.Location = PointToScreen(new System.Drawing.Point(0, Height));
                dlg.FormBorderStyle = FormBorderStyle.SizableToolWindow;
                // At least 200 pixels wide.
                dlg.Width = System.Math.Max(Width, 200);
                // ID and text change only on OK with an item selected. Closing the window leaves
                // both as they were.
                if (dlg.ShowDialog(FindForm()) == DialogResult.OK && list.SelectedItem != null)
                {
                    KeyValuePair<int, string> item = (KeyValuePair<int, string>)list.SelectedItem;
                    // The field is set directly so the data is not queried a second time through
                    // EditID.
                    m_nEditID = item.Key;
                    EditValue = item.Value;
                }
            }
        }
    }
}
