using System;
using MessagePack;
using Dortanix.Messages;

namespace Dortanix.Shared.Commons.Networking.Responses
{
    /// <summary>
    /// Get message headers response.
    /// </summary>
    [MessagePackObject(false)]
    public class GetMessageHeadersResponse
    {
        /// <summary>
        /// Gets or sets the filter.
        /// </summary>
        /// <value>
        /// The filter.
        /// </value>
        [Key(0)]
        public MessageType Filter { get; set; }

        /// <summary>
        /// Gets or sets the pages total.
        /// </summary>
        /// <value>
        /// The pages total.
        /// </value>
        [Key(1)]
        public Int32 PagesTotal { get; set; }

        /// <summary>
        /// Gets or sets the page.
        /// </summary>
        /// <value>
        /// The page.
        /// </value>
        [Key(2)]
        public Int32 Page { get; set; }

        /// <summary>
        /// Gets or sets the maximum number of results per page.
        /// </summary>
        /// <value>
        /// The amount of results per page, if any.
        /// </value>
        [Key(3)]
        public Int32 PerPage { get; set; }

        /// <summary>
        /// Gets or sets the headers.
        /// </summary>
        /// <value>
        /// The headers.
        /// </value>
        [Key(4)]
        public MessageHeader[] Headers { get; set; }
    }
}
