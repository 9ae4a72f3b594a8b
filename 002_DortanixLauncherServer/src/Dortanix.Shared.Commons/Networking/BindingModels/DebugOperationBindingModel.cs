/*
 * Game action carrying a raw debug command string, without MessagePack attributes.
 */
namespace Dortanix.Shared.Commons.Networking.BindingModels
{
    public class DebugOperationBindingModel : IGameAction
    {
        public string CommandString { get; set; }
    }
}
