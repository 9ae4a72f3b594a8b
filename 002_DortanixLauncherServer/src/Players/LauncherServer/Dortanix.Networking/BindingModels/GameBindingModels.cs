using System;
using Dortanix.Shared.Commons.Entities.Empires;
using Dortanix.Commons.Events;
using Dortanix.Commons.Rules;
using Dortanix.GamePieces.Structures;
using Dortanix.Entities.Outposts;
using System.Linq;
using MessagePack;

namespace Dortanix.Shared.Commons.Networking.BindingModels
{
    /// <summary>
    /// Binding model used when finalizing a new account to the Player Creation Service
    /// </summary>
    [MessagePackObject(false)]
    public class AddPlayerBindingModel : IGameAction
    {
        /// <summary>
        /// Gets or sets the player globally assigned identifier.
        /// </summary>
        /// <value>
        /// The player identifier.
        /// </value>
        [Key(0)]
        public Guid PlayerGlobalId { get; set; }

        /// <summary>
        /// Gets or sets the player display name.
        /// </summary>
        /// <value>
        /// The name of the player display.
        /// </value>
        [Key(1)]
        public String PlayerDisplayName { get; set; }

        /// <summary>
        /// Gets or sets the zone preference the player intends to be created into.
        /// </summary>
        /// <value>
        /// The zone number.
        /// </value>
        [Key(2)]
        public Int32? ZoneNumber { get; set; }

        /// <summary>
        /// Gets or sets the global avatar identifier.
        /// </summary>
        /// <value>
        /// The global avatar identifier.
        /// </value>
        [Key(3)]
        public String AvatarImageId { get; set; }
    }

    /// <summary>
    /// Binding model used to request player information.
    /// </summary>
    public class GetPlayerInfoBindingModel
    {
        /// <summary>
        /// Gets or sets the player globally assigned identifier.
        /// </summary>
        /// <value>
        /// The player identifier.
        /// </value>
        public Guid PlayerGlobalId { get; set; }
    }

    /// <summary>
    /// Binding model used when requesting player creation information.
    /// </summary>
    [MessagePackObject(false)]
    public class GetPlayerCreationInfoBindingModel : IGameAction
    {
        /// <summary>
        /// Gets or sets the player's global identifier.
        /// This is the account CMS identifier.
        /// </summary>
        /// <value>
        /// The player global identifier.
        /// </value>
        [Key(0)]
        public Guid PlayerGlobalId { get; set; }
    }

    /// <summary>
    /// Binding model for paying for an in progress construction project.
    /// </summary>
    [MessagePackObject(false)]
    public class PayForConstructionBindingModel : IGameAction
    {
        /// <summary>
        /// Gets or sets the station identifier.
        /// </summary>
        /// <value>
        /// The station identifier.
        /// </value>
        [Key(0)]
        public Int32 StationId { get; set; }
        /// <summary>
        /// Gets or sets the construction identifier.
        /// </summary>
        /// <value>
        /// The construction identifier.
        /// </value>
        [Key(1)]
        public Guid ConstructionId { get; set; }
    }

    /// <summary>
    /// Binding model for paying for an in progress unit production project.
    /// </summary>
    [MessagePackObject(false)]
    public class PayForUnitProductionBindingModel : IGameAction
    {
        /// <summary>
        /// Gets or sets the station identifier.
        /// </summary>
        /// <value>
        /// The station identifier.
        /// </value>
        [Key(0)]
        public Int32 StationId { get; set; }
        /// <summary>
        /// Gets or sets the production identifier.
        /// </summary>
        /// <value>
        /// The production identifier.
        /// </value>
        [Key(1)]
        public Guid ProductionId { get; set; }
    }

    /// <summary>
    /// Binding model used for creating a new outpost using the admin endpoint.
    /// </summary>
    [MessagePackObject(false)]
    public class AdminCreateOutpostBindingModel : IGameAction
    {
        /// <summary>
        /// Gets or sets the owner station identifier.
        /// </summary>
        /// <value>
        /// The owner station identifier.
        /// </value>
        [Key(0)]
        public Int32 OwnerStationId { get; set; }

        /// <summary>
        /// Gets or sets the position.
        /// </summary>
        /// <value>
        /// The position.
        /// </value>
        [Key(1)]
        public HexIndex Position { get; set; }

        /// <summary>
        /// Gets or sets the type of the outpost.
        /// </summary>
        /// <value>
        /// The type of the outpost.
        /// </value>
        [Key(2)]
        public OutpostType OutpostType { get; set; }

