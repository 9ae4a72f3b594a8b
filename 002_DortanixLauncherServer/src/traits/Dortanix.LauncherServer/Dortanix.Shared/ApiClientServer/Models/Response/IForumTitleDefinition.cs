using Dortanix.Shared.ApiClientServer;

namespace Dortanix.Shared.ApiClientServer.Models.Response
{
    /// <summary>
    /// Id is the typed ForumTitleDefinitionId, unlike the plain int id of IForumTitle.
    /// </summary>
    public interface IForumTitleDefinition
    {
        /// <summary>
        /// Title id.
        /// </summary>
        ForumTitleDefinitionId Id { get; }

        /// <summary>
        /// Name/title to show on the forum near player's nickname.
        /// </summary>
        string Name { get; }

        /// <summary>
        /// Description.
        /// </summary>
        string Description { get; }
    }
}
