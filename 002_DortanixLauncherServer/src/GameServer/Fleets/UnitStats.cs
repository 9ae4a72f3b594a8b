using Dortanix.Attributes.Effects.Context;
using Dortanix.Shared.Commons.Attributes;
using Dortanix.Shared.Commons.Attributes.Effects;
using Dortanix.Commons.Rules;
using System;
using System.Collections.Generic;
using System.Linq;
using Dortanix.Shared.Commons.Attributes.Cards;

namespace Dortanix.Commons.Attributes
{
    public class UnitStats : IUnitStats
    {
        public UnitContext Context { get; }
        IUnitContext IUnitStats.Context => Context;

        public StationAttributeHolder StationAttributes { get; }

        public IEnumerable<IEffect> AdditionalEffects { get; set; }

        public Unit Unit => Context.Unit;

        public UnitStats(Unit unit, StationAttributeHolder stationAttributes)
        {
            Context = new UnitContext(unit);
            StationAttributes = stationAttributes;
        }
        
        public double GetBaseValue(Attrib attribute)
        {
            return Unit.Definition[attribute];
        }

        /// <summary>
        /// Nothing is cached. Every derived property below repeats the effect lookup on each read.
        /// </summary>
        public double GetAttribute(Attrib attribute, bool overrideSupplyModifier = false)
        {
            // Station fleet effects come first. AdditionalEffects, when set, are appended after
            // being filtered by the same target type.
            var relevantEffects = StationAttributes.FleetEffects.GetRelevantEffects(Context.TargetType);
            if (AdditionalEffects != null)
                relevantEffects = relevantEffects.Concat(AdditionalEffects.GetRelevantEffects(Context.TargetType));

            // All relevant effects fold into one modifier, which is applied to the unit
            // definition's base value for the attribute.
            var modifier = relevantEffects.GetModifier(attribute, Context);

            var baseValue = GetBaseValue(attribute);
            var modified = modifier.GetModified(baseValue);

            return modified;
        }

        /// <summary>
        /// Calculates the total value of an attribute. This is the base attribute value multiplied by the <see cref="Unit.Count"/>
        /// </summary>
        /// <param name="attribute">The attribute type for which to fetch the total value</param>
        /// <param name="countHypothetical">For calculations, instead of using <see cref="Unit.Count"/> used a hypothetical count</param>
        /// <param name="overrideSupplyModifier">
        /// Passed on to <see cref="GetAttribute"/>. Default is False.
        /// </param>
        /// <returns> The total value of the attribute. The value is the attribute modifier multiplied by the unit count.</returns>
        public double GetAttributeWithCount(Attrib attribute, int? countHypothetical = null, bool overrideSupplyModifier = false)
        {
            // A hypothetical count replaces Unit.Count. For example, a value of 5 with
            // countHypothetical 3 gives 15, and a count of 0 gives 0.
            var includeCount = Unit.Count;

            if (countHypothetical != null) includeCount = countHypothetical.Value;

            return GetAttribute(attribute, overrideSupplyModifier) * includeCount;
        }

        public void AddEffects(IEnumerable<IEffect> effects)
        {
            // Replaces any effects set earlier rather than adding to them.
            AdditionalEffects = effects;
        }

        public DynamicResource GetTotalCost()
        {
            return GetCost() * Context.Unit.Count;
        }

        public DynamicResource GetCost()
        {
            // The leading component is always zero. The other three come from the cost attributes,
            // and the result is scaled by the global unit cost modifier.
            return new DynamicResource(0, GetAttribute(Attrib.COST_MTL), GetAttribute(Attrib.COST_GAS), GetAttribute(Attrib.COST_CRS)) * GameRules.UnitCostModifier;
        }

        public TimeSpan GetProductionTime()
        {
            // COST_TIME is in minutes, scaled by the production speed modifier. For example, 10
            // with a modifier of 0.5 gives 5 minutes.
            return TimeSpan.FromMinutes(GetAttribute(Attrib.COST_TIME) * GameRules.UnitProductionSpeedModifier);
        }



        /// <summary>
        /// GarrisonDefensePenalty is 1 at an NPC empire's station and 0.1 otherwise. A firepower of
        /// 50 therefore becomes 5 at a non-NPC station.
        /// </summary>
        public double BaseFirepower => GetAttribute(Attrib.UNIT_FIREPOWER) * GarrisonDefensePenalty;

