/*
 * Joins the unit-type and target-type contexts into one, adding no members.
 */
namespace Dortanix.Attributes.Effects.Context
{
    public interface IUnitContext : IUnitTypeContext, ITargetTypeContext
    {
    }
}
