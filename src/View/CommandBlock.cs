/*
 * Modal dialog for a command block's command. On OK the public tag is rebuilt to hold a single
 * Command string tag and the dialog returns OK, so callers read tag after ShowDialog. Cancel
 * leaves tag as it was.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using SilverNBTLibrary;

namespace talranex.View
{
    /// <summary>
    /// コマンドブロックの設定
    /// </summary>
    public class CommandBlock : Form
    {
        private System.ComponentModel.IContainer components;
        internal Label Label1;
        internal TextBox textBox1;
        internal Button Button1;
        internal Button Button2;

        public NBTTagCompound tag = new NBTTagCompound();

        public CommandBlock()
        {
            InitializeComponent();
        }

        // OK
        private void Button1_Click(object sender, EventArgs e)
        {
            // The same dialog instance can be shown many times, so the old content is cleared to
            // keep exactly one Command tag.
            tag.Clear();
            tag.Add(new NBTTagString("Command", textBox1.Text));
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        // キャンセル
        private void Button2_Click(object sender, EventArgs e)
        {
            // Button2 carries DialogResult.Cancel, so the caller sees Cancel and tag is not
            // rebuilt.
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
            this.Label1.Size = new Size(41, 12);
            this.Label1.TabIndex = 0;
            this.Label1.Text = "コマンド";
            // 
            // textBox1
            // 
            this.textBox1.Location = new Point(12, 24);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new Size(360, 19);
            this.textBox1.TabIndex = 1;
            // 
            // Button1
            // 
            this.Button1.Location = new Point(216, 52);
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
            this.Button2.Location = new Point(297, 52);
            this.Button2.Name = "Button2";
            this.Button2.Size = new Size(75, 23);
            this.Button2.TabIndex = 3;
            this.Button2.Text = "キャンセル";
            this.Button2.UseVisualStyleBackColor = true;
            this.Button2.Click += new EventHandler(this.Button2_Click);
            // 
            // CommandBlock
            // 
            this.AutoScaleDimensions = new SizeF(6f, 12f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(384, 87);
            this.Controls.Add(this.Label1);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.Button1);
            this.Controls.Add(this.Button2);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "CommandBlock";
            this.Text = "コマンドブロック";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
