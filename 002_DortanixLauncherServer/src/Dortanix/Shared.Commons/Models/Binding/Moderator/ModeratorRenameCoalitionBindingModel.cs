/*
 * Moderator request to rename a coalition: the coalition id, the new name, and an
 * IsIgnoreApiErrors flag.
 */
using System.ComponentModel.DataAnnotations;

namespace Dortanix.Shared.Commons.Models.Binding.Moderator
{
    public class ModeratorRenameCoalitionBindingModel
    {
        [Required]
        public int CoalitionId { get; set; }
        [Required]
        public string Name { get; set; }
        public bool IsIgnoreApiErrors { get; set; }
    }
}
