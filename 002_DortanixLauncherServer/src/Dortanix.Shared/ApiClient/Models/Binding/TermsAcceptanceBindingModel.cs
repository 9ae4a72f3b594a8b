/*
 * Request body carrying the id of the terms being accepted.
 */
namespace Dortanix.Shared.ApiClient.Models.Binding
{
    public class TermsAcceptanceBindingModel
    {
        public int TermsId { get; set; }
    }
}
