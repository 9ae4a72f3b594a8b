/*
 * Probe lookup by hex, by owning empire or by id, plus a check for whether any probe is at a hex.
 */
using Dortanix.Entities.Empires;
using Dortanix.Commons.Entities.Detection;
using System.Collections.Generic;

namespace Dortanix.Managers
{
    public interface IProbeHandler
    {
        IEnumerable<AProbe> GetProbesAt(HexIndex pos);
        bool HasProbe(HexIndex pos);
        IEnumerable<AProbe> For(Empire prober);
        AProbe WithId(int iD);
    }
}
