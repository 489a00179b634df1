/*
 * Turns pasted commands into a tree of entities that can be rearranged by drag and drop and turned
 * back into a summon command. button1_Click first tries to parse the text as a summon command. If
 * that fails it tries setblock and then give, and adds the entities found in SpawnPotentials
 * lists. All parsing and node conversion goes through the shared CommandToNBT instance. Selecting
 * a node writes a regenerated command to textBox2 and a JSON view of the node's tag to
 * richTextBox1.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using SilverNBTLibrary;
using talranex.Summon.Libs;
using talranex.Libs;
using SilverNBTLibrary.Serialization;

namespace talranex.RidingEditor.View
{
    public class RidingEditorControl : System.Windows.Forms.UserControl
    {
        internal System.Windows.Forms.Button Button3;

        /// <summary>
        /// InitializeComponent creates the controls and subscribes the Load handler, which later
        /// wires the drag events onto SummonList.
        /// </summary>
        public RidingEditorControl()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Converter shared by button1_Click and SummonList_AfterSelect.
        /// </summary>
        CommandToNBT tonbt = new CommandToNBT();
        void RidingEditorControl_Load(object sender, EventArgs e)
        {
            // One Event object handles all three drag events for the tree, so drag-over and drop
            // share whatever state it keeps from the drag start.
            Event dragEvent = new Event();
            SummonList.ItemDrag += new ItemDragEventHandler(dragEvent.TreeView1_ItemDrag);
            SummonList.DragOver += new DragEventHandler(dragEvent.TreeView1_DragOver);
            SummonList.DragDrop += new DragEventHandler(dragEvent.TreeView1_DragDrop);
        }
        //召喚追加
        void button1_Click(object sender, EventArgs e)
        {
            // An empty box does nothing at all, not even the failure message.
            if (textBox1.Text != "")
            {
                bool success = false;
                // Newlines are stripped so that multi-line pasted text is parsed as one command.
                NBTTagCompound fnbt = tonbt.GetSummonNBT(textBox1.Text.Replace(System.Environment.NewLine, ""));
                if (fnbt.Count > 0)
                {
                    // The NBTTagList held in textBox1.Tag is added to the parsed compound before
                    // the compound becomes a tree node.
                    fnbt.Add((NBTTagList)textBox1.Tag);
                    SummonList.Nodes.Add(tonbt.TagCompoundToNode(fnbt));
                    textBox1.Text = "";
                    success = true;
                }
                else
                {
                    NBTTagCompound snbt = tonbt.GetSetblockNBT(textBox1.Text.Replace(System.Environment.NewLine, ""));
                    // A non-summon command is tried as setblock first; give is tried only when
                    // setblock yields an empty compound.
                    if (snbt.Count == 0)
                    {
                        snbt = tonbt.GetGiveNBT(textBox1.Text.Replace(System.Environment.NewLine, ""));
                    }
                    if (snbt.Count > 0)
                    {
                        foreach (NBTTagList i in snbt.Search<NBTTagList>(a => a.Name == "SpawnPotentials"))
                        {
                            foreach (NBTTagCompound nnbt in i)
                            {
                                var nbtcomp = (NBTTagCompound)nnbt.GetTag("Entity");
                                // The Entity compound's name is cleared before it is added as a
                                // top-level node.
                                nbtcomp.Name = "";
                                SummonList.Nodes.Add(tonbt.TagCompoundToNode(nbtcomp));
                                textBox1.Text = "";
                                success = true;
                            }
                            // Only the first SpawnPotentials list found is used; each entry in it
                            // adds one node.
                            break;
                        }
                    }
                }
                // The error is shown only when neither the summon path nor the SpawnPotentials
                // path added a node.
                if (!success)
                {
                    MessageBox.Show("コマンドを正常に読み込めませんでした", "読み込み失敗", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }
        


        void Button3_Click(object sender, EventArgs e)
        {
            if (textBox2.Text != "")
            {
                Clipboard.SetText(textBox2.Text);
                // The sound confirms the copy and plays only when there was text to copy.
                System.Media.SystemSounds.Asterisk.Play();
            }
        }
        void SummonList_AfterSelect(object sender, TreeViewEventArgs e)
        {
            if (SummonList.SelectedNode != null)
            {
                NBTTagCompound nbt = (NBTTagCompound)SummonList.SelectedNode.Tag;
                // The command is built from NodeToTagCompound of the node, while the JSON below
                // shows the compound stored directly in the node's Tag.
                textBox2.Text = tonbt.GetSummon(tonbt.NodeToTagCompound(SummonList.SelectedNode));
                richTextBox1.Text = NBTFile.ToJson(nbt, new JsonOptions { Quotation = "\"" });
            }
        }
        void button2_Click(object sender, EventArgs e)
        {
            textBox1.Text = "";
        }
        void button5_Click(object sender, EventArgs e)
        {
            if (SummonList.SelectedNode != null)
            {
                SummonList.SelectedNode.Remove();
                // The outputs are cleared so they no longer describe the removed node.
                richTextBox1.Text = "";
                textBox2.Text = "";
            }
        }
        void button4_Click(object sender, EventArgs e)
        {
            // With nothing selected, the duplicate button does nothing.
            if (SummonList.SelectedNode != null)
            {
                //複製と
                TreeNode cNode = (TreeNode)SummonList.SelectedNode.Clone();
                //追加
                if (SummonList.SelectedNode.Parent != null)
                {
                    // The copy goes at the end of the original's parent, so it becomes a sibling
                    // of the original rather than a child.
                    SummonList.SelectedNode.Parent.Nodes.Add(cNode);
                }
                else
                {
                    // A root-level node is duplicated at the end of the top-level list.
                    SummonList.Nodes.Add(cNode);
                }
            }
        }
        //コントロールの挿入
        private void InitializeComponent()
        {
            textBox1 = new TextBox();
            label1 = new Label();
            button1 = new Button();
            SummonList = new TreeView();
            textBox2 = new TextBox();
            Button3 = new Button();
            button2 = new Button();
            groupBox1 = new GroupBox();
            button4 = new Button();
            button5 = new Button();
            groupBox2 = new GroupBox();
            richTextBox1 = new RichTextBox();
            groupBox1.SuspendLayout();
            groupBox2.SuspendLayout();
            SuspendLayout();
            //TextBox1
            textBox1.Location = new System.Drawing.Point(0, 15);
            textBox1.Name = "textBox1";
            textBox1.Size = new System.Drawing.Size(522, 19);
            textBox1.TabIndex = 0;

            //Label1
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(-2, 0);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(121, 12);
            label1.TabIndex = 1;
            label1.Text = "エンティティを含むコマンド";

            //Button1
            button1.Location = new System.Drawing.Point(528, 15);
            button1.Name = "button1";
            button1.Size = new System.Drawing.Size(54, 32);
            button1.TabIndex = 2;
            button1.Text = "追加";
            button1.UseVisualStyleBackColor = true;
            button1.Click += button1_Click;
            //TreeView1
            SummonList.AllowDrop = true;
            SummonList.Location = new System.Drawing.Point(6, 18);
            SummonList.Name = "SummonList";
            SummonList.Size = new System.Drawing.Size(240, 386);
            SummonList.TabIndex = 3;
            SummonList.AfterSelect += SummonList_AfterSelect;
            //TextBox2
            textBox2.Location = new System.Drawing.Point(0, 480);
            textBox2.Name = "textBox2";
            textBox2.Size = new System.Drawing.Size(582, 19);
            textBox2.TabIndex = 55;
            //Button3
            Button3.Location = new System.Drawing.Point(588, 480);
            Button3.Name = "Button3";
            Button3.Size = new System.Drawing.Size(54, 32);
            Button3.TabIndex = 53;
            Button3.Text = "コピー";
            Button3.UseVisualStyleBackColor = true;
            Button3.Click += Button3_Click;
            //Button2
            button2.Location = new System.Drawing.Point(588, 15);
            button2.Name = "button2";
            button2.Size = new System.Drawing.Size(54, 32);
            button2.TabIndex = 57;
            button2.Text = "クリア";
            button2.UseVisualStyleBackColor = true;
            button2.Click += button2_Click;
            //GroupBox1
            groupBox1.Controls.Add(button5);
            groupBox1.Controls.Add(button4);
            groupBox1.Controls.Add(SummonList);
            groupBox1.Location = new System.Drawing.Point(0, 53);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new System.Drawing.Size(312, 410);
            groupBox1.TabIndex = 58;
            groupBox1.TabStop = false;
            groupBox1.Text = "召喚リスト（ドラッグ&&ドロップでエンティティを移動）";
            //Button4
            button4.Location = new System.Drawing.Point(252, 334);
            button4.Name = "button4";
            button4.Size = new System.Drawing.Size(54, 32);
            button4.TabIndex = 4;
            button4.Text = "複製";
            button4.UseVisualStyleBackColor = true;
            button4.Click += button4_Click;
            //Button5
            button5.Location = new System.Drawing.Point(252, 372);
            button5.Name = "button5";
            button5.Size = new System.Drawing.Size(54, 32);
            button5.TabIndex = 59;
            button5.Text = "削除";
            button5.UseVisualStyleBackColor = true;
            button5.Click += button5_Click;
            //GroupBox2
            groupBox2.Controls.Add(richTextBox1);
            groupBox2.Location = new System.Drawing.Point(322, 53);
            groupBox2.Name = "groupBox2";
            groupBox2.Size = new System.Drawing.Size(320, 410);
            groupBox2.TabIndex = 59;
            groupBox2.TabStop = false;
            groupBox2.Text = "選択中のエンティティのタグ";
            //RichTextBox1
            richTextBox1.Location = new System.Drawing.Point(6, 18);
            richTextBox1.Name = "richTextBox1";
            richTextBox1.ReadOnly = true;
            richTextBox1.Size = new System.Drawing.Size(308, 386);
            richTextBox1.TabIndex = 0;
            richTextBox1.Text = "";
            //RidingEditorControl
            AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(groupBox2);
            Controls.Add(groupBox1);
            Controls.Add(button2);
            Controls.Add(textBox2);
            Controls.Add(Button3);
            Controls.Add(button1);
            Controls.Add(label1);
            Controls.Add(textBox1);
            Name = "RidingEditorControl";
            Size = new System.Drawing.Size(642, 512);
            Load += RidingEditorControl_Load;
            groupBox1.ResumeLayout(false);
            groupBox2.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }
        
        private System.ComponentModel.IContainer components;
        
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button button1;
        /// <summary>
        /// Each node's Tag holds the NBTTagCompound that SummonList_AfterSelect casts and shows as
        /// JSON.
        /// </summary>
        private System.Windows.Forms.TreeView SummonList;
        private System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button button5;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.RichTextBox richTextBox1;
    }
}
