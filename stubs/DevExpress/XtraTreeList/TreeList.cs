// Stand-in for DevExpress DevExpress.XtraTreeList (+ .Nodes, .Columns) (not served): TreeList over a TreeView. Bound to a
// DataSource, its nodes are the rows linked by KeyFieldName / ParentFieldName (rebuilt when the rows change); unbound, nodes are
// appended with AppendNode. A node shows its first visible column and reads / writes its row's fields.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList.Columns
{
    public class TreeListColumn
    {
        public string FieldName { get; set; } = "";
        public string Caption { get; set; } = "";
        public string Name { get; set; } = "";
        public bool Visible { get; set; } = true;
        public int VisibleIndex { get; set; }
        public int Width { get; set; } = 75;
        public AppearanceObject AppearanceCell { get; } = new AppearanceObject();
        public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();
        public FormatInfo Format { get; } = new FormatInfo();
    }

    public class TreeListColumnCollection : Collection<TreeListColumn>
    {
        public void AddRange(TreeListColumn[] columns) { foreach (var c in columns) Add(c); }
        public TreeListColumn this[string fieldName] { get { foreach (var c in this) if (c.FieldName == fieldName) return c; return null; } }
        public TreeListColumn ColumnByFieldName(string fieldName) { return this[fieldName]; }
    }
}

namespace DevExpress.XtraTreeList.Nodes
{
    public class TreeListNodes : Collection<TreeListNode>
    {
        public TreeListNode FirstNode { get { return Count > 0 ? this[0] : null; } }
        public TreeListNode LastNode { get { return Count > 0 ? this[Count - 1] : null; } }
    }

    public class TreeListNode
    {
        internal readonly TreeNode View = new TreeNode();
        internal object[] Values;

        internal TreeListNode(TreeList owner, TreeListNode parent, object data) { TreeList = owner; ParentNode = parent; Data = data; View.Tag = this; }

        public TreeList TreeList { get; }
        public TreeListNode ParentNode { get; }
        public TreeListNode Parent { get { return ParentNode; } }
        /// <summary>绑定时是数据行（DataRowView 等），否则为 null。</summary>
        public object Data { get; }
        public TreeListNodes Nodes { get; } = new TreeListNodes();
        public object Tag { get; set; }
        public int Level { get { return ParentNode == null ? 0 : ParentNode.Level + 1; } }
        public bool Checked { get { return View.Checked; } set { View.Checked = value; } }

        public object GetValue(object column)
        {
            string field = column is TreeListColumn c ? c.FieldName : Convert.ToString(column);
            if (Data != null)
            {
                if (Data is DataRowView drv) return drv.Row.Table.Columns.Contains(field) ? drv.Row[field] : null;
                if (Data is DataRow dr) return dr.Table.Columns.Contains(field) ? dr[field] : null;
                var p = TypeDescriptor.GetProperties(Data).Find(field, true);
                return p == null ? null : p.GetValue(Data);
            }
            int i = TreeList.ColumnIndex(field);
            return Values != null && i >= 0 && i < Values.Length ? Values[i] : null;
        }

        public void SetValue(object column, object value)
        {
            string field = column is TreeListColumn c ? c.FieldName : Convert.ToString(column);
            if (Data is DataRowView drv) drv.Row[field] = value ?? DBNull.Value;
            else if (Data is DataRow dr) dr[field] = value ?? DBNull.Value;
            else if (Data != null) TypeDescriptor.GetProperties(Data).Find(field, true)?.SetValue(Data, value);
            else
            {
                int i = TreeList.ColumnIndex(field);
                if (i < 0) return;
                if (Values == null || Values.Length <= i) Array.Resize(ref Values, TreeList.Columns.Count);
                Values[i] = value;
            }
            View.Text = TreeList.NodeText(this);
        }

        public string GetDisplayText(object column)
        {
            object v = GetValue(column);
            TreeListColumn c = column as TreeListColumn ?? TreeList.Columns[Convert.ToString(column)];
            return c != null ? c.Format.GetDisplayText(v) : (v == null || v is DBNull ? "" : v.ToString());
        }

