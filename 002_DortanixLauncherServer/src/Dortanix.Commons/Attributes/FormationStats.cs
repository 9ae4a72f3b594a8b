/*
 * Combines the attribute values of a group of fleets into formation-wide figures. The FleetStats
 * list is copied once at construction. Each query reads one attribute from every fleet, mostly
 * through GetAttributeWithCount, and combines the results by sum, maximum, minimum or average.
 * Unit speed and return speed are then scaled by GameRules.UnitSpeedModifier. The overloads that
 * take an IMovementTypeContext, and SetMovementContext, write that context into each fleet's
 * Context.MovementContext before reading, and it stays set on the fleets afterwards.
 */
using System.Collections.Generic;
using System.Linq;
using Dortanix.Attributes;
using Dortanix.Attributes.Effects;
using Dortanix.Attributes.Effects.Context;
using Dortanix.Shared.Commons.Attributes;
using Dortanix.Shared.Commons.Attributes.Effects;

namespace Dortanix.Commons.Attributes
{
    public class FormationStats
    {
        /// <summary>
        /// Filled by ToList in the constructor, so later changes to the passed sequence do not
        /// reach it. AllStats hands out this same list, not a copy.
        /// </summary>
        private readonly List<FleetStats> _allStats;

        /// <summary>
        /// Only SetMovementContext assigns this; the context-taking query overloads change the
        /// fleets' contexts without updating it.
        /// </summary>
        private IMovementTypeContext _context;

        public List<FleetStats> AllStats
        {
            get { return _allStats; }
        }

        public IMovementTypeContext Context
        {
            get { return _context; }
        }

        public FormationStats(IEnumerable<FleetStats> fleetStats)
        {
            _allStats = fleetStats.ToList();
        }

        public Formation GetFormation()
        {
            // Fleets are taken in list order, one per FleetStats.
            return new Formation(_allStats.Select(s => s.Fleet));
        }

        public void SetMovementContext(IMovementTypeContext context)
        {
            _context = context;
            // Each fleet gets the context, so later context-free queries read attributes under it
            // too.
            foreach (var stats in _allStats)
            {
                stats.Context.MovementContext = context;
            }
        }

        public double GetAttribute(Attrib attribute, bool overrideSupplyMod = false)
        {
            // An empty formation returns 0 without consulting the speed modifier.
            if (_allStats.Count > 0)
            {
                // Two fleets yielding 10 and 15 give 25; for UNIT_SPD that total is then
                // multiplied by the speed modifier.
                var attributeValue = _allStats.Sum(stats => stats.GetAttributeWithCount(attribute, overrideSupplyModifier: overrideSupplyMod));

                attributeValue = GetModifiedValueIfApplicable(attribute, attributeValue);

                return attributeValue;
            }
            return 0;
        }

        public double GetAttribute(IMovementTypeContext context, Attrib attribute, bool overrideSupplyMod = false)
        {
            double attributeValue = 0;

            foreach (var stats in _allStats)
            {
                // Overwrites each fleet's movement context and leaves it there after returning;
                // _context is not touched.
                stats.Context.MovementContext = context;
                attributeValue += stats.GetAttributeWithCount(attribute, overrideSupplyModifier: overrideSupplyMod);
            }

            attributeValue = GetModifiedValueIfApplicable(attribute, attributeValue);

            return attributeValue;
        }

        /// <summary>
        /// Sums FleetStats.GetAttribute rather than GetAttributeWithCount and never applies the
        /// speed modifier; an empty formation yields 0.
        /// </summary>
        public double GetAttributeWithoutCount(Attrib attribute, bool overrideSupplyMod = false)
        {
            double attributeValue = 0;

            foreach (var stats in _allStats)
            {
                var statsAttribute = stats.GetAttribute(attribute, overrideSupplyMod);
                attributeValue += statsAttribute;
            }

            return attributeValue;
        }

        public double GetAttributeWithMaxValue(Attrib attribute, bool overrideSupplyMod = false)
        {
            // Max on an empty sequence of doubles throws InvalidOperationException, which this
            // guard avoids.
            if (_allStats.Count > 0)
            {
                var attributeValue = _allStats.Max(stats => stats.GetAttributeWithCount(attribute, overrideSupplyModifier: overrideSupplyMod));

                attributeValue = GetModifiedValueIfApplicable(attribute, attributeValue);

                return attributeValue;
            }
            return 0;
        }

