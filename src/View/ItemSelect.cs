/*
 * Lets the user pick an item named by the image list's keys, filtering the list as text is typed,
 * and hands the choice back through id and MetaData. ItemLoad turns each key into display text and
 * ItemSelected parses that text back, so both depend on the same "name:number" format.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace talranex.View
{
    public partial class ItemSelect : Form
    {
        public string id { get; set; }
        public int MetaData { get; set; }

        public ItemSelect()
        {
            InitializeComponent();
        }

        private void ItemSelect_Load(object sender, EventArgs e)
        {
            this.ItemLoad("");
        }

        /// <summary>
        /// アイテム一覧を表示
        /// </summary>
        private void ItemLoad(string find)
        {
            listView1.Items.Clear();
            listView1.BeginUpdate();
            foreach (string fname in imageList1.Images.Keys)
            {
                string fn = fname.Replace(".png", "");
                string[] parts = fn.Split('_');
                int dataValue;
                // Only a numeric last underscore segment becomes data, so "wool_14.png" shows as
                // "wool:14", while "stone.png" stays "stone".
                if (int.TryParse(parts[parts.Length - 1], out dataValue))
                {
                    //数値だった場合
                    System.Text.StringBuilder sb = new System.Text.StringBuilder();
                    for (int i = 0; i < parts.Length - 1; i++)
                    {
                        sb.Append(parts[i] + "_");
                    }
                    fn = sb.ToString().TrimEnd('_') + ":" + dataValue;
                }
                // An empty filter, as passed on load, lists every key.
                if (find == "")
                {
                    listView1.Items.Add(fn
                        , imageList1.Images.IndexOfKey(fname));
                }
                else
                {
                    // A case-sensitive substring match against the display text, so typing "14"
                    // also matches data values.
                    if (fn.IndexOf(find) != -1)
                    {
                        listView1.Items.Add(fn
                            , imageList1.Images.IndexOfKey(fname));
                    }
                }
            }
            listView1.EndUpdate();
        }

        private void textBox1_TextChanged(object sender, EventArgs e)
        {
            this.ItemLoad(textBox1.Text);
        }

        private void listView1_DoubleClick(object sender, EventArgs e)
        {
            ItemSelected();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            ItemSelected();
        }

        private void ItemSelected()
        {
            // With nothing selected, id and MetaData stay unchanged and the dialog stays open.
            if (listView1.SelectedItems.Count != 0)
            {
                string txt = listView1.SelectedItems[0].Text;
                if (txt.IndexOf(":") == -1)
                {
                    this.id = txt;
                    MetaData = 0;
                }
                else
                {
                    string[] parts = txt.Split(':');
                    this.id = parts[0];
                    // "wool:14" yields id "wool" and MetaData 14.
                    MetaData = int.Parse(parts[1]);
                }
                // Setting this closes the form when it is shown modally and reports OK to the
                // caller.
                DialogResult = DialogResult.OK;
            }
        }
    }
}
