/*
 * Fleet cap reference kinds in one byte: Unknown is 0 and Achievement is 1.
 */
namespace Dortanix.Shared.Commons.FleetCaps
{
    public enum FleetCapReferenceType : byte
    {
        Unknown = 0,
        Achievement = 1
    }
}
