/*
 * Classifies unit types by capital status, size and role, maps effect targets to unit types, and
 * formats type names for display. Each mapping is a switch with a fallback, so unlisted types get
 * false, Undefined, None or Unknown. UnitTypePair is a MessagePack-serialized pair of type and
 * amount.
 */
using MessagePack;
using DravaRix;
using Dortanix.Attributes.Effects;
using Dortanix.Commons.Attributes.Cards;
using Dortanix.Commons.Rules;

namespace Dortanix
{
    public static class XUnitType
    {
        /// <summary>
        /// Commander counts as capital here, but Size returns Undefined for it, so the two checks
        /// can disagree.
        /// </summary>
        public static bool IsCapital(this UnitType type)
        {
            switch (type)
            {
                case UnitType.Dreadnought:
                case UnitType.Carrier:
                case UnitType.Commander:
                    return true;
            }
            return false;
        }

        public static UnitSize Size(this UnitType type)
        {
            // Types not listed here, such as Commander and Freighter, fall through to Undefined.
            switch (type)
            {
                case UnitType.LightAssault:
                case UnitType.LightDefense:
                case UnitType.Industrial:
                case UnitType.Scout:
                    return UnitSize.Light;

                case UnitType.HeavyAssault:
                case UnitType.HeavyDefense:
                case UnitType.Bomber:
                case UnitType.TroopCarrier:
                case UnitType.HeavyScout:
                    return UnitSize.Heavy;

                case UnitType.Dreadnought:
                case UnitType.Carrier:
                    return UnitSize.Capital;
            }
            return UnitSize.Undefined;
        }

        public static UnitRole Role(this UnitType type)
        {
            // Roles cut across sizes: LightDefense and Dreadnought are both assault fleets, while
            // LightAssault and TroopCarrier are raider fleets.
            switch (type)
            {
                case UnitType.LightAssault:
                case UnitType.HeavyAssault:
                case UnitType.TroopCarrier:
                    return UnitRole.RaiderFleets;

                case UnitType.LightDefense:
                case UnitType.HeavyDefense:
                case UnitType.Dreadnought:
                case UnitType.Carrier:
                case UnitType.Bomber:
                    return UnitRole.AssaultFleets;

                case UnitType.Industrial:
                    return UnitRole.IndustrialFleets;

                case UnitType.Scout:
                case UnitType.HeavyScout:
                    return UnitRole.ReconFleets;
            }
            return UnitRole.None;
        }

        /// <summary>
        /// Maps each listed target to the unit type of the same name; targets with no counterpart
        /// return Unknown.
        /// </summary>
        public static UnitType AsUnitType(this EffectTarget targetType)
        {
            switch (targetType)
            {
                case EffectTarget.LightAssault:
                    return UnitType.LightAssault;

                case EffectTarget.LightDefense:
                    return UnitType.LightDefense;

                case EffectTarget.HeavyAssault:
                    return UnitType.HeavyAssault;

                case EffectTarget.HeavyDefense:
                    return UnitType.HeavyDefense;

                case EffectTarget.Carrier:
                    return UnitType.Carrier;

                case EffectTarget.Bomber:
                    return UnitType.Bomber;

                case EffectTarget.Dreadnought:
                    return UnitType.Dreadnought;

                case EffectTarget.Industrial:
                    return UnitType.Industrial;

                case EffectTarget.Scout:
                    return UnitType.Scout;

                case EffectTarget.HeavyScout:
                    return UnitType.HeavyScout;

                case EffectTarget.Freighter:
                    return UnitType.Freighter;

                case EffectTarget.TroopCarrier:
                    return UnitType.TroopCarrier;

                default:
                    return UnitType.Unknown;
            }
        }

        /// <summary>
        /// Splits the enum name with SplitCamelCase and appends "s" when plural is true.
        /// </summary>
        public static string ToStringSharp(this UnitType type, bool plural)
        {
            return type.ToString().SplitCamelCase() + (plural ? "s" : "");
        }
    }

    [MessagePackObject]
    public class UnitTypePair
    {
        /// <summary>
        /// The Key indexes fix the MessagePack array positions, so changing them breaks
        /// compatibility with data already serialized.
        /// </summary>
        [Key(0)]
        public UnitType Type;
        [Key(1)]
        public int Amount;
    }
}
