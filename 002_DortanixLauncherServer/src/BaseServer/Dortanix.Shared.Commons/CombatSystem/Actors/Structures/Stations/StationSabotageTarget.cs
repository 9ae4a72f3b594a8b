/*
 * Combat structure that a sabotage attack targets. It stores the owner empire, level, sabotage
 * defense, targeted card slots and expected effect. Progress is tracked through the damage the
 * actor has received: the target counts as sabotaged once that damage reaches the original defense
 * value.
 */
using MessagePack;
using Newtonsoft.Json;
using Dortanix.Attributes;
using Dortanix.Entities.Stations;
using Dortanix.Shared.Commons.Attributes;
using Dortanix.Shared.Commons.Attributes.Cards.Slots;
using Dortanix.Shared.Commons.CombatSystem.Actors.Structures.Outposts;
using System.Collections.Generic;
using Dortanix.Shared.Commons.Entities.Events;

namespace Dortanix.Shared.Commons.CombatSystem.Actors.Structures.Stations
{
    [MessagePackObject(false)]
    public class StationSabotageTarget : ACombatStructure, ISabotageTarget
    {
        [Key(7)]
        public int EmpireId { get; set; }
        [Key(8)]
        public double OriginalSabotageDefenseValue { get; set; }
        [Key(9)]
        public int Level { get; set; }
        [Key(10)]
        public Dictionary<CardSlotIndex, int> TargetedCardSlots { get; set; }
        [Key(11)]
        public StationSabotageEffect ExpectedEffect { get; set; }
        
        public StationSabotageTarget() { }
        /// <summary>
        /// Takes the empire, name, position and viewed level from the station. Firepower is set as
        /// an attribute afterwards.
        /// </summary>
        public StationSabotageTarget(AStation station, 
            int defenseValue,
            Dictionary<CardSlotIndex, int> targetedSlots,
            StationSabotageEffect expectedEffect,
            double firepower, 
            double scanStrength) : 
            this(
            station.EmpireId,
            station.Name,
            station.Position,
            station.LevelViewed(),
            defenseValue,
            targetedSlots,
            expectedEffect,
            scanStrength)
        {
            SetAttribute(Attrib.STAT_FIREPOWER, firepower);
        }
        public StationSabotageTarget(int empireId,
            string name, 
            HexIndex position, 
            int level,
            int sabotageDefenseValue,
            Dictionary<CardSlotIndex, int> targetedCardSlots,
            StationSabotageEffect expectedEffect,
            double scanStrength) : base(name, position, scanStrength)
        {
            EmpireId = empireId;
            Level = level;
            OriginalSabotageDefenseValue = sabotageDefenseValue;
            TargetedCardSlots = targetedCardSlots;
            ExpectedEffect = expectedEffect;
        }

        [IgnoreMember]
        public double CurrentSabotageDefenseValue => OriginalSabotageDefenseValue - TotalDamageReceived;

        /// <summary>
        /// Inclusive comparison: with a defense of 50, exactly 50 damage already counts as
        /// sabotaged, leaving a current defense of 0.
        /// </summary>
        public bool IsSabotaged()
        {
            return TotalDamageReceived >= OriginalSabotageDefenseValue;
        }

        public string GetFullName()
        {
            return this.Name;
        }
    }
}
