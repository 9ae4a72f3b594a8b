/*
 * Kinds of terms document, spaced by tens, Unknown being zero.
 */
namespace Dortanix.Shared.ApiClient
{
    public enum TermsType
    {
        Unknown = 0,
        EndUserLicenseAgreement = 10,
        TermsOfUse = 20,
        PrivacyPolicy = 30
    }
}
