/*
 * Permanent item classes spaced by thousands; Unknown is zero.
 */
namespace Dortanix.Shared.ApiClientServer
{
    public enum PermanentItemClass
    {
        Unknown = 0,
        Explosion_Station = 1000,
        Profile_Badge = 2000,
        Border_Claim = 3000
    }
}
