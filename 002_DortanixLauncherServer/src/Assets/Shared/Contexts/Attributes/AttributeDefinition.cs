/*
 * A per-attribute configuration record. MinValue and MaxValue count only when their Has flags are
 * set, and it also holds the supply dependence with its penalty factor, whether unit count scales
 * the attribute, and its behavior.
 */
namespace Dortanix.Attributes
{
    public class AttributeDefinition
    {
        public Attrib AttributeId { get; set; }
        public AttributeType Type { get; set; }
        public double Default { get; set; }
        public bool HasMinValue { get; set; }
        public double MinValue { get; set; }
        public bool HasMaxValue { get; set; }
        public double MaxValue { get; set; }
        public bool IsSupplyDependent { get; set; }
        public double OutOfSupplyModifier { get; set; }
        public bool AffectedByCount { get; set; }
        public AttributeBehavior Behavior { get; set; }
    }
}
