/*
 * Example plugin: when run, it fills a list box with every entity name from the host and adds it
 * to the host as a tab.
 */
using System.Windows.Forms;
using HaruPlugin;

namespace ExamplePlugin
{
    /// <summary>
    /// エンティティの一覧をタブに出すプラグインの例
    /// </summary>
    public class EntityListPlugin : IPlugin
    {
        public IPluginHost Host { get; set; }

        public void Run()
        {
            ListBox list = new ListBox();
            list.Size = new System.Drawing.Size(642, 512);
            list.Items.AddRange(Host.Entity.GetEntityNames());
            Host.SetControl(list, "エンティティ一覧");
        }
    }
}
