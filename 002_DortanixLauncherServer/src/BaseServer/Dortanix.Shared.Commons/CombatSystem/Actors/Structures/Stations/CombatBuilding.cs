/*
 * A station building taking part in combat. Its maximum hit points come from a per-level scaling
 * attribute passed through a modifier and are stored as STAT_B_HP. The current hit points,
 * destruction state and effective level are all derived on demand from that value and the damage
 * recorded on the actor. GetLevelByHitPoints maps remaining hit points back to a building level by
 * walking the same scaled curve.
 */
using MessagePack;
using Newtonsoft.Json;
using Dortanix.Attributes;
using Dortanix.Commons.Attributes;
using Dortanix.Commons.Rules;
using Dortanix.Shared.Commons.Attributes;
using Dortanix.Shared.Commons.CombatSystem.Actors.Structures.Stations;

namespace Dortanix.Shared.Commons.CombatSystem.Actors.Structures.Stations
{
    [MessagePackObject(false)]
    public class CombatBuilding : ACombatActor
    {
        [Key(4)]
        public int SlotId { get; set; } 
        [Key(5)]
        public int TypeId { get; set; } 
        [Key(6)]
        public BuildingRole Role { get; set; }
        [Key(7)]
        public int Tier { get; set; } 
        [Key(8)]
        public int OriginalLevel { get; set; }
        [Key(9)]
        public ScalingAttribute ScalableHitPointAttribute { get; set; }
        [Key(10)]
        public Modifier HitPointModifier { get; set; }
        [Key(11)]
        public DynamicResource ResourceCost { get; set; }
        [Key(12)]
        public System.TimeSpan ConstructionTime { get; set; }
        public CombatBuilding() { }
        /// <summary>
        /// Takes the hit point curve from the definition's STAT_B_HP stat and records cost and
        /// time. The cost and time are later reported unchanged as the destruction value.
        /// </summary>
        public CombatBuilding(int slotId, 
            BuildingDefinition definition,
            int level,
            Modifier hpModifier,
            DynamicResource cost,
            System.TimeSpan time)
        {
            this.ScalableHitPointAttribute = definition.Stats[Attrib.STAT_B_HP];
            this.HitPointModifier = hpModifier;
            this.ResourceCost = cost;
            this.ConstructionTime = time;
            this.Setup(slotId, definition.Id, level, definition.Role, hpModifier);
        }
        public CombatBuilding(int slotId,
            int typeId, 
            int level,
            BuildingRole role, 
            ScalingAttribute hpScalingAttribute, 
            Modifier hpModifier)
        {
            // ScalableHitPointAttribute has to be assigned before Setup runs, because Setup reads
            // it to compute the starting hit points.
            this.ScalableHitPointAttribute = hpScalingAttribute;
            this.HitPointModifier = hpModifier;
            Setup(slotId, typeId, level, role, hpModifier);
        }
        private void Setup(int slotId,
            int typeId,
            int originalLevel,
            BuildingRole role,
            Modifier hpModifier)
        {
            this.SlotId = slotId;
            this.TypeId = typeId;
            this.OriginalLevel = originalLevel;
            this.Role = role;
            this.HitPointModifier = hpModifier;

            // Hit points at OriginalLevel, before the modifier is applied. They become the maximum
            // that all the derived properties below are measured against.
            double hpValue = this.ScalableHitPointAttribute.GetValueAt(OriginalLevel);

            this.SetAttribute(Attrib.STAT_B_HP, this.HitPointModifier.GetModified(hpValue));
        }
        [JsonIgnore]
        [IgnoreMember]
        public double OriginalHitPoints => GetAttribute(Attrib.STAT_B_HP);
        [JsonIgnore]
        [IgnoreMember]
        public double CurrentHitPoints => System.Math.Max(0, OriginalHitPoints - TotalDamageReceived);
        [JsonIgnore]
        [IgnoreMember]
        public bool IsDestroyed => CurrentHitPoints <= 0;
        
        [JsonIgnore]
        [IgnoreMember]
        public int CurrentLevel => GetLevelByHitPoints(CurrentHitPoints);
        /// <summary>
        /// A building counts as damaged only once the damage drops it below its original level.
        /// Damage that leaves it inside its top hit point band does not count.
        /// </summary>
        [JsonIgnore]
        [IgnoreMember]
        public bool IsDamaged => CurrentLevel < OriginalLevel;
        [JsonIgnore]
        [IgnoreMember]
        public DynamicResource ResourceDestructionValue => ResourceCost;
        /// <summary>
        /// The full construction time is reported whatever the damage, because the building's
        /// destruction is valued as a whole.
        /// </summary>
        [JsonIgnore]
        [IgnoreMember]
        public System.TimeSpan TimeDestructionValue => System.TimeSpan.FromSeconds(ConstructionTime.TotalSeconds);
        /// <summary>
        /// Walks down from OriginalLevel and returns the first level whose band (hit points at
        /// level-1, hit points at level] contains the value. A level whose hit points equal those
        /// of the level below is returned at once. Example with 100, 200 and 300 hit points for
        /// levels 1 to 3 and 150 remaining: level 3 fails because 150 is not above 200, and level 2
        /// matches, giving 2. With no damage received, the argument is ignored and the original
        /// level is returned.
        /// </summary>
        public int GetLevelByHitPoints(double hitPointsAfterDamage)
        {
            int level = OriginalLevel;
            if (TotalDamageReceived <= 0)
                return level;
            if (hitPointsAfterDamage <= 0)
                return 0;
            for (; level > 1; level--)
            {
                double currentHP = HitPointModifier.GetModified(ScalableHitPointAttribute.GetValueAt(level));
                double previousHP = HitPointModifier.GetModified(ScalableHitPointAttribute.GetValueAt(level - 1));
                if (hitPointsAfterDamage <= currentHP &&
                    hitPointsAfterDamage > previousHP ||
                    currentHP == previousHP)
                {
                    return level;
                }
            }
            // Reached when nothing matched down to level 2. Any value at or below the level 1 hit
            // points, but still positive, gives level 1.
            return level;
        }

        /// <summary>
        /// Uses the same modifier and curve as Setup, so it matches the scale used by
        /// OriginalHitPoints and GetLevelByHitPoints.
        /// </summary>
        public double GetHitPointsAtLevel(int level)
        {
            return this.HitPointModifier.GetModified(this.ScalableHitPointAttribute.GetValueAt(level));
        }
    }
}
