/*
 * Lists combat tactics in one byte, where None is 0 and Unknown is 4.
 */
namespace Dortanix.Shared.Commons.CombatSystem
{
    public enum CombatTactic : byte
    {
        None = 0,
        Pincer = 1,
        Turtling = 2,
        Flanking = 3,
        Unknown = 4
    }
}
