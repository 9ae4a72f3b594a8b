/*
 * Resolves the hex positions of strategic points for a player empire, an alliance or a coalition
 * by forwarding each query to an assigned IStrategicPointHandler. The Handler getter throws
 * ArgumentException until AssignHandler has run, and ReleaseHandler clears it only for the same
 * instance.
 */
using System;
using System.Collections.Generic;
using Dortanix.Entities.Alliances;
using Dortanix.Entities.Coalitions;
using Dortanix.Entities.Empires;
using Dortanix.Shared.Commons;

namespace Dortanix.Shared.Commons.Managers {
    public static class StrategicPointManager {

        private static IStrategicPointHandler _handler;
        public static IStrategicPointHandler Handler {
            get {
                if (_handler == null)
                    throw new ArgumentException("IStrategicPointHandler has not been initialized");
                return _handler;
            }
        }

        public static void AssignHandler(IStrategicPointHandler handler) => _handler = handler;
        
        public static void ReleaseHandler(IStrategicPointHandler handler) {
            if (_handler == handler)
                _handler = null;
        }

        public static List<HexIndex> GetStrategicPointsForEmpire(AEmpire empire)
        {
            // Alliance empires are answered through their Alliance rather than as an empire.
            if(empire is AllianceEmpire)
                return GetStrategicPointsForAlliance(empire.Alliance);
            
            // Any other AEmpire that is not an Empire reaches the handler as null through the as
            // cast.
            return GetStrategicPointsForPlayerEmpire(empire as Empire);
        }

        public static List<HexIndex> GetStrategicPointsForPlayerEmpire(Empire empire)
            => Handler.GetStrategicPointsForEmpire(empire);

        public static List<HexIndex> GetStrategicPointsForAlliance(Alliance alliance)
            => Handler.GetStrategicPointsForAlliance(alliance);

        public static List<HexIndex> GetStrategicPointsForCoalition(Coalition coalition)
            => Handler.GetStrategicPointsForCoalition(coalition);
    }
}
