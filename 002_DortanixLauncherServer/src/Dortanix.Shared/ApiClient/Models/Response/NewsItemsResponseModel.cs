/*
 * Wraps a collection of news items, which stays null until it is assigned.
 */
using System.Collections.Generic;

namespace Dortanix.Shared.ApiClient.Models.Response
{
    public class NewsItemsResponseModel
    {
        public NewsItemsResponseModel()
        {
        }

        public ICollection<NewsItemResponseModel> NewsItems { get; set; }

    }
}
