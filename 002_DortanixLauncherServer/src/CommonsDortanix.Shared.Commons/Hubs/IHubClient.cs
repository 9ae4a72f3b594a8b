namespace Dortanix.Shared.Commons.Hubs
{
    /// <summary>
    /// The callbacks a server hub makes on the client.
    /// </summary>
    public interface IHubClient
    {
    }
}
