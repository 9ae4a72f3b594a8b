/*
 * Outpost states with explicit byte values, Unknown being zero.
 */
namespace Dortanix.Entities.Outposts
{
    public enum OutpostState : byte
    {
        Unknown = 0,

        Damaged = 1,

        Inoperational = 2,

        Operational = 3
    }
}
