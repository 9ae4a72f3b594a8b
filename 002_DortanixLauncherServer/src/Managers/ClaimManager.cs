/*
 * Static entry point for claim queries; each call forwards to the single AClaimHandler last
 * assigned. The query methods use it without a null check, so they throw NullReferenceException
 * while none is assigned, whereas Shutdown skips.
 */
using Dortanix.Commons.Entities;
using Dortanix.Commons.Entities.Claims;
using Dortanix.Commons.Managers.Handlers;
using Dortanix.Entities.Empires;
using System.Collections.Generic;

namespace Dortanix.Commons.Managers
{
    public sealed class ClaimManager
    {
        private static AClaimHandler _handler;

        public static void AssignHandler(AClaimHandler handler)
        {
            _handler = handler;
        }

        public static void ReleaseHandler(AClaimHandler handler)
        {
            // Clears only if the caller is the assigned instance, so a handler released late
            // cannot evict its replacement.
            if (_handler == handler)
                AssignHandler(null);
        }

        public static IEnumerable<ClaimProvider> AllProviders() =>
            _handler.AllProviders();

        public static ClaimInfo At(HexIndex position) =>
            _handler.At(position);

        public static IEnumerable<HexIndex> HexesControlledBy(AEmpire empire) =>
            _handler.HexesControlledBy(empire);

        public static void Shutdown()
        {
            if (_handler != null)
                _handler.Shutdown();
        }
    }
}
