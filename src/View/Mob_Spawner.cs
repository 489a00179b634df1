/*
 * Turns summon commands, one per line, into mob spawner NBT. Each line is parsed by
 * CommandToNBT.GetSummonNBT, and every non-empty result becomes an entry in SpawnPotentials. The
 * first such entity is also copied as SpawnData. When no line yields an entity, a message is
 * shown, the dialog stays open and tag keeps its earlier content.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using SilverNBTLibrary;
using talranex.Libs;

namespace talranex.View
{
    /// <summary>
    /// モンスタースポナーの設定
    /// </summary>
    public class Mob_Spawner : Form
    {
        private System.ComponentModel.IContainer components;
        internal Label Label1;
        internal TextBox textBox1;
        internal Button Button1;
        internal Button Button2;

        public NBTTagCompound tag = new NBTTagCompound();

        public Mob_Spawner()
        {
            InitializeComponent();
        }

        // OK
        private void Button1_Click(object sender, EventArgs e)
        {
            var tonbt = new CommandToNBT();
            NBTTagList potentials = new NBTTagList("SpawnPotentials");
            NBTTag spawnData = null;
            //1行に1つのSummonコマンド
            foreach (string line in textBox1.Lines)
            {
                NBTTagCompound entity = tonbt.GetSummonNBT(line);
                // Lines whose parsed compound is empty are skipped, so they add nothing to the
                // list.
                if (entity.Count > 0)
                {
                    // Renamed so it becomes the Entity child of its potential entry.
                    entity.Name = "Entity";
                    NBTTagCompound potential = new NBTTagCompound();
                    potential.Add(entity);
                    // Every entry gets the same weight, 1, whatever its position in the text.
                    potential.Add(new NBTTagInt("Weight", 1));
                    potentials.Add(potential);
                    //最初のエンティティ
                    if (spawnData == null)
                    {
                        // Cloned so that renaming it to SpawnData does not touch the Entity
                        // already placed in the list.
                        spawnData = entity.Clone();
                        spawnData.Name = "SpawnData";
                    }
                }
            }
            if (spawnData == null)
            {
                // No DialogResult is set before returning, so the dialog stays open and the text
                // can be corrected.
                MessageBox.Show("Summonコマンドがありません。", "設定失敗", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // The tag is replaced only after at least one entity was found, so a failed attempt
            // never empties earlier settings.
            tag.Clear();
            tag.Add(potentials);
            tag.Add(spawnData);
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        // キャンセル
        private void Button2_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.Label1 = new Label();
            this.textBox1 = new TextBox();
            this.Button1 = new Button();
            this.Button2 = new Button();
            this.SuspendLayout();
            // 
            // Label1
            // 
            this.Label1.AutoSize = true;
            this.Label1.Location = new Point(12, 9);
            this.Label1.Name = "Label1";
            this.Label1.Size = new Size(221, 12);
            this.Label1.TabIndex = 0;
            this.Label1.Text = "出現させるエンティティ（1行に1つのSummonコマンド）";
            // 
            // textBox1
            // 
            this.textBox1.Location = new Point(12, 24);
            this.textBox1.Multiline = true;
            this.textBox1.Name = "textBox1";
            this.textBox1.ScrollBars = ScrollBars.Both;
            this.textBox1.Size = new Size(360, 150);
            this.textBox1.TabIndex = 1;
            this.textBox1.WordWrap = false;
            // 
            // Button1
            // 
            this.Button1.Location = new Point(216, 183);
            this.Button1.Name = "Button1";
            this.Button1.Size = new Size(75, 23);
            this.Button1.TabIndex = 2;
            this.Button1.Text = "OK";
            this.Button1.UseVisualStyleBackColor = true;
            this.Button1.Click += new EventHandler(this.Button1_Click);
            // 
            // Button2
            // 
            this.Button2.DialogResult = DialogResult.Cancel;
            this.Button2.Location = new Point(297, 183);
            this.Button2.Name = "Button2";
            this.Button2.Size = new Size(75, 23);
            this.Button2.TabIndex = 3;
            this.Button2.Text = "キャンセル";
            this.Button2.UseVisualStyleBackColor = true;
            this.Button2.Click += new EventHandler(this.Button2_Click);
            // 
            // Mob_Spawner
            // 
            this.AutoScaleDimensions = new SizeF(6f, 12f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(384, 218);
            this.Controls.Add(this.Label1);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.Button1);
            this.Controls.Add(this.Button2);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "Mob_Spawner";
            this.Text = "モンスタースポナー";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
