/*
 * Builds a TabPage for a named tool. The tab title string is mapped to a new view control, which
 * is placed at a fixed offset, and the same string becomes the page caption. Names must match
 * exactly, including the Japanese titles. An unmatched name, or "CommandEx", leaves a plain empty
 * Control in the page. Each call creates new instances, so every returned page is independent.
 */
using System.Windows.Forms;
using System.Drawing;
using talranex.Give.View;
using talranex.Setblock.View;
using talranex.CommandConvert.View;
using talranex.Tellraw.View;
using talranex.RidingEditor.View;
using talranex.LootTable.View;
using talranex.InventoryGive.View;
using talranex.UUIDConvert.View;
using talranex.Summon.View;

namespace talranex.Main
{
    class TabsLib
    {
        public TabPage GetTabs(string tabName)
        {
            TabPage tabPage = new TabPage();
            // This placeholder means unknown names still produce a page; if it were null, setting
            // tab.Location below would throw.
            Control tab = new Control();
            switch (tabName)
            {
                case "Give":
                    tab = new GiveControl();
                    break;
                case "Summon":
                    tab = new SummonControl();
                    break;
                case "Setblock":
                    tab = new SetblockControl();
                    break;
                case "Tellraw":
                    tab = new TellrawControl();
                    break;
                case "騎乗エディタ":
                    tab = new RidingEditorControl();
                    break;
                case "LootTableエディタ":
                    tab = new LootTableControl();
                    break;
                case "コマンド変換":
                    tab = new ConvertControl();
                    break;
                case "インベントリ変換":
                    tab = new InventoryGiveControl();
                    break;
                case "UUID変換":
                    tab = new UUIDConvertControl();
                    break;
                // No view is created for this name, so the page gets the empty placeholder
                // control.
                case "CommandEx":
                    break;
            }
            tab.Location = new Point(1, 2);
            tabPage.Controls.Add(tab);
            tabPage.Text = tabName;
            return tabPage;
        }
    }
}
