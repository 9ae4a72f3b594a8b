/*
 * Represents an outpost as a sabotage target in combat, recording its owner, type, supplier, tier,
 * level, state and augmentation at creation. Its sabotage defense starts from an original value
 * and is worn down by the base structure's TotalDamageReceived, which both IsSabotaged checks
 * compare against that value.
 */
using MessagePack;
using Newtonsoft.Json;
using Dortanix.Entities.Outposts;

namespace Dortanix.Shared.Commons.CombatSystem.Actors.Structures.Outposts
{
    public class OutpostSabotageTarget : ACombatStructure, ISabotageTarget, ICombatActor
    {
        [Key(7)]
        public int EmpireId { get; set; }
        [Key(8)]
        public OutpostType OutpostType { get; set; }
        [Key(9)]
        public string SupplierName { get; set; }
        [Key(10)]
        public int Tier { get; set; }
        [Key(11)]
        public int Level { get; set; }
        [Key(12)]
        public double OriginalSabotageDefenseValue { get; set; }
        [Key(13)]
        public OutpostState OriginalState { get; set; }
        [Key(14)]
        public OutpostAugmentation CurrentAugmentation { get; set; }

        public OutpostSabotageTarget()
        {
        }

        /// <summary>
        /// Uses the outpost's hit points as the sabotage defense value, cast to int so the fraction
        /// is dropped, e.g. 99.7 becomes 99.
        /// </summary>
        public OutpostSabotageTarget(Outpost outpost, string supplierName, double scanStrength)
            : this(outpost.EmpireId, outpost.Name, outpost.Position, supplierName, outpost.OPType, outpost.GetTier(),
                outpost.Level, outpost.State, outpost.Augmentation, (int)outpost.HitPoints, scanStrength)
        {
        }

        public OutpostSabotageTarget(int empireId, string name, HexIndex position, string supplierName, OutpostType type,
            int tier, int level, OutpostState originalState, OutpostAugmentation augment, double sabotageDefenseValue,
            double scanStrength) : base(name, position, scanStrength)
        {
            EmpireId = empireId;
            OutpostType = type;
            SupplierName = supplierName;
            Tier = tier;
            Level = level;
            OriginalState = originalState;
            CurrentAugmentation = augment;
            OriginalSabotageDefenseValue = sabotageDefenseValue;
        }

        /// <summary>
        /// Goes negative once damage exceeds the original value, e.g. 50 defense and 60 damage give
        /// -10.
        /// </summary>
        [IgnoreMember]
        [JsonIgnore]
        public double CurrentSabotageDefenseValue => OriginalSabotageDefenseValue - TotalDamageReceived;

        public bool IsSabotaged()
        {
            // True when damage has reached the defense value or when the outpost was already
            // Damaged at creation.
            return TotalDamageReceived >= OriginalSabotageDefenseValue || OriginalState == OutpostState.Damaged;
        }

        public bool IsSabotagedFromThisRound()
        {
            // Excludes targets already Damaged at creation: with 50 defense and 50 damage both
            // checks pass, while an already Damaged outpost with no damage passes only
            // IsSabotaged.
            return TotalDamageReceived >= OriginalSabotageDefenseValue && OriginalState != OutpostState.Damaged;
        }

        public string GetFullName()
        {
            return Name + " (" + SupplierName + ")";
        }
    }
}
