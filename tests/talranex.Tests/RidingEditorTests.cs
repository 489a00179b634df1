/*
 * Feeds summon and spawner commands into RidingEditorControl and checks the tree of entity nodes
 * that it builds. Selecting a node shows its command and tag. The drag handlers on Event are
 * called directly: they refuse to drop an entity onto its own rider, nest a dropped node under its
 * target, and move a node dropped on empty space back to the top level.
 */
using System.Drawing;
using System.Windows.Forms;
using talranex.Libs;
using talranex.RidingEditor.View;
using talranex.Summon.Libs;
using Xunit;

namespace talranex.Tests
{
    public class RidingEditorTests
    {
        /// <summary>
        /// Typing into textBox1 and clicking button1 is the editor's way of reading a command.
        /// </summary>
        static void Add(RidingEditorControl editor, string command)
        {
            UI.Get<TextBox>(editor, "textBox1").Text = command;
            UI.Click(editor, "button1_Click");
        }

        /// <summary>
        /// DragEventArgs takes screen coordinates, so a point 2 pixels inside the target's left
        /// edge, halfway down it, is converted from the tree's client area. Move is allowed, and
        /// the effect starts as None.
        /// </summary>
        static DragEventArgs DragTo(TreeView tree, TreeNode source, TreeNode target)
        {
            Point point = tree.PointToScreen(new Point(target.Bounds.X + 2, target.Bounds.Y + target.Bounds.Height / 2));
            return new DragEventArgs(new DataObject(source), 0, point.X, point.Y, DragDropEffects.Move, DragDropEffects.None);
        }

        // summonとスポナーを読み、選択したエンティティのコマンドとタグを出す
        [Fact]
        public void SummonAndSpawnerBecomeTreeNodes()
        {
            var editor = new RidingEditorControl();
            var tree = UI.Get<TreeView>(editor, "SummonList");
            Add(editor, "/summon minecraft:zombie ~ ~ ~ {CustomName:\"Bob\",Passengers:[{id:\"minecraft:skeleton\"}]}");
            Add(editor, "/setblock ~ ~ ~ minecraft:mob_spawner 0 replace {SpawnPotentials:[{Entity:{id:\"minecraft:pig\"},Weight:1},{Entity:{id:\"minecraft:cow\"},Weight:1}]}");

            // The zombie keeps its rider as a child. Each SpawnPotentials entity becomes its own
            // top-level node, giving 3 in total.
            Assert.Equal(3, tree.Nodes.Count);
            Assert.Equal("Bob(ゾンビ)", tree.Nodes[0].Text);
            Assert.Equal("スケルトン", tree.Nodes[0].Nodes[0].Text);
            Assert.Equal(new[] { "ブタ", "ウシ" }, new[] { tree.Nodes[1].Text, tree.Nodes[2].Text });
            // The input box is cleared after a successful read.
            Assert.Equal("", UI.Get<TextBox>(editor, "textBox1").Text);

            tree.SelectedNode = tree.Nodes[0];
            UI.Click(editor, "SummonList_AfterSelect");
            Assert.Equal("/summon minecraft:zombie ~ ~ ~ {CustomName:\"Bob\",Passengers:[{id:\"minecraft:skeleton\"}]}", UI.Get<TextBox>(editor, "textBox2").Text);
            // The tag box shows the entity's compound without Passengers, with id added after the
            // existing keys.
            Assert.Equal("{CustomName:\"Bob\",id:\"minecraft:zombie\"}", UI.Get<RichTextBox>(editor, "richTextBox1").Text);

            // Unreadable text shows one "読み込み失敗" box and adds no node.
            var titles = UI.CloseMessageBoxes(() => Add(editor, "hello world"));
            Assert.Equal(new[] { "読み込み失敗" }, titles);
            Assert.Equal(3, tree.Nodes.Count);
        }

        // ドラッグ&ドロップで騎乗させ、自分の騎乗者の上には落とせない
        [Fact]
        public void DragMakesRiderButNotOntoOwnRider()
        {
            var editor = new RidingEditorControl();
            var tree = UI.Get<TreeView>(editor, "SummonList");
            Add(editor, "/summon minecraft:zombie ~ ~ ~ {Passengers:[{id:\"minecraft:skeleton\"}]}");
            Add(editor, "/summon minecraft:pig ~ ~ ~");
            // The child nodes are expanded and the form is shown so that nodes have real bounds
            // and PointToScreen gives usable points.
            tree.ExpandAll();
            using (var form = new Form())
            {
                form.Controls.Add(editor);
                form.Show();
                var drag = new Event();
                TreeNode zombie = tree.Nodes[0], skeleton = zombie.Nodes[0], pig = tree.Nodes[1];

                // The zombie is dropped onto its own rider: DragOver must answer None, and
                // DragDrop must leave the skeleton where it was.
                var refused = DragTo(tree, zombie, skeleton);
                drag.TreeView1_DragOver(tree, refused);
                Assert.Equal(DragDropEffects.None, refused.Effect);
                drag.TreeView1_DragDrop(tree, refused);
                Assert.Same(zombie, skeleton.Parent);

                // The pig is dropped onto the skeleton, so it becomes the skeleton's rider and is
                // selected. That leaves one root, whose command nests the pig two levels deep.
                var move = DragTo(tree, pig, skeleton);
                drag.TreeView1_DragOver(tree, move);
                Assert.Equal(DragDropEffects.Move, move.Effect);
                drag.TreeView1_DragDrop(tree, move);
                Assert.Same(skeleton, pig.Parent);
                Assert.Same(pig, tree.SelectedNode);
                Assert.Single(tree.Nodes);
                Assert.Equal("/summon minecraft:zombie ~ ~ ~ {Passengers:[{id:\"minecraft:skeleton\",Passengers:[{id:\"minecraft:pig\"}]}]}",
                    new CommandToNBT().GetSummon(new CommandToNBT().NodeToTagCompound(zombie)));

                // A point near the bottom left of the tree lies below every node, so dropping
                // there must move the pig back to the top level.
                Point empty = tree.PointToScreen(new Point(5, tree.ClientSize.Height - 5));
                var unride = new DragEventArgs(new DataObject(pig), 0, empty.X, empty.Y, DragDropEffects.Move, DragDropEffects.None);
                drag.TreeView1_DragDrop(tree, unride);
                Assert.Null(pig.Parent);
                Assert.Equal(2, tree.Nodes.Count);
            }
        }
    }
}
