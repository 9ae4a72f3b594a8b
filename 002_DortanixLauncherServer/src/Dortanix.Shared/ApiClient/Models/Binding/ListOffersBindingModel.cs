/*
 * Offer list filter where a null panel or game id leaves that criterion open, plus a featured-only
 * flag.
 */
using Dortanix.Shared.ApiClientServer;

namespace Dortanix.Shared.ApiClient.Models.Binding
{
    public class ListOffersBindingModel
    {
        public OfferPanel? OfferPanel { get; set; }

        public int? GameId { get; set; }

        public bool IsFeaturedOnly { get; set; }
    }
}
