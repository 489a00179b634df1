/*
 * Drives the give tab and the item picker by calling their event handlers by name through the UI
 * helper. It then checks the built command and the picked item name.
 */
using System.Linq;
using System.Windows.Forms;
using talranex.Give.View;
using talranex.Main.View;
using Xunit;

namespace talranex.Tests
{
    public class GiveTests
    {
        // 選んだアイテム、個数、ダメージ値のgive
        [Fact]
        public void GiveCommandFromItemCountAndDamage()
        {
            var control = new GiveControl();
            // The item list is only checked after the Load handler has run.
            UI.Click(control, "GiveControl_Load");
            Assert.Contains("diamond_sword", control.itemImageComboBox1.Items.Cast<string>());
            control.itemImageComboBox1.Text = "diamond_sword";
            control.DamageNumeric.Value = 10;
            UI.Click(control, "Button5_Click");
            // The count is never set, so the expected 1 is the default. The 10 comes from
            // DamageNumeric.
            Assert.Equal("/give @p minecraft:diamond_sword 1 10", UI.Get<TextBox>(control, "textBox1").Text);
        }

        // 一覧で検索して選んだアイテムは名前だけになる
        [Fact]
        public void ItemSelectViewPicksTheBareName()
        {
            var view = new ItemSelectView();
            view.Show();
            // A partial search text must narrow the list to exactly one entry.
            UI.Get<TextBox>(view, "textBox1").Text = "golden_app";
            var list = UI.Get<ListView>(view, "listView1");
            Assert.Equal(new[] { "golden_apple" }, list.Items.Cast<ListViewItem>().Select(i => i.Text));
            list.Items[0].Selected = true;
            UI.Click(view, "button1_Click");
            Assert.Equal("golden_apple", view.itemname);
        }
    }
}
