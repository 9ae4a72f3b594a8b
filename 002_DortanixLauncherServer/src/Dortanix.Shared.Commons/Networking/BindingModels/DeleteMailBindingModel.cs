using MessagePack;

namespace Dortanix.Shared.Commons.Networking.BindingModels
{
    [MessagePackObject(false)]
    public class DeleteMailBindingModel : IGameAction
    {
        [Key(0)]
        public int MessageId { get; set; }
    }
}
