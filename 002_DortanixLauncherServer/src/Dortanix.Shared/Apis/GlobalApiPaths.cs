/*
 * Collects API route paths as string constants; callers compile these values in, so changing one
 * requires rebuilding them.
 */
namespace Dortanix.Shared.Apis
{
    public static class GlobalApiPaths
    {
        public const string ChangeUserName = "/api/Player/ChangeUserName";
        public const string GetGames = "/api/Player/GetGames";
        public const string GetTermsWithAgreements = "/api/Terms/GetTermsWithAgreements";
    }
}
