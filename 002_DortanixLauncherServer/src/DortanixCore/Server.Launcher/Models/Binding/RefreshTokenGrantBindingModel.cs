/*
 * Holds the fields of an OAuth2 refresh-token request. grant_type starts as "refresh_token", so
 * callers only set the token and the client credentials.
 */
namespace Dortanix.Shared.Universal.Models.Binding
{
    public class RefreshTokenGrantBindingModel
    {
        public const string RefreshTokenGrantType = "refresh_token";
        public string grant_type { get; set; } = RefreshTokenGrantType;
        public string refresh_token { get; set; }
        public string client_id { get; set; }
        public string client_secret { get; set; }
    }
}
