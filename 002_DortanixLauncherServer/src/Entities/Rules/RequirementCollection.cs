/*
 * Groups station requirements under one condition and checks them against a BuildingHandler. All
 * requires every requirement to pass, and Any requires at least one.
 */
using Dortanix.Attributes.RestrictionsConditions;
using Dortanix.GamePieces.Structures.Buildings;
using System.Collections.Generic;
using System.Linq;

namespace Dortanix.Commons.Rules
{

    public class RequirementCollection
    {
        public BuildingRequirementsCondition Condition;
        public List<IStationRequirement> Requirements = new List<IStationRequirement>();

        public RequirementCollection(BuildingRequirementsCondition condition, params IStationRequirement[] requirements)
        {
            Condition = condition;
            // Replaces the list from the field initializer with a copy of the passed requirements.
            Requirements = requirements.ToList();
        }

        public bool IsFulfilled(BuildingHandler buildingHandler)
        {
            var valid = true;
            // All over an empty list gives true and Any gives false. Any other condition, such as
            // None, leaves valid true, so the requirements are not checked.
            switch (Condition)
            {
                case BuildingRequirementsCondition.All:
                    valid = Requirements.All(requirement => requirement.IsValid(buildingHandler));
                    break;
                case BuildingRequirementsCondition.Any:
                    valid = Requirements.Any(requirement => requirement.IsValid(buildingHandler));
                    break;
            }

            return valid;
        }
    }
}
