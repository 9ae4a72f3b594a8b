/*
 * Player action carrying the empire level as one integer.
 */
using Dortanix.Achievements.Actions;

namespace Dortanix.Shared.Commons.Achievements.Actions
{
    public class EmpireLevelChanged : APlayerAction
    {
        public int Level { get; set; }
    }
}
