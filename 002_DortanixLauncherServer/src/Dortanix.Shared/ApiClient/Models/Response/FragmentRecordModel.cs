/*
 * One record of a change in a player's fragment amount, with its reason, timestamps and linked
 * reward record id.
 */
using System;
using Dortanix.Shared.ApiClientServer.Models.Response;

namespace Dortanix.Shared.ApiClient.Models.Response
{
    public class FragmentRecordModel
    {
        public int Id { get; set; }

        public DateTime DateCreated { get; set; }

        public DateTime DateChanged { get; set; }

        public int Amount { get; set; }

        public string Reason { get; set; }

        public Guid PlayerId { get; set; }

        public int RewardRecordId { get; set; }
    }
}
