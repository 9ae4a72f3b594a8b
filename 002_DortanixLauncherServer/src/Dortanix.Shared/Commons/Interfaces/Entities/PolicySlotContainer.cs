/*
 * Names five policy slot containers, numbered implicitly from 0 (One) to 4 (Five).
 */
namespace Dortanix.Shared.Commons.Entities
{
    public enum PolicySlotContainer
    {
        One,
        Two,
        Three, 
        Four,
        Five
    }
}
