/*
 * Player action carrying total resources as a DynamicResource value.
 */
using Dortanix.Achievements.Actions;

namespace Dortanix.Shared.Commons.Achievements.Actions
{
    public class ResourceProductionChanged : APlayerAction
    {
        public DynamicResource TotalResources { get; set; }
    }
}
