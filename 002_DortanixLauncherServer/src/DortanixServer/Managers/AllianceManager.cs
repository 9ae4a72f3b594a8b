/*
 * Static facade that forwards alliance lookups to one swappable IAllianceHandler. Any lookup
 * through the handler throws ArgumentException until AssignHandler has been called. ReleaseHandler
 * clears the slot only when given the handler that is currently assigned, so releasing a handler
 * that was already replaced leaves its successor in place.
 */
using System.Collections.Generic;
using Dortanix.Entities.Alliances;
using Dortanix.Entities.Empires;

namespace Dortanix.Managers
{
    public sealed class AllianceManager
    {
        private static IAllianceHandler _handler;

        private static IAllianceHandler Handler
        {
            get
            {
                if (_handler == null)
                    throw new System.ArgumentException("AllianceManager: No handler assigned!");
                return _handler;
            }
        }

        public static void AssignHandler(IAllianceHandler handler)
        {
            _handler = handler;
        }

        public static void ReleaseHandler(IAllianceHandler handler)
        {
            if (_handler == handler)
                AssignHandler(null);
        }

        public static IEnumerable<Alliance> GetAll()
        {
            return Handler.GetAll();
        }

        public static Alliance GetAlliance(int id)
        {
            return Handler.Get(id);
        }

        /// <summary>
        /// Dereferences the empire, so a null empire throws, unlike GetAllianceForPlayer.
        /// </summary>
        public static Alliance GetAllianceFor(Empire empire) => GetAllianceFor(empire.Id);
        public static Alliance GetAllianceFor(int empireId) => Handler.GetAllianceFor(empireId);

        /// <summary>
        /// Reads the alliance from the empire object itself, without the handler, and returns null
        /// for a null empire.
        /// </summary>
        public static Alliance GetAllianceForPlayer(Empire empire)
        {
            return empire != null ? empire.Alliance : null;
        }

        public static bool HasPlayerPermission(Empire player, AllianceMemberPermission permission)
        {
            Alliance alliance = GetAllianceForPlayer(player);
            // A player with no alliance has no permission.
            return alliance != null && alliance.HasPlayerPermission(player, permission);
        }

        public static Alliance WithName(string allianceName)
        {
            return Handler.WithName(allianceName);
        }
    }
}
