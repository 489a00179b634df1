/*
 * Implements the host side of the HaruPlugin interface. It finds plugins through
 * PluginInfo.FindPlugins and creates each one with this host. Plugins can then place their own
 * controls or forms as new tabs in the host TabControl. The form and tabcontrol properties must be
 * assigned before SetControl or SetForm is called, because both methods add pages to tabcontrol.
 * The library accessors return a new object on every read.
 */
using HaruPlugin;
using System.Windows.Forms;
using talranex.Libs;

namespace talranex.Plugins
{
    public class PluginHost : IPluginHost
    {
        /// <summary>
        /// Holds the array from the most recent GetPlugin call; each call replaces it rather than
        /// appending.
        /// </summary>
        IPlugin[] plugins;
        public Form form { get; set; }
        public TabControl tabcontrol { get; set; }

        /// <summary>
        /// プラグインを取得するための関数です
        /// </summary>
        /// <returns></returns>
        public IPlugin[] GetPlugin()
        {
            PluginInfo[] infos = PluginInfo.FindPlugins();
            // The array is sized to the number of plugins found, so finding none returns an empty
            // array; slot i is filled from infos[i].
            plugins = new HaruPlugin.IPlugin[infos.Length];
            for (int i = 0; i < plugins.Length; i++)
            {
                // Passing this host lets each plugin call back into SetControl, SetForm and the
                // library accessors.
                plugins[i] = infos[i].CreateInstance(this);
            }
            return plugins;
        }
        /// <summary>
        /// Pluginが取得したコントロールを張り付けるための関数です
        /// </summary>
        /// <param name="control"></param>
        public void SetControl(Control control, string tabtext)
        {
            TabPage tab = new TabPage();
            control.Location = new System.Drawing.Point(1, 2);
            tab.Controls.Add(control);
            tab.Text = tabtext;
            // The "plugin" Tag marks pages added by plugins, so they can be told apart from
            // built-in tool pages.
            tab.Tag = "plugin";
            tabcontrol.TabPages.Add(tab);
            // Selecting the new page brings it to the front as soon as it is added.
            tabcontrol.SelectedTab = tab;
            
        }
        /// <summary>
        /// Pluginが取得したフォームを張り付けるための関数です
        /// </summary>
        /// <param name="frm"></param>
        public void SetForm(Form frm, string tabtext)
        {
            TabPage tab = new TabPage();
            frm.Location = new System.Drawing.Point(1, 2);
            // A Form must stop being top-level before it can be added to another control's
            // Controls collection; otherwise WinForms throws.
            frm.TopLevel = false;
            tab.Controls.Add(frm);
            // Maximizing the form makes it fill the tab page it now sits in.
            frm.WindowState = FormWindowState.Maximized;
            tab.Text = tabtext;
            tab.Tag = "plugin";
            tabcontrol.TabPages.Add(tab);
            tabcontrol.SelectedTab = tab;
            // A child form stays hidden until Show is called, even after it is added to the page.
            frm.Show();
            
        }

       
        /// <summary>
        /// talranex_Form_のプロパティを返します
        /// 
        /// set は変更不可です
        /// </summary>
        public Form MainForm
        {
            // This is a read-only view of the form property, which is the member the host assigns.
            get { return form; }
        }
        /// <summary>
        /// talranex_Tabcontrol_のプロパティを返します
        /// 
        /// set は変更不可です
        /// </summary>
        public TabControl TabControl
        {
            get { return tabcontrol; }
        }
        /// <summary>
        /// プラグインが利用できる関数のクラスのインスタンスを返します
        /// 
        /// set は変更不可です
        /// </summary>
        public HaruPlugin.Attribute Attribute
        {
            // A new Attribute object is created on every read, so two reads never return the same
            // instance; the accessors below behave the same way.
            get { return new talranex.Libs.Attribute(); }
        }
        /// <summary>
        /// プラグインが利用できる効果のクラスのインスタンスを返します
        /// 
        /// set は変更不可です
        /// </summary>
        public HaruPlugin.Effect Effect
        {
            get { return new talranex.Libs.Effect(); }
        }
        /// <summary>
        /// プラグインが利用できるエンチャントのクラスのインスタンスを返します
        /// 
        /// set は変更不可です
        /// </summary>
        public HaruPlugin.Enchant Enchant
        {
            get { return new talranex.Libs.Enchant(); }
        }
        /// <summary>
        /// プラグインが利用できるエンティティのクラスのインスタンスを返します
        /// 
        /// set は変更不可です
        /// </summary>
        public HaruPlugin.Entity Entity
        {
            get { return new talranex.Libs.Entity(); }
        }
        /// <summary>
        /// プラグインが利用できるアイテムIDのクラスのインスタンスを返します
        /// 
        /// set は変更不可です
        /// </summary>
        public HaruPlugin.ItemID ItemID
        {
            get { return new talranex.Libs.ItemId(); }
        }
        /// <summary>
        /// プラグインが利用できるアイテムスロットのクラスのインスタンスを返します
        /// 
        /// set は変更不可です
        /// </summary>
        public HaruPlugin.Slot Slot
        {
            get { return new talranex.Libs.Slot(); }
        }
    }
}
