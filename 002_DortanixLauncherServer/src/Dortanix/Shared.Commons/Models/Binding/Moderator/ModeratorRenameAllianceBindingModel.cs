/*
 * Moderator request to rename an alliance: the alliance id, the new name, and an IsIgnoreApiErrors
 * flag.
 */
using System.ComponentModel.DataAnnotations;

namespace Dortanix.Shared.Commons.Models.Binding.Moderator
{
    public class ModeratorRenameAllianceBindingModel
    {
        [Required]
        public int AllianceId { get; set; }
        [Required]
        public string Name { get; set; }
        public bool IsIgnoreApiErrors { get; set; }
    }
}
