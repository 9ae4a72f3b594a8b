/*
 * Base for claim storage: providers keyed by the hex they originate from, an inverse index from
 * every affected hex to the providers covering it, and a per-hex set of empire ids recorded as
 * dropped. Subclasses supply the three dictionaries, compute HexesControlledBy and feed changes
 * through AddClaim and RemoveClaim, which keep both maps in step; At and ClaimsAt read the inverse
 * index. AssignToManager registers the instance with ClaimManager so its static calls reach these
 * maps.
 */
using Dortanix.Commons.Entities;
using Dortanix.Commons.Entities.Claims;
using Dortanix.Entities.Empires;
using System;
using System.Collections.Generic;

namespace Dortanix.Commons.Managers.Handlers
{
    public abstract class AClaimHandler : IManagedService
    {
        /// <summary>
        /// One provider per origin hex; the inverse index is derived from these entries, listing
        /// each provider under the hexes in its HexesAffected.
        /// </summary>
        protected IDictionary<HexIndex, ClaimProvider> ClaimProviders;
        protected IDictionary<HexIndex, List<ClaimProvider>> ClaimsByHexIndex;
        protected IDictionary<HexIndex, HashSet<int>> HexesDroppedWithEmpireIds;
        private bool _hasInitialized = false;
        public abstract void Log(string message);

        public void AssignToManager()
        {
            ClaimManager.AssignHandler(this);
        }
        public void ReleaseFromManager()
        {
            ClaimManager.ReleaseHandler(this);
        }
        public abstract IEnumerable<HexIndex> HexesControlledBy(AEmpire empire);
        public virtual void Initialize()
        {
            if (_hasInitialized)
                return;

            _hasInitialized = true;
        }
        /// <summary>
        /// The dictionaries are never created in this class, so a subclass must assign them before
        /// Clear or any query runs.
        /// </summary>
        public void Clear()
        {

            ClaimProviders.Clear();
            ClaimsByHexIndex.Clear();
            HexesDroppedWithEmpireIds.Clear();
        }
        /// <summary>
        /// Resets the flag and unregisters listeners but keeps stored claims; base Initialize does
        /// not call RegisterEventListeners.
        /// </summary>
        public virtual void Shutdown()
        {
            _hasInitialized = false;

            UnregisterEventListeners();
        }


        public virtual void RegisterEventListeners() { }
        public virtual void UnregisterEventListeners() { }

        public IDictionary<HexIndex, HashSet<int>> GetHexesDroppedByEmpireIds()
        {
            return HexesDroppedWithEmpireIds;
        }

        public IEnumerable<ClaimProvider> AllProviders()
        {
            return ClaimProviders.Values;
        }
        public virtual ClaimInfo At(HexIndex position)
        {
            var claims = ClaimsAt(position);
            if (HexesDroppedWithEmpireIds.TryGetValue(position, out var hexesDroppedWithEmpireIds))
                return new ClaimInfo(position, claims, hexesDroppedWithEmpireIds);
            else return new ClaimInfo(position, claims, null);
        }
        /// <summary>
        /// Returns the stored list itself, so the caller sees later additions and removals; a hex
        /// without claims yields an empty array, not null.
        /// </summary>
        public virtual IReadOnlyList<ClaimProvider> ClaimsAt(HexIndex position)
        {
            if (ClaimsByHexIndex.TryGetValue(position, out var claims))
                return claims;
            return Array.Empty<ClaimProvider>();
        }

        protected ClaimProvider GetExistingClaimFor(HexIndex positionOfStructure)
        {
            if (ClaimProviders.TryGetValue(positionOfStructure, out var claim))
                return claim;
            return null;
        }

        /// <summary>
        /// Indexes the inverse map directly, relying on AddClaim having created an entry for every
        /// affected hex; a missing entry throws KeyNotFoundException. Emptied lists are dropped so
        /// the index holds only hexes with at least one claim.
        /// </summary>
        protected virtual void RemoveClaimAt(HexIndex claimOrigins)
        {
            var claim = GetExistingClaimFor(claimOrigins);
            if (claim != null)
            {
                ClaimProviders.Remove(claimOrigins);
                foreach (var hex in claim.HexesAffected)
                {
                    List<ClaimProvider> claims = ClaimsByHexIndex[hex];
                    claims.Remove(claim);
                    if (claims.Count == 0)
                    {
                        ClaimsByHexIndex.Remove(hex);
                    }
                }
            }
        }

        protected virtual void RemoveClaim(ClaimProvider claim)
        {
            if (claim == null)
                return;

            // Removal goes by origin, so whatever provider is stored there goes, even a different
            // instance sharing that origin.
            RemoveClaimAt(claim.Origin);
        }

        protected virtual void AddClaim(ClaimProvider claim)
        {
            if (claim == null)
                return;

            // A claim at an occupied origin replaces the old one: old affecting A and B, new
            // affecting B and C, leaves A unindexed and B and C listing the new claim.
            if (ClaimProviders.TryGetValue(claim.Origin, out var existingClaim))
            {
                foreach (var hex in existingClaim.HexesAffected)
                {
                    List<ClaimProvider> claims = ClaimsByHexIndex[hex];
                    claims.Remove(existingClaim);
                    if (claims.Count == 0)
                    {
                        ClaimsByHexIndex.Remove(hex);
                    }
                }
            }
            ClaimProviders[claim.Origin] = claim;

            foreach (var hex in claim.HexesAffected)
            {
                if (ClaimsByHexIndex.TryGetValue(hex, out var claims))
                {
                    claims.Add(claim);
                }
                else
                {
                    ClaimsByHexIndex[hex] = new List<ClaimProvider> { claim };
                }
            }
        }
    }
}
