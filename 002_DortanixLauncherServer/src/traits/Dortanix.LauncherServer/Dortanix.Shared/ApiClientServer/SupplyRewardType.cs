/*
 * Supply reward tiers, Basic at 10 and Advanced at 20; Unknown is zero.
 */
namespace Dortanix.Shared.ApiClientServer
{
    public enum SupplyRewardType
    {
        Unknown = 0,

        Basic = 10,

        Advanced = 20,
    }
}
