/*
 * Base for the two sides of a combat, holding every unit in AllUnits and deriving from it the
 * participating subset, the suppressors, and summed hit point, firepower and experience totals.
 * The Union attributes let MessagePack write the abstract type and restore an Attackers or
 * Defenders instance by its tag. Subclasses add their own data and may override the totals.
 */
using MessagePack;
using MongoDB.Bson.Serialization.Attributes;
using Dortanix.Shared.Commons.CombatSystem.Actors.Structures.Outposts;
using Dortanix.Shared.Commons.CombatSystem.Actors.Units;
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;

namespace Dortanix.Shared.Commons.CombatSystem.Actors.Forces
{
    [BsonIgnoreExtraElements]
    [MessagePackObject]
    [Union(0, typeof(Attackers))]
    [Union(1, typeof(Defenders))]
    public abstract class ACombatForce
    {
        /// <summary>
        /// This list is serialized; the derived unit lists below are not, and are computed from it
        /// when first read.
        /// </summary>
        [Key(0)]
        public List<ACombatUnit> AllUnits = new List<ACombatUnit>(); // all units including actively participating and suppressors

        protected ACombatForce()
        {
            
        }
        
        protected ACombatForce(List<ACombatUnit> combatUnits)
        {
            SetupForce(combatUnits);
        }

        [IgnoreMember]
        [JsonIgnore]
        public abstract ForceType Type { get; }
        
        [IgnoreMember]
        [BsonIgnore]
        private List<ACombatUnit> _participatingUnits;
        
        /// <summary>
        /// Computed on first access and then cached, so units later added to or removed from
        /// AllUnits are not reflected.
        /// </summary>
        [IgnoreMember]
        public List<ACombatUnit> ParticipatingUnits => _participatingUnits ?? (_participatingUnits = AllUnits.Where(unit =>
            unit.IsParticipant).ToList());
        
        [IgnoreMember]
        [BsonIgnore]
        private List<ACombatUnit> _suppressors;
        
        /// <summary>
        /// A unit counts as a suppressor when its suppression firepower, read with the false flag,
        /// is above zero; the result is cached like ParticipatingUnits.
        /// </summary>
        [IgnoreMember]
        public List<ACombatUnit> Suppressors => _suppressors ?? (_suppressors = AllUnits.Where(unit => unit.GetAttributeWithShipCount(Attrib.UNIT_SUPPRESSION_FIREPOWER, false) > 0).ToList());

        [IgnoreMember]
        [BsonIgnore]
        public int TotalXPGained => ParticipatingUnits.OfType<FleetCombatUnit>().Sum(x => x.TotalXpGained);

        protected void SetupForce(List<ACombatUnit> combatUnits)
        {
            AllUnits = combatUnits;
        }
        
        protected virtual void SetupCustom(ACombatUnit combatUnit)
        {
            
        }
        
        public virtual double GetComputedTotalHitPoints()
        {
            var teamHp = AllUnits.Sum(unit => unit.CurrentHitPoints); 
            return teamHp;
        } 
        
        public virtual double GetTotalHitPointsLost()
        {
            var hpLost = AllUnits.Sum(unit => unit.OriginalHitPoints - unit.CurrentHitPoints);
            return hpLost;
        } 
        
        public virtual double GetTotalFirepower()
        {
            var totalFirePower = ParticipatingUnits.Sum(fleet => fleet.GetAttributeWithShipCount(Attrib.UNIT_FIREPOWER, true));
            return totalFirePower;
        }

        public virtual double GetTotalSuppressionFirepower()
        {
            var totalSuppressionFirepower = Suppressors.Sum(fleet => fleet.GetAttributeWithShipCount(Attrib.UNIT_SUPPRESSION_FIREPOWER, true));
            return totalSuppressionFirepower;
        }

        public virtual void UpdateHitPointPortions()
        {
            var totalHp = GetComputedTotalHitPoints();
            
            // Each unit gets its share of the force's current hit points, e.g. 30 and 70 give 0.3
            // and 0.7; the floor of 1 avoids dividing by zero when all units are at 0.
            foreach (var unit in AllUnits)
                unit.HitPointPortion = unit.CurrentHitPoints / Math.Max(totalHp, 1);
        }

        public virtual void Reset()
        {
            foreach (var unit in AllUnits)
                unit.Reset();
        }
    }
}
