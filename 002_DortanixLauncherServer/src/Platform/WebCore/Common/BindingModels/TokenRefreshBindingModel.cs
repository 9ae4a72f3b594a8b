/*
 * Refresh-token request with lowercase field names; grant_type starts as "refresh_token" unless
 * overwritten.
 */
namespace Dortanix.WebCore.Common.BindingModels
{
    public class TokenRefreshBindingModel
    {
        public string refresh_token { get; set; }
        public string client_id { get; set; }
        public string client_secret { get; set; }
        public string grant_type { get; set; } = "refresh_token";
    }
}
