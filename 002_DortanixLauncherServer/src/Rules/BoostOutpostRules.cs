/*
 * Static registry of boost outpost definitions, loaded by Initialize and queried by outpost type
 * and augmentation.
 */
using Dortanix.Entities.Outposts;
using System.Collections.Generic;
using System.Linq;

namespace Dortanix.Commons.Rules
{
    public class BoostOutpostRules 
    {
        public static IReadOnlyCollection<BoostOutpostDefinition> OutpostDefinitions { get; private set; }

        public static void Initialize(BoostOutpostDefinition[] definitions) 
        {
            OutpostDefinitions = definitions;
        }

        public static BoostOutpostDefinition GetDefinition(OutpostType type, OutpostAugmentation augmentation) 
        {
            // Linear scan returning the first match or null; throws ArgumentNullException if
            // Initialize has not run.
            return OutpostDefinitions.FirstOrDefault(x => x.OutpostAugmentation.Equals(augmentation) && x.OutpostType.Equals(type));
        }
    }
}
