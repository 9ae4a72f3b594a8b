/*
 * Computes a fleet's effective attribute values. It asks the FleetAttributeHolder for the
 * level-scaled value under a FleetContext, multiplies by the out-of-supply factor for
 * supply-dependent attributes, and clamps the result. GetAttributeWithCount multiplies that
 * per-unit value by the fleet's unit count, or a hypothetical count, for attributes that are
 * affected by count. Most properties are thin wrappers over these two calls, often in per-unit and
 * whole-fleet pairs. Upkeep, cost and production time come from cost attributes combined with
 * GameRules multipliers. The context is built from the fleet in the constructor and shared by
 * every lookup.
 */
namespace Dortanix.Attributes
{
    using Dortanix.Attributes.Effects;
    using Dortanix.Attributes.Effects.Context;
    using Dortanix.Commons.Attributes;
    using Dortanix.Commons.Entities;
    using Dortanix.Commons.Rules;
    using Dortanix.Entities;
    using Dortanix.Shared.Commons.Attributes;
    using Dortanix.Shared.Commons.Attributes.Effects;
    using System;
    using System.Collections.Generic;

    public class FleetStats : IUnitStats
    {
        public FleetContext Context { get; set; }
        IUnitContext IUnitStats.Context => Context;
        public FleetAttributeHolder AttributeHolder { get; set; }

        public FleetStats(Fleet fleet, FleetAttributeHolder attributeHolder)
        {
            AttributeHolder = attributeHolder;
            Context = new FleetContext(fleet);
        }

        public Fleet Fleet => Context.Fleet;

        public IEnumerable<IEffect> GetEffects()
        {
            return AttributeHolder.GetAllEffects(Context);
        }

        /// <summary>
        /// A null count falls back to the fleet's current size, but attributes not affected by
        /// count force the count to 1 even when the caller passed one. For example, with 5 units
        /// and 100 HP per unit the result is 500, while a count-independent attribute of 100 stays
        /// 100.
        /// </summary>
        public double GetAttributeWithCount(Attrib attribute, int? countHypothetical = null, bool overrideSupplyModifier = false)
        {
            if (!countHypothetical.HasValue)
                countHypothetical = Context.Fleet.Count;

            if (!XAttrib.IsAffectedByCount(attribute))
                countHypothetical = 1;

            return GetAttribute(attribute, overrideSupplyModifier) * countHypothetical.Value;
        }

        /// <summary>
        /// The steps run in this order: the holder's value at the context level, then the supply
        /// multiplier, then clamping, so the clamp applies to the penalized value. Passing
        /// overrideSupplyModifier as true skips only the penalty and still clamps.
        /// </summary>
        public double GetAttribute(Attrib attribute, bool overrideSupplyModifier = false)
        {
            double outOfSupplyModifier = 1;
            if (XAttrib.IsSupplyDependent(attribute) && !overrideSupplyModifier)
                outOfSupplyModifier = OutOfSupplyModifier;

            double value = AttributeHolder.GetValue(attribute, Context, Context.Level);

            value *= outOfSupplyModifier;

            value = XAttrib.Clamp(attribute, value);

            return value;
        }

        public double GetBaseValue(Attrib attribute)
        {
            return AttributeHolder.GetBaseValue(attribute);
        }

        public Modifier GetModifier(Attrib attribute)
        {
            return AttributeHolder.GetModifier(attribute, Context);
        }



        /// <summary>
        /// The Base variants pass a count of 1 to get the per-unit figure. The unsuffixed twin
        /// scales by the real fleet size.
        /// </summary>
        public double BaseFirepower => GetAttributeWithCount(Attrib.UNIT_FIREPOWER, 1);
        public double Firepower => GetAttributeWithCount(Attrib.UNIT_FIREPOWER);

        public double BaseSuppressionFirepower => GetAttributeWithCount(Attrib.UNIT_SUPPRESSION_FIREPOWER, 1);
        public double SuppressionFirepower => GetAttributeWithCount(Attrib.UNIT_SUPPRESSION_FIREPOWER);

        public double BaseBombDamage => GetAttributeWithCount(Attrib.UNIT_BOMB, 1);
        public double BombDamage => GetAttributeWithCount(Attrib.UNIT_BOMB);

        public double BaseHitPoints => GetAttributeWithCount(Attrib.UNIT_HP, 1);
        /// <summary>
        /// Passing Context.Fleet.Count explicitly gives the same result as leaving the count null.
        /// </summary>
        public double HitPoints => GetAttributeWithCount(Attrib.UNIT_HP, Context.Fleet.Count);

        /// <summary>
        /// The cast truncates toward zero, so 2.9 becomes 2 shields.
        /// </summary>
        public int Shields => (int) GetAttribute(Attrib.UNIT_SHIELDS);

        public double BaseCargo => GetAttributeWithCount(Attrib.UNIT_CARGO, 1);
        public double CargoCapacity => GetAttributeWithCount(Attrib.UNIT_CARGO, Context.Fleet.Count);

        public double MaxCount => GetAttribute(Attrib.UNIT_FSIZE);

        public double MaxFuel => GetAttribute(Attrib.UNIT_FUEL);

        public double ProbeLifeTime => GetAttribute(Attrib.UNIT_PROBE_LIFETIME);

        public double BonusScanStrength => GetAttribute(Attrib.UNIT_BONUS_SCANSTR);
        public double ScanStrengthIncrement => GetAttributeWithCount(Attrib.UNIT_SCANSTR);