        public double GetAttributeWithMaxValue(IMovementTypeContext context, Attrib attribute, bool overrideSupplyMod = false)
        {
            // Starting from the attribute's defined MinValue means an empty formation returns that
            // MinValue, and fleet values not above it leave the result unchanged.
            double attributeValue = GameAttributes.GetDefinition(attribute).MinValue;

            foreach (var stats in _allStats)
            {
                stats.Context.MovementContext = context;
                var attribValue = stats.GetAttributeWithCount(attribute, overrideSupplyModifier: overrideSupplyMod);
                // Here the speed modifier is applied per fleet before comparing, while the
                // context-free overload applies it to the chosen maximum.
                attribValue = GetModifiedValueIfApplicable(attribute, attribValue);
                if (attribValue > attributeValue) attributeValue = attribValue;
            }
            return attributeValue;
        }

        public double GetAttributeWithAverageValue(Attrib attribute, bool overrideSupplyMod = false)
        {
            // Average on an empty sequence throws, so the empty case returns 0 instead.
            if (_allStats.Count > 0)
            {
                var attributeValue = _allStats.Average(stats => stats.GetAttributeWithCount(attribute, overrideSupplyModifier: overrideSupplyMod));

                attributeValue = GetModifiedValueIfApplicable(attribute, attributeValue);

                return attributeValue;
            }
            return 0;
        }

        public double GetAttributeWithAverageValue(IMovementTypeContext context, Attrib attribute, bool overrideSupplyMod = false)
        {
            double attributeValue = 0;

            // Prevents dividing by zero below.
            if (AllStats.Count == 0)
                return 0;

            foreach (var stats in AllStats)
            {
                stats.Context.MovementContext = context;
                var attribValue = stats.GetAttributeWithCount(attribute, overrideSupplyModifier: overrideSupplyMod);
                attribValue = GetModifiedValueIfApplicable(attribute, attribValue);
                attributeValue += attribValue;
            }

            // Per-fleet modified values 4 and 8 sum to 12, giving 12 / 2 = 6.
            return attributeValue / AllStats.Count;
        }

        public double GetAttributeWithMinValue(Attrib attribute, bool overrideSupplyMod = false)
        {
            // Min on an empty sequence throws, hence the guard.
            if (_allStats.Count > 0)
            {
                var attributeValue = _allStats.Min(stats => stats.GetAttributeWithCount(attribute, overrideSupplyModifier: overrideSupplyMod));

                attributeValue = GetModifiedValueIfApplicable(attribute, attributeValue);

                return attributeValue;
            }
            return 0;
        }

        public double GetAttributeWithMinValue(IMovementTypeContext context, Attrib attribute, bool overrideSupplyMod = false)
        {
            // With no fleets the loop never runs and double.MaxValue is returned, unlike the
            // context-free overload, which returns 0.
            double attributeValue = double.MaxValue;

            foreach (var stats in _allStats)
            {
                stats.Context.MovementContext = context;
                var attribValue = stats.GetAttributeWithCount(attribute, overrideSupplyModifier: overrideSupplyMod);
                attribValue = GetModifiedValueIfApplicable(attribute, attribValue);
                if (attribValue < attributeValue) attributeValue = attribValue;
            }

            return attributeValue;
        }

        public double GetModifiedValueIfApplicable(Attrib attribute, double attributeValue)
        {
            // Only the two speed attributes are scaled; if the modifier were 1.5, a value of 100
            // would become 150. Every other attribute passes through unchanged.
            if (attribute == Attrib.UNIT_SPD || attribute == Attrib.UNIT_SPD_RETURN)
                attributeValue *= Dortanix.Commons.Rules.GameRules.UnitSpeedModifier;
            return attributeValue;
        }

        /// <summary>
        /// This property and the summed ones after it return 0 for an empty formation and otherwise
        /// add the fleets' counted values.
        /// </summary>
        public double Firepower
        {
            get
            {
                if (AllStats.Count == 0)
                    return 0;
                return GetAttribute(Attrib.UNIT_FIREPOWER);
            }
        }

        public double SuppressionFirepower
        {
            get
            {
                if (AllStats.Count == 0)
                    return 0;
                return GetAttribute(Attrib.UNIT_SUPPRESSION_FIREPOWER);
            }
        }

        public double BombDamage
        {
            get
            {
                if (AllStats.Count == 0)
                    return 0;
                return GetAttribute(Attrib.UNIT_BOMB);
            }
        }

