/*
 * Request body carrying the integer id of the game to join.
 */
namespace Dortanix.Shared.ApiClient.Models.Binding
{
    public class GameServerJoinBindingModel
    {
        public int GameId { get; set; }     
    }
}
