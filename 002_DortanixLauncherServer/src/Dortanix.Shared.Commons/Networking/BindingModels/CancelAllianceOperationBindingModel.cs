/*
 * Game action cancelling an alliance operation, identified by its int operation id.
 */
using MessagePack;

namespace Dortanix.Shared.Commons.Networking.BindingModels
{
    [MessagePackObject]
    public class CancelAllianceOperationBindingModel : IGameAction
    {
        [Key(0)]
        public int OperationId { get; set; }
    }
}
