namespace Dortanix.Shared.Commons.Hubs
{
    /// <summary>
    /// A hub the client calls on the server.
    /// </summary>
    public interface IHub
    {
    }
}
