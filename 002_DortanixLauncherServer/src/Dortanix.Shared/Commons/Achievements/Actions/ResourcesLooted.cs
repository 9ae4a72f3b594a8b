/*
 * Combat action, derived from ACombatAction, carrying total resources looted as an integer.
 */
using Dortanix.Achievements.Actions;

namespace Dortanix.Shared.Commons.Achievements.Actions
{
    public class ResourcesLooted : ACombatAction
    {
        public int TotalResourcesLooted { get; set; }
    }
}
