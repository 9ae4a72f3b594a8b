/*
 * Player action carrying total exchanged resources as one integer.
 */
using Dortanix.Achievements.Actions;

namespace Dortanix.Shared.Commons.Achievements.Actions
{
    public class ResourcesExchanged : APlayerAction
    {
        public int TotalResources { get; set; }
    }
}
