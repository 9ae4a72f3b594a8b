/*
 * Describes a reward of a fixed prestige amount; for example, 50 is shown as "50 prestige".
 */
using MessagePack;

namespace Dortanix.Attributes.RestrictionsConditions
{
    [MessagePackObject]
    public class PrestigeGiver : IProfitGiver
    {
        [Key(0)] 
        public int Prestige;

        public PrestigeGiver(int prestige)
        {
            Prestige = prestige;
        }

        public override string ToString()
        {
            return "" + Prestige + " prestige";
        }
    }
}
