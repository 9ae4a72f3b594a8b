/*
 * Block or unblock operation codes starting at 1; zero names no member.
 */
namespace Dortanix.Shared.ApiClientServer
{
    public enum BlockOpCode
    {
        Block = 1,
        Unblock = 2
    }
}
