/*
 * Dialog for a flower pot's contents. On OK the public tag is rebuilt with an Item string, taken
 * from the typed ID through ItemId.GetIDName, and a Data integer. Cancel leaves tag unchanged.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using SilverNBTLibrary;
using talranex.Libs;

namespace talranex.View
{
    /// <summary>
    /// 植木鉢の設定
    /// </summary>
    public class Flower_Pot : Form
    {
        private System.ComponentModel.IContainer components;
        internal Label Label1;
        internal TextBox textBox1;
        internal Label Label2;
        internal NumericUpDown DataNumeric;
        internal Button Button1;
        internal Button Button2;

        public NBTTagCompound tag = new NBTTagCompound();

        public Flower_Pot()
        {
            InitializeComponent();
        }

        // OK
        private void Button1_Click(object sender, EventArgs e)
        {
            // Cleared first so repeated OKs on the same instance never leave duplicate Item or
            // Data tags.
            tag.Clear();
            tag.Add(new NBTTagString("Item", new ItemId().GetIDName(textBox1.Text)));
            // The control allows 0 to 32767 with whole-number steps, so the decimal always fits in
            // an int.
            tag.Add(new NBTTagInt("Data", (int)DataNumeric.Value));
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
            this.Label2 = new Label();
            this.DataNumeric = new NumericUpDown();
            this.Button1 = new Button();
            this.Button2 = new Button();
            ((System.ComponentModel.ISupportInitialize)this.DataNumeric).BeginInit();
            this.SuspendLayout();
            // 
            // Label1
            // 
            this.Label1.AutoSize = true;
            this.Label1.Location = new Point(12, 15);
            this.Label1.Name = "Label1";
            this.Label1.Size = new Size(53, 12);
            this.Label1.TabIndex = 0;
            this.Label1.Text = "植物のID";
            // 
            // textBox1
            // 
            this.textBox1.Location = new Point(71, 12);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new Size(147, 19);
            this.textBox1.TabIndex = 1;
            // 
            // Label2
            // 
            this.Label2.AutoSize = true;
            this.Label2.Location = new Point(12, 40);
            this.Label2.Name = "Label2";
            this.Label2.Size = new Size(49, 12);
            this.Label2.TabIndex = 2;
            this.Label2.Text = "データ値";
            // 
            // DataNumeric
            // 
            this.DataNumeric.Location = new Point(71, 37);
            this.DataNumeric.Maximum = new decimal(new int[] { 32767, 0, 0, 0 });
            this.DataNumeric.Name = "DataNumeric";
            this.DataNumeric.Size = new Size(74, 19);
            this.DataNumeric.TabIndex = 3;
            // 
            // Button1
            // 
            this.Button1.Location = new Point(62, 66);
            this.Button1.Name = "Button1";
            this.Button1.Size = new Size(75, 23);
            this.Button1.TabIndex = 4;
            this.Button1.Text = "OK";
            this.Button1.UseVisualStyleBackColor = true;
            this.Button1.Click += new EventHandler(this.Button1_Click);
            // 
            // Button2
            // 
            this.Button2.DialogResult = DialogResult.Cancel;
            this.Button2.Location = new Point(143, 66);
            this.Button2.Name = "Button2";
            this.Button2.Size = new Size(75, 23);
            this.Button2.TabIndex = 5;
            this.Button2.Text = "キャンセル";
            this.Button2.UseVisualStyleBackColor = true;
            this.Button2.Click += new EventHandler(this.Button2_Click);
            // 
            // Flower_Pot
            // 
            this.AutoScaleDimensions = new SizeF(6f, 12f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(230, 101);
            this.Controls.Add(this.Label1);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.Label2);
            this.Controls.Add(this.DataNumeric);
            this.Controls.Add(this.Button1);
            this.Controls.Add(this.Button2);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "Flower_Pot";
            this.Text = "植木鉢";
            ((System.ComponentModel.ISupportInitialize)this.DataNumeric).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
