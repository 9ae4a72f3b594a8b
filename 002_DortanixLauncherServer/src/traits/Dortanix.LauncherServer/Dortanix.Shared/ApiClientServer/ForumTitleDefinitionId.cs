/*
 * Forum title ids; zero is Unknown, and titles start at 1.
 */
namespace Dortanix.Shared.ApiClientServer
{
    public enum ForumTitleDefinitionId
    {
        Unknown = 0,
        Recruiter = 1,
        VeteranRecruiter = 2
    }
}
