/*
 * Wraps a scheduled alliance operation as the only key-0 member of a MessagePack object, and adds
 * an extension method that builds that wrapper from an operation.
 */
using MessagePack;
using Dortanix.Shared.Commons.Entities.ScheduledAllianceOperations;

namespace Dortanix.Shared.Commons.Networking.DataModels
{
    [MessagePackObject]
    public class AllianceOperationDataModel
    {
        [Key(0)]
        public AScheduledAllianceOperation AllianceOperation { get; set; }
    }

    public static class _AllianceOperationDataModel
    {
        public static AllianceOperationDataModel AsDataModel(this AScheduledAllianceOperation operation)
        {
            // Stores the given reference as it is, so a null operation gives a wrapper that holds
            // null.
            return new AllianceOperationDataModel()
            {
                AllianceOperation = operation
            };
        }
    }
}
