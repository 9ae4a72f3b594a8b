/*
 * Player action carrying total influence and capital influence as two separate integers.
 */
using Dortanix.Achievements.Actions;

namespace Dortanix.Shared.Commons.Achievements.Actions
{
    public class InfluenceChanged : APlayerAction
    {
        public int TotalInfluence { get; set; }
        public int CapitalInfluence { get; set; }
    }
}