        public double StationCapture
        {
            get
            {
                if (AllStats.Count == 0)
                    return 0;
                return GetAttribute(Attrib.UNIT_STATION_CAPTURE);
            }
        }

        public double HitPoints
        {
            get
            {
                if (AllStats.Count == 0)
                    return 0;
                return GetAttribute(Attrib.UNIT_HP);
            }
        }

        public double Speed
        {
            get
            {
                if (AllStats.Count == 0)
                    return 0;
                // Formation speed is the lowest per-fleet value, scaled by the speed modifier.
                return GetAttributeWithMinValue(Attrib.UNIT_SPD);
            }
        }

        public double MaxCount
        {
            get
            {
                if (AllStats.Count == 0)
                    return 0;
                return GetAttribute(Attrib.UNIT_FSIZE);
            }
        }

        public double CargoCapacity
        {
            get
            {
                if (AllStats.Count == 0)
                    return 0;
                return GetAttribute(Attrib.UNIT_CARGO);
            }
        }

        public double ScanStrength
        {
            get
            {
                if (AllStats.Count == 0)
                    return 0;
                // Base and bonus scan strength are each summed over the fleets and then added
                // together.
                return GetAttribute(Attrib.UNIT_SCANSTR) + GetAttribute(Attrib.UNIT_BONUS_SCANSTR);
            }
        }

        public double SignalInterference
        {
            // Averaged across fleets rather than summed, so adding fleets does not raise it by
            // itself.
            get => AllStats.Count > 0 ? GetAttributeWithAverageValue(Attrib.UNIT_SIGINT) : 0;
        }

        public double MaxFuel
        {
            get
            {
                if (AllStats.Count == 0)
                    return 0;
                // The smallest per-fleet value is used, so the fleet with the least fuel sets the
                // formation figure.
                return GetAttributeWithMinValue(Attrib.UNIT_FUEL);
            }
        }
        public int TotalXpValue
        {
            get
            {
                if (AllStats.Count == 0)
                    return 0;
                // The cast truncates toward zero, so a summed 12.9 becomes 12.
                return (int)GetAttribute(Attrib.UNIT_XPVAL);
            }
        }

        public double MissionEventStrengthModifier
        {
            get
            {
                if (AllStats.Count == 0)
                    return 0;
                return GetAttribute(Attrib.GE_MISSION_RECOMMENDED_TOTAL_MODIFIER);
            }
        }

        public double FleetEventStrenghtModifier
        {
            get
            {
                if (AllStats.Count == 0)
                    return 0;
                return GetAttribute(Attrib.GE_FLEETEVENT_RECOMMENDED_TOTAL_MODIFIER);
            }
        }

        public int EscortModifier
        {
            get
            {
                if (AllStats.Count == 0)
                    return 0;
                // Truncated to int like TotalXpValue.
                return (int)GetAttribute(Attrib.GE_REQUIRED_ESCORT_MODIFIER);
            }
        }

        public int EscortNumber
        {
            get
            {
                if (AllStats.Count == 0)
                    return 0;
                return (int)GetAttribute(Attrib.UNIT_ESCORT_COUNT);
            }
        }

        public double PlasmaHarvesting
        {
            get
            {
                if (AllStats.Count == 0)
                    return 0;
                // Averaged, so it acts as a per-formation rate rather than a total.
                return GetAttributeWithAverageValue(Attrib.UNIT_PLASMA_HARVESTING);
            }
        }

        public double PlasmaCargo
        {
            get
            {
                if (AllStats.Count == 0)
                    return 0;
                // Summed cargo times average harvesting: cargo 200 with harvesting 0.5 gives 100.
                // Both inputs are recomputed on every read.
                return CargoCapacity * PlasmaHarvesting;
            }
        }

        public IEnumerable<Dortanix.Shared.Commons.Attributes.Effects.IEffect> GetEffects(Attrib attribute, IContext context)
        {
            // Flattens the effects of each fleet's AttributeHolder for the attribute into one
            // lazily evaluated sequence, re-enumerated on each iteration.
            return AllStats.SelectMany(f => f.AttributeHolder.GetEffects(attribute, context));
        }

        public Modifier GetModifier(Attrib attribute, IContext context = null)
        {
            // Combines the effects gathered from all fleets into one Modifier; the context, null
            // by default, is passed to both steps unchanged.
            return GetEffects(attribute, context).GetModifier(attribute, context);
        }
    }
}
