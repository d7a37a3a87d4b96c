using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using valvaLin.Data;
using valvaLin.Data.Model;

namespace xyPosNetClient.Basic
{
    // 科目设置：科目树（第一层为各科目类型，系统科目），名称、编码、类型、日记账
    public partial class dlgSubjectType
    {
        /// <summary>
        /// The tree is built from treenode and parent. The type rows have negative keys, and
        /// subjects hang under them or under other subjects.
        /// </summary>
        private TreeList treeSubject = new TreeList { Dock = DockStyle.Fill, KeyFieldName = "treenode", ParentFieldName = "parent" };
        private TextEdit textName = new TextEdit(), textCode = new TextEdit();      // 名称、编码
        /// <summary>
        /// SelectedIndex is set straight from stypeid, which holds only when the SubjectType values
        /// are 0, 1, 2… in declaration order.
        /// </summary>
        private ComboBoxEdit comboType = new ComboBoxEdit();                        // 类型（按 SubjectType 的次序）
        private CheckEdit checkJournal = new CheckEdit();                           // 日记账
        private int nextSubjectId;                                                  // 新科目的编号

        public dlgSubjectType()
        {
            treeSubject.Columns.AddRange(new[] { new TreeListColumn { FieldName = "item", Caption = "科目" }, new TreeListColumn { FieldName = "bianhao", Caption = "编码" }, new TreeListColumn { FieldName = "stype", Caption = "类型" } });
            foreach (SubjectType type in Enum.GetValues(typeof(SubjectType)))
            {
                comboType.Properties.Items.Add(type.ToString());
            }
            comboType.SelectedIndex = 0;
            checkJournal.Properties.Caption = "日记账";
            SimpleButton btnAdd = new SimpleButton { Text = "增加" }, btnModify = new SimpleButton { Text = "修改" }, btnDelete = new SimpleButton { Text = "删除" };
            btnAdd.Click += AddSubject;
            btnModify.Click += ModifySubject;
            btnDelete.Click += DeleteSubject;
            FlowLayoutPanel top = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 32 };
            top.Controls.AddRange(new Control[] { new Label { Text = "名称", AutoSize = true }, textName, new Label { Text = "编码", AutoSize = true }, textCode, comboType, checkJournal, btnAdd, btnModify, btnDelete });
            Controls.Add(treeSubject);
            Controls.Add(top);
            Text = TabText = "科目设置";
            treeSubject.FocusedNodeChanged += delegate
            {
                TreeListNode node = treeSubject.FocusedNode;
                // Type rows are skipped, and the editors keep their previous values.
                if (node == null || node.Level == 0) return;
                textName.Text = node.GetDisplayText("item");
                textCode.Text = node.GetDisplayText("bianhao");
                comboType.SelectedIndex = Convert.ToInt32(node.GetValue("stypeid"));
                checkJournal.Checked = Convert.ToInt32(node.GetValue("yewu")) == 1;
            };
            Load += RefreshTheData;
        }

        internal static bool IsTextEmpty(TextEdit edit, string strMsg) { return ZalneNex.Dev.DevFunc.TextEditMsgEmpty(edit, strMsg); }
        internal static string GetPinyinInitials(string strName) { return ZalneNex.Utility.JianPin2.GetJP(strName); }
        internal static void RefreshTree(TreeList tree) { tree.RefreshDataSource(); }
        internal static DataMgrSql GetDataManager() { return DataMgrSql.Instance; }
        internal static bool CheckCanDelete(DataMgrSql mgr, string strField, int nID) { return mgr.CanDeleteRecord(strField, nID); }
        internal static bool AskQuestion(string strQuestion) { return ZalneNex.Dev.PublicFunc.MsgQuestion(strQuestion); }
        private void FocusNode(TreeListNode node) { treeSubject.FocusedNode = node; }