        public object this[object column] { get { return GetValue(column); } set { SetValue(column, value); } }
        public void ExpandAll() { View.ExpandAll(); }
    }
}

namespace DevExpress.XtraTreeList
{
    public class FocusedNodeChangedEventArgs : EventArgs
    {
        public FocusedNodeChangedEventArgs(TreeListNode oldNode, TreeListNode node) { OldNode = oldNode; Node = node; }
        public TreeListNode OldNode { get; }
        public TreeListNode Node { get; }
    }
    public delegate void FocusedNodeChangedEventHandler(object sender, FocusedNodeChangedEventArgs e);

    /// <summary>
    /// This stub has no column headers or cells; the Caption, Width, Appearance and LookAndFeel
    /// values are stored but never drawn. DevExpress TreeList draws every visible column as a cell
    /// of the node row.
    /// </summary>
    public class TreeList : Control, ISupportInitialize
    {
        readonly TreeView view = new TreeView { Dock = DockStyle.Fill, HideSelection = false, FullRowSelect = true };
        object dataSource;
        IBindingList boundList;
        TreeListNode focused;
        bool rebuilding;

        public TreeList()
        {
            Controls.Add(view);
            view.AfterSelect += (s, e) => { if (!rebuilding) SetFocus(e.Node?.Tag as TreeListNode); };
            view.DoubleClick += (s, e) => OnDoubleClick(e);
            view.MouseClick += (s, e) => OnMouseClick(e);
            view.KeyDown += (s, e) => OnKeyDown(e);
        }

        public TreeListColumnCollection Columns { get; } = new TreeListColumnCollection();
        public TreeListNodes Nodes { get; } = new TreeListNodes();
        public string KeyFieldName { get; set; } = "ID";
        public string ParentFieldName { get; set; } = "ParentID";
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public event FocusedNodeChangedEventHandler FocusedNodeChanged;

        public object DataSource
        {
            get { return dataSource; }
            set
            {
                if (boundList != null) boundList.ListChanged -= OnListChanged;
                dataSource = value;
                object list = value is IListSource ls ? ls.GetList() : value;
                boundList = list as IBindingList;
                if (boundList != null) boundList.ListChanged += OnListChanged;
                RefreshDataSource();
            }
        }

        void OnListChanged(object sender, ListChangedEventArgs e) { if (e.ListChangedType != ListChangedType.ItemChanged) RefreshDataSource(); else RefreshTexts(Nodes); }

        void RefreshTexts(TreeListNodes nodes) { foreach (var n in nodes) { n.View.Text = NodeText(n); RefreshTexts(n.Nodes); } }

        public TreeListNode FocusedNode
        {
            get { return focused; }
            set { if (value != null) view.SelectedNode = value.View; SetFocus(value); }
        }

        void SetFocus(TreeListNode node)
        {
            if (node == focused) return;
            var old = focused;
            focused = node;
            FocusedNodeChanged?.Invoke(this, new FocusedNodeChangedEventArgs(old, node));
        }

        internal int ColumnIndex(string field)
        {
            for (int i = 0; i < Columns.Count; i++) if (string.Equals(Columns[i].FieldName, field, StringComparison.OrdinalIgnoreCase)) return i;
            return -1;
        }

        /// <summary>节点显示第一个可见列的文字。</summary>
        internal string NodeText(TreeListNode node)
        {
            // Only the first visible column in collection order is shown, and VisibleIndex is not
            // used. DevExpress orders the columns by VisibleIndex and shows all of them.
            foreach (var c in Columns) if (c.Visible) return node.GetDisplayText(c);
            if (node.Data is DataRowView drv)
                foreach (DataColumn dc in drv.Row.Table.Columns)
                    if (dc.ColumnName != KeyFieldName && dc.ColumnName != ParentFieldName) return Convert.ToString(drv.Row[dc]);
            return node.Values != null && node.Values.Length > 0 ? Convert.ToString(node.Values[0]) : Convert.ToString(node.Data);
        }

