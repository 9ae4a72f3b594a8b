/*
 * Assigns a CombatTactic, from the combat system namespace, to a station, using keys 0 and 1.
 */
using MessagePack;
using Dortanix.Shared.Commons.CombatSystem;

namespace Dortanix.Shared.Commons.Networking.BindingModels
{
    [MessagePackObject(false)]
    public class SetStationTacticBindingModel : IGameAction
    {
        [Key(0)]
        public int StationId { get; set; }
        [Key(1)]
        public CombatTactic Tactic { get; set; }
    }
}
