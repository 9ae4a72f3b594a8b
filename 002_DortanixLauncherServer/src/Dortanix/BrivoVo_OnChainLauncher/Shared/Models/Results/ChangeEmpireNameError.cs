/*
 * Empire rename failures with values 0 to 6, where name clashes use UserNameIsTaken and
 * PlayerAlreadyHasExactUsername.
 */
namespace Dortanix.Shared.ApiClientServer.Models.Results
{
    public enum ChangeEmpireNameError
    {
        Unknown = 0,
        NameIsNotValid = 1,
        EmpireInstanceNotFound = 2,
        PlayerNotFound = 3,
        ApiBadRequest = 4,
        UserNameIsTaken = 5,
        PlayerAlreadyHasExactUsername = 6,
    }
}
