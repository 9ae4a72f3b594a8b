/*
 * Applies a RestrictionType from Dortanix.Players to a station's docking, using keys 0 and 1.
 */
using MessagePack;
using Dortanix.Players;

namespace Dortanix.Shared.Commons.Networking.BindingModels
{
    [MessagePackObject(false)]
    public class SetStationDockingRestrictionBindingModel : IGameAction
    {
        [Key(0)] public int StationId { get; set; }
        [Key(1)] public RestrictionType DockingRestriction { get; set; }
    }
}
