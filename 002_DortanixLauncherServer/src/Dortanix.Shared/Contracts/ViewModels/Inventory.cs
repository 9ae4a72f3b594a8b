/*
 * Inventory contracts shared by client and server. Most item types derive from
 * AInventoryItemResponseModel and are MessagePack unions, so a list of the abstract base can be
 * serialized and read back with each element keeping its concrete type. The base class uses keys 0
 * to 3. Each subclass continues from key 4. AClaimableItemResponseModel takes keys 4 to 6, so
 * ClaimableGenericItemResponseModel starts at 7. GetDescription gives each concrete item a short
 * text, taken from its asset id, definition, type or permanent-item definition. The plain
 * collection wrappers and client models at the end are not MessagePack-annotated.
 */
using System;
using System.Collections.Generic;
using MessagePack;

namespace Dortanix.Shared.ApiClientServer.Models.Response
{
    public class InventoryResponseModel
    {
        public ICollection<AInventoryItemResponseModel> Items { get; set; } = new List<AInventoryItemResponseModel>();
    }

    public class PermanentItemsResponseModel
    {
        public ICollection<PermanentItemModel> Items { get; set; } = new List<PermanentItemModel>();
    }

    /// <summary>
    /// Union tags 0 to 4 identify the concrete subtype on the wire. Renumbering a tag, or reusing
    /// one for another type, breaks data written with the old numbering.
    /// </summary>
    [MessagePackObject]
    [Union(0, typeof(AvatarImageItemModel))]
    [Union(1, typeof(AvatarComponentItemModel))]
    [Union(2, typeof(AvatarAssemblyItemModel))]
    [Union(3, typeof(ClaimableGenericItemResponseModel))]
    [Union(4, typeof(PermanentItemModel))]
    public abstract class AInventoryItemResponseModel : IInventoryItem
    {
        [Key(0)]
        public int Id { get; set; }
        [Key(1)]
        public int RecordId { get; set; }
        [Key(2)]
        public DateTime DateCreated { get; set; }
        [Key(3)]
        public DateTime? DateSeenByOwner { get; set; }

        /// <summary>
        /// Each concrete item supplies a short text for display or logging. The text comes from the
        /// item's asset id, definition, type or definition string.
        /// </summary>
        public abstract string GetDescription();
    }

    [MessagePackObject]
    public class AvatarImageItemModel : AInventoryItemResponseModel
    {
        [Key(4)]
        public string AssetId { get; set; }
        [Key(5)]
        public AvatarImageDefinitionModel Definition { get; set; }

        public override string GetDescription() => AssetId;
    }

    [MessagePackObject]
    public class AvatarComponentItemModel : AInventoryItemResponseModel
    {
        [Key(4)]
        public string AssetId { get; set; }
        [Key(5)]
        public AvatarComponentDefinitionModel Definition { get; set; }

        public override string GetDescription() => AssetId;
    }

    [MessagePackObject]
    public class AvatarAssemblyItemModel : AInventoryItemResponseModel
    {
        [Key(4)]
        public string DefinitionId { get; set; }
        [Key(5)]
        public AvatarAssemblyDefinitionModel Definition { get; set; }

        /// <summary>
        /// Unlike the other item types, this reads the nested definition, so Definition must be set
        /// before the description is requested.
        /// </summary>
        public override string GetDescription() => Definition.ToString();
    }

    /// <summary>
    /// Intermediate base for items that can be claimed, optionally within a game. It declares its
    /// own union so that a claimable item serialized through this type still resolves to the
    /// generic subtype.
    /// </summary>
    [MessagePackObject]
    [Union(0, typeof(ClaimableGenericItemResponseModel))]
    public abstract class AClaimableItemResponseModel : AInventoryItemResponseModel, IClaimableItem, IInventoryItem
    {
        /// <summary>
        /// Keys 4 to 6 follow the base class's keys 0 to 3. Subclasses must therefore start at 7 to
        /// avoid clashing.
        /// </summary>
        [Key(4)]
        public int? GameId {get; set;}
        [Key(5)]
        public string GameName { get; set; }
        [Key(6)]
        public DateTime? DateClaimed { get; set; }
    }

    [MessagePackObject]
    public class ClaimableGenericItemResponseModel : AClaimableItemResponseModel, IClaimableGenericItem, IClaimableItem, IInventoryItem
    {
        [Key(7)]
        public ClaimableItemType ClaimableItemType { get; set; }
        /// <summary>
        /// ChargesMax and ChargesSpent track how many uses the item has and how many are used; for
        /// example, 3 and 1 leave two charges.
        /// </summary>
        [Key(8)]
        public int ChargesMax { get; set; }
        [Key(9)]
        public int ChargesSpent { get; set; }

        public override string GetDescription() => ClaimableItemType.ToString();
    }

    public class GetClaimableItemsResponseModel
    {
        public ICollection<ClaimableGenericItemResponseModel> Items { get; set; } =
            new List<ClaimableGenericItemResponseModel>();
    }

    

    public class ClaimableItemModel
    {
        public int Id { get; set; }
        public ClaimableItemType ClaimableItemType { get; set; }
    }

    public class ClaimedItemModel
    {
        public int Id { get; set; }
        public ClaimableItemType ClaimableItemType { get; set; }
        public DateTime DateClaimed { get; set; }
        public int? GameId { get; set; }
        public int Amount { get; set; }
        public string GameName { get; set; }
    }

    /// <summary>
    /// Permanent items share the base keys 0 to 3, then add their definition string, class and
    /// draft flag at keys 4 to 6.
    /// </summary>
    [MessagePackObject]
    public class PermanentItemModel : AInventoryItemResponseModel, IInventoryItem
    {
        [Key(4)]
        public string PermanentItemDefinition { get; set; }
        [Key(5)]
        public PermanentItemClass PermanentItemClass { get; set; }
        [Key(6)]
        public bool IsDraft { get; set; }

        public override string GetDescription() => PermanentItemDefinition;
    }

    [MessagePackObject]
    public class PermanentItemDefinitionModel  
    {

        [Key(0)]
        public string Definition { get; set; }
        [Key(1)]
        public PermanentItemClass ItemType { get; set; }
        [Key(2)]
        public bool IsDraft { get; set; }
    }
    /// <summary>
    /// Client-side view of a permanent item. Ownership is not stored as its own field; it is
    /// derived from whether a receive date is present.
    /// </summary>
    public class PermanentItemClientModel
    {
        public string Id { get; set; } 
        public PermanentItemClass Type { get; set; }

        public DateTime? DateReceived { get; set; }
        public bool Seen { get; set; } = false;

        public bool OwnsItem
        {
            // A null DateReceived means the item is not owned. Any date, even an old one, counts
            // as owned.
            get => DateReceived.HasValue;
        }
    }
}
