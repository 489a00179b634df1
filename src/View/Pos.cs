/*
 * Dialog for an optional spawn position: OK rebuilds the public pos list, filling it with the X, Y
 * and Z values as doubles only when the checkbox is ticked, so callers read pos after the dialog
 * returns OK.
 */
using System;
using System.Windows.Forms;
using SilverNBTLibrary;

namespace talranex.View
{
    public partial class Pos : Form
    {
        public Pos()
        {
            InitializeComponent();
        }

        public NBTTagList pos = new NBTTagList("Pos");

        // キャンセル
        private void Button2_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        // OK
        private void Button1_Click(object sender, EventArgs e)
        {
            // Clearing first keeps a reused dialog from appending a second coordinate set.
            pos.Clear();
            if (CheckBox1.Checked)
            {
                pos.Add(new NBTTagDouble((double)SummonXNumeric.Value));
                pos.Add(new NBTTagDouble((double)SummonYNumeric.Value));
                pos.Add(new NBTTagDouble((double)SummonZNumeric.Value));
            }
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// Keeps the coordinate fields editable only while coordinates are requested.
        /// </summary>
        private void CheckBox1_CheckedChanged(object sender, EventArgs e)
        {
            if (CheckBox1.Checked)
            {
                SpawnPosGroup.Enabled = true;
            }
            else
            {
                SpawnPosGroup.Enabled = false;
            }
        }
    }
}
