/*
 * Profile badge slots: Unknown is 0, so First is 1 and Sixth is 6.
 */
namespace Dortanix.Shared.Commons.Entities
{
    public enum ProfileBadgeSlot
    {
        Unknown,
        First,
        Second,
        Third,
        Fourth,
        Fifth,
        Sixth
    }
}
