/*
 * Names the companion app panels, numbered implicitly from 0 to 3.
 */
using Dortanix.Shared.Commons.Entities;

namespace Dortanix.Shared.Commons.Entities.Companion
{
    public enum CompanionAppPanel
    {
        EmpirePanel,
        StationsPanel,
        StationPanel,
        MovementsPanel
    }
}
