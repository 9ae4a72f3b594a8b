/*
 * Forum title contracts: a definition holds the name and description, and a title instance links
 * its own id to one of those definitions.
 */
namespace Dortanix.Shared.ApiClientServer.Models.Response
{
    public class ForumTitleDefinitionResponseModel : IForumTitleDefinition
    {
        public ForumTitleDefinitionId Id { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
    }

    public class ForumTitleResponseModel : IForumTitle
    {
        public int Id { get; set; }
        public IForumTitleDefinition Definition { get; set; }
    }

}