        /// <summary>
        /// The total firepower of this Fleet's Unit (equal to attribute value x count)
        /// </summary>
        public double Firepower => GetAttributeWithCount(Attrib.UNIT_FIREPOWER) * GarrisonDefensePenalty;

        /// <summary>
        /// Firepower used when fighting station garrison.
        /// </summary>
        public double BaseSuppressionFirepower => GetAttribute(Attrib.UNIT_SUPPRESSION_FIREPOWER) * GarrisonDefensePenalty;

        /// <summary>
        /// The base value already carries the garrison penalty, so the count multiplies the
        /// penalised figure.
        /// </summary>
        public double SuppressionFirepower => BaseSuppressionFirepower * Unit.Count;

        /// <summary>
        /// Bomb damage that this unit inflicts before garrison defenses. This value does not change for a given Unit.
        /// </summary>
        public double BaseBombDamage => GetAttribute(Attrib.UNIT_BOMB);

        /// <summary>
        /// Total bomb damage inflicted against all defenses during an bomb round.
        /// </summary>
        public double BombDamage => BaseBombDamage * Unit.Count;

        public double BaseStationCapture => GetAttribute(Attrib.UNIT_STATION_CAPTURE);

        public double StationCapture => BaseStationCapture * Unit.Count;

        /// <summary>
        /// The base number of total Hit Points this unit has (before supression modifiers).
        /// </summary>
        public double BaseHitPoints => GetAttribute(Attrib.UNIT_HP) * GarrisonDefensePenalty;

        /// <summary>
        /// The number of total Hit Points this unit group has. Equal to unit attribute value * Fleet count.
        /// </summary>
        public double HitPoints => GetAttributeWithCount(Attrib.UNIT_HP) * GarrisonDefensePenalty;

        public double Speed => GetAttribute(Attrib.UNIT_SPD) * GameRules.UnitSpeedModifier;

        public double MaxCount => GetAttribute(Attrib.UNIT_FSIZE);

        public double BaseCargo => GetAttribute(Attrib.UNIT_CARGO);

        /// <summary>
        /// The int cast truncates toward zero, so 2.9 becomes 2.
        /// </summary>
        public int Shields => (int)GetAttribute(Attrib.UNIT_SHIELDS);

        public double CargoCapacity => GetAttributeWithCount(Attrib.UNIT_CARGO);

        public double ScanStrength => GetAttributeWithCount(Attrib.UNIT_SCANSTR);

        public double SignalInterference => GetAttribute(Attrib.UNIT_SIGINT);

        public double MaxFuel => GetAttribute(Attrib.UNIT_FUEL);

        /// <summary>
        /// The int cast drops any fraction before the value is stored as a double.
        /// </summary>
        public double BaseXpValue => (int)GetAttribute(Attrib.UNIT_XPVAL);
        public double TotalXpValue => BaseXpValue * Unit.Count;
        public double XpGainModifier => GetAttribute(Attrib.UNIT_XP_GAIN);

        /// <summary>
        /// Any positive value grants immunity. Zero or a negative value does not.
        /// </summary>
        public bool HasSuppressionImmunity => GetAttribute(Attrib.UNIT_SUPPRESSION_IMMUNITY) > 0;

        public double PlasmaHarvesting => GetAttribute(Attrib.UNIT_PLASMA_HARVESTING);

        /// <summary>
        /// The multiplier is 1 while the station is in supply, and the game-rules penalty
        /// otherwise.
        /// </summary>
        public double OutOfSupplyModifier => Unit.Station.IsOutOfSupply ? GameRules.OutOfSupplyPenaltyModifier : 1;

        public double GarrisonDefensePenalty => Unit.Station.Empire.IsNpc() ? 1 : .1;

        /// <summary>
        /// COST_TIME is truncated to whole minutes before multiplying. 2.5 minutes with 4 units
        /// gives 8 minutes, not 10.
        /// </summary>
        public TimeSpan ConstructionTime => TimeSpan.FromMinutes((int)GetAttribute(Attrib.COST_TIME) * Unit.Count);
     
        public DynamicResource TotalCost => Cost * Unit.Count;

        public DynamicResource Cost => new DynamicResource(0, GetAttribute(Attrib.COST_MTL), GetAttribute(Attrib.COST_GAS), GetAttribute(Attrib.COST_CRS)) * GameRules.UnitCostModifier;

        public double BaseUpkeep => GetAttribute(Attrib.COST_UPKEEP);

        public virtual double GetUpkeep(double stackingPenalty = 0)
        {
            return GetAttribute(Attrib.COST_UPKEEP) * Unit.Count;
        }
    }
}
