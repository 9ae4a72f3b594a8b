namespace Dortanix.Shared.ApiClientServer.Models.Response
{
    /// <summary>
    /// Exposes only the database id of the title record.
    /// </summary>
    public interface IForumTitle
    {
        /// <summary>
        /// Database id.
        /// </summary>
        int Id { get; }
    }
}
