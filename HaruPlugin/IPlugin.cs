/*
 * Contract for a plugin class: the host is assigned to Host first, then Run is called.
 */
namespace HaruPlugin
{
    /// <summary>
    /// プラグイン本体。ホストを受け取り、メインフォームから実行される
    /// </summary>
    public interface IPlugin
    {
        IPluginHost Host { get; set; }

        void Run();
    }
}
