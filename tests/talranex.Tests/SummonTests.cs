/*
 * Checks the summon panel and its villager trade editor by setting private controls and invoking
 * their handlers. The first test builds a villager summon with a position and one trade, then
 * switches to a pig. The second edits, moves, loads and deletes trade rows and reads villager.tag
 * as JSON. The editor's Button1 builds villager.tag, which the first test passes to the panel
 * through SummonSetting.Tag before Button5 writes the command.
 */
using System.Windows.Forms;
using SilverNBTLibrary;
using SilverNBTLibrary.Serialization;
using talranex.Summon.View;
using talranex.View;
using Xunit;

namespace talranex.Tests
{
    public class SummonTests
    {
        /// <summary>
        /// Only the first buy and the sell boxes are set; the second buy box and CheckBox1 stay as
        /// the caller left them and go into the new row too.
        /// </summary>
        static void AddTrade(Villager villager, string buy, string sell)
        {
            UI.Get<RichTextBox>(villager, "richTextBox1").Text = buy;
            UI.Get<RichTextBox>(villager, "richTextBox3").Text = sell;
            UI.Click(villager, "Button7_Click");
        }

        // 座標と村人の設定を持つsummon
        [Fact]
        public void SummonWithPosAndVillagerSettings()
        {
            var control = new SummonControl();
            // The control is never shown, so its Load handler is called by hand before the entity
            // list is used.
            UI.Click(control, "SummonControl_Load");
            control.EntityComboBox.SelectedItem = "ゾンビ";
            Assert.False(control.CharSettingGroupBox.Enabled);
            control.EntityComboBox.SelectedItem = "村人";
            Assert.True(control.CharSettingGroupBox.Enabled);

            var pos = UI.Get<Pos>(control, "pos");
            pos.CheckBox1.Checked = true;
            pos.SummonXNumeric.Value = 10;
            pos.SummonYNumeric.Value = 64;
            pos.SummonZNumeric.Value = -5;
            // With the box checked, 10, 64 and -5 become Pos:[10.0d,64.0d,-5.0d] while the command
            // keeps ~ ~ ~.
            UI.Click(pos, "Button1_Click");

            var villager = UI.Get<Villager>(control, "villager");
            UI.Click(villager, "Villager_Load");
            AddTrade(villager, "/give @p minecraft:emerald 3 0", "/give @p minecraft:bread 6 0");
            UI.Click(villager, "Button1_Click");
            control.SummonSetting.Tag = villager.tag;

            UI.Click(control, "Button5_Click");
            Assert.Equal("/summon minecraft:villager ~ ~ ~ {Pos:[10.0d,64.0d,-5.0d],Offers:{Recipes:[{buy:{id:\"minecraft:emerald\",Count:3b,Damage:0s},sell:{id:\"minecraft:bread\",Count:6b,Damage:0s},uses:0,maxUses:2147483647,rewardExp:0b}]},CareerLevel:2000000,Profession:0,Career:1}",
                UI.Get<TextBox>(control, "textBox1").Text);

            control.EntityComboBox.SelectedItem = "ブタ";
            pos.CheckBox1.Checked = false;
            UI.Click(pos, "Button1_Click");
            UI.Click(control, "Button5_Click");
            // SummonSetting.Tag still holds the villager tag, yet the pig command carries no NBT.
            Assert.Equal("/summon minecraft:pig ~ ~ ~", UI.Get<TextBox>(control, "textBox1").Text);
        }

        // 村人: 職業は0から、キャリアは1から。行の移動と読込
        [Fact]
        public void VillagerTradesProfessionAndRows()
        {
            var villager = new Villager();
            villager.Show();
            villager.VillagerProfession.SelectedIndex = 3;
            // These indexes come out as Profession:3 and Career:2 in the final tag.
            villager.VillagerCareer.SelectedIndex = 1;
            AddTrade(villager, "/give @p minecraft:emerald 3 0", "/give @p minecraft:iron_sword 1 0");
            UI.Get<RichTextBox>(villager, "richTextBox2").Text = "/give @p minecraft:coal 2 0";
            villager.CheckBox1.Checked = true;
            AddTrade(villager, "/give @p minecraft:emerald 5 0", "/give @p minecraft:iron_axe 1 0");

            var grid = UI.Get<DataGridView>(villager, "dataGridView1");
            grid.Rows[1].Selected = true;
            UI.Click(villager, "Button3_Click");
            // Selection is reset so that only row 1 is loaded; after Button3 moved the axe trade
            // up, that row is the iron_sword trade.
            grid.ClearSelection();
            grid.Rows[1].Selected = true;
            UI.Click(villager, "button6_Click");
            Assert.Equal("/give @p minecraft:emerald 3 0", UI.Get<RichTextBox>(villager, "richTextBox1").Text);
            Assert.Equal("", UI.Get<RichTextBox>(villager, "richTextBox2").Text);
            Assert.Equal("/give @p minecraft:iron_sword 1 0", UI.Get<RichTextBox>(villager, "richTextBox3").Text);
            Assert.False(villager.CheckBox1.Checked);

            // 読み込んだSummonの交易にusesやrewardExpがなくても読込できる
            UI.AnswerDialog<CommandInput>(dialog =>
            {
                dialog.textBox1.Text = "/summon minecraft:villager ~ ~ ~ {Offers:{Recipes:[{buy:{id:\"minecraft:emerald\",Count:1b,Damage:0s},sell:{id:\"minecraft:bread\",Count:2b,Damage:0s}}]}}";
                UI.Click(dialog, "Button1_Click");
            }, () => UI.Click(villager, "button4_Click"));
            grid.ClearSelection();
            grid.Rows[2].Selected = true;
            UI.Click(villager, "button6_Click");
            Assert.Equal("/give @p minecraft:bread 2 0", UI.Get<RichTextBox>(villager, "richTextBox3").Text);
            // Fields the loaded recipe lacked come back as 0, 7 and a checked box.
            Assert.Equal(0, villager.RealSellCount.Value);
            Assert.Equal(7, villager.SellMaxCount.Value);
            Assert.True(villager.CheckBox1.Checked);
            // Button8 deletes this selected row, so the built tag lists only the two typed trades,
            // axe first.
            UI.Click(villager, "Button8_Click");

            UI.Click(villager, "Button1_Click");
            // buyB comes from the second buy box, and rewardExp:1b from the box checked before
            // that trade was added.
            Assert.Equal("{Offers:{Recipes:[{buy:{id:\"minecraft:emerald\",Count:5b,Damage:0s},sell:{id:\"minecraft:iron_axe\",Count:1b,Damage:0s},buyB:{id:\"minecraft:coal\",Count:2b,Damage:0s},uses:0,maxUses:2147483647,rewardExp:1b},{buy:{id:\"minecraft:emerald\",Count:3b,Damage:0s},sell:{id:\"minecraft:iron_sword\",Count:1b,Damage:0s},uses:0,maxUses:2147483647,rewardExp:0b}]},CareerLevel:2000000,Profession:3,Career:2}",
                NBTFile.ToJson(villager.tag, new JsonOptions { Quotation = "\"" }));
        }
    }
}
