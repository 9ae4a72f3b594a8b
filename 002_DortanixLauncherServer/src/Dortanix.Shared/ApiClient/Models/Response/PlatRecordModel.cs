/*
 * One record of a change in a player's PLAT amount, linked to an inventory update record and
 * optionally to a game with its name, plus a reason.
 */
using System;
using Dortanix.Shared.ApiClientServer.Models.Response;

namespace Dortanix.Shared.ApiClient.Models.Response
{
    public class PlatRecordModel
    {
        public int Id { get; set; }

        public DateTime DateCreated { get; set; }

        public DateTime DateChanged { get; set; }

        public int Amount { get; set; }

        public Guid PlayerId { get; set; }

        public int InventoryUpdateRecordId { get; set; }

        public int? GameId { get; set; }

        public string GameName { get; set; }

        public string Reason { get; set; }
    }
}
