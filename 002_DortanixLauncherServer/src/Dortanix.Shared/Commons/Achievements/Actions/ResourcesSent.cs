/*
 * Player action carrying the total resources sent as an integer.
 */
using Dortanix.Achievements.Actions;

namespace Dortanix.Shared.Commons.Achievements.Actions
{
    public class ResourcesSent : APlayerAction
    {
        public int TotalResourcesSent { get; set; }
    }
}
