/*
 * Extension methods that list every node of a TreeView or node collection lazily: first all the
 * given nodes, then the descendants of each node in turn.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace CNCReportPlus
{
    public static class SOExtension
    {
        public static IEnumerable<TreeNode> FlattenTree(this TreeView tv)
        {
            return FlattenTree(tv.Nodes);
        }

        /// <summary>
        /// Example: roots A and B, where A has child A1, give A, B, A1, because the whole level
        /// comes before any recursion.
        /// </summary>
        public static IEnumerable<TreeNode> FlattenTree(this TreeNodeCollection coll)
        {
            return coll.Cast<TreeNode>()
                        .Concat(coll.Cast<TreeNode>()
                                    .SelectMany(x => FlattenTree(x.Nodes)));
        }
    }
}
