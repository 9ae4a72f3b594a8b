using System;
using System.Collections.Generic;
using Dortanix.Commons.Entities.Detection;
using Dortanix.Entities.Empires;

namespace Dortanix.Managers
{
    public static class ProbeManager
    {
        private static IProbeHandler _handler;

        /// <summary>
        /// Every call throws ArgumentException until a handler is assigned. AssignHandler(null)
        /// returns to that state.
        /// </summary>
        private static IProbeHandler Handler =>
            _handler ?? throw new ArgumentException("ProbeManager: No handler assigned");

        public static void AssignHandler(IProbeHandler handler)
        {
            _handler = handler;
        }

        public static bool HasProbe(HexIndex pos)
        {
            return Handler.HasProbe(pos);
        }

        public static AProbe WithId(int id)
        {
            return Handler.WithId(id);
        }

        public static IEnumerable<AProbe> GetProbesAt(HexIndex pos)
        {
            return Handler.GetProbesAt(pos);
        }
        
       public static IEnumerable<AProbe> For(Empire prober)
        {
            return Handler.For(prober);
        }
    }
}
