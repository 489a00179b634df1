/*
 * Services the application hands to a plugin: its main form and tab control, the ID and name
 * lookups for game data, and two ways to add a control or form as a new tab.
 */
using System.Windows.Forms;

namespace HaruPlugin
{
    /// <summary>
    /// プラグインに渡されるホスト
    /// </summary>
    public interface IPluginHost
    {
        Form MainForm { get; }
        TabControl TabControl { get; }
        Attribute Attribute { get; }
        Effect Effect { get; }
        Enchant Enchant { get; }
        Entity Entity { get; }
        ItemID ItemID { get; }
        Slot Slot { get; }

        /// <summary>
        /// コントロールをタブとして追加する
        /// </summary>
        void SetControl(Control control, string tabtext);

        /// <summary>
        /// フォームをタブとして追加する
        /// </summary>
        void SetForm(Form frm, string tabtext);
    }
}
