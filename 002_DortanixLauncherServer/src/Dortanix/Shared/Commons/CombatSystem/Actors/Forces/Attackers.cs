/*
 * The attacking side of a combat, which adds per-key attacker details and the capturing empire's
 * id to the base force and exposes its bomber and troop carrier units as type-filtered views of
 * AllUnits.
 */
using MessagePack;
using MongoDB.Bson.Serialization.Attributes;
using Dortanix.Shared.Commons.CombatSystem.Actors.Forces.Settings;
using Dortanix.Shared.Commons.CombatSystem.Actors.Structures.Outposts;
using Dortanix.Shared.Commons.CombatSystem.Actors.Units;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;

namespace Dortanix.Shared.Commons.CombatSystem.Actors.Forces
{
    [BsonIgnoreExtraElements]
    [MessagePackObject()]
    public class Attackers : ACombatForce
    {
        /// <summary>
        /// Keys 2 and 3 follow the base class's key 0 in the serialized layout.
        /// </summary>
        [Key(2)]
        public Dictionary<int, AttackerDetails> Details { get; set; } = new Dictionary<int, AttackerDetails>();

        [Key(3)]
        public int CapturingEmpireId { get; set; }
        
        [IgnoreMember]
        [JsonIgnore]
        public override ForceType Type => ForceType.Attacking;

        [IgnoreMember]
        [BsonIgnore]
        [JsonIgnore]
        private IEnumerable<BomberCombatUnit> _bombers;
        
        /// <summary>
        /// The cached value is a lazy OfType query over the list AllUnits held at first access, so
        /// it reflects later changes to that list's contents but not a later replacement of
        /// AllUnits.
        /// </summary>
        [IgnoreMember]
        [JsonIgnore]
        public IEnumerable<BomberCombatUnit> Bombers =>
            _bombers ?? (_bombers = AllUnits.OfType<BomberCombatUnit>());
        
        [IgnoreMember]
        [BsonIgnore]
        [JsonIgnore]
        private IEnumerable<StationCaptureUnit> _troopCarriers;
        
        [IgnoreMember]
        [JsonIgnore]
        public IEnumerable<StationCaptureUnit> TroopCarriers =>
            _troopCarriers ?? (_troopCarriers = AllUnits.OfType<StationCaptureUnit>());
        
        public Attackers()
        {
        }
        
        public Attackers(List<ACombatUnit> combatUnits, Dictionary<int, AttackerDetails> details, int capturingEmpireId) : base(combatUnits)
        {
            Details = details;
            CapturingEmpireId = capturingEmpireId;
        }
    }
}
