/*
 * Page that builds a give command from three inputs: an item chosen in the image combo box or the
 * list dialog, a count and a damage value. Generate packs them into an NBT compound with id, Count
 * and Damage tags and hands it to CommandToNBT.GetGive. The resulting text goes to the output box
 * for copying.
 */
using System;
using System.Drawing;
using System.Media;
using System.Windows.Forms;
using SilverNBTLibrary;
using talranex.Libs;
using talranex.Main.View;
using talranex.View;

namespace talranex.Give.View
{
    /// <summary>
    /// giveの生成ページ
    /// </summary>
    public class GiveControl : UserControl
    {
        private CommandToNBT tonbt = new CommandToNBT();

        public GiveControl()
        {
            InitializeComponent();
        }

        private void GiveControl_Load(object sender, EventArgs e)
        {
            // The combo box items are loaded when the control's Load event fires, not in the
            // constructor.
            itemImageComboBox1.Load();
        }

        //アイテム一覧表示
        private void button9_Click(object sender, EventArgs e)
        {
            ItemSelectView itemselect = new ItemSelectView();
            // Only an OK result replaces the combo text; cancelling keeps the current item.
            if (itemselect.ShowDialog() == DialogResult.OK)
            {
                itemImageComboBox1.Text = itemselect.itemname;
            }
        }

        private void Button5_Click(object sender, EventArgs e)
        {
            Generate();
        }

        /// <summary>
        /// ギブを生成する
        /// </summary>
        private void Generate()
        {
            NBTTagCompound give = new NBTTagCompound();
            give.Add(new NBTTagString("id", new ItemId().GetIDName(itemImageComboBox1.Text)));
            // These casts cannot overflow, because InitializeComponent limits Count to 1–64 and
            // Damage to 0–32767, both inside the sbyte and short ranges; for example, 64 becomes
            // sbyte 64.
            give.Add(new NBTTagByte("Count", (sbyte)CountNumeric.Value));
            give.Add(new NBTTagShort("Damage", (short)DamageNumeric.Value));
            textBox1.Text = tonbt.GetGive(give);
        }

        /// <summary>
        /// 書き出しボタン
        /// </summary>
        private void Button3_Click(object sender, EventArgs e)
        {
            // Skipped when no command has been generated, since Clipboard.SetText rejects an empty
            // string.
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
            this.itemImageComboBox1 = new ItemImageComboBox();
            this.button9 = new Button();
            this.Label2 = new Label();
            this.CountNumeric = new NumericUpDown();
            this.Label3 = new Label();
            this.DamageNumeric = new NumericUpDown();
            this.textBox1 = new TextBox();
            this.Button5 = new Button();
            this.Button3 = new Button();
            this.GroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.CountNumeric).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.DamageNumeric).BeginInit();
            this.SuspendLayout();
            // 
            // GroupBox1
            // 
            this.GroupBox1.Controls.Add(this.Label1);
            this.GroupBox1.Controls.Add(this.itemImageComboBox1);
            this.GroupBox1.Controls.Add(this.button9);
            this.GroupBox1.Controls.Add(this.Label2);
            this.GroupBox1.Controls.Add(this.CountNumeric);
            this.GroupBox1.Controls.Add(this.Label3);
            this.GroupBox1.Controls.Add(this.DamageNumeric);
            this.GroupBox1.Location = new Point(0, 0);
            this.GroupBox1.Name = "GroupBox1";
            this.GroupBox1.Size = new Size(409, 74);
            this.GroupBox1.TabIndex = 56;
            this.GroupBox1.TabStop = false;
            this.GroupBox1.Text = "アイテム情報";
            // 
            // Label1
            // 
            this.Label1.AutoSize = true;
            this.Label1.Location = new Point(6, 21);
            this.Label1.Name = "Label1";
            this.Label1.Size = new Size(49, 12);
            this.Label1.TabIndex = 53;
            this.Label1.Text = "アイテム";
            // 
            // itemImageComboBox1
            // 
            this.itemImageComboBox1.Location = new Point(61, 18);
            this.itemImageComboBox1.Name = "itemImageComboBox1";
            this.itemImageComboBox1.Size = new Size(204, 20);
            this.itemImageComboBox1.TabIndex = 54;
            // 
            // button9
            // 
            this.button9.Location = new Point(271, 16);
            this.button9.Name = "button9";
            this.button9.Size = new Size(51, 23);
            this.button9.TabIndex = 55;
            this.button9.Text = "一覧";
            this.button9.UseVisualStyleBackColor = true;
            this.button9.Click += new EventHandler(this.button9_Click);
            // 
            // Label2
            // 
            this.Label2.AutoSize = true;
            this.Label2.Location = new Point(6, 48);
            this.Label2.Name = "Label2";
            this.Label2.Size = new Size(29, 12);
            this.Label2.TabIndex = 56;
            this.Label2.Text = "個数";
            // 
            // CountNumeric
            // 
            this.CountNumeric.Location = new Point(61, 45);
            this.CountNumeric.Maximum = new decimal(new int[] { 64, 0, 0, 0 });
            this.CountNumeric.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.CountNumeric.Name = "CountNumeric";
            this.CountNumeric.Size = new Size(74, 19);
            this.CountNumeric.TabIndex = 57;
            this.CountNumeric.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // Label3
            // 
            this.Label3.AutoSize = true;
            this.Label3.Location = new Point(151, 48);
            this.Label3.Name = "Label3";
            this.Label3.Size = new Size(57, 12);
            this.Label3.TabIndex = 58;
            this.Label3.Text = "ダメージ値";
            // 
            // DamageNumeric
            // 
            this.DamageNumeric.Location = new Point(214, 45);
            this.DamageNumeric.Maximum = new decimal(new int[] { 32767, 0, 0, 0 });
            this.DamageNumeric.Name = "DamageNumeric";
            this.DamageNumeric.Size = new Size(74, 19);
            this.DamageNumeric.TabIndex = 59;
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
            // GiveControl
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.Button5);
            this.Controls.Add(this.Button3);
            this.Controls.Add(this.GroupBox1);
            this.Name = "GiveControl";
            this.Size = new Size(642, 512);
            this.Load += new EventHandler(this.GiveControl_Load);
            this.GroupBox1.ResumeLayout(false);
            this.GroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)this.CountNumeric).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.DamageNumeric).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        internal GroupBox GroupBox1;
        internal Label Label1;
        internal ItemImageComboBox itemImageComboBox1;
        private Button button9;
        internal Label Label2;
        internal NumericUpDown CountNumeric;
        internal Label Label3;
        internal NumericUpDown DamageNumeric;
        private TextBox textBox1;
        internal Button Button5;
        internal Button Button3;
    }
}
