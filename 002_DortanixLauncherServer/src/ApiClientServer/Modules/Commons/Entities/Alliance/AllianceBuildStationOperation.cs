/*
 * Scheduled alliance operation for building a station; it tracks required, arrived and committed
 * resources and the station type to build.
 */
using Dortanix.Commons.Events;
using Dortanix.Commons.Rules;
using Dortanix.Shared.Commons.Entities.Avatars;
using Dortanix.Shared.Commons.Entities.ScheduledAllianceMovements;
using MessagePack;

namespace Dortanix.Shared.Commons.Entities.ScheduledAllianceOperations
{
    [MessagePackObject()]
    public class AllianceBuildStationOperation : AScheduledAllianceOperation
    {
        [Key(11)]
        public DynamicResource RequiredResources { get; set; }
        [Key(12)]
        public DynamicResource ArrivedResources { get; set; }
        [Key(13)]
        public DynamicResource CommittedResources { get; set; }
        [Key(14)]
        public StationType StationType { get; set; }

        public AllianceBuildStationOperation() : base() { }
        /// <summary>
        /// Unlike the assault subclass, the type is not fixed. The parameterless constructor leaves
        /// OperationType at its default, and this constructor takes it from the caller.
        /// </summary>
        public AllianceBuildStationOperation(AllianceOperationType type) : base()
        {
            this.OperationType = type;
        }
        /// <summary>
        /// Resource amounts and station type are assigned on top of the base copy, with no cloning
        /// here.
        /// </summary>
        public AllianceBuildStationOperation(AllianceBuildStationOperation operation) : base(operation)
        {
            this.RequiredResources = operation.RequiredResources;
            this.ArrivedResources = operation.ArrivedResources;
            this.CommittedResources = operation.CommittedResources;
            this.StationType = operation.StationType;
        }
    }
}
