/*
 * Answers whether a block ID gets its own settings dialog: only the three IDs listed return true,
 * and any other string, null included, falls to false.
 */
namespace talranex.Setblock.Libs
{
    /// <summary>
    /// 設定が存在するブロックの辞書
    /// </summary>
    class BlockDictionary
    {
        public bool GetSetting(string ID)
        {
            switch (ID)
            {
                case "minecraft:mob_spawner":
                    return true;
                case "minecraft:command_block":
                    return true;
                case "minecraft:flower_pot":
                    return true;
                default:
                    return false;
            }
        }
    }
}
