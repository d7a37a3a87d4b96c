using System;
using System.Collections.Generic;
using DevExpress.XtraTreeList.Nodes;
using ZalneNex.Utility;

namespace ZalneNex.Dev
{
    /// <summary>
    /// 树形列表的节点操作
    /// </summary>
    public class DevTree
    {
        /// <summary>
        /// 节点及其全部子节点的 ID（KeyFieldName 列）与 strField 列的值
        /// </summary>
        public static List<KeyValuePairEx<int, object>> GetChildIDValue(TreeListNode node, string strField)
        {
            // Order is the node first, then each child's subtree depth first.
            List<KeyValuePairEx<int, object>> list = new List<KeyValuePairEx<int, object>>();
            // The key column must convert to int; DBNull or non-numeric text throws.
            list.Add(new KeyValuePairEx<int, object>(Convert.ToInt32(node[node.TreeList.KeyFieldName]), node[strField]));
            foreach (TreeListNode child in node.Nodes)
                list.AddRange(GetChildIDValue(child, strField));
            return list;
        }
    }
}
