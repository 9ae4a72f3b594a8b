/*
 * Request filter for permanent items: whether to show available ones, and which item classes to
 * include.
 */
using System.Collections.Generic;
using Dortanix.Shared.ApiClientServer;

namespace Dortanix.Shared.ApiClient.Models.Binding
{
    public class ClientPermanentItemsBindingModel
    {
        public bool ShowAvailable { get; set; }

        public ICollection<PermanentItemClass> Types { get; set; }
    }
}
