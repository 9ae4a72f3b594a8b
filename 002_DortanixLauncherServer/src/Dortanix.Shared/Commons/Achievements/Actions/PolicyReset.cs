/*
 * Data-free player action; its type alone identifies the event.
 */
using Dortanix.Achievements.Actions;

namespace Dortanix.Shared.Commons.Achievements.Actions
{
    public class PolicyReset : APlayerAction
    {
    }
}
