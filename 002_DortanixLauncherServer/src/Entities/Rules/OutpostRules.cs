/*
 * Keeps the active outpost rules in a static Current instance and answers lookups against it. The
 * instance is built from deserialised OutpostRuleDefinitions, indexing slots by id and converting
 * definitions by outpost type. The static query methods filter the slot definitions by station,
 * tier, role and requirement checks. GetNextFreeSlotForOutpost then drops slots that are occupied
 * or have a build movement in progress.
 */
using Dortanix.Entities.Outposts;
using Dortanix.Commons.Events.Movers;
using Dortanix.GamePieces.Structures.Buildings;
using Dortanix.GamePieces.Structures;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Dortanix.Commons.Rules
{
    public class OutpostRules
    {
        /// <summary>
        /// Null until Initialize runs; every static query dereferences it, so Initialize must be
        /// called first.
        /// </summary>
        public static OutpostRules Current { get; private set; }

        public static void Initialize(OutpostRuleDefinitions rules)
        {
            Initialize(new OutpostRules(rules));
        }

        /// <summary>
        /// Replaces any previous instance, and later static calls read the new one.
        /// </summary>
        public static void Initialize(OutpostRules current)
        {
            Current = current;
        }

        #region Static Methods

        public static IEnumerable<OutpostDefinition> GetDefinitions()
        {
            return Current.Definitions.Values;
        }

        public static IEnumerable<OutpostSlotDefinition> GetAllSlotsForStation(StationType stationType)
        {
            return Current.SlotDefinitions.Values.Where(s => s.StationType == stationType);
        }

        public static OutpostDefinition GetDefinition(OutpostType type)
        {
            if (Current.Definitions.TryGetValue(type, out var definition))
                return definition;
            // Returns null when no definition exists for the type.
            return null;
        }

        public static OutpostSlotDefinition GetSlotDefinition(int slotId)
        {
            if (Current.SlotDefinitions.TryGetValue(slotId, out var definition))
                return definition;
            return null;
        }

        public static double GetResourceReclamationScale()
        {
            return Current.ResourceReclamationScale;
        }

        public static int GetMaxOutpostLevel()
        {
            return Current.MaxOutpostLevel;
        }

        /// <summary>
        /// Matches only tier and role; unlike GetValidSlotsForOutpost, it ignores station level and
        /// slot requirements.
        /// </summary>
        public static IEnumerable<OutpostSlotDefinition> GetSlotsForOutpost(OutpostDefinition definition)
        {
            return Current.SlotDefinitions.Values.Where(s =>
                s.Tier == definition.TierAffinity &&
                s.TypeAffinity.Contains(definition.Role));
        }

        public static IEnumerable<OutpostSlotDefinition> GetValidSlotsForOutpost(BuildingHandler buildingHandler, OutpostDefinition definition)
        {
            // The station level caps the slot tier. Combined with the exact tier match, an outpost
            // whose TierAffinity is 3 gets no slots on a level 2 station.
            var tier = buildingHandler.Station.Level;
            return Current.SlotDefinitions.Values.Where(s =>
                s.Tier <= tier &&
                s.Tier == definition.TierAffinity &&
                s.TypeAffinity.Contains(definition.Role) &&
                s.Required.IsFulfilled(buildingHandler));
        }

        /// <summary>
        /// Returns the id of the first valid slot, in dictionary enumeration order, that has no
        /// existing outpost and no pending BuildOutpost movement; returns null when none is left.
        /// </summary>
        public static int? GetNextFreeSlotForOutpost(BuildingHandler buildingHandler, OutpostDefinition definition, IEnumerable<Outpost> existingOutposts, IEnumerable<IMover> activeMovements)
        {
            var slotDefinition = GetValidSlotsForOutpost(buildingHandler, definition)
                .FirstOrDefault(s => 
                    !existingOutposts.Any(o => o.SlotId == s.Id) && //is not built
                    !activeMovements.Any(m => m is BuildOutpost outpost && outpost.SlotId == s.Id)); //is not building
            
            return slotDefinition?.Id;
        }

        #endregion

        #region Instance

        internal OutpostRules(OutpostRuleDefinitions rules)
        {
            MaxOutpostLevel = rules.MaxOutpostLevel;
            ResourceReclamationScale = rules.ResourceReclamationScale;
            ExpansionPointCost = rules.ExpansionPointCost;
            SalvageCardId = rules.SalvageCardId;
            
            // ToDictionary throws ArgumentException when two slots share an id.
            SlotDefinitions = rules.Slots.ToDictionary(s => s.Id, s => s);

            Definitions = new Dictionary<OutpostType, OutpostDefinition>();

            foreach (var definitionRule in rules.Definitions)
            {
                // Rejects a second definition for the same outpost type rather than silently
                // overwriting the first.
                if (Definitions.ContainsKey(definitionRule.Type))
                    throw new ArgumentException($"There is alread an entry for outpost type {definitionRule.Type}");
                Definitions[definitionRule.Type] = definitionRule.AsDefinition();
            }
        }

        #region Properties

        public int MaxOutpostLevel { get; private set; }

        public double ResourceReclamationScale { get; private set; }

        public int ExpansionPointCost { get; private set; }

        public int SalvageCardId { get; private set; }


        public Dictionary<int, OutpostSlotDefinition> SlotDefinitions { get; private set; }

        public Dictionary<OutpostType, OutpostDefinition> Definitions { get; private set; }

        #endregion

        #endregion
    }

}
