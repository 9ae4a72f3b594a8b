/*
 * Token endpoint reply carrying access and refresh tokens plus an integer expires_in.
 */
namespace Dortanix.Shared.Universal.Models.Response
{
    public class JwtTokenResponseModel
    {
        public string access_token { get; set; }
        public string refresh_token { get; set; }
        public int expires_in { get; set; }
    }
}
