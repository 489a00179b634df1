/*
 * Dialog for pasting command text. After OK the whole text box content is available through the
 * command property. Cancel leaves command at its earlier value, which is null before the first OK.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace talranex.View
{
    /// <summary>
    /// コマンドを貼り付けるダイアログ
    /// </summary>
    public class CommandInput : Form
    {
        private System.ComponentModel.IContainer components;
        internal TextBox textBox1;
        internal Button Button1;
        internal Button Button2;

        /// <summary>
        /// Set only on OK, including multi-line text with its line breaks.
        /// </summary>
        public string command { get; set; }

        public CommandInput()
        {
            InitializeComponent();
        }

        // OK
        private void Button1_Click(object sender, EventArgs e)
        {
            command = textBox1.Text;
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
            this.textBox1 = new TextBox();
            this.Button1 = new Button();
            this.Button2 = new Button();
            this.SuspendLayout();
            // 
            // textBox1
            // 
            this.textBox1.Location = new Point(12, 12);
            this.textBox1.Multiline = true;
            this.textBox1.Name = "textBox1";
            this.textBox1.ScrollBars = ScrollBars.Vertical;
            this.textBox1.Size = new Size(360, 150);
            this.textBox1.TabIndex = 0;
            // 
            // Button1
            // 
            this.Button1.Location = new Point(216, 171);
            this.Button1.Name = "Button1";
            this.Button1.Size = new Size(75, 23);
            this.Button1.TabIndex = 1;
            this.Button1.Text = "OK";
            this.Button1.UseVisualStyleBackColor = true;
            this.Button1.Click += new EventHandler(this.Button1_Click);
            // 
            // Button2
            // 
            this.Button2.DialogResult = DialogResult.Cancel;
            this.Button2.Location = new Point(297, 171);
            this.Button2.Name = "Button2";
            this.Button2.Size = new Size(75, 23);
            this.Button2.TabIndex = 2;
            this.Button2.Text = "キャンセル";
            this.Button2.UseVisualStyleBackColor = true;
            this.Button2.Click += new EventHandler(this.Button2_Click);
            // 
            // CommandInput
            // 
            this.AutoScaleDimensions = new SizeF(6f, 12f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(384, 206);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.Button1);
            this.Controls.Add(this.Button2);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "CommandInput";
            this.Text = "コマンド入力";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
