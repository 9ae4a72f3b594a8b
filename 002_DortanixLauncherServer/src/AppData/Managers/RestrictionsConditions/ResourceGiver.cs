/*
 * Describes a reward of metals, gas and crystals, which can be turned into a DynamicResource
 * scaled by a yield modifier.
 */
using MessagePack;
using Dortanix.Attributes;

namespace Dortanix.Attributes.RestrictionsConditions
{
    [MessagePackObject]
    public class ResourceGiver : IProfitGiver
    {
        [Key(0)]
        public int Metals;
        
        [Key(1)]
        public int Gas;
        
        [Key(2)]
        public int Crystals;

        public ResourceGiver(int metals, int gas, int crystals)
        {
            Metals = metals;
            Gas = gas;
            Crystals = crystals;
        }

        public DynamicResource AsResources(double yieldModifier = 1)
        {
            // The modifier multiplies the whole resource; the default of 1 keeps the stored
            // amounts.
            return new DynamicResource(0, Metals, Gas, Crystals) * yieldModifier;
        }

        public override string ToString()
        {
            string retVal = "";

            if (Metals > 0)
            {
                retVal += Metals + " MTL";
            }
            
            if (Gas > 0)
            {
                retVal += Gas + " GAS";
            }

            if (Crystals > 0)
            {
                retVal += Crystals + " CRS";
            }

            // Only positive amounts are listed, with no separator, so 5 metals, 0 gas and 3
            // crystals give "5 MTL3 CRS"; if none is positive the text is "0".
            return retVal.Length == 0 ? "0" : retVal;
        }
    }
}
