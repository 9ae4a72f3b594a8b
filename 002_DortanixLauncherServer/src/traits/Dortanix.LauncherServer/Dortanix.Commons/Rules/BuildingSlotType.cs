/*
 * Kinds of building slot; values are implicit from zero, so inserting a member shifts every later
 * one.
 */
namespace Dortanix.Commons.Rules
{
    public enum BuildingSlotType
    {
        Housing,
        Production,
        Specialization,
        Organization,
        Empire,
        MetalProduction,
        GasProduction,
        CrystalProduction,
        Outpost,
        CapitalHousing
    }
}
