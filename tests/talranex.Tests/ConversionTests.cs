/*
 * Checks CommandToNBT both ways: give, summon and setblock commands become compounds and are
 * written back as text, and riders under Passengers become child tree nodes and are rebuilt from
 * them. The tests also check that GetSectionCommand wraps a command first in a command block and
 * then in a sign. Bad input must give empty results rather than exceptions. xUnit makes a new
 * instance of the class for each test, so no test sees another's CommandToNBT field.
 */
using System.Collections.Generic;
using System.Web.Script.Serialization;
using SilverNBTLibrary;
using SilverNBTLibrary.Serialization;
using talranex.Libs;
using Xunit;

namespace talranex.Tests
{
    public class ConversionTests
    {
        CommandToNBT tonbt = new CommandToNBT();

        // give, summon, setblock をNBTにして書き戻す
        [Fact]
        public void CommandsBecomeNBTAndBack()
        {
            // The name holds escaped quotes, so the exact round trip below only passes if they are
            // unescaped on reading and escaped again on writing.
            const string give = "/give @p minecraft:diamond_sword 1 10 {display:{Name:\"Edge of \\\"it\\\"\"},ench:[{id:16s,lvl:5s}]}";
            NBTTagCompound giveNBT = tonbt.GetGiveNBT(give);
            // The damage value 10 from the command text is stored as a short tag named Damage.
            Assert.Equal(10, giveNBT.GetTagShort("Damage").Value);
            // Exact equality means key order, the s suffixes on 16s and 5s, and the quoting must
            // all come back unchanged.
            Assert.Equal(give, tonbt.GetGive(giveNBT));
            // The braced part of the command ends up under the key "tag" in the returned compound.
            Assert.Equal("tag", giveNBT.GetTag("tag").Name);

            // The single-quoted 'Bob' is expected back in double quotes. Whole numbers must keep
            // their decimal form: 64.0d is parsed to 64 and has to be written back as 64.0d, not
            // 64d.
            const string summon = "/summon minecraft:zombie ~ ~ ~ {Pos:[1.5d,64.0d,-2.0d],Health:20.0f,UUIDMost:1L,CustomName:'Bob'}";
            Assert.Equal("/summon minecraft:zombie ~ ~ ~ {Pos:[1.5d,64.0d,-2.0d],Health:20.0f,UUIDMost:1L,CustomName:\"Bob\"}",
                tonbt.GetSummon(tonbt.GetSummonNBT(summon)));

            // The setblock's data value 0 becomes the give's damage, and the count is 1.
            NBTTagCompound setblock = tonbt.GetSetblockNBT("/setblock ~ ~ ~ minecraft:command_block 0 replace {Command:\"say hi\"}");
            Assert.Equal("/give @p minecraft:command_block 1 0 {Command:\"say hi\"}", tonbt.GetGive(setblock));
        }

        // 読めないコマンドは空のコンパウンド、足りないキーは空の文字列
        [Fact]
        public void UnreadableCommandsGiveEmptyResults()
        {
            // Every input in these five lines must give an empty compound without throwing,
            // including the unclosed tag on the third and a summon given to the setblock reader.
            Assert.Equal(0, tonbt.GetGiveNBT("/give @p stone 200 0").Count);
            Assert.Equal(0, tonbt.GetGiveNBT("/give @p stone").Count);
            Assert.Equal(0, tonbt.GetGiveNBT("/give @p stone 1 0 {bad").Count);
            Assert.Equal(0, tonbt.GetSetblockNBT("/summon minecraft:pig").Count);
            Assert.Equal(0, tonbt.GetSummonNBT("hello").Count);
            // A summon compound lacks what GetGive needs, so the result is the empty string.
            Assert.Equal("", tonbt.GetGive(tonbt.GetSummonNBT("/summon minecraft:pig")));
            Assert.Equal("", tonbt.GetSummon(new NBTTagCompound()));
        }

        // 2段の騎乗をノードにして戻す。元のコンパウンドは変わらない
        [Fact]
        public void PassengersBecomeChildNodesAndBack()
        {
            // The skeleton carries a bat, two levels deep, and the pig is a second rider of the
            // zombie, so both order and depth are tested.
            const string summon = "/summon minecraft:zombie ~ ~ ~ {CustomName:\"Bob\",Passengers:[{id:\"minecraft:skeleton\",Passengers:[{id:\"minecraft:bat\"}]},{id:\"minecraft:pig\"}]}";
            NBTTagCompound nbt = tonbt.GetSummonNBT(summon);
            var node = tonbt.TagCompoundToNode(nbt);

            // A custom name shows as name(entity name); entities without one show only the entity
            // name.
            Assert.Equal("Bob(ゾンビ)", node.Text);
            Assert.Equal(new[] { "スケルトン", "ブタ" }, new[] { node.Nodes[0].Text, node.Nodes[1].Text });
            Assert.Equal("コウモリ", node.Nodes[0].Nodes[0].Text);
            // The node's own compound loses Passengers because the riders are now child nodes. The
            // original compound still has it, so the conversion works on a copy.
            Assert.False(((NBTTagCompound)node.Tag).ContainsKey("Passengers"));
            Assert.True(nbt.ContainsKey("Passengers"));

            // Rebuilding from the nodes must give back the exact command, with the riders in their
            // original order.
            Assert.Equal(summon, tonbt.GetSummon(tonbt.NodeToTagCompound(node)));
        }

        // 看板・JSON・コマンドブロックの各段で \ " § が戻る
        [Fact]
        public void SectionCommandEscapesEachLevel()
        {
            // In the C# literal \\\\ is two backslashes in the command, which JSON reads as one.
            // Together with § this gives characters that must survive every level of escaping.
            const string command = "/tellraw @a {\"text\":\"§aHi \\\\ there\"}";
            string sign = tonbt.GetSectionCommand(command);

            // The sign command is a setblock of a standing sign, and its block compound sits under
            // "tag".
            NBTTagCompound signNBT = (NBTTagCompound)tonbt.GetSetblockNBT(sign).GetTag("tag");
            Assert.Equal("minecraft:standing_sign", tonbt.GetSetblockNBT(sign).GetTagString("id").Value);
            // Text1 is JSON text. Its clickEvent runs a setblock of a command block, which the
            // next lines unwrap one layer at a time.
            var text1 = new JavaScriptSerializer().Deserialize<Dictionary<string, object>>(signNBT.GetTagString("Text1").Value);
            var click = (Dictionary<string, object>)text1["clickEvent"];
            Assert.Equal("run_command", click["action"]);
            string setblock = (string)click["value"];
            NBTTagCompound block = (NBTTagCompound)tonbt.GetSetblockNBT(setblock).GetTag("tag");
            Assert.Equal("minecraft:command_block", tonbt.GetSetblockNBT(setblock).GetTagString("id").Value);
            Assert.Equal(command, block.GetTagString("Command").Value);

            // A plain "/say hi" is expected back unchanged.
            Assert.Equal("/say hi", tonbt.GetSectionCommand("/say hi"));
        }

        // 32767バイトを超えると警告し、そのまま返す
        [Fact]
        public void OverlongSectionCommandWarns()
        {
            string result = null;
            // 40000 characters already pass 32767 before any wrapping. The helper runs the call
            // and collects the titles of the message boxes it closes.
            var titles = UI.CloseMessageBoxes(() => result = tonbt.GetSectionCommand("/say §" + new string('a', 40000)));
            Assert.Single(titles);
            Assert.EndsWith("文字", titles[0]);
            // The over-long result is still returned, and the original text is kept inside it.
            Assert.Contains(new string('a', 40000), result);
        }
    }
}
