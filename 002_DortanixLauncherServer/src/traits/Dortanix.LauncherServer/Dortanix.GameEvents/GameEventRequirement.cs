/*
 * Pairs a requirement's text with whether it is fulfilled.
 */
namespace Dortanix.GameEvents
{
    public struct GameEventRequirement
    {
        public string RequirementString;

        public bool IsFulfilled;
    }
}
