/*
 * Adds an item to a TreeList by appending it to the tree's bound list and refreshing the tree.
 */
using System.Collections.Generic;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList;
using System.Windows.Forms;

namespace TorneDex.Util
{
    public static class XtraTreeListExtentions
    {
        public static void addNode<T>(this TreeList tree, T nodeData, TreeListNode anchorNode)
        {
            // The cast throws unless DataSource implements IList<T> for this T.
            var dataSource = (IList<T>)tree.DataSource;
            dataSource.Add(nodeData);
            tree.RefreshDataSource();
        }
    }
}
