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
        private TreeList C7FuOvMTso = new TreeList { Dock = DockStyle.Fill, KeyFieldName = "treenode", ParentFieldName = "parent" };
        private TextEdit JCJu7KUs9g = new TextEdit(), DcxuDUnml7 = new TextEdit();   // 名称、编码
        private ComboBoxEdit jYjuVL4DNk = new ComboBoxEdit();                         // 类型（按 SubjectType 的次序）
        private CheckEdit CVVuUbaL7i = new CheckEdit();                               // 日记账
        private int nXAubfRryc;                                                       // 新科目的编号

        public dlgSubjectType()
        {
            C7FuOvMTso.Columns.AddRange(new[] { new TreeListColumn { FieldName = "item", Caption = "科目" }, new TreeListColumn { FieldName = "bianhao", Caption = "编码" }, new TreeListColumn { FieldName = "stype", Caption = "类型" } });
            foreach (SubjectType type in Enum.GetValues(typeof(SubjectType)))
            {
                jYjuVL4DNk.Properties.Items.Add(type.ToString());
            }
            jYjuVL4DNk.SelectedIndex = 0;
            CVVuUbaL7i.Properties.Caption = "日记账";
            SimpleButton btnAdd = new SimpleButton { Text = "增加" }, btnModify = new SimpleButton { Text = "修改" }, btnDelete = new SimpleButton { Text = "删除" };
            btnAdd.Click += AddSubject;
            btnModify.Click += ModifySubject;
            btnDelete.Click += DeleteSubject;
            FlowLayoutPanel top = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 32 };
            top.Controls.AddRange(new Control[] { new Label { Text = "名称", AutoSize = true }, JCJu7KUs9g, new Label { Text = "编码", AutoSize = true }, DcxuDUnml7, jYjuVL4DNk, CVVuUbaL7i, btnAdd, btnModify, btnDelete });
            Controls.Add(C7FuOvMTso);
            Controls.Add(top);
            Text = TabText = "科目设置";
            C7FuOvMTso.FocusedNodeChanged += delegate
            {
                TreeListNode node = C7FuOvMTso.FocusedNode;
                if (node == null || node.Level == 0) return;
                JCJu7KUs9g.Text = node.GetDisplayText("item");
                DcxuDUnml7.Text = node.GetDisplayText("bianhao");
                jYjuVL4DNk.SelectedIndex = Convert.ToInt32(node.GetValue("stypeid"));
                CVVuUbaL7i.Checked = Convert.ToInt32(node.GetValue("yewu")) == 1;
            };
            Load += RefreshTheData;
        }

        internal static bool bYKkMmEHRlggrFU9Z43b(TextEdit edit, string strMsg) { return ZalneNex.Dev.DevFunc.TextEditMsgEmpty(edit, strMsg); }
        internal static string UMDFGfEH0a51Xmao8Fgb(string strName) { return ZalneNex.Utility.JianPin2.GetJP(strName); }
        internal static void AvfZRVEHzUCviVThii1v(TreeList tree) { tree.RefreshDataSource(); }
        internal static DataMgrSql NUflxUEHV6HQO0kREOfF() { return DataMgrSql.Instance; }
        internal static bool hp4Sv2E1HbsssCsrBh70(DataMgrSql mgr, string strField, int nID) { return mgr.CanDeleteRecord(strField, nID); }
        internal static bool DAG2U5E11iIXkdGiGfxO(string strQuestion) { return ZalneNex.Dev.PublicFunc.MsgQuestion(strQuestion); }
        private void tsQyuBKicg(TreeListNode node) { C7FuOvMTso.FocusedNode = node; }

        // 删除节点及其下级
        internal static void iW5YR2E1qruiNc12ZCyV(TreeListNodes nodes, TreeListNode node)
        {
            DataTable table = node.TreeList.DataSource as DataTable;
            foreach (ZalneNex.Utility.KeyValuePairEx<int, object> child in ZalneNex.Dev.DevTree.GetChildIDValue(node, "ename"))
            {
                foreach (DataRow row in table.Select("treenode = " + child.Key))
                {
                    row.Delete();
                }
            }
            node.TreeList.RefreshDataSource();
        }

        // 保存改动：新增、修改的科目存入数据库，删除的从数据库删去，再重新装入
        private void x3ndpUEHCxw69oD4ZeyB()
        {
            DataTable table = C7FuOvMTso.DataSource as DataTable;
            foreach (DataRow row in table.Rows)
            {
                if (row.RowState == DataRowState.Deleted)
                {
                    DataCRUDSql.DeleteSubject(Convert.ToInt32(row["treenode", DataRowVersion.Original]));
                }
                else if (row.RowState == DataRowState.Added || row.RowState == DataRowState.Modified)
                {
                    int nParent = Convert.ToInt32(row["parent"]);
                    DataCRUDSql.SaveSubject(new SubjectInfo
                    {
                        ID = row.RowState == DataRowState.Added ? 0 : Convert.ToInt32(row["treenode"]), ParentID = nParent < 0 ? 0 : nParent,
                        Name = (string)row["item"], FullName = (string)row["ename"], ParentName = Convert.ToString(row["jch"]), JP = Convert.ToString(row["riqi"]), Type = Convert.ToInt32(row["stypeid"])
                    });
                }
            }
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
                table.Rows.Add(-1 - (int)type, 0, (int)type, 0, type.ToString(), "", "", type.ToString(), "", "", type.ToString());
            }
            nXAubfRryc = 1;
            DataTable dt = DataCRUDSql.GetSubject(SubjectType.全部科目);
            if (dt != null)
            {
                foreach (DataRow row in dt.Rows)
                {
                    int nID = Convert.ToInt32(row["ID"]), nType = Convert.ToInt32(row["科目类别"]), nParent = Convert.ToInt32(row["上级科目ID"]);
                    string strName = Convert.ToString(row["科目名称"]);
                    table.Rows.Add(nID, nParent > 0 ? nParent : -1 - nType, nType, 0, strName, "", "", strName, "", "", ((SubjectType)nType).ToString());
                    nXAubfRryc = Math.Max(nXAubfRryc, nID + 1);
                }
            }
            table.AcceptChanges();
            C7FuOvMTso.DataSource = table;
        }

        public void Print(bool bPreview)
        {
            ThisPublic.Print(C7FuOvMTso, Text);
        }

        public void Export()
        {
            ThisPublic.ExportExcel(C7FuOvMTso, Text);
        }
    }
}