        /// <summary>按 KeyFieldName / ParentFieldName 重建绑定的节点，保持焦点在同一行上。</summary>
        public void RefreshDataSource()
        {
            object list = dataSource is IListSource ls ? ls.GetList() : dataSource;
            if (!(list is IList rows)) return;
            DataRow focusedRow = (focused?.Data as DataRowView)?.Row;   // 删去或脱离的行没有键
            object focusedKey = focusedRow != null && (focusedRow.RowState & (DataRowState.Deleted | DataRowState.Detached)) != 0 ? null : focused?.GetValue(KeyFieldName);
            rebuilding = true;
            view.BeginUpdate();
            try
            {
                Nodes.Clear();
                view.Nodes.Clear();
                var keys = new HashSet<string>();
                var children = new Dictionary<string, List<object>>();
                var roots = new List<object>();
                foreach (object row in rows) keys.Add(Convert.ToString(Field(row, KeyFieldName)));
                foreach (object row in rows)
                {
                    string key = Convert.ToString(Field(row, KeyFieldName)), parent = Convert.ToString(Field(row, ParentFieldName));
                    if (parent == key || !keys.Contains(parent)) { roots.Add(row); continue; }
                    List<object> l;
                    if (!children.TryGetValue(parent, out l)) children[parent] = l = new List<object>();
                    l.Add(row);
                }
                foreach (object row in roots) Build(row, null, children, 0);
                // 焦点留在同键的行上（不触发事件）；找不到时移到第一个节点。
                TreeListNode target = null;
                if (focusedKey != null) FindByKey(Nodes, Convert.ToString(focusedKey), ref target);
                if (target != null) { focused = target; view.SelectedNode = target.View; }
                else { focused = null; rebuilding = false; FocusedNode = Nodes.FirstNode; }
            }
            finally { rebuilding = false; view.EndUpdate(); }
        }

        object Field(object row, string field) { return new TreeListNode(this, null, row).GetValue(field); }

        void Build(object row, TreeListNode parent, Dictionary<string, List<object>> children, int depth)
        {
            var n = new TreeListNode(this, parent, row);
            n.View.Text = NodeText(n);
            if (parent == null) { Nodes.Add(n); view.Nodes.Add(n.View); }
            else { parent.Nodes.Add(n); parent.View.Nodes.Add(n.View); }
            List<object> l;
            if (depth < 64 && children.TryGetValue(Convert.ToString(n.GetValue(KeyFieldName)), out l))
                foreach (object c in l) Build(c, n, children, depth + 1);
        }

        void FindByKey(TreeListNodes nodes, string key, ref TreeListNode found)
        {
            foreach (var n in nodes)
            {
                if (found != null) return;
                if (Convert.ToString(n.GetValue(KeyFieldName)) == key) { found = n; return; }
                FindByKey(n.Nodes, key, ref found);
            }
        }

        /// <summary>不绑定时追加一个节点，nodeData 是按列排的值。</summary>
        public TreeListNode AppendNode(object nodeData, TreeListNode parentNode)
        {
            var n = new TreeListNode(this, parentNode, null) { Values = nodeData as object[] ?? new[] { nodeData } };
            n.View.Text = NodeText(n);
            if (parentNode == null) { Nodes.Add(n); view.Nodes.Add(n.View); }
            else { parentNode.Nodes.Add(n); parentNode.View.Nodes.Add(n.View); }
            return n;
        }

        public void ExpandAll() { view.ExpandAll(); }
        public void BeginUpdate() { view.BeginUpdate(); }
        public void EndUpdate() { view.EndUpdate(); }
        /// <summary>
        /// Empty in this stub, so nothing is deferred between BeginInit and EndInit.
        /// </summary>
        public void BeginInit() { }
        public void EndInit() { }
    }
}
