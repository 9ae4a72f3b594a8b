/*
 * Alliance member permissions numbered from None at zero; not marked Flags and not powers of two,
 * so each value names one permission.
 */
namespace Dortanix.Entities.Alliances
{
    public enum AllianceMemberPermission
    {
        None,
        Chat,
        ManageProfile,
        ColorAlliances,
        RecruitMembers,
        ExpelMembers,
        ManageRoles,
        WithdrawShips,
        ManageAllianceStructures,
        ManageAllianceOperations,
        ManageMapPins
    }
}
