using System;
using System.Collections.Generic;
using Dortanix.Shared.ApiClientServer;
using Dortanix.Shared.ApiClientServer.Models.Response;

namespace Dortanix.Shared.ApiClient.Models.Response
{
    public class OfferBonusModel
    {
        public int Id { get; set; }

        public string Name { get; set; }

        /// <summary>
        /// Type of the market that the bonus is offered in.
        /// </summary>
        public OfferPanel OfferType { get; set; }

        public DateTime DateCreated { get; set; }

        /// <summary>
        /// Minimum amount of the offers that have to be purchased for the player to receive the reward.
        /// </summary>
        public int PurchasesRequired { get; set; }

        public bool IsEnabled { get; set; }

        /// <summary>
        /// The ContentId of an image from the ContentManager.
        /// </summary>
        public string ImageId { get; set; }

        public int? RewardId { get; set; }

        public RewardResponseModel Reward { get; set; }

        /// <summary>
        /// These are the offers whose purchases are counted against PurchasesRequired.
        /// </summary>
        public List<int> OfferIds { get; set; }
    }
}
