/*
 * Registration request with email, user name, password and its confirmation, terms acceptance and
 * an optional referring player name.
 */
using System.ComponentModel.DataAnnotations;

namespace Dortanix.Shared.ApiClient.Models.Binding
{
    public class RegisterPlayerBindingModel
    {    
        [Required]
        public string Email { get; set; }

        [Required]
        public string Username { get; set; }

        /// <summary>
        /// DataType.Password only marks the field as a password for display and adds no validation
        /// rule.
        /// </summary>
        [Required]
        [DataType(DataType.Password)]
        public string Password { get; set; }

        [Required]
        [DataType(DataType.Password)]
        public string ConfirmPassword { get; set; }

        [Required]
        public bool IsAgreesToTermsOfUse { get; set; }

        public string ReferringPlayerUsername { get; set; }
    }    
}
