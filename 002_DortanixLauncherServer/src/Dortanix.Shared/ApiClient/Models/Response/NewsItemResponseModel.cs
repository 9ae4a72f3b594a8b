/*
 * News item as sent to clients, implementing INewsItem: id, creation date, title and content, an
 * image content id, display flags for enabled, small and pinned, and an optional link.
 */
using System;

namespace Dortanix.Shared.ApiClient.Models.Response
{
    public class NewsItemResponseModel : INewsItem
    {
        public NewsItemResponseModel()
        {
        }

        public int Id { get; set; }

        public DateTime DateCreated { get; set; }

        public string Title { get; set; }

        public string Content { get; set; }

        /// <summary>
        /// ContentId from Content Manager
        /// </summary>
        public string ImageId { get; set; }

        public bool IsEnabled { get; set; }
        public bool DisplaySmall { get; set; }
        public bool IsPinned { get; set; }
        public string NewsLink { get; set; }
    }
}
