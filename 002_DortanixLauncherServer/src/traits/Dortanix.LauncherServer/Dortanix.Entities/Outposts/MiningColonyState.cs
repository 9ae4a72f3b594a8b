/*
 * Two mining colony states; Searching is zero, the default.
 */
namespace Dortanix.Entities.Outposts
{
    public enum MiningColonyState : byte
    {
        Searching,
        VeinFound,
    }
}
