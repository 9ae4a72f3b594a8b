/*
 * Two environment choices for Obvolin: Dev and Prod.
 */
namespace Obvolin
{
    public enum ObvolinEnv
    {
        Dev = 0,
        Prod = 1,
    }
}
