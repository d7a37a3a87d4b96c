/*
 * Adds, edits and deletes subject rows in the DataTable bound to treeSubject, then calls
 * SaveChanges after each successful change. Each handler checks the focused node and the input
 * first, and shows a message and stops on the first failed check. A subject's ename is its
 * parent's ename with its own item appended, and jch holds that prefix. Changing a subject's type
 * goes through UpdateSubjectTree, which rewrites the node and, recursively, its descendant rows.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using ZalneNex.Interface;
using ZalneNex.Dev;
using ZalneNex.Utility;
using valvaLin.Data;
using DevExpress.XtraTreeList.Nodes;
using WeifenLuo.WinFormsUI.Docking;

namespace xyPosNetClient.Basic
{
    public partial class dlgSubjectType : DockContent, IRefresh, IPrint, IExport
    {
        private void AddSubject(object sender, EventArgs e)
        {
            // Checks run in order: name, selection, depth, then duplicates, so a depth error never
            // reaches the duplicate scan.
            if (IsTextEmpty(textName, "请输入科目名称!"))
                return;
            if (treeSubject.FocusedNode == null)
            {
                MessageBox.Show("请选择父科目！");
                return;
            }
            // The parent must be at level 0 to 2, so a new subject sits at level 3 or shallower.
            if (treeSubject.FocusedNode.Level >= 3)
            {
                MessageBox.Show("不能超过3层");
                return;
            }

            string name = textName.Text.Trim();
            // Duplicates are checked only among the chosen parent's direct children, by comparing
            // displayed item text with the trimmed name.
            foreach (TreeListNode child in treeSubject.FocusedNode.Nodes)
            {
                if (child.GetDisplayText("item") == name)
                {
                    MessageBox.Show(textName, "输入科目编码已存在，请使用其他编码！" + name);
                    return;
                }
            }

            int parentId = Convert.ToInt32(treeSubject.FocusedNode.GetValue("treenode"));
            string prefix = "";
            string fullName = name;
            // A parent at level 0 gives no prefix. Otherwise the parent's ename is prepended, so
            // parent ename "AB" and name "C" give ename "ABC" and jch "AB".
            if (treeSubject.FocusedNode.Level > 0)
            {
                prefix = treeSubject.FocusedNode.GetValue("ename") as string;
                fullName = string.Format("{0}{1}", prefix, name);
            }

            DataTable table = treeSubject.DataSource as DataTable;
            DataRow row = table.NewRow();
            // Each new row takes nextSubjectId as its id, and the counter is raised after the row
            // is added.
            row["treenode"] = nextSubjectId;
            row["parent"] = parentId;
            row["item"] = name;
            row["riqi"] = GetPinyinInitials(textName.Text.Trim());
            row["jch"] = prefix;
            row["ename"] = fullName;
            row["bianhao"] = textCode.Text.Trim();
            // The combo index is stored as stypeid and cast to SubjectType for stype, so the
            // combo's item order must match the enum's values.
            row["stypeid"] = comboType.SelectedIndex;
            row["yewu"] = checkJournal.Checked ? 1 : 0;
            if (checkJournal.Checked)
                row["btree_readonly"] = "是";
            row["stype"] = ((SubjectType)comboType.SelectedIndex).ToString();
            table.Rows.Add(row);

            treeSubject.FocusedNode.ExpandAll();
            treeSubject.FocusedNode = treeSubject.FocusedNode.Nodes.LastNode;
            // The id counter is raised only after a row is added, so a rejected input never uses
            // up an id.
            nextSubjectId++;
            SaveChanges();
        }

        private void ModifySubject(object sender, EventArgs e)
        {
            TreeListNode node = treeSubject.FocusedNode;
            if (node == null)
            {
                MessageBox.Show("请选择科目节点!");
                return;
            }
            if (node.Level == 0)
            {
                MessageBox.Show("系统科目不允许修改!");
                return;
            }
            if (IsTextEmpty(textName, "请输入科目名称!"))
                return;

            string name = textName.Text.Trim();
            // Skipping the node itself lets a subject keep its own name when saved without
            // renaming.
            foreach (TreeListNode sibling in node.ParentNode.Nodes)
            {
                if (sibling == node)
                    continue;
                if (sibling.GetDisplayText("item") == name)
                {
                    MessageBox.Show(textName, "输入科目编码已存在，请使用其他编码！" + name);
                    return;
                }
            }

            int oldType = Convert.ToInt32(node.GetValue("stypeid"));
            DataTable table = treeSubject.DataSource as DataTable;
            int id = Convert.ToInt32(node.GetValue("treenode"));

            // When the type changes, the name, code and prefix fields below are not written.
            // UpdateSubjectTree rewrites type, journal flag and ename for the node and its subtree
            // instead.
            if (oldType != comboType.SelectedIndex)
            {
                UpdateSubjectTree(table, id, 0, comboType.SelectedIndex, checkJournal.Checked ? 1 : 0, "");
            }
            else
            {
                string prefix = node.ParentNode.GetValue("ename") as string;
                string fullName = name;
                // Level 1 nodes sit under a root and get no prefix. The parent ename read above is
                // discarded for them.
                if (node.Level == 1)
                    prefix = "";
                else
                    fullName = string.Format("{0}{1}", prefix, name);

                node.SetValue("item", name);
                node.SetValue("riqi", GetPinyinInitials(textName.Text.Trim()));
                node.SetValue("jch", prefix);
                node.SetValue("ename", fullName);
                node.SetValue("bianhao", textCode.Text.Trim());
                node.SetValue("stypeid", comboType.SelectedIndex);
                node.SetValue("stype", ((SubjectType)comboType.SelectedIndex).ToString());
                node.SetValue("yewu", checkJournal.Checked ? 1 : 0);
                node.SetValue("btree_readonly", checkJournal.Checked ? "是" : "");
                FocusNode(node);
            }

            RefreshTree(treeSubject);
            SaveChanges();
        }

        /// <summary>
        /// Finds the row whose treenode equals id and sets its parent, type, journal and prefix
        /// fields. It then scans every row for children of id and recurses with this row's ename as
        /// their prefix, so names rebuild top-down. The break stops after the first matching row,
        /// and an id with no row changes nothing.
        /// </summary>
        private void UpdateSubjectTree(DataTable table, int id, int parentId, int typeIndex, int journal, string prefix)
        {
            foreach (DataRow row in table.Rows)
            {
                if (Convert.ToInt32(row["treenode"]) != id)
                    continue;

                row["stypeid"] = typeIndex;
                row["parent"] = parentId;

                string fullName = row["item"] as string;
                // An empty prefix leaves ename equal to item. A child "X" under a row whose ename
                // is "AB" gets ename "ABX".
                if (!string.IsNullOrEmpty(prefix))
                {
                    fullName = string.Format("{0}{1}", prefix, row["item"]);
                }
                row["jch"] = prefix;
                row["ename"] = fullName;
                row["stype"] = ((SubjectType)typeIndex).ToString();
                row["yewu"] = journal;
                // The readonly marker is set for journal 1 and cleared otherwise, so it tracks
                // yewu across the whole subtree.
                row["btree_readonly"] = journal == 1 ? "是" : "";

                foreach (DataRow child in table.Rows)
                {
                    if (Convert.ToInt32(child["parent"]) != id)
                        continue;
                    UpdateSubjectTree(table, Convert.ToInt32(child["treenode"]), id, typeIndex, journal, fullName);
                }

                break;
            }
        }

        private void DeleteSubject(object sender, EventArgs e)
        {
            TreeListNode node = treeSubject.FocusedNode;
            if (node == null)
            {
                MessageBox.Show("请选择科目节点!");
                return;
            }
            if (node.Level == 0)
            {
                MessageBox.Show("系统科目不允许删除!");
                return;
            }

            // Every pair returned for the node is checked before anything is removed. One subject
            // that fails CheckCanDelete cancels the whole delete and names that subject.
            List<KeyValuePairEx<int, object>> children = DevTree.GetChildIDValue(node, "ename");
            string checkText = "科目";
            foreach (KeyValuePairEx<int, object> child in children)
            {
                if (!CheckCanDelete(GetDataManager(), checkText, child.Key))
                {
                    MessageBox.Show("科目" + child.Value + "被引用,请先解除引用!");
                    return;
                }
            }

            string question;
            // Level 1 nodes get a short confirmation. Deeper nodes get a message naming both the
            // node's item and its parent's item.
            if (node.Level == 1)
                question = "您确定要删除科目" + node.GetDisplayText("item");
            else
                question = string.Format("您确定要删除科目【{0}】及其子科目【{1}】吗?", node.GetDisplayText("item"), node.ParentNode.GetDisplayText("item"));

            if (!AskQuestion(question))
                return;

            // The node and its children are removed from the tree's nodes only after the user
            // confirms.
            DeleteNodeWithChildren(treeSubject.Nodes, node);
            SaveChanges();
        }
    }
}
