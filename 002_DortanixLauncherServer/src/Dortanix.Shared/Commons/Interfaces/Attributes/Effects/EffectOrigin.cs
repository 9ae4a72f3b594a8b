/*
 * Lists the sources an effect can come from, stored in one byte with explicit values 0 to 16,
 * where Unknown is 0 and the default.
 */
namespace Dortanix.Shared.Commons.Attributes.Effects
{
    public enum EffectOrigin : byte
    {
        Unknown = 0,
        Card = 1,
        Station = 2,
        Supplier = 3,
        Outpost = 4,
        Building = 5,
        Empire = 6,
        Position = 7,
        Map = 8,
        Sabotage = 9,
        PowerUp = 10,
        ResourceStream = 11,
        Policies = 12,
        Alliance = 13,
        Premium = 14,
        Zone = 15,
        Offline = 16
    }
}
