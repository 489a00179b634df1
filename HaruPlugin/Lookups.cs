/*
 * Lookup contracts the host exposes for game data, each translating between internal IDs and
 * display names in both directions. The ID types differ by kind: strings for attributes, entities,
 * items and slots, sbyte for potion effects and short for enchantments.
 */
namespace HaruPlugin
{
    /// <summary>
    /// 属性の検索
    /// </summary>
    public interface Attribute
    {
        string[] GetAttributeIDs();
        string[] GetAttributeNames();
        string GetAttributeName(string id);
        string GetAttributeId(string name);
    }

    /// <summary>
    /// ポーション効果の検索
    /// </summary>
    public interface Effect
    {
        sbyte[] GetEffectIDs();
        string[] GetEffectNames();
        string GetEffectName(sbyte id);
        sbyte GetEffectId(string name);
    }

    /// <summary>
    /// エンチャントの検索
    /// </summary>
    public interface Enchant
    {
        short[] GetEnchantIDs();
        string[] GetEnchantNames();
        string GetEnchantName(short id);
        short GetEnchantId(string name);
    }

    /// <summary>
    /// エンティティの検索
    /// </summary>
    public interface Entity
    {
        string[] GetEntityIDs();
        string[] GetEntityNames();
        string GetEntityName(string id);
        string GetEntityId(string name);
        /// <summary>
        /// These three flag queries are keyed by display name, unlike the ID lookups above them.
        /// </summary>
        bool GetEntityMobFlag(string name);
        bool GetEntityCharSettingFlag(string name);
        bool GetEntityEquipmentFlag(string name);
    }

    /// <summary>
    /// アイテムIDの検索
    /// </summary>
    public interface ItemID
    {
        string GetIDName(string ID);
        short GetIDNo(string ID);
        /// <summary>
        /// Items and blocks are listed separately by name.
        /// </summary>
        string[] GetAllItemName();
        string[] GetAllBlockName();
    }

    /// <summary>
    /// 装備スロットの検索
    /// </summary>
    public interface Slot
    {
        string GetId(string Name);
        string GetName(string Id);
    }
}
