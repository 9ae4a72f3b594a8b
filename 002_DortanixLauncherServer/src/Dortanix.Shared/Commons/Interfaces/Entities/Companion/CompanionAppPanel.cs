using Dortanix.Shared.Commons.Entities;
using Dortanix.Shared.Commons.Entities.Outposts;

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
