/*
 * Holds the fields of an OAuth2 resource-owner password grant. grant_type starts as "password",
 * which leaves the username, password and client credentials to the caller.
 */
namespace Dortanix.Shared.Universal.Models.Binding
{
    public class ResourceOwnerGrantBindingModel
    {
        public const string ResourceOwnerGrantType = "password";
        public string grant_type { get; set; } = ResourceOwnerGrantType;
        public string username { get; set; }
        public string password { get; set; }
        public string client_id { get; set; }
        public string client_secret { get; set; }
    }
}
