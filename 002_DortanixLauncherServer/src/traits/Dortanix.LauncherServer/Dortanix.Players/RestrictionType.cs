/*
 * Byte-backed restriction levels: AlliesOnly is zero and OnlyMe is one.
 */
namespace Dortanix.Players
{
    public enum RestrictionType : byte
    {
        AlliesOnly,
        OnlyMe,
    }
}
