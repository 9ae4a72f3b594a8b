/*
 * Failure reasons for an empire lookup; zero means Unknown.
 */
namespace Dortanix.Commons.Responses.Empires
{
    public enum GetEmpiresError
    {
        Unknown = 0,
        PlayerNotFound = 1,
        PlayerEmpireNotFound = 2
    }
}
