/*
 * Coalition rename failures with values 0 to 7. Unlike the alliance codes, ApiBadRequest is 2 and
 * NameIsNotValid is 3.
 */
namespace Dortanix.Shared.ApiClientServer.Models.Results
{
    public enum ChangeCoalitionNameError
    {
        Unknown = 0,
        CoalitionInstanceNotFoundOnServer = 1,
        ApiBadRequest = 2,
        NameIsNotValid = 3,
        CoalitionInstanceNotFoundInApi = 4,
        NameIsTakenOnServer = 5,
        NameIsTakenInApi = 6,
        CoalitionAlreadyHasThatName = 7,
    }
}
