/*
 * Page that builds loot table JSON from give commands. Each added command is parsed with
 * CommandToNBT.GetGiveNBT and kept in entries, while its raw text is shown in listBox1 at the same
 * index. Delete removes that index from both. Generate writes a single pool with one roll, whose
 * entries, one per stored item, all have weight 1.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Media;
using System.Windows.Forms;
using SilverNBTLibrary;
using SilverNBTLibrary.Serialization;
using talranex.Libs;

namespace talranex.LootTable.View
{
    /// <summary>
    /// ルートテーブルの生成ページ
    /// </summary>
    public class LootTableControl : UserControl
    {
        private CommandToNBT tonbt = new CommandToNBT();
        //追加したアイテム（listBox1と同じ順）
        private List<NBTTagCompound> entries = new List<NBTTagCompound>();

        public LootTableControl()
        {
            InitializeComponent();
        }

        //追加
        private void button1_Click(object sender, EventArgs e)
        {
            NBTTagCompound give = tonbt.GetGiveNBT(textBox2.Text);
            // An empty compound means the command could not be parsed; nothing is added, and the
            // input is kept for editing.
            if (give.Count == 0)
            {
                MessageBox.Show("コマンドを正常に読み込めませんでした", "読み込み失敗", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            entries.Add(give);
            listBox1.Items.Add(textBox2.Text);
            textBox2.Text = "";
        }

        //削除
        private void button2_Click(object sender, EventArgs e)
        {
            int index = listBox1.SelectedIndex;
            if (index != -1)
            {
                // Both collections are removed at the same index to keep them aligned; -1 means
                // nothing is selected.
                entries.RemoveAt(index);
                listBox1.Items.RemoveAt(index);
            }
        }

        private void Button5_Click(object sender, EventArgs e)
        {
            Generate();
        }

        /// <summary>
        /// 1つのプールに、アイテムごとのエントリーを並べる
        /// </summary>
        private void Generate()
        {
            var items = new List<string>();
            foreach (NBTTagCompound give in entries)
            {
                var functions = new List<string>();
                // set_count is always emitted; for example, Count 3, Damage 0, id stone and no tag
                // give
                // {"type":"item","name":"stone","weight":1,"functions":[{"function":"set_count","count":3}]}.
                functions.Add("{\"function\":\"set_count\",\"count\":" + give.GetTagByte("Count").Value + "}");
                if (give.GetTagShort("Damage").Value != 0)
                {
                    functions.Add("{\"function\":\"set_data\",\"data\":" + give.GetTagShort("Damage").Value + "}");
                }
                if (give.ContainsKey("tag"))
                {
                    // Cloned so that clearing the name below does not change the stored entry.
                    NBTTag tag = give.GetTag("tag").Clone();
                    tag.Name = "";
                    string nbt = NBTFile.ToJson(tag, new JsonOptions() { Quotation = "\"" });
                    // The NBT text becomes a JSON string value. Backslashes are doubled before
                    // quotes are escaped; otherwise the backslashes added for quotes would be
                    // doubled too. For example, {a:"x"} becomes {a:\"x\"}.
                    functions.Add("{\"function\":\"set_nbt\",\"tag\":\"" + nbt.Replace(@"\", @"\\").Replace("\"", "\\\"") + "\"}");
                }
                items.Add("{\"type\":\"item\",\"name\":\"" + give.GetTagString("id").Value + "\",\"weight\":1,\"functions\":[" + string.Join(",", functions) + "]}");
            }
            // With no entries the result is {"pools":[{"rolls":1,"entries":[]}]}.
            textBox1.Text = "{\"pools\":[{\"rolls\":1,\"entries\":[" + string.Join(",", items) + "]}]}";
        }

        /// <summary>
        /// 書き出しボタン
        /// </summary>
        private void Button3_Click(object sender, EventArgs e)
        {
            if (textBox1.Text != "")
            {
                Clipboard.SetText(this.textBox1.Text);
                SystemSounds.Asterisk.Play();
            }
        }

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.Label1 = new Label();
            this.textBox2 = new TextBox();
            this.button1 = new Button();
            this.button2 = new Button();
            this.listBox1 = new ListBox();
            this.textBox1 = new TextBox();
            this.Button5 = new Button();
            this.Button3 = new Button();
            this.SuspendLayout();
            // 
            // Label1
            // 
            this.Label1.AutoSize = true;
            this.Label1.Location = new Point(-2, 0);
            this.Label1.Name = "Label1";
            this.Label1.Size = new Size(69, 12);
            this.Label1.TabIndex = 0;
            this.Label1.Text = "Giveコマンド";
            // 
            // textBox2
            // 
            this.textBox2.Location = new Point(0, 15);
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new Size(522, 19);
            this.textBox2.TabIndex = 1;
            // 
            // button1
            // 
            this.button1.Location = new Point(528, 15);
            this.button1.Name = "button1";
            this.button1.Size = new Size(54, 32);
            this.button1.TabIndex = 2;
            this.button1.Text = "追加";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new EventHandler(this.button1_Click);
            // 
            // button2
            // 
            this.button2.Location = new Point(588, 15);
            this.button2.Name = "button2";
            this.button2.Size = new Size(54, 32);
            this.button2.TabIndex = 3;
            this.button2.Text = "削除";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new EventHandler(this.button2_Click);
            // 
            // listBox1
            // 
            this.listBox1.HorizontalScrollbar = true;
            this.listBox1.ItemHeight = 12;
            this.listBox1.Location = new Point(0, 53);
            this.listBox1.Name = "listBox1";
            this.listBox1.Size = new Size(642, 412);
            this.listBox1.TabIndex = 4;
            // 
            // textBox1
            // 
            this.textBox1.Location = new Point(0, 480);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new Size(522, 19);
            this.textBox1.TabIndex = 62;
            // 
            // Button5
            // 
            this.Button5.Location = new Point(528, 480);
            this.Button5.Name = "Button5";
            this.Button5.Size = new Size(54, 32);
            this.Button5.TabIndex = 61;
            this.Button5.Text = "生成";
            this.Button5.UseVisualStyleBackColor = true;
            this.Button5.Click += new EventHandler(this.Button5_Click);
            // 
            // Button3
            // 
            this.Button3.Location = new Point(588, 480);
            this.Button3.Name = "Button3";
            this.Button3.Size = new Size(54, 32);
            this.Button3.TabIndex = 60;
            this.Button3.Text = "コピー";
            this.Button3.UseVisualStyleBackColor = true;
            this.Button3.Click += new EventHandler(this.Button3_Click);
            // 
            // LootTableControl
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.Label1);
            this.Controls.Add(this.textBox2);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.listBox1);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.Button5);
            this.Controls.Add(this.Button3);
            this.Name = "LootTableControl";
            this.Size = new Size(642, 512);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        internal Label Label1;
        private TextBox textBox2;
        private Button button1;
        private Button button2;
        private ListBox listBox1;
        private TextBox textBox1;
        internal Button Button5;
        internal Button Button3;
    }
}
