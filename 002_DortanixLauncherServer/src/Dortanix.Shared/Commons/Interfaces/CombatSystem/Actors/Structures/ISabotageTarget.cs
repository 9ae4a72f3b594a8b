/*
 * Describes a structure open to sabotage, with its position, scan strength and original versus
 * current defense values. MessagePack Union keys let it serialize polymorphically: key 0 is
 * StationSabotageTarget and key 1 is OutpostSabotageTarget, so these keys must stay stable.
 */
using MessagePack;
using Dortanix.Shared.Commons.CombatSystem.Actors.Structures.Outposts;
using Dortanix.Shared.Commons.CombatSystem.Actors.Structures.Stations;

namespace Dortanix.Shared.Commons.CombatSystem.Actors.Structures
{
    [Union(0, typeof(StationSabotageTarget))]
    [Union(1, typeof(OutpostSabotageTarget))]
    public interface ISabotageTarget : ICombatActor
    {
        int EmpireId { get; }
        string Name { get; }
        HexIndex Position { get; set; }
        double TotalDamageReceived { get; set; }
        double OriginalSabotageDefenseValue { get; }
        double CurrentSabotageDefenseValue { get; }
        double ScanStrength { get; set; }
        bool IsSabotaged();
        void Reset();
        string GetFullName();
    }
}
