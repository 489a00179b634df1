/*
 * Turns a free-form, possibly multi-line message into a /tellraw command for all players with a
 * single JSON text component. The copy button puts the generated command on the clipboard.
 */
using System;
using System.Drawing;
using System.Media;
using System.Windows.Forms;

namespace talranex.Tellraw.View
{
    /// <summary>
    /// tellrawの生成ページ
    /// </summary>
    public class TellrawControl : UserControl
    {
        public TellrawControl()
        {
            InitializeComponent();
        }

        private void Button5_Click(object sender, EventArgs e)
        {
            // Backslashes are doubled before quotes are escaped, so the backslashes added for
            // quotes are not doubled again. CRLF is folded to LF first, so each line break becomes
            // one \n.
            if (textBox2.Text != "")
            {
                //JSONの文字列にするため \ " 改行をエスケープする
                string text = textBox2.Text.Replace(@"\", @"\\").Replace("\"", "\\\"").Replace("\r\n", "\n").Replace("\n", @"\n");
                // Example: the lines say "hi" and ok give /tellraw @a {"text":"say \"hi\"\nok"}.
                textBox1.Text = "/tellraw @a {\"text\":\"" + text + "\"}";
            }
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
            this.Label1.Size = new Size(53, 12);
            this.Label1.TabIndex = 0;
            this.Label1.Text = "メッセージ";
            // 
            // textBox2
            // 
            this.textBox2.Location = new Point(0, 15);
            this.textBox2.Multiline = true;
            this.textBox2.Name = "textBox2";
            this.textBox2.ScrollBars = ScrollBars.Vertical;
            this.textBox2.Size = new Size(642, 448);
            this.textBox2.TabIndex = 1;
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
            // TellrawControl
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.Label1);
            this.Controls.Add(this.textBox2);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.Button5);
            this.Controls.Add(this.Button3);
            this.Name = "TellrawControl";
            this.Size = new Size(642, 512);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        internal Label Label1;
        private TextBox textBox2;
        private TextBox textBox1;
        internal Button Button5;
        internal Button Button3;
    }
}