        /// <summary>
        /// Gets or sets the outpost slot identifier.
        /// </summary>
        /// <value>
        /// The outpost slot identifier.
        /// </value>
        [Key(3)]
        public Int32 OutpostSlotId { get; set; }
    }

    /// <summary>
    /// Binding model used for adding additional infrastructure points into a given empire.
    /// </summary>
    [MessagePackObject(false)]
    public class AdminDepositInfrastructurePointsBindingModel : IGameAction
    {
        /// <summary>
        /// Gets or sets the empire identifier.
        /// </summary>
        /// <value>
        /// The empire identifier.
        /// </value>
        [Key(0)]
        public Int32 EmpireId { get; set; }

        /// <summary>
        /// Gets or sets the amount of expansion points to deposit into the target empire.
        /// </summary>
        /// <value>
        /// The expansion points.
        /// </value>
        [Key(1)]
        public Int32 ExpansionPoints { get; set; }
    }

    /// <summary>
    /// Binding model for modifying the garrison units of a given station.
    /// </summary>
    [MessagePackObject(false)]
    public class AdminModifyGarrisonBindingModel : IGameAction
    {
        /// <summary>
        /// Gets or sets the station identifier.
        /// </summary>
        /// <value>
        /// The station identifier.
        /// </value>
        [Key(0)]
        public Int32 StationId { get; set; }

        /// <summary>
        /// Gets or sets the type of unit.
        /// </summary>
        /// <value>
        /// The type.
        /// </value>
        [Key(1)]
        public UnitType Type { get; set; }

        /// <summary>
        /// Gets or sets the amount.
        /// </summary>
        /// <value>
        /// The amount.
        /// </value>
        [Key(2)]
        public Int32 Amount { get; set; }
    }

    /// <summary>
    /// Binding model used for adding operatives to a given empire.
    /// </summary>
    [MessagePackObject(false)]
    public class AdminModifyOperativesBindingModel : IGameAction
    {
        /// <summary>
        /// Gets or sets the empire identifier.
        /// </summary>
        /// <value>
        /// The empire identifier.
        /// </value>
        [Key(0)]
        public Int32 EmpireId { get; set; }

        /// <summary>
        /// Gets or sets the amount of operatives to deposit into the target empire.
        /// </summary>
        /// <value>
        /// The operative amount.
        /// </value>
        [Key(1)]
        public Int32 OperativeAmount { get; set; }
    }

    /// <summary>
    /// Binding model used for converting a player to an NPC.
    /// </summary>
    [MessagePackObject(false)]
    public class AdminConvertToNpcBindingModel : IGameAction
    {
        /// <summary>
        /// Gets or sets the player identifier.
        /// </summary>
        /// <value>
        /// The player identifier.
        /// </value>
        [Key(0)]
        public Int16 PlayerId { get; set; }
    }

    /// <summary>
    /// Binding model used for releasing a player from the game.
    /// </summary>
    [MessagePackObject(false)]
    public class AdminReleasePlayerBindingModel : IGameAction
    {
    }

    /// <summary>
    /// Binding model used for renaming a player.
    /// </summary>
    [MessagePackObject(false)]
    public class AdminModifyPlayerNameBindingModel : IGameAction
    {
        /// <summary>
        /// Gets or sets the player identifier.
        /// </summary>
        /// <value>
        /// The player identifier.
        /// </value>
        [Key(0)]
        public Int16 PlayerId { get; set; }
        /// <summary>
        /// Gets or sets the new name.
        /// </summary>
        /// <value>
        /// The new name.
        /// </value>
        [Key(1)]
        public String NewName { get; set; }
    }

    /// <summary>
    /// Binding model used for modifying a players direct resource stockpile.
    /// </summary>
    [MessagePackObject(false)]
    public class AdminModifyCreditsBindingModel : IGameAction
    {
        /// <summary>
        /// Gets or sets the empire identifier.
        /// </summary>
        /// <value>
        /// The empire identifier.
        /// </value>
        [Key(0)]
        public Int32 EmpireId { get; set; }
        /// <summary>
        /// Gets or sets the prestige amount.
        /// </summary>
        /// <value>
        /// The prestige.
        /// </value>
        [Key(1)]
        public Int32 Prestige { get; set; }
    }

    /// <summary>
    /// Server side debug operation.
    /// </summary>
    [MessagePackObject(false)]
    public class AdminOperationBindingModel : IGameAction
    {
        /// <summary>
        /// Gets or sets the input string.
        /// </summary>
        /// <value>
        /// The input string.
        /// </value>
        [Key(0)]
        public String InputString { get; set; }
    }

