/*
 * Holds the authorization routes: the token endpoint and a username validity check.
 */
namespace Dortanix.Shared.Apis
{
    public static class AuthorizationApiPaths
    {
        public const string Token = "/connect/token";
        public const string GetUsernameIsValid = "/api/Account/GetUsernameIsValid";
    }
}
