using MessagePack;
using DravaRix;
using Dortanix.Shared.Commons.Attributes.Effects;
using System;
using System.Globalization;

namespace Dortanix.Shared.Commons.Attributes
{
    /// <summary>
    /// A class that holds values for modifying a base attribute.
    /// </summary>
    [MessagePackObject]
    public class Modifier
    {
        /// <summary>
        /// The defaults (0, 0, 1) leave the base value unchanged.
        /// </summary>
        [Key(0)] public double mod = 0;
        [Key(1)] public double perc = 0;
        [Key(2)] public double mult = 1;

        /// <summary>
        /// Implements the following mathematical operations : ((baseValue + mod + baseValue * perc) * mult)
        /// </summary>
        public double GetModified(double baseValue)
        {
            // For example, base 100, mod 10, perc 0.2, mult 1.5 gives (100 + 10 + 20) * 1.5 = 195.
            return (baseValue + mod + (baseValue * perc)) * mult.NotZero();
        }

        /// <summary>
        /// Calculates how much the base value has changed after modifications
        /// </summary>
        public double GetTotalModifier(double baseValue)
        {
            return GetModified(baseValue) - baseValue;
        }

        /// <summary>
        /// Adds a modifier to this modifier set.
        /// The modifier is applied to the respected value (as depicted by the EffectType)
        /// </summary>
        public void Add(IEffect effect)
        {
            switch (effect.Type)
            {
                // Multipliers add to mult rather than compound: two 0.5 effects give 2, not 2.25.
                // Other effect types are ignored.
                case EffectType.Modifier: mod += effect.Modifier; break;
                case EffectType.Multiplier: mult += effect.Modifier; break;
                case EffectType.PercentageModifier: perc += effect.Modifier; break;
            }
        }

        /// <summary>
        /// Builds a string value for all modifiers
        /// </summary>
        /// <param name="valueFormat">The formatting to be used for individual numerical values</param>
        public string GetAttributeString(double baseValue, string valueFormat)
        {
            // The percentage is shown as an absolute amount, e.g. base 200 and perc 0.1 show as "+
            // 20".
            double newPerc = baseValue * perc;

            string value = "";
            if (baseValue != 0)
            {
                value = string.Format(CultureInfo.InvariantCulture, valueFormat, baseValue);

                if (mod != 0) value = $"{value}{(mod > 0 ? " + " : " - ")}{string.Format(CultureInfo.InvariantCulture, valueFormat, Math.Abs(mod))}";
            }
            else
            {
                // With a zero base, a positive mod is shown without a leading sign.
                if (mod != 0) value = $"{value}{(mod > 0 ? "" : " - ")}{string.Format(CultureInfo.InvariantCulture, valueFormat, Math.Abs(mod))}";
            }
            if (newPerc != 0) value = $"[ {value} ]{(newPerc > 0 ? " + " : " - ")}{string.Format(CultureInfo.InvariantCulture, valueFormat, Math.Abs(newPerc))}";
            // The multiplier ignores valueFormat and always uses "##.00", so 1.5 shows as "1.50".
            if (mult != 1) value = $"[ {value} ]{" * "}{Math.Abs(mult):##.00}";

            return value;
        }

        public string GetCompactAttributeString(double baseValue, string valueFormat)
        {
            // The compact form folds mod and percentage into one figure: base 100, mod 10, perc
            // 0.2 gives "100 + 30".
            double newPerc = (baseValue * perc) + mod;

            string value = "";
            if (baseValue != 0)
            {
                value = string.Format(CultureInfo.InvariantCulture, valueFormat, baseValue);

                if (newPerc != 0) value = $"{value}{(newPerc > 0 ? " + " : " - ")}{string.Format(CultureInfo.InvariantCulture, valueFormat, Math.Abs(newPerc))}";
            }
            else
            {
                if (newPerc != 0) value = $"{(newPerc > 0 ? "" : " - ")}{string.Format(CultureInfo.InvariantCulture, valueFormat, Math.Abs(newPerc))}";
            }
            if (mult != 1) 
            {
                // Brackets are added only when an amount precedes the multiplier.
                if (newPerc != 0) value = $"[ {value} ]{" * "}{Math.Abs(mult):##.00}";
                else value = $"{value}{" * "}{Math.Abs(mult):##.00}";
            }

            return value;
        }
    }
}
