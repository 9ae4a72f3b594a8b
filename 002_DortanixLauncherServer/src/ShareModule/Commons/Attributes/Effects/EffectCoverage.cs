/*
 * Decides which location effects reach another empire by comparing ownership, alliance membership
 * and war status. Four fixed coverage sets stand for owner, ally, neutral and enemy, and the
 * chosen set filters effects by their Coverage value.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Dortanix.Shared.Commons.Attributes.Effects
{
    public static class _EffectCoverageHelper
    {
        /// <summary>
        /// Global appears in all four sets, and Neutral in every set except the enemy one. Owner,
        /// Self, NeutralOnly and Enemy each appear in exactly one set.
        /// </summary>
        public static readonly HashSet<EffectCoverage> OwnerCoverage = new HashSet<EffectCoverage>() { EffectCoverage.Owner, EffectCoverage.Ally, EffectCoverage.Neutral, EffectCoverage.Global };
        public static readonly HashSet<EffectCoverage> AllyCoverage = new HashSet<EffectCoverage>() { EffectCoverage.Ally, EffectCoverage.Self, EffectCoverage.Neutral, EffectCoverage.Global };
        public static readonly HashSet<EffectCoverage> NeutralCoverage = new HashSet<EffectCoverage>() { EffectCoverage.Neutral, EffectCoverage.NeutralOnly, EffectCoverage.Global };
        public static readonly HashSet<EffectCoverage> EnemyCoverage = new HashSet<EffectCoverage>() { EffectCoverage.Enemy, EffectCoverage.Global };

        /// <summary>
        /// Based on the passed other, determines which of the supplied outpost effects are relevant to apply to it
        /// </summary>
        public static IEnumerable<IEffect> GetEffectsFromRelation(this ILocationEffectProvider provider, global::Dortanix.Entities.Empires.AEmpire other)
        {
            // The checks run in order: unowned providers return every effect unfiltered, the
            // owner's own empire gets owner coverage, and an empire with no alliance is treated as
            // neutral.
            if (!(provider is IOwnedLocationEffectProvider owned)) return provider.GetLocationEffects();
            else if (owned.EmpireId == other.Id) return provider.GetLocationEffects().GetEffectsByCoverage(OwnerCoverage);
            else if (other.AllianceId == null) return provider.GetLocationEffects().GetEffectsByCoverage(NeutralCoverage);

            // The owning empire is looked up only once the other empire is known to belong to an
            // alliance.
            var myEmpire = EmpireManager.Get(owned.EmpireId);

            if (myEmpire.AllianceId == null) return provider.GetLocationEffects().GetEffectsByCoverage(NeutralCoverage);
            // Sharing an alliance yields ally coverage, which includes Self but not Owner.
            if (other.AllianceId == myEmpire.AllianceId) return provider.GetLocationEffects().GetEffectsByCoverage(AllyCoverage);

            var myAlliance = myEmpire.Alliance;

            // Only AtWar selects enemy coverage. Any other relation falls through to neutral.
            if (myAlliance.GetRelationWith(other.AllianceId.Value) == global::Dortanix.Entities.Alliances.AllianceRelationType.AtWar) return provider.GetLocationEffects().GetEffectsByCoverage(EnemyCoverage);

            return provider.GetLocationEffects().GetEffectsByCoverage(NeutralCoverage);
        }

        /// <summary>
        /// Returns only the effects that match the supplied coverages
        /// </summary>
        public static IEnumerable<IEffect> GetEffectsByCoverage(this IEnumerable<IEffect> effects, HashSet<EffectCoverage> coverage)
        {
            // Filtering is lazy, so the coverage set is consulted when the result is enumerated.
            return effects.Where(e => coverage.Contains(e.Coverage));
        }
    }
}
