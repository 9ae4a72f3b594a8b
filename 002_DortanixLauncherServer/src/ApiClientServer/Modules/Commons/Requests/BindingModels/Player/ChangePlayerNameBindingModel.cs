
/*
 * Request to rename a player; unlike its siblings, it carries no MessagePack attributes.
 */
namespace Dortanix.Shared.Commons.Networking.BindingModels.Player
{
    public class ChangePlayerNameBindingModel : IGameAction
    {
        public string NewName { get; set; }
    }
}
