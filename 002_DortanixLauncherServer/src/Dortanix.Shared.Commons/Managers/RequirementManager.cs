/*
 * Checks whether a formation meets a task's requirements, either attribute totals taken from the
 * formation's temporary stats or counts of fleets by unit type. A null requirement object always
 * passes. GetStatResult and GetCompletionSpeedModifier turn the first attribute requirement into a
 * ratio of what the formation has to what is asked.
 */
using System.Linq;
using Dortanix.Shared.Commons.Attributes;

namespace Dortanix.Shared.Commons.Managers {
    public static class RequirementManager {

        public static bool FulfillsAttributeRequirement(IRequireAttributes attributeRequirements, Formation formation) {
            if (attributeRequirements == null)
                return true;

            foreach (var type in attributeRequirements.AttributeRequirements) {
                // Stats are rebuilt for each requirement, and the first shortfall returns false.
                if (formation.GetTempStats().GetAttribute(type.Attribute) < type.Amount) {
                    return false;
                }
            }
            return true;
        }

        public static bool FulfillsUnitRequirement(IRequireFleets fleetRequirements, Formation formation) {
            if (fleetRequirements == null)
                return true;

            foreach (UnitTypePair req in fleetRequirements.UnitTypeRequirements) {
                // Counts fleets whose Type matches; two such fleets against an Amount of 3 fails.
                if (formation.Fleets.Count(x => x.Type == req.Type) < req.Amount) {
                    return false;
                }
            }

            return true;
        }

        public static bool FulfillsAttributeRequirementWithMinimum(IRequireAttributes attributeRequirements, Formation formation, float minPercentage = 0.2f) {
            if (attributeRequirements == null)
                return true;
            foreach (var type in attributeRequirements.AttributeRequirements) {
                // With the default 0.2, a requirement of 500 passes at 100 or more.
                if (formation.GetTempStats().GetAttribute(type.Attribute) < type.Amount * minPercentage) {
                    return false;
                }
            }
            return true;
        }

        public static double GetCompletionSpeedModifier(IRequireAttributes attributeRequirements, Formation formation) {
            var result = GetStatResult(attributeRequirements, formation);
            // Capped at 1, so a formation with twice the requirement still gets 1.
            return result > 1 ? 1 : result;
        }

        public static double GetStatResult(IRequireAttributes attributeRequirements, Formation formation) {
            // Only the first listed requirement is used; any others are ignored here.
            int amount = attributeRequirements.AttributeRequirements[0].Amount;
            return formation.GetTempStats().GetAttribute(attributeRequirements.AttributeRequirements[0].Attribute) / amount;
        }
    }
}
