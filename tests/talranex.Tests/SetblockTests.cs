/*
 * Builds the setblock panel and its block-setting dialogs in code, fills their private controls
 * and invokes their click handlers through UI, then checks the command text or each dialog's tag
 * rendered as JSON. Modal dialogs opened from the panel are answered with UI.AnswerDialog. Input
 * that fails is checked by the titles UI.CloseMessageBoxes collects.
 */
using System.Linq;
using System.Windows.Forms;
using SilverNBTLibrary;
using SilverNBTLibrary.Serialization;
using talranex.Setblock.View;
using talranex.View;
using Xunit;

namespace talranex.Tests
{
    public class SetblockTests
    {
        /// <summary>
        /// Double quotes let the expected strings be written as plain NBT, such as
        /// {Item:"minecraft:red_flower",Data:1}.
        /// </summary>
        static string Json(NBTTagCompound tag)
        {
            return NBTFile.ToJson(tag, new JsonOptions { Quotation = "\"" });
        }

        // 入力した値のsetblockと、ダイアログのタグで終わるコマンド
        [Fact]
        public void SetblockCommandFromTypedValues()
        {
            var control = new SetblockControl();
            control.CreateControl();
            UI.Get<TextBox>(control, "textBox2").Text = "stone";
            control.SetBlockXNumeric.Value = 1;
            control.SetBlockYNumeric.Value = 2;
            control.SetBlockZNumeric.Value = 3;
            control.SetBlockZCheckBox.Checked = false;
            control.BlockMetaData.Value = 1;
            control.SetBlockKeep.Checked = true;
            control.SetBlockReplace.Checked = false;
            UI.Click(control, "Button5_Click");
            // Trace: stone gains the minecraft: prefix, and X 1 and Y 2 keep their default
            // relative form ~1 ~2. The cleared Z box writes a bare 3, then meta 1 and the keep
            // mode follow.
            Assert.Equal("/setblock ~1 ~2 3 minecraft:stone 1 keep", UI.Get<TextBox>(control, "textBox1").Text);
            Assert.False(control.CharSettingGroupBox.Enabled);

            UI.Get<TextBox>(control, "textBox2").Text = "command_block";
            // Only the block text changed, so the setting group's enabled state follows textBox2
            // and not the Button5 click.
            Assert.True(control.CharSettingGroupBox.Enabled);
            // 設定ダイアログはこのスレッドでモーダルに開き、閉じたときには結果が入っている
            UI.AnswerDialog<CommandBlock>(dialog =>
            {
                dialog.textBox1.Text = "say hi";
                // This click is what ends the modal dialog; without it Button49's handler would
                // never return.
                UI.Click(dialog, "Button1_Click");
            }, () => UI.Click(control, "Button49_Click"));
            Assert.Equal("{Command:\"say hi\"}", control.SetBlockSetting.Text);
            UI.Click(control, "Button5_Click");
            Assert.Equal("/setblock ~1 ~2 3 minecraft:command_block 1 keep {Command:\"say hi\"}", UI.Get<TextBox>(control, "textBox1").Text);

            // 別のブロックに変えると前の設定は付かない
            UI.Get<TextBox>(control, "textBox2").Text = "stone";
            UI.Click(control, "Button5_Click");
            Assert.Equal("/setblock ~1 ~2 3 minecraft:stone 1 keep", UI.Get<TextBox>(control, "textBox1").Text);
            // The setting box itself is emptied, not just left out of the command.
            Assert.Equal("", control.SetBlockSetting.Text);
        }

        // 各ダイアログのタグ
        [Fact]
        public void CommandBlockAndFlowerPotTags()
        {
            var commandBlock = new CommandBlock();
            commandBlock.textBox1.Text = "say \"hi\"";
            UI.Click(commandBlock, "Button1_Click");
            Assert.Equal(DialogResult.OK, commandBlock.DialogResult);
            // Quotes inside the command are escaped once, so say "hi" is stored as say \"hi\".
            Assert.Equal("{Command:\"say \\\"hi\\\"\"}", Json(commandBlock.tag));

            var pot = new Flower_Pot();
            pot.textBox1.Text = "red_flower";
            pot.DataNumeric.Value = 1;
            UI.Click(pot, "Button1_Click");
            Assert.Equal("{Item:\"minecraft:red_flower\",Data:1}", Json(pot.tag));
        }

        // スポナーはSummonの行だけをエンティティにし、なければメッセージを出して閉じない
        [Fact]
        public void MobSpawnerTagFromSummonLines()
        {
            var spawner = new Mob_Spawner();
            spawner.textBox1.Text = "hello";
            var titles = UI.CloseMessageBoxes(() => UI.Click(spawner, "Button1_Click"));
            Assert.Equal(new[] { "設定失敗" }, titles);
            Assert.NotEqual(DialogResult.OK, spawner.DialogResult);
            Assert.Equal(0, spawner.tag.Count);

            spawner.textBox1.Text = "/summon minecraft:zombie ~ ~ ~ {CustomName:\"Bob\"}\r\nhello\r\n/summon minecraft:pig ~ ~ ~";
            UI.Click(spawner, "Button1_Click");
            Assert.Equal(DialogResult.OK, spawner.DialogResult);
            // Trace: the zombie line keeps its CustomName, hello is skipped, and the pig line has
            // no NBT. Each entity gets id after its own tags and Weight 1, and SpawnData repeats
            // the first entity.
            Assert.Equal("{SpawnPotentials:[{Entity:{CustomName:\"Bob\",id:\"minecraft:zombie\"},Weight:1},{Entity:{id:\"minecraft:pig\"},Weight:1}],SpawnData:{CustomName:\"Bob\",id:\"minecraft:zombie\"}}",
                Json(spawner.tag));
        }

        // 一覧の検索と選択
        [Fact]
        public void ItemSelectSearchAndPick()
        {
            var select = new ItemSelect();
            select.Show();
            UI.Get<TextBox>(select, "textBox1").Text = "wool";
            var list = UI.Get<ListView>(select, "listView1");
            Assert.Equal(16, list.Items.Count);
            list.Items.Cast<ListViewItem>().Single(i => i.Text == "wool:14").Selected = true;
            UI.Click(select, "button1_Click");
            Assert.Equal("wool", select.id);
            // Nothing but the typed text filters the list to 16 entries; picking wool:14 splits at
            // the colon into id wool and MetaData 14.
            Assert.Equal(14, select.MetaData);
            Assert.Equal(DialogResult.OK, select.DialogResult);
        }
    }
}
