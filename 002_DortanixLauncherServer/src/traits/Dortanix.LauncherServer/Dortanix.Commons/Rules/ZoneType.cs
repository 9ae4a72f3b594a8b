/*
 * Map zone categories; Undefined is zero, the default value.
 */
namespace Dortanix.Commons.Rules
{
    public enum ZoneType
    {
        Undefined,
        StartingZone,
        LowValueZone,
        MedValueZone,
        HighValueZone,
        RestrictedZone,
        Corp
    }
}
