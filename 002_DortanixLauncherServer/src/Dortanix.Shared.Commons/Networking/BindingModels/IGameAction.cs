namespace Dortanix.Shared.Commons.Networking.BindingModels
{
    /// <summary>
    /// A request a player sends to act in the game.
    /// </summary>
    public interface IGameAction
    {
    }
}
