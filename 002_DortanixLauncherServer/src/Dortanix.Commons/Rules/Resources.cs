
/*
 * Holds metal, gas and crystal amounts and converts them into a DynamicResource, passing a fixed 0
 * as the first argument.
 */
namespace Dortanix.Commons.Rules
{
    public class Resources
    {
        public double Metals { get; set; }
        public double Gases { get; set; }
        public double Crystals { get; set; }

        public DynamicResource AsDynamicResource()
        {
            return new DynamicResource(0, Metals, Gases, Crystals);
        }

    }
}
