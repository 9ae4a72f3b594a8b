/*
 * Rename request: UserName is required and 3 to 24 characters long, and the message's {2} shows
 * the minimum.
 */
using System.ComponentModel.DataAnnotations;

namespace Dortanix.Shared.ApiClient.Models.Binding
{
    public class ChangeUserNameBindingModel
    {
        [Required]
        [StringLength(24,
            ErrorMessage = "The {0} must be at least {2} characters long.",
            MinimumLength = 3)]
        public string UserName { get; set; }
    }
}
