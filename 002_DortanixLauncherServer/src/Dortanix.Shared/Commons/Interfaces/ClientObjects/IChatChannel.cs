/*
 * Identifies a chat channel by its integer id and its channel type.
 */
namespace Dortanix.Shared.Commons.ClientObjects
{
    public interface IChatChannel
    {
        int Id { get; }
        ChatChannelType ChannelType { get; }
    }
}
