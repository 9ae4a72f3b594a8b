using System;

namespace Dortanix.Shared.ApiClient.Models.Response
{
    /// <summary>
    /// Model for a news item.
    /// </summary>
    public interface INewsItem
    {
        /// <summary>
        /// Database ID.
        /// </summary>
        int Id { get; }

        /// <summary>
        /// Date created or published otherwise.
        /// </summary>
        DateTime DateCreated { get; }

        /// <summary>
        /// Full title.
        /// </summary>
        string Title { get; }

        /// <summary>
        /// Actual content, can have markup or not.
        /// </summary>
        string Content { get; }

        /// <summary>
        /// Id of the image to illustrate it with.
        /// </summary>
        string ImageId { get; }

        /// <summary>
        /// True if the news is enabled.
        /// This is used to show/hide on client.
        /// </summary>
        bool IsEnabled { get; }

        /// <summary>
        /// True if the news should be displayed in small form.
        /// </summary>
        bool DisplaySmall { get; }

        /// <summary>
        /// True if the news is to be pinned.
        /// </summary>
        bool IsPinned { get; }

        /// <summary>
        /// Link of the related news page.
        /// </summary>
        string NewsLink { get; }
    }
}