    /// <summary>
    /// Binding model used for giving a player card.
    /// </summary>
    [MessagePackObject(false)]
    public class AdminGiveCardToPlayerBindingModel : IGameAction
    {
        /// <summary>
        /// Gets or sets the empire identifier.
        /// </summary>
        /// <value>
        /// The empire identifier.
        /// </value>
        [Key(0)]
        public Int32 EmpireId { get; set; }
        /// <summary>
        /// Gets or sets the card identifier.
        /// </summary>
        /// <value>
        /// The card identifier.
        /// </value>
        [Key(1)]
        public Int32 CardId { get; set; }
    }

    /// <summary>
    /// Binding model used for removing cards from a target empire.
    /// </summary>
    [MessagePackObject(false)]
    public class AdminRemoveCardFromPlayerBindingModel : IGameAction
    {
        /// <summary>
        /// Gets or sets the empire identifier.
        /// </summary>
        /// <value>
        /// The empire identifier.
        /// </value>
        [Key(0)]
        public Int32 EmpireId { get; set; }
        /// <summary>
        /// Gets or sets the card identifier.
        /// </summary>
        /// <value>
        /// The card identifier.
        /// </value>
        [Key(1)]
        public Int32 CardId { get; set; }
    }

    /// <summary>
    /// Binding model used for creating additional resources on a target station, if the stock pile has capacity.
    /// </summary>
    [MessagePackObject(false)]
    public class AdminCreateResourcesBindingModel : IGameAction
    {
        /// <summary>
        /// Gets or sets the station identifier.
        /// </summary>
        /// <value>
        /// The station identifier.
        /// </value>
        [Key(0)]
        public Int32 StationId { get; set; }
        /// <summary>
        /// Gets or sets the resources to inject.
        /// </summary>
        /// <value>
        /// The resources.
        /// </value>
        [Key(1)]
        public DynamicResource Resources { get; set; }
    }

    /// <summary>
    /// Binding model used for changing the level of a building slot to a given level.
    /// </summary>
    [MessagePackObject(false)]
    public class AdminChangeBuildingLevelBindingModel : IGameAction
    {
        /// <summary>
        /// Gets or sets the station identifier.
        /// </summary>
        /// <value>
        /// The station identifier where the slot exists.
        /// </value>
        [Key(0)]
        public Int32 StationId { get; set; }
        /// <summary>
        /// Gets or sets the slot identifier within the station.
        /// </summary>
        /// <value>
        /// The slot id.
        /// </value>
        [Key(1)]
        public Int32 SlotId { get; set; }
        /// <summary>
        /// Gets or sets the building type.
        /// </summary>
        /// <value>
        /// The type of building.
        /// </value>
        [Key(2)]
        public Int32 BuildingTypeId { get; set; }

        /// <summary>
        /// Gets or sets the type of the construction. This determines if the building level is going to change instantly or set the correct day based on the buildings attributes.
        /// </summary>
        /// <value>
        /// The type of the construction.
        /// </value>
        [Key(3)]
        public ConstructionType ConstructionType { get; set; }
    }

    /// <summary>
    /// Binding model used to create an NPC outpost control point for a given NPC Faction at a specific location.
    /// </summary>
    [MessagePackObject(false)]
    public class AdminCreateNpcBindingModel : IGameAction
    {
        /// <summary>
        /// Gets or sets the target location.
        /// </summary>
        /// <value>
        /// The target location.
        /// </value>
        [Key(0)]
        public HexIndex TargetLocation { get; set; }

        /// <summary>
        /// Gets or sets the name of the npc.
        /// </summary>
        /// <value>
        /// The name of the npc.
        /// </value>
        [Key(1)]
        public String NpcName { get; set; }
    }

    /// <summary>
    /// Binding model used to create a custom station through admin controls.
    /// </summary>
    [MessagePackObject(false)]
    public class AdminCreateStationBindingModel : IGameAction
    {
        /// <summary>
        /// Gets or sets the empire assignment identifier.
        /// </summary>
        /// <value>
        /// The empire to assign this station to, null if non at all.
        /// </value>
        [Key(0)]
        public Int32? EmpireId { get; set; }
        /// <summary>
        /// Gets or sets the position.
        /// </summary>
        /// <value>
        /// The position.
        /// </value>
        [Key(1)]
        public HexIndex Position { get; set; }

        /// <summary>
        /// Gets or sets the type of the station.
        /// </summary>
        /// <value>
        /// The type of the station.
        /// </value>
        [Key(2)]
        public StationType StationType { get; set; }
    }
}
