/*
 * Builds a summon command for the page. The entity comes from a combo box, the position from the
 * Pos dialog, and villager-specific tags from the Villager dialog. The villager compound is kept
 * in SummonSetting.Tag and shown there as JSON text. Generate puts the id, the position and those
 * settings into one NBTTagCompound and hands it to CommandToNBT.GetSummon. The resulting text goes
 * to textBox1, which the copy button puts on the clipboard.
 */
using System;
using System.Drawing;
using System.Media;
using System.Windows.Forms;
using SilverNBTLibrary;
using SilverNBTLibrary.Serialization;
using talranex.Libs;
using talranex.View;

namespace talranex.Summon.View
{
    /// <summary>
    /// summonの生成ページ
    /// </summary>
    public class SummonControl : UserControl
    {
        //座標指定フォーム
        private Pos pos = new Pos();
        //村人設定フォーム
        private Villager villager = new Villager();
        private Entity entity = new Entity();
        private CommandToNBT tonbt = new CommandToNBT();

        public SummonControl()
        {
            InitializeComponent();
        }

        private void SummonControl_Load(object sender, EventArgs e)
        {
            EntityComboBox.Items.AddRange(entity.GetEntityNames());
            // Setting the index fires SelectedIndexChanged, so the settings group is enabled or
            // disabled to match the first entity before any user input.
            EntityComboBox.SelectedIndex = 0;
        }

        //固有設定があるエンティティの時だけ有効にする
        private void EntityComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            CharSettingGroupBox.Enabled = entity.GetEntityCharSettingFlag(EntityComboBox.Text);
        }

        //座標指定
        private void button1_Click(object sender, EventArgs e)
        {
            pos.ShowDialog();
        }

        //固有設定
        private void Button49_Click(object sender, EventArgs e)
        {
            // Only the villager id opens a dialog; for any other id this click does nothing.
            switch (entity.GetEntityId(EntityComboBox.Text))
            {
                case "minecraft:villager":
                    if (villager.ShowDialog() == DialogResult.OK)
                    {
                        // The text box shows the compound as JSON with double quotes, while Tag
                        // keeps the compound itself for Generate to merge.
                        SummonSetting.Text = NBTFile.ToJson(villager.tag, new JsonOptions() { Quotation = "\"" });
                        SummonSetting.Tag = villager.tag;
                    }
                    break;
            }
        }

        private void Button5_Click(object sender, EventArgs e)
        {
            Generate();
        }

        /// <summary>
        /// サモンを生成する
        /// </summary>
        private void Generate()
        {
            NBTTagCompound summon = new NBTTagCompound();
            summon.Add(new NBTTagString("id", entity.GetEntityId(EntityComboBox.Text)));
            // An empty position tag is left out, so the command carries only the id.
            if (pos.pos.Count > 0)
            {
                summon.Add(pos.pos.Clone());
            }
            // SummonSetting.Tag survives a change of entity. The Enabled check keeps settings made
            // for an earlier entity out of a summon for an entity without specific settings.
            NBTTagCompound setting = (NBTTagCompound)SummonSetting.Tag;
            if (CharSettingGroupBox.Enabled && setting != null)
            {
                foreach (NBTTag tag in setting)
                {
                    // Each child of the settings compound is copied to the top level of the
                    // summon, beside id and position, rather than nested.
                    summon.Add(tag.Clone());
                }
            }
            textBox1.Text = tonbt.GetSummon(summon);
        }

