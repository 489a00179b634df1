/*
 * Checks the first nine tabs of MainForm: their titles, the type of the first control on each
 * page, and that none has a Tag.
 */
using System.Linq;
using System.Windows.Forms;
using talranex.Main;
using Xunit;

namespace talranex.Tests
{
    public class MainFormTests
    {
        // 9つのタブが順にあり、それぞれのコントロールを持つ
        [Fact]
        public void MainFormHoldsTheNineTabsInOrder()
        {
            using (var form = new MainForm())
            {
                // Only the first nine pages are checked, so more pages may follow them.
                var pages = UI.Get<TabControl>(form, "tabControl1").TabPages.Cast<TabPage>().Take(9).ToList();
                Assert.Equal(new[] { "Give", "Summon", "Setblock", "Tellraw", "騎乗エディタ", "LootTableエディタ", "コマンド変換", "インベントリ変換", "UUID変換" },
                    pages.Select(p => p.Text));
                Assert.Equal(new[] { "GiveControl", "SummonControl", "SetblockControl", "TellrawControl", "RidingEditorControl", "LootTableControl", "ConvertControl", "InventoryGiveControl", "UUIDConvertControl" },
                    pages.Select(p => p.Controls[0].GetType().Name));
                // A null Tag sets these pages apart from plugin pages, which the plugin test
                // expects to carry "plugin".
                Assert.All(pages, p => Assert.Null(p.Tag));
            }
        }
    }
}
