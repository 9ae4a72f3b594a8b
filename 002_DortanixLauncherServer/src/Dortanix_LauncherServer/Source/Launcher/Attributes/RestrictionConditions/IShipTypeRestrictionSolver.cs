/*
 * Declares a restriction solver that reports the unit type being checked.
 */
namespace Dortanix.Attributes.RestrictionsConditions
{
    public interface IShipTypeRestrictionSolver : IRestrictionSolver
    {
        UnitType GetUnitType();
    }
}
