/*
 * Main window: a single tab control fills the form. The constructor fills it first with the
 * built-in pages from TabsLib, in the listed order, and then runs the plugins.
 */
using System.Drawing;
using System.Windows.Forms;
using talranex.Plugins;

namespace talranex.Main
{
    /// <summary>
    /// タブを並べるメインフォーム
    /// </summary>
    public class MainForm : Form
    {
        public MainForm()
        {
            InitializeComponent();
            TabsLib tabs = new TabsLib();
            foreach (string name in new[] { "Give", "Summon", "Setblock", "Tellraw", "騎乗エディタ", "LootTableエディタ", "コマンド変換", "インベントリ変換", "UUID変換" })
            {
                tabControl1.TabPages.Add(tabs.GetTabs(name));
            }
            //プラグインの読み込みと実行
            PluginHost host = new PluginHost();
            // The form and tab control are assigned before GetPlugin, so each plugin is run with a
            // host that already points at this window; plugins run inside the constructor, before
            // the form is shown.
            host.form = this;
            host.tabcontrol = tabControl1;
            foreach (var plugin in host.GetPlugin())
            {
                plugin.Run();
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
            this.tabControl1 = new TabControl();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Dock = DockStyle.Fill;
            this.tabControl1.Location = new Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new Size(656, 545);
            this.tabControl1.TabIndex = 0;
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(656, 545);
            this.Controls.Add(this.tabControl1);
            this.Name = "MainForm";
            this.Text = "コマンド生成";
            this.ResumeLayout(false);
        }

        private TabControl tabControl1;
    }
}
