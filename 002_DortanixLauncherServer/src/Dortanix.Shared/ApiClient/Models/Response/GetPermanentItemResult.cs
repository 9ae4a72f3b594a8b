/*
 * Wraps permanent items; Items starts as an empty list, so it is not null unless a caller
 * overwrites it.
 */
using System.Collections.Generic;
using Dortanix.Shared.ApiClientServer.Models.Response;

namespace Dortanix.Shared.ApiClient.Models.Response
{
    public class GetPermanentItemsResult
    {
        public ICollection<PermanentItemClientModel> Items { get; set; } = new List<PermanentItemClientModel>();
    }
}
