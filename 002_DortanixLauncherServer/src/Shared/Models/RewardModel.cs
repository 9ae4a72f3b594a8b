/*
 * Holds the contents of one reward in a form that both MessagePack and the MongoDB BSON serializer
 * can store. A reward can carry card and cache ids, ship counts per unit type, XP, fleet cap,
 * prestige, infrastructure points, resources, asset and claimable item amounts, avatar image ids
 * and permanent items. Lookups for assets and claimable items return zero for missing keys, so
 * callers need no presence check. ToString builds a summary that lists only the non-empty parts.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;
using MessagePack;
using MongoDB.Bson.Serialization.Attributes;
using Dortanix.Shared.ApiClientServer.Models.Response;

namespace Dortanix.Achievements
{
    /// <summary>
    /// Each [Key(n)] fixes the field's position in the MessagePack array, so existing numbers must
    /// keep their meaning for rewards already serialized, and new fields take the next free number.
    /// </summary>
    [MessagePackObject]
    public sealed class GenericReward : AObject
    {
        /// <summary>
        /// BsonIgnoreIfNull leaves Cards and Ships out of the stored document only when they are
        /// null; the initializers make them empty rather than null for new instances.
        /// </summary>
        [Key(0)]
        [BsonIgnoreIfNull]
        public List<int> Cards { get; set; } = new List<int>();
        [Key(1)]
        [BsonIgnoreIfNull]
        public Dictionary<UnitType, short> Ships { get; set; } = new Dictionary<UnitType, short>();
        [Key(2)]
        public int XP { get; set; }
        [Key(3)]
        public float XPPercentage { get; set; }
        [Key(4)]
        public int FleetCap { get; set; }
        [Key(5)]
        public int Prestige { get; set; }
        [Key(6)]
        public int InfrastructurePoints { get; set; }

        [Key(7)]
        public DynamicResource Resources { get; set; }

        [Key(8)]
        public List<int> CacheIds { get; set; } = new List<int>();

        [Key(9)]
        public Dictionary<AssetType, int> Assets { get; set; } = new Dictionary<AssetType, int>();

        [Key(10)]
        public Dictionary<ClaimableItemType, int> ClaimableItems { get; set; } = new Dictionary<ClaimableItemType, int>();

        [Key(11)]
        public List<string> AvatarImageAssetIds { get; set; } = new List<string>();
        
        [Key(12)]
        public List<PermanentItemDefinitionModel> PermanentItems { get; set; } = new List<PermanentItemDefinitionModel>();

        /// <summary>
        /// Scalar values are copied, but the list and dictionary properties are assigned, not
        /// cloned, so the copy and the original share those collections and a change made through
        /// one shows in the other.
        /// </summary>
        public GenericReward GetCopy() => new GenericReward()
        {
            Cards = Cards,
            Ships = Ships,
            XP = XP,
            XPPercentage = XPPercentage,
            FleetCap = FleetCap,
            Prestige = Prestige,
            InfrastructurePoints = InfrastructurePoints,
            Resources = Resources,
            CacheIds = CacheIds,
            Assets = Assets,
            ClaimableItems = ClaimableItems,
            AvatarImageAssetIds = AvatarImageAssetIds,
            PermanentItems = PermanentItems,
        };
        public int GetPlat() => GetAssetAmount(AssetType.Plat);
        public int GetCardBlueprintCurrency() => GetAssetAmount(AssetType.CardBlueprintCurrency);

        /// <summary>
        /// A missing key yields 0; for example, Assets holding only CardBlueprintCurrency makes
        /// GetPlat return 0.
        /// </summary>
        private int GetAssetAmount(AssetType assetType)
        {
            return Assets.TryGetValue(assetType, out int amount) ? amount : 0;
        }

        public int GetClaimableItemAmount(ClaimableItemType claimableItemType)
        {
            return ClaimableItems.TryGetValue(claimableItemType, out int amount) ? amount : 0;
        }

        /// <summary>
        /// Each part is appended only when it is non-empty or above zero, so Cards [3, 5] and XP
        /// 100 with nothing else set produce "Cards: {3, 5} XP: 100 ".
        /// </summary>
        public override string ToString()
        {
            StringBuilder s = new StringBuilder();
            s.Append(Assets?.Count > 0 ? "Assets: {" + string.Join(", ", Assets.Select(x => $"{x.Key} = {x.Value}")) + "}" : string.Empty);
            s.Append(Cards?.Count > 0 ? "Cards: {" + string.Join(", ", Cards) + "} " : string.Empty);
            s.Append(Ships?.Count > 0 ? "Ships: {" + string.Join(", ", Ships.Select(i => $"{i.Key}: {i.Value}")) + "} " : string.Empty);
            s.Append(XP > 0 ? $"XP: {XP} " : string.Empty);
            s.Append(XPPercentage > 0 ? $"XPPercentage: {XPPercentage} " : string.Empty);
            s.Append(FleetCap > 0 ? $"FleetCap: {FleetCap} " : string.Empty);
            s.Append(Prestige > 0 ? $"Prestige: {Prestige} " : string.Empty);
            s.Append(InfrastructurePoints > 0 ? $"InfrastructurePoints: {InfrastructurePoints} " : string.Empty);
            s.Append(Resources.Total > 0 ? $"Resources: {Resources} " : string.Empty);
            s.Append(ClaimableItems?.Count > 0 ? "ClaimableItems: {" + string.Join(", ", ClaimableItems.Select(i => $"{i.Key}: {i.Value}")) + "} " : string.Empty);
            s.Append(CacheIds?.Count > 0 ? "CacheIds: {" + string.Join(", ", CacheIds) + "} " : string.Empty);
            s.Append(PermanentItems?.Count > 0 ? "PermanentItems: {" + string.Join(", ", PermanentItems.Select(x=>x.Definition)) + "} " : string.Empty);
            return s.ToString();
        }
    }
}
