/*
 * Offer list response: the offers, plus each offer bonus with the player's progress toward it,
 * both as read-only collections.
 */
using System.Collections.Generic;
using Dortanix.Shared.ApiClientServer.Models.Response;

namespace Dortanix.Shared.ApiClient.Models.Response
{
    public class ListOffersResponseModel
    {
        public IReadOnlyCollection<OfferResponseModel> Offers { get; set; }

        public IReadOnlyCollection<PlayerOfferBonusModel> PlayerOfferBonuses { get; set; }
    }
}
