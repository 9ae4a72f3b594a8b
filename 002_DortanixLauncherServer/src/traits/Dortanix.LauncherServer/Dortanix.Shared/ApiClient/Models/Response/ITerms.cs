using System;

namespace Dortanix.Shared.ApiClient.Models.Response
{
    /// <summary>
    /// One record per agreement text, identified by Id and classified by TermsType.
    /// </summary>
    public interface ITerms
    {
        /// <summary>
        /// Database id.
        /// </summary>
        int Id { get; }

        /// <summary>
        /// Type of this terms record.
        /// </summary>
        TermsType TermsType { get; }

        /// <summary>
        /// Terms content (can be HTML or raw text).
        /// </summary>
        string Content { get; }
    }
}
