/*
 * Two views of terms documents: the full ITerms record with its content, dates and optional
 * creator, and a per-player summary that pairs the terms id, type and content with whether the
 * player has accepted them.
 */
using System;

namespace Dortanix.Shared.ApiClient.Models.Response
{
    public class TermsResponseModel : ITerms
    {
        public int Id { get; set; }

        public TermsType TermsType { get; set; }
        
        public DateTime DateCreated { get; set; }

        public DateTime DateChanged { get; set; }

        public string Content { get; set; }

        public Guid? CreatorId { get; set; }

        public PlayerResponseModel Creator { get; set; }
    }

    public class TermsAgreementResponseModel
    {
        public int TermsId { get; set; }

        public TermsType TermsType { get; set; }

        public string TermsContent { get; set; }

        public bool IsPlayerHasAccepted { get; set; }
    }
}
