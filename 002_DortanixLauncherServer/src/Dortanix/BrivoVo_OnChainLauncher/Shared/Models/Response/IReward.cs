/*
 * Identifies a reward by id, name, description and RewardType.
 */
namespace Dortanix.Shared.ApiClientServer.Models.Response
{
    public interface IReward
    {
        int Id { get; }
        string Name { get; }
        string Description { get; }
        RewardType RewardType { get; }
    }
}
