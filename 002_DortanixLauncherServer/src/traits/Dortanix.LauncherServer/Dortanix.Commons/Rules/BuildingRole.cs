/*
 * Int-backed building roles; members take implicit values from zero in declaration order, so
 * reordering them changes their numbers.
 */
namespace Dortanix.Commons.Rules
{
    public enum BuildingRole : int
    {
        General,
        Military,
        Domain,
        Industry,
        MetalProduction,
        GasProduction,
        CrystalProduction,
        Production,
        Housing,
        Organization,
        EmpireUnique,
        Outpost,
        CapitalHousing
    }
}
