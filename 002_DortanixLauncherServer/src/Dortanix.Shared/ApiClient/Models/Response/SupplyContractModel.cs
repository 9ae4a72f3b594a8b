/*
 * A player's supply contract for one claimable item type, with its maximum and spent charges,
 * acquisition date, and an AvailableCharges value that can only be set inside this assembly.
 */
using System;
using Dortanix.Shared.ApiClientServer;
using Dortanix.Shared.ApiClientServer.Models.Response;

namespace Dortanix.Shared.ApiClient.Models.Response
{
    public class SupplyContractModel
    {
        public int Id { get; set; }

        public ClaimableItemType ClaimableItemType { get; set; }

        public int ChargesMax { get; set; }

        public int ChargesSpent { get; set; }

        public DateTime DateAquired { get; set; }

        public int AvailableCharges { get; internal set; }
    }
}
