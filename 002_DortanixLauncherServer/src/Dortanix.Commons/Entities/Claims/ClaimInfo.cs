/*
 * Works out who claims one hex from a list of claim providers and a set of empire IDs that dropped
 * their claim there. Dropped empires are filtered out of every claimant and strength query except
 * HasClaimant, HasPotentialClaimants and IsReclaimableBy. ClaimantIdsDominant is the core query:
 * it sums each remaining empire's provider values at Position and yields every empire tied for the
 * top sum. OwningEmpireId, HasConflict, HasOwner and the ownership helpers are all built on it,
 * with -1 standing for "no single owner". Results are computed lazily from the providers on each
 * call.
 */
using System.Collections.Generic;
using System.Linq;
using Dortanix.Entities.Empires;

namespace Dortanix.Commons.Entities.Claims
{
    public class ClaimInfo
    {
        private readonly IReadOnlyList<ClaimProvider> _claimProviders;
        /// <summary>
        /// Holds a reference to the caller's set, so later changes to that set show up in this
        /// instance's queries.
        /// </summary>
        private readonly HashSet<int> _claimDroppers;

        /// <summary>
        /// Shared by every instance created without a dropped set.
        /// </summary>
        private static readonly HashSet<int> Empty = new HashSet<int>();
        public HexIndex Position { get; }

        public ClaimInfo(HexIndex position, IReadOnlyList<ClaimProvider> claimProviders, HashSet<int> empireIdsDropped = null)
        {
            Position = position;
            _claimProviders = claimProviders;
            _claimDroppers = empireIdsDropped ?? Empty;
        }

        /// <summary>
        /// Distinct empire IDs that have at least one provider and have not dropped the hex, with
        /// no strength ordering.
        /// </summary>
        public IEnumerable<int> ClaimantIds() => _claimProviders.Select(x => x.EmpireId).Distinct().Where(x => !_claimDroppers.Contains(x));

        /// <summary>
        /// Lazy iterator, so the providers are only read when a caller enumerates the result.
        /// </summary>
        public IEnumerable<int> ClaimantIdsDominant()
        {
            if (_claimProviders.Count == 0)
            {
                yield break;
            }

            // A single provider that is not dropped is returned without computing strength. If
            // that provider's empire has dropped the hex, control falls through to the general
            // path, which filters it out and yields nothing.
            if (_claimProviders.Count == 1)
            {
                var empireId = _claimProviders[0].EmpireId;

                if (!_claimDroppers.Contains(empireId))
                {
                    yield return empireId;
                    yield break;
                }
            }

            // Example: A has providers worth 100 and 50, B one worth 150, C one worth 90. The sums
            // are A 150, B 150 and C 90, so after sorting A and B are yielded and C is not.
            // OrderByDescending is stable, so tied empires keep the order in which they first
            // appear among the providers.
            var strengths = _claimProviders
                .Where(provider => !_claimDroppers.Contains(provider.EmpireId))
                .Select(provider => new { provider, strength = provider.ValueAt(Position) })
                .GroupBy(a => a.provider.EmpireId, a => (a.provider.EmpireId, a.strength))
                .Select(claims => new { claims, claimStrenght = claims.Sum(i => i.strength) })
                .OrderByDescending(a => a.claimStrenght)
                .Select(a => (a.claims.Key, a.claimStrenght));

            // Starts at 0, so the first entry is yielded unless its sum is negative; a leading
            // negative sum ends the loop with nothing yielded.
            var topStrenght = 0;
            foreach ((int empireId, int str) in strengths)
            {
                if (topStrenght > str)
                {
                    break;
                }

                topStrenght = str;
                yield return empireId;
            }
        }

        public IEnumerable<AEmpire> ClaimantsDominant()
        {
            return ClaimantIdsDominant().Select(x => EmpireManager.Get(x));
        }

        /// <summary>
        /// Returns the one dominant empire, or -1 both when there is none and when two or more are
        /// tied. It stops as soon as a second dominant empire shows up.
        /// </summary>
        public int OwningEmpireId()
        {
            var claimants = ClaimantIdsDominant();
            int? empireId = null;
            foreach (var x in claimants)
            {
                if (empireId.HasValue)
                    return -1;
                empireId = x;
            }

            return empireId ?? -1;
        }

        public AEmpire Owner() => EmpireManager.Get(OwningEmpireId());

        /// <summary>
        /// A dropped empire counts as 0 even if it still has providers here.
        /// </summary>
        public int StrengthOf(int empireId)
        {
            if (_claimDroppers.Contains(empireId))
                return 0;
            return _claimProviders.Where(x => x.EmpireId == empireId).Sum(provider => provider.ValueAt(Position));
        }

        public int StrengthOf(AEmpire empire) => StrengthOf(empire.Id);

        /// <summary>
        /// Unlike HasPotentialClaimants, this ignores providers whose empire dropped the hex.
        /// </summary>
        public bool HasClaimants() => _claimProviders.Any(c => !_claimDroppers.Contains(c.EmpireId));

        public bool HasPotentialClaimants() => _claimProviders.Any();

        /// <summary>
        /// Checks providers only, so an empire that dropped the hex still counts.
        /// </summary>
        public bool HasClaimant(AEmpire empire) => _claimProviders.Any(x => x.EmpireId == empire.Id);

        /// <summary>
        /// True when at least two empires tie for the top sum. Take(2) stops the enumeration after
        /// the second one.
        /// </summary>
        public bool HasConflict() => ClaimantIdsDominant().Take(2).Count() > 1;

        public bool HasOwner() => HasClaimants() && OwningEmpireId() != -1;

        /// <summary>
        /// Needs a single owner whose summed strength here is at least 128.
        /// </summary>
        public bool HasStructure() => HasOwner() && StrengthOf(OwningEmpireId()) >= 128;

        /// <summary>
        /// The empire must be an active, non-dropped claimant with strength below 128.
        /// </summary>
        public bool IsDroppableBy(AEmpire empire) => ClaimantIds().Contains(empire.Id) && StrengthOf(empire) < 128;

        public bool IsReclaimableBy(int empireId) => _claimDroppers.Contains(empireId);
    }
}