        // 删除节点及其下级
        internal static void DeleteNodeWithChildren(TreeListNodes nodes, TreeListNode node)
        {
            // Rows are marked Deleted rather than removed, so SaveChanges can still read their
            // original IDs.
            DataTable table = node.TreeList.DataSource as DataTable;
            foreach (ZalneNex.Utility.KeyValuePairEx<int, object> child in ZalneNex.Dev.DevTree.GetChildIDValue(node, "ename"))
            {
                foreach (DataRow row in table.Select("treenode = " + child.Key))
                {
                    // Delete on an Added row drops it outright, so a subject that was never saved
                    // does not reach the database.
                    row.Delete();
                }
            }
            node.TreeList.RefreshDataSource();
        }

        // 保存改动：新增、修改的科目存入数据库，删除的从数据库删去，再重新装入
        private void SaveChanges()
        {
            DataTable table = treeSubject.DataSource as DataTable;
            foreach (DataRow row in table.Rows)
            {
                if (row.RowState == DataRowState.Deleted)
                {
                    // A deleted row's current values cannot be read, so the ID comes from the
                    // Original version.
                    DataCRUDSql.DeleteSubject(Convert.ToInt32(row["treenode", DataRowVersion.Original]));
                }
                else if (row.RowState == DataRowState.Added || row.RowState == DataRowState.Modified)
                {
                    // A negative parent is a type row and is saved as 0. For example, a subject
                    // under the type-2 row (treenode -3) gets ParentID 0.
                    int nParent = Convert.ToInt32(row["parent"]);
                    DataCRUDSql.SaveSubject(new SubjectInfo
                    {
                        ID = row.RowState == DataRowState.Added ? 0 : Convert.ToInt32(row["treenode"]), ParentID = nParent < 0 ? 0 : nParent,
                        Name = (string)row["item"], FullName = (string)row["ename"], ParentName = Convert.ToString(row["jch"]), JP = Convert.ToString(row["riqi"]), Type = Convert.ToInt32(row["stypeid"])
                    });
                }
            }
            // Reloading resets all row states after the save.
            RefreshTheData(null, EventArgs.Empty);
        }

        // 装入科目：第一层为各科目类型（编号为负）
        public void RefreshTheData(object sender, EventArgs e)
        {
            DataTable table = new DataTable();
            foreach (string column in new[] { "treenode", "parent", "stypeid", "yewu" })
                table.Columns.Add(column, typeof(int));
            foreach (string column in new[] { "item", "riqi", "jch", "ename", "bianhao", "btree_readonly", "stype" })
                table.Columns.Add(column, typeof(string));
            foreach (SubjectType type in Enum.GetValues(typeof(SubjectType)))
            {
                // Type row keys are -1 - type: type 0 gets -1 and type 2 gets -3. This keeps them
                // apart from positive subject IDs, and parent 0 puts them on the first level.
                table.Rows.Add(-1 - (int)type, 0, (int)type, 0, type.ToString(), "", "", type.ToString(), "", "", type.ToString());
            }
            // This becomes the highest ID plus one: IDs 3 and 7 give 8. It stays 1 when there are
            // no subjects.
            nextSubjectId = 1;
            DataTable dt = DataCRUDSql.GetSubject(SubjectType.全部科目);
            if (dt != null)
            {
                foreach (DataRow row in dt.Rows)
                {
                    int nID = Convert.ToInt32(row["ID"]), nType = Convert.ToInt32(row["科目类别"]), nParent = Convert.ToInt32(row["上级科目ID"]);
                    string strName = Convert.ToString(row["科目名称"]);
                    // Subjects without a parent go under their type row, -1 - type.
                    table.Rows.Add(nID, nParent > 0 ? nParent : -1 - nType, nType, 0, strName, "", "", strName, "", "", ((SubjectType)nType).ToString());
                    nextSubjectId = Math.Max(nextSubjectId, nID + 1);
                }
            }
            // All rows are marked Unchanged, so SaveChanges sees only edits made after loading.
            table.AcceptChanges();
            treeSubject.DataSource = table;
        }

        public void Print(bool bPreview)
        {
            ThisPublic.Print(treeSubject, Text);
        }

        public void Export()
        {
            ThisPublic.ExportExcel(treeSubject, Text);
        }
    }
}
