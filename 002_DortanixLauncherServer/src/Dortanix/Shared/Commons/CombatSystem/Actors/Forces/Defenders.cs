/*
 * The defending side of a combat, which adds the missile batteries and logistics hubs of the
 * defended location to the base force and counts their attributes in its firepower and suppression
 * totals.
 */
using MessagePack;
using MongoDB.Bson.Serialization.Attributes;
using Dortanix.Shared.Commons.CombatSystem.Actors.Structures.Outposts;
using Dortanix.Shared.Commons.CombatSystem.Actors.Units;
using Dortanix.Shared.Commons.Attributes;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;

namespace Dortanix.Shared.Commons.CombatSystem.Actors.Forces
{
    [MessagePackObject]
    [BsonIgnoreExtraElements]
    public class Defenders : ACombatForce
    {
        [Key(2)]
        public List<CombatMissileBattery> MissileBatteries { get; set; }
        
        [Key(3)]
        public List<CombatLogisticsHub> LogisticsHubs { get; set; }
            
        [IgnoreMember]
        [JsonIgnore]
        public override ForceType Type => ForceType.Defending;

        public Defenders()
        {
            // Empty lists let the overridden totals and GetAllOutposts run on a freshly built
            // instance without null checks.
            MissileBatteries = new List<CombatMissileBattery>();
            LogisticsHubs = new List<CombatLogisticsHub>();
        }
        
        public Defenders(List<ACombatUnit> combatUnits, List<CombatOutpost> combatOutposts) : base(combatUnits)
        {
            // Outposts that are neither batteries nor hubs are dropped here.
            MissileBatteries = combatOutposts.OfType<CombatMissileBattery>().ToList();
            LogisticsHubs = combatOutposts.OfType<CombatLogisticsHub>().ToList();
        }
        
        public override double GetTotalFirepower()
        {
            // Example: participating units with 100 firepower, one hub with OP_NAVY_DEF 20 and one
            // battery with OP_MBAT_FIREPOWER 30 give 150.
            var total = base.GetTotalFirepower() +
                        LogisticsHubs.Sum(m => m.GetAttribute(Attrib.OP_NAVY_DEF)) +
                        MissileBatteries.Sum(m => m.GetAttribute(Attrib.OP_MBAT_FIREPOWER));
            return total;
        } 

        public override double GetTotalSuppressionFirepower()
        {
            var total = base.GetTotalSuppressionFirepower() +
                        MissileBatteries.Sum(m => m.GetAttribute(Attrib.OP_MBAT_SDEF));
            return total;
        }

        public List<CombatOutpost> GetAllOutposts()
        {
            // Builds a new list on each call, hubs first and then batteries.
            var retValue = new List<CombatOutpost>();
            retValue.AddRange(LogisticsHubs.Cast<CombatOutpost>());
            retValue.AddRange(MissileBatteries.Cast<CombatOutpost>());
            return retValue;
        }
    }
}
