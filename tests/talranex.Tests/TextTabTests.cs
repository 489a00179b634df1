/*
 * Exercises five text-in, text-out panels: tellraw, loot table, section-sign convert, inventory to
 * give, and player name to UUID. Most checks go through Generate; the loot table first collects
 * give commands into a list with button1. Input that cannot be read is checked by the titles of
 * the message boxes it raises. The UUID test starts a ProfilesService for the panel to query and
 * stops it at the end.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Web.Script.Serialization;
using System.Windows.Forms;
using talranex.CommandConvert.View;
using talranex.InventoryGive.View;
using talranex.Libs;
using talranex.LootTable.View;
using talranex.Tellraw.View;
using talranex.UUIDConvert.View;
using Xunit;

namespace talranex.Tests
{
    public class TextTabTests
    {
        /// <summary>
        /// Every panel here reads textBox2 and writes textBox1 on Button5, so one helper serves
        /// them all.
        /// </summary>
        static string Generate(Control control, string input)
        {
            UI.Get<TextBox>(control, "textBox2").Text = input;
            UI.Click(control, "Button5_Click");
            return UI.Get<TextBox>(control, "textBox1").Text;
        }

        // \ " 改行をエスケープしたtellraw。空なら何もしない
        [Fact]
        public void TellrawEscapesTheMessage()
        {
            var control = new TellrawControl();
            Assert.Equal("", Generate(control, ""));
            // Trace: each quote becomes \", the backslash in \o/ becomes \\, and CRLF becomes a
            // single \n.
            Assert.Equal("/tellraw @a {\"text\":\"Say \\\"hi\\\" \\\\o/\\nnext\"}", Generate(control, "Say \"hi\" \\o/\r\nnext"));
        }

        // giveコマンドごとのエントリーと、Count, Damage, tag による関数
        [Fact]
        public void LootTableFromGiveCommands()
        {
            var control = new LootTableControl();
            foreach (var give in new[] { "/give @p minecraft:diamond_sword 1 10 {display:{Name:\"Edge\"}}", "/give @p minecraft:stone 1 0", "/give @p minecraft:apple 5 0" })
            {
                UI.Get<TextBox>(control, "textBox2").Text = give;
                UI.Click(control, "button1_Click");
            }
            UI.Get<TextBox>(control, "textBox2").Text = "/give @p apple";
            // This give fails to read and adds nothing, so index 1 below is still the stone entry.
            Assert.Equal(new[] { "読み込み失敗" }, UI.CloseMessageBoxes(() => UI.Click(control, "button1_Click")));
            UI.Get<ListBox>(control, "listBox1").SelectedIndex = 1;
            UI.Click(control, "button2_Click");

            // The table is built from the list, not textBox2, so empty input still works.
            // JavaScriptSerializer gives objects as Dictionary, arrays as ArrayList and whole
            // numbers as int.
            var table = new JavaScriptSerializer().Deserialize<Dictionary<string, object>>(Generate(control, ""));
            var pool = (Dictionary<string, object>)((ArrayList)table["pools"])[0];
            Assert.Equal(1, pool["rolls"]);
            var entries = ((ArrayList)pool["entries"]).Cast<Dictionary<string, object>>().ToList();
            Assert.Equal(new[] { "minecraft:diamond_sword", "minecraft:apple" }, entries.Select(e => e["name"]));
            Assert.All(entries, e => Assert.Equal("item", e["type"]));
            var sword = ((ArrayList)entries[0]["functions"]).Cast<Dictionary<string, object>>().ToList();
            // The sword gets set_count for count 1, set_data for damage 10 and set_nbt for its
            // tag. The apple, with damage 0 and no tag, gets set_count only.
            Assert.Equal(new[] { "set_count", "set_data", "set_nbt" }, sword.Select(f => f["function"]));
            Assert.Equal(10, sword[1]["data"]);
            Assert.Equal("{display:{Name:\"Edge\"}}", sword[2]["tag"]);
            var apple = ((ArrayList)entries[1]["functions"]).Cast<Dictionary<string, object>>().ToList();
            Assert.Equal(new[] { "set_count" }, apple.Select(f => f["function"]));
            Assert.Equal(5, apple[0]["count"]);
        }

        // §を含むコマンドを看板のコマンドにする
        [Fact]
        public void ConvertMakesTheSignCommand()
        {
            var control = new ConvertControl();
            Assert.Equal("", Generate(control, ""));
            string sign = Generate(control, "/say §aHi");
            Assert.StartsWith("/setblock ~ ~ ~ minecraft:standing_sign 0 replace {Text1:", sign);
            // Comparing with GetSectionCommand on the same text pins only the prefix literally and
            // checks that the panel uses that conversion.
            Assert.Equal(new CommandToNBT().GetSectionCommand("/say §aHi"), sign);
        }

        // ItemsとInventoryのアイテムごとのgive。読めない時とアイテムがない時はメッセージ
        [Fact]
        public void InventoryBecomesGiveCommands()
        {
            var control = new InventoryGiveControl();
            string gives = Generate(control, "Steve has the following entity data: {Inventory:[{Slot:0b,id:\"minecraft:stone\",Count:64b,Damage:0s},{Slot:1b,id:\"minecraft:diamond_sword\",Count:1b,Damage:5s,tag:{display:{Name:\"Edge\"}}}],EnderItems:[],Health:20.0f}");
            // Text before the NBT is skipped and Slot is dropped. Count and Damage become the give
            // numbers, a tag is appended, and lines join with Environment.NewLine.
            Assert.Equal("/give @p minecraft:stone 64 0\r\n/give @p minecraft:diamond_sword 1 5 {display:{Name:\"Edge\"}}".Replace("\r\n", System.Environment.NewLine), gives);
            Assert.Equal("/give @p minecraft:apple 2 0", Generate(control, "{Items:[{Slot:3b,id:\"minecraft:apple\",Count:2b,Damage:0s}]}"));

            // Cut-off NBT, text without NBT, and NBT with neither Items nor Inventory each raise
            // one message box.
            foreach (var bad in new[] { "{Items:[{id:", "no nbt here", "{Health:20.0f}" })
            {
                Assert.Equal(new[] { "読み込み失敗" }, UI.CloseMessageBoxes(() => Generate(control, bad)));
            }
        }

        // このマシンのプロフィールサービスの代替からUUIDを取る
        [Fact]
        public void UUIDFromTheProfilesService()
        {
            var service = ProfilesService.ProfilesService.Start("http://127.0.0.1:18080/");
            try
            {
                var control = new UUIDConvertControl();
                Assert.Equal("", Generate(control, ""));
                Assert.Equal("b50ad385-829d-3141-a216-7e7d7539ba7f", Generate(control, "Notch"));
                Assert.Equal(new[] { "取得失敗" }, UI.CloseMessageBoxes(() => Generate(control, "no_such_player_name")));
            }
            finally
            {
                // Stopped in finally so the service does not stay up after a failed assertion.
                service.Stop();
            }
        }
    }
}
