/*
 * Dialog that lists item names from itemid, filters them by the text box contents and gives back
 * the chosen name. Callers read itemname only after the dialog closes with DialogResult.OK.
 */
using System;
using System.Windows.Forms;

namespace talranex.Main.View
{
    public partial class ItemSelectView : Form
    {
        public string itemname { get; set; }

        Libs.ItemId itemid = new Libs.ItemId();

        public ItemSelectView()
        {
            InitializeComponent();
        }

        private void ItemSelectView_Load(object sender, EventArgs e)
        {
            ListUpdate("");
        }

        /// <summary>
        /// Rebuilds the whole list on each call, skipping any name containing "minecraft:"; a
        /// non-empty filter keeps names containing it as a case-sensitive substring.
        /// </summary>
        private void ListUpdate(string findstr)
        {
            var itemnames = itemid.GetAllItemName();
            listView1.Items.Clear();
            foreach (var item in itemnames)
            {
                if (item.IndexOf("minecraft:") == -1)
                {
                    if (findstr == "")
                    {
                        var lv = new ListViewItem(item);
                        lv.ImageIndex = GetImageIndex(item);
                        listView1.Items.Add(lv);
                    }
                    else if (item.IndexOf(findstr) != -1)
                    {
                        var lv = new ListViewItem(item);
                        lv.ImageIndex = GetImageIndex(item);
                        listView1.Items.Add(lv);
                    }
                }
            }
        }

        /// <summary>
        /// Tries "&lt;name&gt;.png" first, then "&lt;name&gt;_0.png"; for "stone" that is
        /// "stone.png", then "stone_0.png". Returns -1 if neither key exists.
        /// </summary>
        int GetImageIndex(string name)
        {
            int index = imageList1.Images.IndexOfKey(name + ".png");
            if (index == -1)
            {
                index = imageList1.Images.IndexOfKey(name + "_0.png");
            }
            return index;
        }

        private void textBox1_TextChanged(object sender, EventArgs e)
        {
            ListUpdate(textBox1.Text);
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // With nothing selected the click does nothing and the dialog stays open.
            if(listView1.SelectedItems.Count > 0 && listView1.SelectedItems[0] != null)
            {
                itemname = listView1.SelectedItems[0].Text;
                this.DialogResult = DialogResult.OK;
                Close();
            }
        }
    }
}
