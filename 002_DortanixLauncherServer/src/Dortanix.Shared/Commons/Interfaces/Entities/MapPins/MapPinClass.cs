/*
 * Classes of map pin, numbered implicitly from 0 (Attack) to 3 (Defend).
 */
namespace Dortanix.Shared.Commons.Entities.MapPins
{
    public enum MapPinClass
    {
        Attack,
        Build,
        PointOfInterest,
        Defend
    }
}
