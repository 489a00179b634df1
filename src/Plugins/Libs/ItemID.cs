/*
 * Declares a class with no members in the plugin library namespace.
 */
namespace talranex.Plugins.Libs
{
    class ItemID
    {
    }
}
