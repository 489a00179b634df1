/*
 * Builds a /setblock command from the block ID text, metadata, three coordinates, a placement mode
 * and optional NBT settings, then copies it to the clipboard on request. The ID text box drives
 * the flow: each edit clears the stored settings and enables the settings group only when
 * BlockDictionary accepts the resolved ID. The settings button opens one of the forms held in sf
 * and stores the confirmed compound tag both as JSON text and in SetBlockSetting.Tag. Generate
 * reads that Tag, so settings must be chosen after the last ID edit or they are lost.
 */
using talranex.Libs;
using talranex.Setblock.Libs;
using talranex.View;
using SilverNBTLibrary;
using SilverNBTLibrary.Serialization;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Media;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace talranex.Setblock.View
{
    /// <summary>
    /// setblockの生成ページ
    /// </summary>
    public partial class SetblockControl : UserControl
    {
        //設定フォーム
        private SettingForms sf = new SettingForms();
        //変換用クラス
        private CommandToNBT tonbt = new CommandToNBT();

        public SetblockControl()
        {
            InitializeComponent();
        }
        private void SetblockControl_Load(object sender, EventArgs e)
        {
            //入力補助の設定
            AutoCompleteStringCollection auto = new AutoCompleteStringCollection();
            // The suggestion list is filled once, on load, from the names ItemId returns, and
            // textBox2 offers suggestions only from that list.
            auto.AddRange(new ItemId().GetAllBlockName());
            textBox2.AutoCompleteCustomSource = auto;
        }
        private void Button5_Click(object sender, EventArgs e)
        {
            Generate();
        }

        /// <summary>
        /// セットブロックを生成する
        /// </summary>
        private void Generate()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("/setblock ");
            // A checked box prefixes a tilde, so X = 5 gives "~5 " when checked and "5 " when not,
            // and zero relative gives "~0 ".
            if (SetBlockXCheckBox.Checked) 
                sb.Append("~");
            sb.Append(SetBlockXNumeric.Value + " ");
            if (SetBlockYCheckBox.Checked) 
                sb.Append("~");
            sb.Append(SetBlockYNumeric.Value + " ");
            if (SetBlockZCheckBox.Checked) 
                sb.Append("~");
            sb.Append(SetBlockZNumeric.Value + " ");               
            // The same ItemId.GetIDName conversion is used in textBox2_TextChanged and
            // Button49_Click, so all three agree on which ID the text means.
            sb.Append(new ItemId().GetIDName(textBox2.Text) + " ");
            sb.Append(BlockMetaData.Value + " ");



            // The three radio buttons share one group box, so at most one is checked; replace
            // starts checked.
            if (SetBlockReplace.Checked)
                sb.Append("replace");
            else if (SetBlockKeep.Checked)
                sb.Append("keep");
            else if (SetBlockDestroy.Checked)
                sb.Append("destroy");

            // When Tag is null, no NBT part is added; otherwise the tag follows a space as JSON
            // with double-quoted strings.
            NBTTagCompound tag = (NBTTagCompound)SetBlockSetting.Tag;
            if (tag != null)
            {
                sb.Append(" " + NBTFile.ToJson(tag,new JsonOptions() { Quotation = "\"" }));
            }
            this.textBox1.Text = sb.ToString();

        }
        /// <summary>
        /// 書き出しボタン
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Button3_Click(object sender, EventArgs e)
        {
            // Empty output, as before the first Generate, is not copied and gives no sound.
            if (textBox1.Text != "")
            {
                Clipboard.SetText(this.textBox1.Text);
                SystemSounds.Asterisk.Play();
            }
        }
        /// <summary>
        /// 判定用
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void textBox2_TextChanged(object sender, EventArgs e)
        {
            // Disabling first and clearing Tag keeps settings made for a previous block from
            // carrying over to a new ID.
            CharSettingGroupBox.Enabled = false;
            // 前のブロックの設定は消す
            SetBlockSetting.Text = "";
            SetBlockSetting.Tag = null;
            if (new BlockDictionary().GetSetting(new ItemId().GetIDName(textBox2.Text)))
            {
                CharSettingGroupBox.Enabled = true;
            }
        }
        private void Button49_Click(object sender, EventArgs e)
        {
            string id = new ItemId().GetIDName(textBox2.Text);
            // ダイアログはUIスレッドでモーダルに表示する
            ShowSetblockSettingDialog(id);
        }
        /// <summary>
        /// 特殊ブロック設定ダイアログを指定されたIDによって表示する
        /// </summary>
        /// <param name="id"></param>
        private void ShowSetblockSettingDialog(string id)
        {
            // Starts empty, so a cancelled dialog or an ID with no case leaves Count at 0.
            NBTTagCompound settingtag = new NBTTagCompound();
            switch (id)
            {
                case "minecraft:command_block":
                    // The same form instance from sf is shown on every call, and its tag is taken
                    // only when the user confirms with OK.
                    if (sf.command_block.ShowDialog() == DialogResult.OK)
                    {
                        settingtag = sf.command_block.tag;
                    }
                        
                    break;
                case "minecraft:mob_spawner":
                    if (sf.mob_spawner.ShowDialog() == DialogResult.OK)
                    {
                        settingtag = sf.mob_spawner.tag;
                    }
                        
                    break;
                case "minecraft:flower_pot":

                    if (sf.flower_pot.ShowDialog() == DialogResult.OK)
                    {
                        settingtag = sf.flower_pot.tag;
                    }
                        
                    break;
            }
            // An empty tag, even one returned on OK, is not stored, so the earlier text and Tag
            // stay as they were.
            if (settingtag.Count > 0)
            {
                SetBlockSetting.Text = NBTFile.ToJson(settingtag, new JsonOptions() { Quotation="\""});
                SetBlockSetting.Tag = settingtag;
            }
        }

        private void button9_Click(object sender, EventArgs e)
        {
            //IDリスト表示
            ItemSelect itemselect = new ItemSelect();
            // Setting textBox2 fires TextChanged when the text differs, which clears any settings;
            // a MetaData outside 0 to 32767 makes the NumericUpDown throw.
            if (itemselect.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                textBox2.Text = itemselect.id;
                BlockMetaData.Value = itemselect.MetaData;
            }
        }
    }
}
