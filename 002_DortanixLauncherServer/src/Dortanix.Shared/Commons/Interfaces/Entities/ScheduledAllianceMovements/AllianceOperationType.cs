/*
 * Alliance operation kinds with explicit values, where Undefined is 0 and the default.
 */
namespace Dortanix.Shared.Commons.Entities.ScheduledAllianceMovements
{
    public enum AllianceOperationType
    {
        Undefined = 0,
        AllianceAssault = 1,
        BuildAllianceStation = 2,
        BuildForwardOperatingBase = 3
    }
}
