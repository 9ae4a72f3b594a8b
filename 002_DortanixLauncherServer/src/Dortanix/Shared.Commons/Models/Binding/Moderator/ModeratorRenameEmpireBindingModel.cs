/*
 * Moderator request to rename an empire, carrying its id and new name.
 */
namespace Dortanix.Shared.Commons.Models.Binding.Moderator
{
    public class ModeratorRenameEmpireBindingModel
    {
        public int EmpireId { get; set; }
        public string Name { get; set; }
    }
}