        /// <summary>
        /// Adds the count-scaled increment to a flat bonus that is not multiplied by count. For
        /// example, 3 units at 2 each plus a bonus of 5 gives 11.
        /// </summary>
        public double ScanStrength => ScanStrengthIncrement + BonusScanStrength;

        public double SignalInterference => GetAttribute(Attrib.UNIT_SIGINT);

        public double Speed => GetAttribute(Attrib.UNIT_SPD);
        /// <summary>
        /// Ignores the out-of-supply penalty, giving the speed the fleet would have while supplied.
        /// </summary>
        public double UnmodifiedSpeed => GetAttribute(Attrib.UNIT_SPD, true);

        public double BaseXpValue => GetAttributeWithCount(Attrib.UNIT_XPVAL, 1);
        public double TotalXpValue => GetAttributeWithCount(Attrib.UNIT_XPVAL);

        public double XpGainModifier => GetAttribute(Attrib.UNIT_XP_GAIN);

        /// <summary>
        /// Any positive value means immunity.
        /// </summary>
        public bool HasSuppressionImmunity => GetAttribute(Attrib.UNIT_SUPPRESSION_IMMUNITY) > 0;

        /// <summary>
        /// Uses the per-unit value with no count, which matches StationCapture with a count of 1.
        /// </summary>
        public double BaseStationCapture => GetAttribute(Attrib.UNIT_STATION_CAPTURE);
        public double StationCapture => GetAttributeWithCount(Attrib.UNIT_STATION_CAPTURE);


        public int CardSpace => (int)GetAttribute(Attrib.UNIT_CARD_SPACE);

        public double MissionEventStrengthModifier => GetAttribute(Attrib.GE_MISSION_RECOMMENDED_TOTAL_MODIFIER);
        public double FleetEventStrengthModifier => GetAttribute(Attrib.GE_FLEETEVENT_RECOMMENDED_TOTAL_MODIFIER);

        public int EscortModifier => (int) GetAttribute(Attrib.GE_REQUIRED_ESCORT_MODIFIER);

        public int EscortNumber => (int)GetAttribute(Attrib.UNIT_ESCORT_COUNT);

        public double PlasmaHarvesting => GetAttributeWithCount(Attrib.UNIT_PLASMA_HARVESTING, Context.Fleet.Count);



       

      


        /// <summary>
        /// Multiplies per-unit upkeep by count, raises it by the fractional penalty, adds the flat
        /// upkeep, and floors the result at 0. For example, upkeep 2 × 10 units = 20, a penalty of
        /// 0.5 gives 30, and a flat value of −5 gives 25. A flat value of −40 would give 0.
        /// </summary>
        public double UpkeepForUnitCount(int count, double penalty = 0)
        {
            double upkeep = GetAttribute(Attrib.COST_UPKEEP) * count;
            upkeep += upkeep * penalty;

            double flatUpkeep = GetAttribute(Attrib.COST_UPKEEP_FLAT);
            upkeep = Math.Max(0, upkeep + flatUpkeep);

            return upkeep;
        }

        /// <summary>
        /// Uses the fleet's current size together with a caller-supplied stacking penalty.
        /// </summary>
        public double GetUpkeep(double stackingPenalty = 0)
        {
            return UpkeepForUnitCount(Context.Fleet.Count, stackingPenalty);
        }

        /// <summary>
        /// Same as GetUpkeep with a penalty of 0.
        /// </summary>
        public double UpkeepWithoutPenalty()
        {
            return UpkeepForUnitCount(Context.Fleet.Count, 0);
        }




        #region IUnitStats

        /// <summary>
        /// Returns 1 while supplied, which makes the multiplication in GetAttribute neutral. When
        /// the supplier reports out of supply it returns the global GameRules factor.
        /// </summary>
        public double OutOfSupplyModifier => Context.Supplier.IsOutOfSupply ? GameRules.OutOfSupplyPenaltyModifier : 1;

        public double BaseUpkeep => GetAttribute(Attrib.COST_UPKEEP);

        #region IRecruitableStats
        public DynamicResource Cost => GetCost();
        /// <summary>
        /// A constant 1 for fleets.
        /// </summary>
        public double GarrisonDefensePenalty => 1;

        public DynamicResource TotalCost => GetTotalCost();

        public Unit Unit => Fleet;

        /// <summary>
        /// Per-unit cost times unit count.
        /// </summary>
        public DynamicResource GetTotalCost()
        {
            return GetCost() * Context.Fleet.Count;
        }

        public DynamicResource GetCost()
        {
            // The first resource component is fixed at 0 and the next three come from COST_MTL,
            // COST_GAS and COST_CRS. The whole bundle is then scaled by
            // GameRules.UnitCostModifier.
            return new DynamicResource(0, GetAttribute(Attrib.COST_MTL), GetAttribute(Attrib.COST_GAS), GetAttribute(Attrib.COST_CRS)) * GameRules.UnitCostModifier;
        }

        public TimeSpan GetProductionTime()
        {
            // COST_TIME is read as minutes and multiplied by the production speed modifier. For
            // example, 30 × 0.5 gives 15 minutes, and a modifier above 1 lengthens production.
            return TimeSpan.FromMinutes(GetAttribute(Attrib.COST_TIME) * GameRules.UnitProductionSpeedModifier);
        }
        #endregion
        #endregion
    }
}
