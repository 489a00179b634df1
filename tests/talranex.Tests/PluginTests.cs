/*
 * Loads plugins from the plugins folder next to the test assembly through PluginHost and runs the
 * single one found. The test then checks the tab it adds. A second test calls each lookup that the
 * host exposes to plugins, including the value each returns for an unknown key.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using HaruPlugin;
using talranex.Plugins;
using Xunit;

namespace talranex.Tests
{
    public class PluginTests
    {
        // plugins の例のプラグインが見つかり、ホストの検索でタブを足す
        [Fact]
        public void ExamplePluginAddsItsTabFromTheHostLookups()
        {
            var tabs = new TabControl();
            tabs.TabPages.Add(new TabPage("Give"));
            // The tab control starts with one page, so the plugin's page is expected at index 1.
            var host = new PluginHost { form = new Form(), tabcontrol = tabs };

            // .NET のアセンブリではない DLL は飛ばされる
            string junk = Path.Combine(Path.GetDirectoryName(typeof(PluginTests).Assembly.Location), "plugins", "junk.dll");
            File.WriteAllText(junk, "not an assembly");
            IPlugin[] plugins;
            try
            {
                plugins = host.GetPlugin();
            }
            finally
            {
                File.Delete(junk);
            }
            // Exactly one plugin must be found, and GetPlugin must have set its Host to this host.
            Assert.Single(plugins);
            Assert.Same(host, plugins[0].Host);
            plugins[0].Run();

            // Run must add one page tagged "plugin", select it, and fill a list box with the
            // entity names in the same order as Entity.GetEntityNames.
            Assert.Equal(2, tabs.TabPages.Count);
            var page = tabs.TabPages[1];
            Assert.Equal("plugin", page.Tag);
            Assert.Same(page, tabs.SelectedTab);
            var list = (ListBox)page.Controls[0];
            Assert.Equal(new Libs.Entity().GetEntityNames(), list.Items.Cast<string>());
            Assert.Contains("村人", list.Items.Cast<string>());
        }

        // ホストが渡す型での検索
        [Fact]
        public void LookupsThroughTheHostTypes()
        {
            var host = new PluginHost();

            // GetIDName accepts a numeric id or a bare name and returns the namespaced name. An
            // unknown number such as 9998 comes back as given.
            Assert.Equal("minecraft:stone", host.ItemID.GetIDName("1"));
            Assert.Equal("minecraft:stone", host.ItemID.GetIDName("stone"));
            Assert.Equal("9998", host.ItemID.GetIDName("9998"));
            Assert.Equal(276, host.ItemID.GetIDNo("diamond_sword"));
            Assert.Equal(-1, host.ItemID.GetIDNo("no_such_item"));
            var blocks = host.ItemID.GetAllBlockName();
            // The block list holds both bare and namespaced names. The item list must leave out
            // the heading entry "以下アイテム".
            Assert.Contains("stone", blocks);
            Assert.Contains("minecraft:structure_block", blocks);
            Assert.DoesNotContain("diamond_sword", blocks);
            var items = host.ItemID.GetAllItemName();
            Assert.Contains("diamond_sword", items);
            Assert.DoesNotContain("以下アイテム", items);

            Assert.Equal("minecraft:villager", host.Entity.GetEntityId("村人"));
            Assert.Equal("ゾンビ", host.Entity.GetEntityName("minecraft:zombie"));
            Assert.True(host.Entity.GetEntityCharSettingFlag("村人"));
            Assert.False(host.Entity.GetEntityCharSettingFlag("ゾンビ"));
            Assert.True(host.Entity.GetEntityMobFlag("ゾンビ"));
            Assert.False(host.Entity.GetEntityMobFlag("矢"));
            Assert.True(host.Entity.GetEntityEquipmentFlag("防具立て"));
            // Unknown keys give different results: "" for entity ids, false for flags, 0 for
            // effect ids, -1 for enchant ids and item numbers, and "" for names.
            Assert.Equal("", host.Entity.GetEntityId("いない"));
            Assert.False(host.Entity.GetEntityMobFlag("いない"));

            Assert.Equal(27, host.Effect.GetEffectIDs().Length);
            Assert.Equal("移動速度上昇", host.Effect.GetEffectName(1));
            Assert.Equal(24, host.Effect.GetEffectId("発光"));
            Assert.Equal(0, host.Effect.GetEffectId("いない"));
            Assert.Equal("", host.Effect.GetEffectName(99));

            Assert.Equal(70, host.Enchant.GetEnchantId("修繕"));
            Assert.Equal("ダメージ増加", host.Enchant.GetEnchantName(16));
            Assert.Equal(-1, host.Enchant.GetEnchantId("いない"));

            Assert.Equal("generic.maxHealth", host.Attribute.GetAttributeIDs()[0]);
            Assert.Equal("最大体力", host.Attribute.GetAttributeNames()[0]);
            Assert.Equal("防御力", host.Attribute.GetAttributeName("generic.armor"));
            Assert.Equal("", host.Attribute.GetAttributeId("いない"));

            Assert.Equal("head", host.Slot.GetId("頭"));
            Assert.Equal("メインハンド", host.Slot.GetName("mainhand"));
            Assert.Equal("", host.Slot.GetName("tail"));
        }
    }
}
