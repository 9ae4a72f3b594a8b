/*
 * Holds news items as an array, which is null until assigned.
 */
namespace Dortanix.Shared.ApiClient.Models.Response
{
    public class NewsListResponseModel
    {
        public NewsListResponseModel()
        {
        }

        public NewsItemResponseModel[] NewsItems { get; set; }
    }
}
