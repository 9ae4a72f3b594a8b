/*
 * One building seen in a spy report, stored as a type ID and level, with its rules definition
 * looked up on demand.
 */
using MessagePack;
using Dortanix.Commons.Rules;

namespace Dortanix.Commons.Entities.Messages.Recon
{
    [MessagePackObject]
    public class BuildingReconReport
    {
        [Key(0)] public int TypeId;
        [Key(1)] public int Level;

        /// <summary>
        /// Level defaults to -1 when the caller does not supply one.
        /// </summary>
        public BuildingReconReport(int buildingType, int level = -1)
        {
            TypeId = buildingType;
            Level = level;
        }

        public BuildingReconReport() { }

        public BuildingDefinition GetDefinition() => BuildingRules.GetDefinition(TypeId);
    }
}
