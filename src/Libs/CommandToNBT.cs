/*
 * Converts give, summon and setblock command text into NBT compounds and back, and converts a
 * summon compound to a TreeNode tree and back. The parsers split the command on single spaces and
 * read fixed token positions. Any data tag is taken as JSON from the first brace in the string
 * onward. The builders work on a clone of the given compound and drop the keys they write as plain
 * tokens. NodeToTagCompound and TagCompoundToNode mirror each other: child nodes become entries of
 * a Passengers list, and Passengers entries become child nodes. GetSectionCommand wraps text
 * containing the section sign in nested setblock commands, and GetUUID looks up a player id at a
 * configured URL.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Net;
using System.Configuration;

using SilverNBTLibrary;
using SilverNBTLibrary.Serialization;

namespace talranex.Libs
{
    class CommandToNBT
    {
        //入力したコマンド記述をセクションコマンドに処理をする
        public string GetSectionCommand(string command)
        {
            StringBuilder text = new StringBuilder(command);
            // Only text containing the section sign is rewritten. Other text is returned
            // unchanged, apart from the length warning.
            if (command.IndexOf("§") != -1)
            {
                // Tabs and line breaks are removed. Backslashes are doubled before quotes are
                // escaped, so the backslash added to each quote is not doubled again; for example
                // a " becomes \".
                text.Replace("\t", string.Empty).Replace(Environment.NewLine, string.Empty).Replace(@"\", @"\\").Replace("\"", "\\\"");
                //コマンドブロックを設置するコマンドで囲む
                text.Insert(0, "/setblock ~ ~ ~ minecraft:command_block 0 replace {TrackOutput:false,Command:\"")
                    .Append("\"}").Replace(@"\", @"\\").Replace("\"", "\\\"").Replace("§", @"\u00a7").Replace(@"\", @"\\").Replace("\"", "\\\"");
                text.Insert(0, "/setblock ~ ~ ~ minecraft:standing_sign 0 replace {Text1:\"{\\\"text\\\":\\\"右クリックしてください\\\",\\\"clickEvent\\\":{\\\"action\\\":\\\"run_command\\\",\\\"value\\\":\\\"")
                    .Append("\\\"}}\",Text2:\"{\\\"text\\\":\\\"\\\"}\",Text3:\"{\\\"text\\\":\\\"\\\"}\",Text4:\"{\\\"text\\\":\\\"\\\"}\"}");
            }
            //文字列をByte配列にし、指定したバイナリエンコーディング上のbyte数を返します。
            var _CommandStringLength = Encoding.GetEncoding("UTF-8").GetByteCount(text.ToString());

            //最大文字数が3万2767文字
            if (_CommandStringLength > 32767)
            {
                // The limit is checked against the UTF-8 byte count, not the character count, so a
                // Japanese character counts as three. Going over only shows a dialog whose caption
                // is the count; the text is still returned.
                MessageBox.Show("コマンドブロックに入力できる文字数を超えています。", _CommandStringLength.ToString() + "文字", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            return text.ToString();            
        }
        //ギブコマンドをNBTに渡す
        public NBTTagCompound GetGiveNBT(string GiveCommand)
        {
            try
            {
                // /give @p dirt 1 0 {hoge:'fuga'}
                // 「/give @p 石 1 0」のようにスペースで区切った要素で展開し、1つ目を利用して/giveかどうかを判断
                var GiveArray = GiveCommand.Split(' ');
                // IndexOf accepts any first token that contains "give", with or without the slash.
                if (GiveArray[0].IndexOf("give") != -1)
                {
                    NBTTagCompound giveTagCompound = new NBTTagCompound();
                    // More than five tokens means a data tag follows. For "/give @p dirt 1 0
                    // {a:1}" there are six tokens, and the JSON from the first brace becomes a
                    // child named "tag".
                    if (GiveArray.Length > 5)
                    {
                        NBTTagCompound tag = NBTFile.FromJson(GiveCommand.Substring(GiveCommand.IndexOf("{")));
                        tag.Name = "tag";                        
                        giveTagCompound.Add(tag);
                    }
                    // Token 2 is the item id, token 3 the count parsed as a signed byte, and token
                    // 4 the damage as a 16-bit value. The target in token 1 is not stored.
                    giveTagCompound.Add(new NBTTagString("id", GiveArray[2]));
                    giveTagCompound.Add(new NBTTagByte("Count", sbyte.Parse(GiveArray[3])));
                    giveTagCompound.Add(new NBTTagShort("Damage", Int16.Parse(GiveArray[4])));
                    return giveTagCompound;
                }                
            }
            catch (Exception) { }
            // Reached when the first token is not a give command, or when any index or parse step
            // threw, since the catch takes every exception. Either way the caller gets an empty
            // compound.
            return new NBTTagCompound();
        }
        //NBTからギブコマンドに生成
        public string GetGive(NBTTagCompound GiveNBT)
        {
            var GiveCommand = new StringBuilder();
            // All three of id, Count and Damage must be present; otherwise an empty string is
            // returned.
            if (GiveNBT.ContainsKey("id") && GiveNBT.ContainsKey("Count") && GiveNBT.ContainsKey("Damage"))
            {
                var copyGiveCompound = (NBTTagCompound)GiveNBT.Clone();//引数のNBTTagCompoundをコピーして、加工する用
                // /give @p dirt 1 0 {hoge:'fuga'}
                GiveCommand.Append("/give @p ");
                // The target is always written as @p, whatever the parsed command had.
                GiveCommand.Append(GiveNBT.GetTagString("id").Value + " ");
                GiveCommand.Append(GiveNBT.GetTagByte("Count").Value + " ");
                GiveCommand.Append(GiveNBT.GetTagShort("Damage").Value);
                // The fixed keys are removed from the copy. Of what remains, only the tag child is
                // written, so any other keys do not appear in the command.
                copyGiveCompound.Remove("id");
                copyGiveCompound.Remove("Count");
                copyGiveCompound.Remove("Damage");
                if (copyGiveCompound.ContainsKey("tag"))
                {
                    var tag = (NBTTagCompound)copyGiveCompound.GetTag("tag");
                    tag.Name = "";
                    // The Quotation option sets double quotes for the JSON written after the
                    // damage value.
                    GiveCommand.Append(" " + NBTFile.ToJson(tag, new JsonOptions() { Quotation = "\"" }));
                }
            }
            return GiveCommand.ToString();
        }
        //Summonコマンドを受け取りNBTにして、渡します
        public NBTTagCompound GetSummonNBT(string SummonCommand)
        {
            var SummonArray = SummonCommand.Split(' ');
            // Summon tokens are the command, the entity id and three coordinates, so more than
            // five tokens means JSON follows. That JSON becomes the whole compound, not a tag
            // child. This method has no try block, so malformed JSON reaches the caller as an
            // exception.
            if (SummonArray[0].IndexOf("summon") != -1)
            {
                NBTTagCompound summonTagCompound = new NBTTagCompound();

                if (SummonArray.Length > 5) //npcのなど設定もあるなら
                {
                    summonTagCompound = NBTFile.FromJson(SummonCommand.Substring(SummonCommand.IndexOf("{")));
                }
                // The id from token 1 is added after the JSON is parsed, on top of whatever the
                // JSON contained.
                summonTagCompound.Add(new NBTTagString("id", SummonArray[1]));                
                return summonTagCompound;
            }            
            return new NBTTagCompound();
        }

        //NBTからサモンコマンドに生成
        public string GetSummon(NBTTagCompound SummonNBT)
        {
            var SummonCommand = new StringBuilder();
            if (SummonNBT.ContainsKey("id"))
            {
                var copySummonCompound = (NBTTagCompound)SummonNBT.Clone();//引数のNBTTagCompoundをコピーして、加工する用                
                SummonCommand.Append("/summon ");
                // The position is always written as ~ ~ ~, so parsed coordinates are not carried
                // back.
                SummonCommand.Append(SummonNBT.GetTagString("id").Value + " ~ ~ ~");
                copySummonCompound.Remove("id");
                // Every key left after removing id, Passengers included, goes into the trailing
                // JSON. The JSON is left out when no keys remain.
                if (copySummonCompound.Count > 0)
                {
                    SummonCommand.Append(" " + NBTFile.ToJson(copySummonCompound, new JsonOptions() { Quotation = "\"" }));
                }
            }
            return SummonCommand.ToString();
        }
        //setblockコマンドを受け取りNBTにして渡します
        public NBTTagCompound GetSetblockNBT(string SetblockCommand)
        {
            try
            {
                // /setblock ~ ~ ~ air 0 destroy {CommandStats:{SuccessCountName:"hoge",SuccessCountObjective:"huga"}}
                var SetblockArray = SetblockCommand.Split(' ');
                if (SetblockArray[0].IndexOf("setblock") != -1)
                {
                    NBTTagCompound setblockTagCompound = new NBTTagCompound();
                    // A setblock command has seven positional tokens: the command, x, y, z, block,
                    // data and mode. JSON exists only beyond the seventh token, and the block name
                    // at index 4 becomes the id.
                    if (SetblockArray.Length > 7)
                    {
                        NBTTagCompound tag = NBTFile.FromJson(SetblockCommand.Substring(SetblockCommand.IndexOf("{")));
                        tag.Name = "tag";
                        setblockTagCompound.Add(tag);
                    }
                    setblockTagCompound.Add(new NBTTagString("id", SetblockArray[4]));
                    // Count and Damage are fixed at 1 and 0, so the data value in token 5 and the
                    // mode in token 6 are not read.
                    setblockTagCompound.Add(new NBTTagByte("Count", 1));
                    setblockTagCompound.Add(new NBTTagShort("Damage", 0));
                    return setblockTagCompound;
                }
            }
            catch (Exception) { }
            return new NBTTagCompound();
        }

        //プレイヤー名からプレイヤーのUUIDを返します
        public string GetUUID(string Name)
        {
            var url = ConfigurationManager.AppSettings["ProfilesUrl"];//プレイヤー名でのPOST先（App.config）
            // The request body is a JSON array holding the given name and a second fixed name.
            var jsonString = "[\"" + Name + "\",\"HaruEditor\"]";//POSTするもの
            var webClient = new WebClient();
            //エンコードをシフトJISに変更
            webClient.Encoding = Encoding.GetEncoding("shift_jis");

            try
            {
                //POSTして返却する文字列が来るまで待つ
                var responseBody = webClient.UploadString(url, jsonString);
                webClient.Dispose();
                //返却した文字列に名前がちゃんと含まれているかを確認して、UUID切り出して返却する.
                if (responseBody.IndexOf(Name) != -1)
                {
                    // The id is taken as the fourth quote-delimited piece of the response (index
                    // 3). The 32-character id gets hyphens at 8, 13, 18 and 23, each position
                    // counting the hyphens already inserted. For example
                    // aaaaaaaabbbbccccddddeeeeeeeeeeee becomes
                    // aaaaaaaa-bbbb-cccc-dddd-eeeeeeeeeeee.
                    return responseBody.Split('"')[3].Insert(8, "-").Insert(13, "-").Insert(18, "-").Insert(23, "-");
                }
                // Null when the response does not contain the name. Network and parse failures
                // also end in null, through the catch.
                return null;
            }
            catch (Exception)
            {
                webClient.Dispose();
                return null;
            }
        }


        //TreeNodeからNBTTagCompoundに変換する
        public NBTTagCompound NodeToTagCompound(TreeNode node)
        {
            // The node's Tag must hold an NBTTagCompound. The clone is edited, so Weight is
            // dropped from the output while the node keeps it.
            NBTTagCompound compound = (NBTTagCompound)((NBTTagCompound)node.Tag).Clone();
            // EquipItemsParse用に出力以外は出さないように
            if (compound.ContainsKey("Weight"))
            {
                compound.Remove("Weight");
            }
            if (compound == null) { throw new ArgumentException(); }

            // GetNodeCount(false) counts direct children only. Each child is converted recursively
            // and added to a new Passengers list, so tree depth becomes Passengers depth.
            if (node.GetNodeCount(false) > 0)
            {
                NBTTagList passengersList = new NBTTagList("Passengers");
                foreach (TreeNode subnode in node.Nodes)
                {
                    passengersList.Add(NodeToTagCompound(subnode));
                }
                compound.Add(passengersList);
            }

            return compound;
        }

        //NBTからTreeNodeへ変換する
        public TreeNode TagCompoundToNode(NBTTagCompound summontag)
        {
            NBTTagCompound compound = (NBTTagCompound)summontag.Clone();
            // Passengers are removed from the compound stored in the node because they are shown
            // as child nodes instead. NodeToTagCompound adds them back from those children.
            compound.Remove("Passengers");

            TreeNode subnode = new TreeNode();
            var entity = new Entity();
            // The compound must hold an id string tag. The text is the entity's display name,
            // which is empty for an unknown id. With a CustomName the text becomes
            // "CustomName(display name)".
            subnode.Text = entity.GetEntityName(compound.GetTagString("id").Value);
            subnode.Tag = compound;
            if (compound.ContainsKey("CustomName"))
            {
                subnode.Text = compound.GetTagString("CustomName").Value + "(" + subnode.Text + ")";
            }

            if (subnode == null) { throw new ArgumentException(); }

            if (summontag.ContainsKey("Passengers"))
            {
                // The recursion reads Passengers from the original tag, because the clone has had
                // them removed.
                foreach (NBTTagCompound itag in (NBTTagList)summontag.GetTag("Passengers"))
                {
                    subnode.Nodes.Add(TagCompoundToNode(itag));
                }
            }

            return subnode;
        }
    }



}
