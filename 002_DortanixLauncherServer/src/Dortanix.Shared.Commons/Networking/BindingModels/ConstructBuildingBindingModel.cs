/*
 * Asks for a building in a slot of a station. ConstructionType comes from Dortanix.Commons.Events,
 * and the four properties map in order to MessagePack keys 0 to 3.
 */
using MessagePack;
using Dortanix.Commons.Events;

namespace Dortanix.Shared.Commons.Networking.BindingModels
{
    [MessagePackObject(false)]
    public class ConstructBuildingBindingModel : IGameAction
    {
        [Key(0)] public int StationId { get; set; }

        [Key(1)] public ConstructionType ConstructionType { get; set; }

        [Key(2)] public int SlotId { get; set; }

        [Key(3)] public int BuildingId { get; set; }
    }
}
