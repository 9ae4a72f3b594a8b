/*
 * Abstract base for combat units that stand for a stack of identical ships. Damage, suppression
 * and restoration are kept as hit point totals and converted to whole ship counts by dividing by
 * the per-ship UNIT_HP attribute. Those counts feed the remaining, active, destroyed and new ship
 * figures and the destruction value. Invulnerable ships set a floor that damage and suppression
 * cannot push counts below.
 */
using MessagePack;
using Newtonsoft.Json;
using Dortanix.Attributes.Effects;
using Dortanix.Commons.Attributes;
using Dortanix.Shared.Commons.Attributes;
using Dortanix.Shared.Commons.CombatSystem.Actors;
using Dortanix.Shared.Commons.CombatSystem.Actors.Units;
using System;

namespace Dortanix.Shared.Commons.CombatSystem.Actors.Units
{
    [MessagePackObject(false)]
    [Union(0, typeof(FleetCombatUnit))]
    [Union(1, typeof(HangarCombatUnit))]
    [Union(2, typeof(BomberCombatUnit))]
    [Union(3, typeof(StationCaptureUnit))]
    public abstract class ACombatUnit : ACombatActor
    {
        [Key(4)]
        public int EmpireId { get; set; }
        [Key(5)]
        public UnitType UnitType { get; set; }
        [Key(6)]
        public int OriginalSize { get; set; }
        [Key(7)]
        public int InvulnerableShips { get; set; }
        [Key(8)]
        public int ConsumedShips { get; set; }
        [Key(9)]
        public bool IsParticipant { get; set; }
        [Key(10)]
        public int TotalCost { get; set; }
        [Key(11)]
        public double TotalSuppressionReceived { get; set; }
        [Key(12)]
        public double HitPointPortion { get; set; }
        [Key(13)]
        public DynamicResource BaseResourceCost { get; set; }
        [Key(14)]
        public TimeSpan BaseProductionTime { get; set; }
        protected ACombatUnit() { }
        /// <summary>
        /// Pulls empire, type, count, cost and production time out of UnitStats.
        /// </summary>
        protected ACombatUnit(UnitStats stats) : this(stats.Unit.EmpireId,
            stats.Unit.Type,
            stats.Unit.Count,
            stats.GetCost(),
            stats.GetProductionTime())
        {
            
        }
        protected ACombatUnit(int empireId,
            UnitType type,
            int count,
            DynamicResource baseResourceCost,
            TimeSpan baseProdTime)
        {
            this.EmpireId = empireId;
            this.UnitType = type;
            this.OriginalSize = count;
            this.BaseResourceCost = baseResourceCost;
            // The cast truncates: a per-ship total of 12.5 with 3 ships gives 37.
            this.TotalCost = (int)(baseResourceCost.Total * count);
            this.BaseProductionTime = baseProdTime;
        }
        [JsonIgnore]
        [IgnoreMember]
        public bool IsDestroyed => CurrentHitPoints <= 0;
        [JsonIgnore]
        [IgnoreMember]
        public double OriginalHitPoints => GetAttributeWithShipCount(Attrib.UNIT_HP, OriginalSize);
        [JsonIgnore]
        [IgnoreMember]
        public double CurrentHitPoints => GetAttributeWithShipCount(Attrib.UNIT_HP, RemainingShips);
        public double GetAttributeWithShipCount(Attrib attrib, bool activeOnly)
        {
            int shipCount = activeOnly ? ActiveShips : RemainingShips;
            double value = GetAttributeWithShipCount(attrib, shipCount);
            return value;
        }
        /// <summary>
        /// Scales a per-ship attribute by a ship count: 100 hit points per ship with 8 ships gives
        /// 800.
        /// </summary>
        public double GetAttributeWithShipCount(Attrib attrib, int shipCount)
        {
            double unitHp = GetAttribute(attrib) * shipCount;
            return unitHp;
        }
        /// <summary>
        /// Negative percentages are ignored and leave the previous value in place. The result is
        /// floored and capped at OriginalSize: 10 ships at 0.25 gives 2.
        /// </summary>
        public void SetInvulnerableShips(double percentage)
        {
            if (percentage < 0)
                return;
            int invulnerableShips = (int)Math.Floor(OriginalSize * percentage);
            this.InvulnerableShips = Math.Min(OriginalSize, invulnerableShips);
        }
        [JsonIgnore]
        [IgnoreMember]
        public DynamicResource ResourceDestructionValue => BaseResourceCost * DestroyedShips;
        [JsonIgnore]
        [IgnoreMember]
        public TimeSpan TimeDestructionValue => TimeSpan.FromSeconds(BaseProductionTime.TotalSeconds * DestroyedShips);
        [JsonIgnore]
        [IgnoreMember]
        public int RemainingShips
        {
            get
            {
                // Only whole ships are lost. With 100 hit points per ship, 10 ships and 250
                // damage, floor(2.5) is 2, which leaves 8. The count never falls below
                // InvulnerableShips.
                double remainingShips = OriginalSize - Math.Floor(TotalDamageReceived / GetAttribute(Attrib.UNIT_HP));
                remainingShips = Math.Max(InvulnerableShips, remainingShips);
                return (int)remainingShips;
            }
        }
        [JsonIgnore]
        [IgnoreMember]
        public int RestoredShips
        {
            get
            {
                // Rounded up, so a partial restoration returns a whole ship, but never more ships
                // than were destroyed.
                double restoredShips = Math.Ceiling(TotalDamageRestored / GetAttribute(Attrib.UNIT_HP));
                restoredShips = Math.Min(restoredShips, DestroyedShips);
                return (int)restoredShips;
            }
        }
        
        [JsonIgnore]
        [IgnoreMember]
        public int NewShipCount
        {
            get
            {
                // Ships carried out of combat: survivors plus restored ships minus consumed ships,
                // floored at 0.
                int total = Math.Max(0, RemainingShips + RestoredShips - ConsumedShips);
                return total;
            }
        }
        [JsonIgnore]
        [IgnoreMember]
        public int SuppressedShips
        {
            get
            {
                // Floored like damage and capped at the remaining ships. It shares the UNIT_HP
                // divisor, so suppression is measured in ship hit points.
                double ships = Math.Floor(TotalSuppressionReceived / GetAttribute(Attrib.UNIT_HP));
                ships = Math.Min(ships, RemainingShips);
                return (int)ships;
                
            }
        }
        [JsonIgnore]
        [IgnoreMember]
        public int ActiveShips
        {
            get
            {
                // Suppressed ships are taken off the remaining ships, but invulnerable ships
                // always stay active.
                int ships = Math.Max(InvulnerableShips, RemainingShips - SuppressedShips);
                return ships;
            }
        }
        
        [JsonIgnore]
        [IgnoreMember]
        public int DestroyedShips => OriginalSize - RemainingShips;
        /// <summary>
        /// Suppression is per-fight state and is cleared along with the base actor's state.
        /// </summary>
        public override void Reset()
        {
            base.Reset();
            TotalSuppressionReceived = 0;
        }
    }
}
