/*
 * Lets the user move nodes in a TreeView by drag and drop. A node dropped on another node becomes
 * that node's child, and a node dropped on empty space becomes a top-level node. DragOver and
 * DragDrop both ask CanDrop, which walks from the node under the cursor up to the root. It refuses
 * the drop if it meets the dragged node, so a node never lands on itself or inside its own
 * subtree.
 */
using System.Drawing;
using System.Windows.Forms;

namespace talranex.Summon.Libs
{
    /// <summary>
    /// 召喚リストのドラッグ&ドロップ
    /// </summary>
    class Event
    {
        //ドラッグ開始
        public void TreeView1_ItemDrag(object sender, ItemDragEventArgs e)
        {
            ((TreeView)sender).DoDragDrop(e.Item, DragDropEffects.Move);
        }

        //自分自身と自分の騎乗者の上には移動できない
        public void TreeView1_DragOver(object sender, DragEventArgs e)
        {
            e.Effect = CanDrop((TreeView)sender, e) ? DragDropEffects.Move : DragDropEffects.None;
        }

        //ノードの上なら騎乗者に、何もない所なら単体のエンティティにする
        public void TreeView1_DragDrop(object sender, DragEventArgs e)
        {
            TreeView tree = (TreeView)sender;
            if (!CanDrop(tree, e))
            {
                return;
            }
            TreeNode source = (TreeNode)e.Data.GetData(typeof(TreeNode));
            TreeNode target = GetTarget(tree, e);
            // A TreeNode can sit in only one node collection, so it is detached before being added
            // at its new place.
            source.Remove();
            if (target == null)
            {
                tree.Nodes.Add(source);
            }
            else
            {
                target.Nodes.Add(source);
                target.Expand();
            }
            tree.SelectedNode = source;
        }

        TreeNode GetTarget(TreeView tree, DragEventArgs e)
        {
            // DragEventArgs gives screen coordinates, so they are turned into client coordinates
            // first. GetNodeAt returns null over empty space, which DragDrop treats as a top-level
            // drop.
            return tree.GetNodeAt(tree.PointToClient(new Point(e.X, e.Y)));
        }

        bool CanDrop(TreeView tree, DragEventArgs e)
        {
            TreeNode source = (TreeNode)e.Data.GetData(typeof(TreeNode));
            if (source == null)
            {
                return false;
            }
            // Example: with A→B→C and A dropped on C, the walk goes C, then B, then A, reaches the
            // source and returns false.
            for (TreeNode node = GetTarget(tree, e); node != null; node = node.Parent)
            {
                if (node == source)
                {
                    return false;
                }
            }
            return true;
        }
    }
}
