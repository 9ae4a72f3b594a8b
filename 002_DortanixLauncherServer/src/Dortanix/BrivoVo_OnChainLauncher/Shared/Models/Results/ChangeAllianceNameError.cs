/*
 * Alliance rename failures with values 0 to 7, where server-side and API-side lookups and name
 * clashes get separate codes.
 */
namespace Dortanix.Shared.ApiClientServer.Models.Results
{
    public enum ChangeAllianceNameError
    {
        Unknown = 0,
        AllianceInstanceNotFoundOnServer = 1,
        NameIsNotValid = 2,
        ApiBadRequest = 3,
        AllianceInstanceNotFoundInApi = 4,
        NameIsTakenOnServer = 5,
        NameIsTakenInApi = 6,
        AllianceAlreadyHasThatName = 7,
    }
}
