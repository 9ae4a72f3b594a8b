/*
 * Request filter holding a single flag for listing vanity badges.
 */
namespace Dortanix.Shared.ApiClient.Models.Binding
{
    public class GetVanityBadgesBindingModel
    {
        public bool ShowAvailable { get; set; }
    }
}