        /// <summary>
        /// 書き出しボタン
        /// </summary>
        private void Button3_Click(object sender, EventArgs e)
        {
            // An empty output is not copied, so the clipboard keeps its contents and no sound
            // plays.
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
            this.GroupBox1 = new GroupBox();
            this.Label1 = new Label();
            this.EntityComboBox = new ComboBox();
            this.button1 = new Button();
            this.CharSettingGroupBox = new GroupBox();
            this.SummonSetting = new RichTextBox();
            this.Button49 = new Button();
            this.textBox1 = new TextBox();
            this.Button5 = new Button();
            this.Button3 = new Button();
            this.GroupBox1.SuspendLayout();
            this.CharSettingGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // GroupBox1
            // 
            this.GroupBox1.Controls.Add(this.Label1);
            this.GroupBox1.Controls.Add(this.EntityComboBox);
            this.GroupBox1.Controls.Add(this.button1);
            this.GroupBox1.Location = new Point(0, 0);
            this.GroupBox1.Name = "GroupBox1";
            this.GroupBox1.Size = new Size(409, 48);
            this.GroupBox1.TabIndex = 56;
            this.GroupBox1.TabStop = false;
            this.GroupBox1.Text = "エンティティ情報";
            // 
            // Label1
            // 
            this.Label1.AutoSize = true;
            this.Label1.Location = new Point(6, 21);
            this.Label1.Name = "Label1";
            this.Label1.Size = new Size(53, 12);
            this.Label1.TabIndex = 53;
            this.Label1.Text = "エンティティ";
            // 
            // EntityComboBox
            // 
            this.EntityComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.EntityComboBox.Location = new Point(65, 18);
            this.EntityComboBox.Name = "EntityComboBox";
            this.EntityComboBox.Size = new Size(180, 20);
            this.EntityComboBox.TabIndex = 54;
            this.EntityComboBox.SelectedIndexChanged += new EventHandler(this.EntityComboBox_SelectedIndexChanged);
            // 
            // button1
            // 
            this.button1.Location = new Point(251, 16);
            this.button1.Name = "button1";
            this.button1.Size = new Size(75, 23);
            this.button1.TabIndex = 55;
            this.button1.Text = "座標指定";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new EventHandler(this.button1_Click);
            // 
            // CharSettingGroupBox
            // 
            this.CharSettingGroupBox.Controls.Add(this.SummonSetting);
            this.CharSettingGroupBox.Controls.Add(this.Button49);
            this.CharSettingGroupBox.Enabled = false;
            this.CharSettingGroupBox.Location = new Point(0, 54);
            this.CharSettingGroupBox.Name = "CharSettingGroupBox";
            this.CharSettingGroupBox.Size = new Size(409, 142);
            this.CharSettingGroupBox.TabIndex = 59;
            this.CharSettingGroupBox.TabStop = false;
            this.CharSettingGroupBox.Text = "固有設定";
            // 
            // SummonSetting
            // 
            this.SummonSetting.Location = new Point(63, 18);
            this.SummonSetting.Name = "SummonSetting";
            this.SummonSetting.ReadOnly = true;
            this.SummonSetting.Size = new Size(340, 118);
            this.SummonSetting.TabIndex = 42;
            this.SummonSetting.Text = "";
            // 
            // Button49
            // 
            this.Button49.Location = new Point(6, 107);
            this.Button49.Name = "Button49";
            this.Button49.Size = new Size(50, 29);
            this.Button49.TabIndex = 41;
            this.Button49.Text = "設定";
            this.Button49.UseVisualStyleBackColor = true;
            this.Button49.Click += new EventHandler(this.Button49_Click);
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
            // SummonControl
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.Button5);
            this.Controls.Add(this.Button3);
            this.Controls.Add(this.CharSettingGroupBox);
            this.Controls.Add(this.GroupBox1);
            this.Name = "SummonControl";
            this.Size = new Size(642, 512);
            this.Load += new EventHandler(this.SummonControl_Load);
            this.GroupBox1.ResumeLayout(false);
            this.GroupBox1.PerformLayout();
            this.CharSettingGroupBox.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        internal GroupBox GroupBox1;
        internal Label Label1;
        internal ComboBox EntityComboBox;
        internal Button button1;
        internal GroupBox CharSettingGroupBox;
        internal RichTextBox SummonSetting;
        internal Button Button49;
        private TextBox textBox1;
        internal Button Button5;
        internal Button Button3;
    }
}
