/*
 * Settings naming the JWT issuer, audience and client id.
 */
namespace Dortanix.Shared.Models.Configurations
{
    public class JwtConfiguration
    { 
        public string Issuer { get; set; }
        public string Audience { get; set; }
        public string ClientId { get; set; }
    }
}
