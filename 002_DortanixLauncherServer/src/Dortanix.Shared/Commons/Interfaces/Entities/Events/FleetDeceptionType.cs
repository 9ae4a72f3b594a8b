/*
 * Fleet deception direction stored in one byte: None is 0, Increase is 1<<0 = 1 and Decrease is
 * 1<<1 = 2.
 */
namespace Dortanix.Shared.Commons.Entities.Events
{
    public enum FleetDeceptionType: byte
    {
        None = 0,
        Increase = 1 << 0,
        Decrease = 1 << 1,
    }
}
