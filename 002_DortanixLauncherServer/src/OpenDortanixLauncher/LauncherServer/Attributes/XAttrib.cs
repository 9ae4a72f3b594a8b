/*
 * Extension methods that read an attribute's definition from GameAttributes. Because GetDefinition
 * creates a blank definition for unknown attributes, these return that blank definition's values
 * instead of failing.
 */
using DravaRix;
using Dortanix;
using Dortanix.Attributes;
using System;

namespace Dortanix
{
    public static class XAttrib
    {
        public static bool IsSupplyDependent(this Attrib attr)
        {
            AttributeDefinition definition = GameAttributes.GetDefinition(attr);
            return definition.IsSupplyDependent;
        }

        public static bool IsAffectedByCount(this Attrib attr)
        {
            AttributeDefinition definition = GameAttributes.GetDefinition(attr);
            return definition.AffectedByCount;
        }

        /// <summary>
        /// First applies the definition's optional maximum, then its optional minimum, then shapes
        /// the value by type. For a Boolean, 0.3 becomes 1 and -2 becomes 0. For an Integer, -2.5
        /// floors to -3. Other types pass through unchanged.
        /// </summary>
        public static double Clamp(this Attrib attr, double value)
        {
            AttributeDefinition definition = GameAttributes.GetDefinition(attr);
            if (definition.HasMaxValue) value = value.OrAtMost(definition.MaxValue);
            if (definition.HasMinValue) value = value.OrAtLeast(definition.MinValue);

            switch (definition.Type)
            {
                case AttributeType.Boolean:
                    value = (value > 0) ? 1 : 0;
                    break;
                case AttributeType.Integer:
                    value = Math.Floor(value);
                    break;
            }
            return value;
        }

        public static double Default(this Attrib attr)
        {
            AttributeDefinition definition = GameAttributes.GetDefinition(attr);
            return definition.Default;
        }
    }
}
