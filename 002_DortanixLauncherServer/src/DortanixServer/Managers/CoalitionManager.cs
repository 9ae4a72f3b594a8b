/*
 * Static facade that routes coalition lookups to a single ICoalitionHandler. Any lookup through
 * the handler throws ArgumentException until AssignHandler has been called. ReleaseHandler only
 * clears the slot when passed the handler that is currently assigned, so a newer handler is not
 * dropped by a stale release.
 */
using System.Collections.Generic;
using Dortanix.Entities.Coalitions;

namespace Dortanix.Managers
{
    public sealed class CoalitionManager
    {
        private static ICoalitionHandler _handler;

        private static ICoalitionHandler Handler
        {
            get
            {
                if (_handler == null)
                    throw new System.ArgumentException("CoalitionManager: No handler assigned!");
                return _handler;
            }
        }

        public static void AssignHandler(ICoalitionHandler handler)
        {
            _handler = handler;
        }

        public static void ReleaseHandler(ICoalitionHandler handler)
        {
            if (_handler == handler)
                AssignHandler(null);
        }

        public static IEnumerable<Coalition> GetAll()
        {
            return Handler.GetAll();
        }

        public static Coalition GetCoalition(int id)
        {
            return Handler.Get(id);
        }

        // this is what claims a coalition upon building completion

        public static int BuildingTypeIdThatClaimsCoalitions = 720;

        /// <summary>
        /// Dereferences the alliance, so a null alliance throws.
        /// </summary>
        public static Coalition GetCoalitionFor(Entities.Alliances.Alliance alliance) => GetCoalitionFor(alliance.Id);
        /// <summary>
        /// Goes through the handler, so it throws if none is assigned.
        /// </summary>
        public static Coalition GetCoalitionFor(int allianceId) => Handler.GetCoalitionFor(allianceId);

        public static Coalition WithName(string coalitionName)
        {
            return Handler.WithName(coalitionName);
        }
    }
}
