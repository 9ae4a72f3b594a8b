using MongoDB.Bson.Serialization.Attributes;
using DravaRix;
using Dortanix.Attributes.Effects;
using Dortanix.Attributes.Effects.Context;
using Dortanix.Commons;
using Dortanix.Commons.Attributes;
using Dortanix.Commons.Board;
using Dortanix.Commons.Rules;
using Dortanix.Entities.Outposts;
using Dortanix.Entities.Stations;
using Dortanix.GamePieces;
using Dortanix.GamePieces.Structures;
using Dortanix.GamePieces.Structures.Buildings;
using Dortanix.Shared.Commons.Attributes;
using Dortanix.Shared.Commons.Attributes.Effects;
using Dortanix.Shared.Commons.Managers;
using System;
using System.Collections.Generic;
using System.Linq;
using Dortanix.Shared.Commons.Entities.SuperStructures;

namespace Dortanix.Attributes
{
    /// <summary>
    /// Contextual information about the Station
    /// </summary>
    public class StationStats
    {
        /// <summary>
        /// Declares the percentage penalty for each fleet beyond the stacking limit per tick.
        /// </summary>
        public const double OvercrowdingPenaltyPerFleetBeyondLimit = 0.1;

        /// <summary>
        /// Umbrella type that will calculate base attributes
        /// </summary>
        public StationAttributeHolder AttributeHolder { get; set; }

        /// <summary>
        /// Context defining the state of a player
        /// </summary>
        public StationContext Context { get; set; }

        /// <summary>
        /// Station
        /// </summary>
        public AStation Station => Context.Station;


        /// <inheritdoc />
        public StationStats(AStation station, StationAttributeHolder attributeHolder)
        {
            // The context wraps the station, and the holder is kept as given rather than copied.
            Context = new StationContext(station);
            AttributeHolder = attributeHolder;
        }

        /// <summary>
        /// Gets the context for the station
        /// </summary>
        /// <returns></returns>
        public IContext GetContext()
        {
            return Context;
        }

        /// <summary>
        /// Gets all the effects available to the player
        /// </summary>
        /// <returns></returns>
        public IEnumerable<IEffect> GetAllEffects()
        {
            return AttributeHolder.GetAllEffects(Context);
        }

        /// <summary>
        /// Gets all effects active for the specified attribute
        /// </summary>
        /// <param name="attribute"></param>
        /// <returns></returns>
        public IEnumerable<IEffect> GetEffects(Attrib attribute)
        {
            return AttributeHolder.GetEffects(attribute, Context);
        }

        /// <summary>
        /// Get an attribute value using the base calculations provided by the Station
        /// </summary>
        /// <param name="attribute"></param>
        /// <param name="level"></param>
        /// <returns></returns>
        public double GetBaseAttribute(Attrib attribute, int? level = null)
        {
            // A null level means Context.Level. The context is not passed, so only the level-based
            // base calculation applies.
            return AttributeHolder.GetBaseValue(attribute, level == null ? Context.Level : level.Value);
        }

        /// <summary>
        /// Get an attribute value using the base value calculations, then applying the context of the current player
        /// </summary>
        /// <param name="attribute"></param>
        /// <param name="level"></param>
        /// <returns></returns>
        public double GetAttribute(Attrib attribute, int? level = null)
        {
            // A null level reads the value one level above Context.Level. GetBaseAttribute and the
            // IContext overload read at Context.Level itself. Every getter here that passes a
            // nullable atLevel follows this rule.
            return AttributeHolder.GetValue(attribute, Context, level == null ? Context.Level + 1 : level.Value);
        }


        /// <summary>
        /// Gets the value of the Attribute using the player passed in.
        /// </summary>
        /// <param name="attribute"></param>
        /// <param name="context"></param>
        /// <returns></returns>
        public double GetAttribute(Attrib attribute, IContext context)
        {
            // The caller's context drives the effects, while the level stays at this station's
            // Context.Level.
            return AttributeHolder.GetValue(attribute, context, Context.Level);
        }

        /// <summary>
        /// Returns the modifier object for the current player for the defined attribute.
        /// </summary>
        /// <param name="attribute"></param>
        /// <returns></returns>
        public Modifier GetModifier(Attrib attribute)
        {
            return AttributeHolder.GetModifier(attribute, Context);
        }

        /// <summary>
        /// Calculates the maximum allowed stream value
        /// </summary>
        /// <returns></returns>
        public DynamicResource GetStreamingPower()
        {
            // These are raw attribute caps with no clamp to production, unlike the two methods
            // below.
            return new DynamicResource(
                GetAttribute(Attrib.STREAM_ICE),
                GetAttribute(Attrib.STREAM_METAL),
                GetAttribute(Attrib.STREAM_GAS),
                GetAttribute(Attrib.STREAM_CRYSTAL));
        }

        /// <summary>
        /// Calculates the max currently allowed stream value
        /// </summary>
        /// <returns></returns>
        public DynamicResource GetCurrentStreamingPower()
        {
            // Each stream cap is clamped to what the station produces now. For example, a metal
            // cap of 100 with 60 metal production gives 60.
            var resources = Station.Production;
            return new DynamicResource(
                Math.Min(GetAttribute(Attrib.STREAM_ICE), resources.Deuterium),
                Math.Min(GetAttribute(Attrib.STREAM_METAL), resources.Metals),
                Math.Min(GetAttribute(Attrib.STREAM_GAS), resources.Gases),
                Math.Min(GetAttribute(Attrib.STREAM_CRYSTAL), resources.Crystals));
        }

        /// <summary>
        /// Calculats the max allowed stream value, including factoring base production and ignoring the resource streams
        /// </summary>
        /// <returns></returns>
        public DynamicResource GetTotalStreamingPower()
        {
            // Caps are clamped to production computed without station streams, so stream output
            // can't raise its own cap.
            var resources = GetProductionWithoutStreams();
            return new DynamicResource(
                Math.Min(GetAttribute(Attrib.STREAM_ICE), resources.Deuterium),
                Math.Min(GetAttribute(Attrib.STREAM_METAL), resources.Metals),
                Math.Min(GetAttribute(Attrib.STREAM_GAS), resources.Gases),
                Math.Min(GetAttribute(Attrib.STREAM_CRYSTAL), resources.Crystals));
        }

        /// <summary>
        /// Gets the maximum length of the construction queue based off the Attributes.STAT_CONSTRQ attribute
        /// </summary>
        /// <returns></returns>
        public TimeSpan GetBuildingConstructionQueueMaxLength()
        {
            // Station and empire queue attributes are added together and read as minutes, so 30 +
            // 15 gives 45 minutes. TimeSpan.FromMinutes throws on NaN or on values outside
            // TimeSpan's range.
            var minutes = GetAttribute(Attrib.STAT_CONSTRQ) + GetAttribute(Attrib.EMPIRE_CONSTR_Q);
            return TimeSpan.FromMinutes(minutes);
        }

        /// <summary>
        /// Gets the maximum length of the unit production queue based off the Attributes.STAT_PRODQ attribute
        /// </summary>
        /// <returns></returns>
        public TimeSpan GetUnitProductionQueueMaxLength()
        {
            // Same rule as the construction queue, using the production queue attributes.
            var minutes = GetAttribute(Attrib.STAT_PRODQ) + GetAttribute(Attrib.EMPIRE_PROD_Q);
            return TimeSpan.FromMinutes(minutes);
        }

        /// <summary>
        /// Gets how much political capital a player would receive if their station was captured
        /// </summary>
        /// <returns></returns>
        public double GetXpYield()
        {
            // Returns the same value as the influence contribution.
            return GetInfluenceYieldContribution();
        }

        /// <summary>
        /// Gets how much political capital this station adds to a player when calculating their alliance's relations with other alliances.
        /// </summary>
        /// <returns></returns>
        public double GetInfluenceYieldContribution()
        {
            // A new BuildingHandler is built on each call, so its value reflects the station's
            // empire, stats and capital flag at call time.
            var handler = new BuildingHandler(Station.Empire, this, Station.IsCapital);
            var toReturn = GetAttribute(Attrib.PROD_SPG) +
                        handler.GetValue() +
                        GetAttribute(Attrib.OP_PROD_SPG) +
                        GetAttribute(Attrib.STAT_PROD_SPG);
            return toReturn;
        }


        /// <summary>
        /// Gets the stacking limit, or the max number of fleets this station can service without penalty
        /// </summary>
        /// <returns></returns>
        public int GetStackingLimit()
        {
            // The cast truncates toward zero, so an attribute of 4.9 gives a limit of 4. The same
            // holds for the other int getters here.
            return (int)GetAttribute(Attrib.STAT_OCT);
        }

        /// <summary>
        /// Gets the penalty the Player will receive per tick when over the stacking limit.
        /// </summary>
        /// <returns></returns>
        public double GetStackingPenalty()
        {
            // The penalty is 0.1 per fleet over the station's StackingLimit and is never negative.
            // For example, 7 fleets serviced against a limit of 5 gives 0.2. This reads
            // Station.StackingLimit, not GetStackingLimit.
            return OvercrowdingPenaltyPerFleetBeyondLimit * Math.Max((Station.TotalFleetsServiced - Station.StackingLimit), 0);
        }

        /// <summary>
        /// Gets how much interference the station will create on its edge in addition to upkeep
        /// </summary>
        /// <returns></returns>
        public double GetSignalInterference()
        {
            return GetAttribute(Attrib.STAT_SIGINT);
        }

        /// <summary>
        /// Gets the number of ships this station can provide for freight when it attacks
        /// </summary>
        /// <returns></returns>
        public int GetFreighterCapacity()
        {
            return (int)GetAttribute(Attrib.STAT_FREIGHTCOUNT);
        }

        #region Scanning Behavior

        /// <summary>
        /// Gets the scan radius of the station based off of the current level of the station
        /// </summary>
        /// <param name="atLevel"></param>
        /// <returns></returns>
        public int GetScanRadius(int? atLevel = null)
        {
            return (int)GetAttribute(Attrib.STAT_SCAN_RADIUS, atLevel);
        }

        /// <summary>
        /// Gets the maximum scan radius allowed by the server
        /// </summary>
        /// <returns></returns>
        public int GetMaxScanRadius()
        {
            return GameRules.MaxScanRadius;
        }

        /// <summary>
        /// Gets the strength of the station
        /// </summary>
        /// <param name="atLevel"></param>
        /// <returns></returns>
        public double GetScanStrength(int? atLevel = null)
        {
            return GetAttribute(Attrib.STAT_SCANSTR, atLevel);
        }

        /// <summary>
        /// Gets the resources of the station that are not hidden.
        /// </summary>
        /// <returns></returns>
        public DynamicResource GetVisibleResources()
        {
            // One hidden amount is subtracted from metals, gases and crystals each, floored at 0,
            // while deuterium stays fully visible. For example, 500 metals with 200 hidden shows
            // 300, and 150 metals shows 0.
            var hiddenResources = GetAttribute(Attrib.STAT_RESHIDDEN);
            var currentResources = Station.CurrentResources;
            var metal = Math.Max(0,
                currentResources.Metals - hiddenResources);
            var gas = Math.Max(0,
                currentResources.Gases - hiddenResources);
            var crystal = Math.Max(0,
                currentResources.Crystals - hiddenResources);

            return new DynamicResource(currentResources.Deuterium, metal, gas, crystal);
        }

        /// <summary>
        /// Gets the amount of resources that are hidden within the station
        /// </summary>
        /// <returns></returns>
        public DynamicResource GetHiddenResources()
        {
            // The hidden amount is returned as it is, not capped by what the station holds, with 0
            // in the deuterium slot.
            var hiddenResources = GetAttribute(Attrib.STAT_RESHIDDEN);
            return new DynamicResource(0, hiddenResources, hiddenResources, hiddenResources);
        }

        /// <summary>
        /// Same as GetResourceCap() with no level, so it reads one level above Context.Level.
        /// </summary>
        public double ResourceCap => GetAttribute(Attrib.STAT_PROD_CAP) + GetAttribute(Attrib.PROD_CAP);

        /// <summary>
        /// Gets the storage cap of the station using the provided attributes
        /// </summary>
        /// <param name="atLevel"></param>
        /// <returns></returns>
        public double GetResourceCap(int? atLevel = null)
        {
            return GetAttribute(Attrib.STAT_PROD_CAP, atLevel) + GetAttribute(Attrib.PROD_CAP, atLevel);
        }
        #endregion Scanning Behavior

        #region Aggregate Values

        public DynamicResource GetTotalProduction() => GetTotalProduction(Context.Station.Outposts, Context.Station.GetHarvestValue());

        public DynamicResource GetTotalProduction(IEnumerable<Outpost> outposts, HarvestValue harvestValue)
        {
            // Order matters here. Refinery, local and outpost output are summed before the
            // modifiers, and station streams are added afterwards. Streams therefore escape the
            // PROD modifiers, the yield bonus and the offline factor.
            var refinery = GetRefineryProduction();
            refinery += GetLocalProduction(harvestValue);
            refinery += GetOutpostProduction(outposts);

            var production = GetStationResourceStreamProduction();
            var µdeu = GetModifier(Attrib.PROD_ENERGY);
            var µmtl = GetModifier(Attrib.PROD_MTL);
            var µgas = GetModifier(Attrib.PROD_GAS);
            var µcrys = GetModifier(Attrib.PROD_CRS);
            var sys = GetAttribute(Attrib.STAT_RESOURCE_YIELD_BONUS);
            // An OFFLINE_PROD_MODIFIER of 0.2 keeps 80% of metal, gas and crystal output.
            var offlineModifier = 1.0 - GetAttribute(Attrib.OFFLINE_PROD_MODIFIER);
            // Deuterium gets only its PROD modifier, while the other three also take the yield
            // bonus and the offline factor. For example, metals of 100 modified to 120, with a
            // bonus of 1.5 and an offline factor of 0.8, give 144; adding a stream of 10 gives
            // 154.
            refinery = new DynamicResource(µdeu.GetModified(refinery.Deuterium) + production.Deuterium,
                (µmtl.GetModified(refinery.Metals) * sys * offlineModifier) + production.Metals,
                (µgas.GetModified(refinery.Gases) * sys * offlineModifier) + production.Gases,
                (µcrys.GetModified(refinery.Crystals) * sys * offlineModifier) + production.Crystals);

            // The labor multiplier scales deuterium only, and here that includes its stream share.
            refinery.Deuterium *= GetLaborMultiplier();

            return refinery;
        }

        public DynamicResource GetProductionWithoutStreams() => GetProductionWithoutStreams(Context.Station.Outposts, Context.Station.GetHarvestValue());

        /// <summary>
        /// Mirrors GetTotalProduction without the stream terms. GetTotalStreamingPower caps against
        /// this value, so the two methods must change together.
        /// </summary>
        public DynamicResource GetProductionWithoutStreams(IEnumerable<Outpost> outposts, HarvestValue harvestValue)
        {
            var refinery = GetRefineryProduction();
            refinery += GetLocalProduction(harvestValue);
            refinery += GetOutpostProduction(outposts);

            var µdeu = GetModifier(Attrib.PROD_ENERGY);
            var µmtl = GetModifier(Attrib.PROD_MTL);
            var µgas = GetModifier(Attrib.PROD_GAS);
            var µcrys = GetModifier(Attrib.PROD_CRS);
            var sys = GetAttribute(Attrib.STAT_RESOURCE_YIELD_BONUS);
            var offlineModifier = 1.0 - GetAttribute(Attrib.OFFLINE_PROD_MODIFIER);
            refinery = new DynamicResource(µdeu.GetModified(refinery.Deuterium),
                (µmtl.GetModified(refinery.Metals) * sys * offlineModifier),
                (µgas.GetModified(refinery.Gases) * sys * offlineModifier),
                (µcrys.GetModified(refinery.Crystals) * sys * offlineModifier));

            refinery.Deuterium *= GetLaborMultiplier();

            return refinery;
        }

        public DynamicResource GetLocalProduction() => GetLocalProduction(Context.Station.GetHarvestValue());

        public DynamicResource GetLocalProduction(HarvestValue harvestValue)
        {
            var localHarvestModifier = GetAttribute(Attrib.STAT_LOCAL_HARVEST_MODIFIER);
            var metalModifier = GetAttribute(Attrib.STAT_LOCAL_HARVEST_METAL_MODIFIER);
            var crystalModifier = GetAttribute(Attrib.STAT_LOCAL_HARVEST_CRYSTAL_MODIFIER);
            var gasModifier = GetAttribute(Attrib.STAT_LOCAL_HARVEST_GAS_MODIFIER);
            var iceModifier = GetAttribute(Attrib.STAT_LOCAL_HARVEST_ICE_MODIFIER);

            var refinery = harvestValue.AsDynamicResource(metalModifier, crystalModifier, gasModifier, iceModifier, localHarvestModifier);
            return refinery;
        }

        public double GetLaborMultiplier()
        {
            return GetAttribute(Attrib.STAT_LABOR_MULTIPLIER);
        }

        public DynamicResource GetStationResourceStreamProduction()
        {
            return new DynamicResource(GetAttribute(Attrib.STAT_STREAM_PROD_ICE),
                GetAttribute(Attrib.STAT_STREAM_PROD_MTL),
                GetAttribute(Attrib.STAT_STREAM_PROD_GAS),
                GetAttribute(Attrib.STAT_STREAM_PROD_CRS));
        }

        public DynamicResource GetOutpostProduction() => GetOutpostProduction(Context.Station.Outposts);

        public DynamicResource GetOutpostProduction(IEnumerable<Outpost> outposts)
        {
            // Only outposts that are IHarvestStructure contribute. DefaultIfEmpty stops the
            // unseeded Aggregate from throwing when there are none.
            var production = outposts.OfType<IHarvestStructure>()
                .Select(outpost => outpost.GetHarvestValue().AsDynamicResource()).DefaultIfEmpty(DynamicResource.None).Aggregate((a, b) => a + b);
            // Flat OP_PROD bonuses are added once for the station after the harvest values are
            // summed, not once per outpost.
            production.Deuterium += GetAttribute(Attrib.OP_PROD_ENERGY);
            production.Metals += GetAttribute(Attrib.OP_PROD_MTL);
            production.Gases += GetAttribute(Attrib.OP_PROD_GAS);
            production.Crystals += GetAttribute(Attrib.OP_PROD_CRS);
            return production;
        }

        public DynamicResource GetOutpostProductionWithModifiers()
        {
            // Only the PROD modifiers are applied. The yield bonus, offline factor, labor
            // multiplier and refinery and local output are all left out.
            var production = GetOutpostProduction();
            var µdeu = GetModifier(Attrib.PROD_ENERGY);
            var µmtl = GetModifier(Attrib.PROD_MTL);
            var µgas = GetModifier(Attrib.PROD_GAS);
            var µcrys = GetModifier(Attrib.PROD_CRS);

            production = new DynamicResource(µdeu.GetModified(production.Deuterium), µmtl.GetModified(production.Metals),
                µgas.GetModified(production.Gases), µcrys.GetModified(production.Crystals));

            return production;
        }

        public DynamicResource GetRefineryProduction() => new DynamicResource(GetAttribute(Attrib.STAT_PROD_ENERGY), GetAttribute(Attrib.STAT_PROD_MTL), GetAttribute(Attrib.STAT_PROD_GAS), GetAttribute(Attrib.STAT_PROD_CRS));

        #endregion Aggregate Values

        #region Claim Zones

        /// <summary>
        /// Gets the claim strength of the station using the provided attributes
        /// </summary>
        /// <param name="atLevel"></param>
        /// <returns></returns>
        public int GetClaimStrength(int? atLevel = null) => (int)GetAttribute(Attrib.S_CLAIMSTR, atLevel);

        /// <summary>
        /// Gets the claim radius of the station using the provided attributes
        /// </summary>
        /// <param name="atLevel"></param>
        /// <returns></returns>
        public int GetClaimRadius(int? atLevel = null) => (int)GetAttribute(Attrib.STAT_CLAIMRADIUS, atLevel);

        /// <summary>
        /// Gets the claim area based off of the provided outpost locations
        /// </summary>
        /// <param name="outposts"></param>
        /// <returns></returns>
        public IEnumerable<HexIndex> GetClaimArea(IEnumerable<Outpost> outposts = null)
        {
            // The base area uses Station.ClaimRadius, not GetClaimRadius.
            IEnumerable<HexIndex> baseArea = XHex.GetArea(Station.Position, Station.ClaimRadius);
            // A null list gives the station's own area alone.
            if (outposts == null) return baseArea;

            var outpostArea = outposts.SelectMany(x => XHex.GetSurroundingArea(x.Position, x.ClaimRadius));
            // The outpost query is lazy and runs once for Any and again for Concat. Distinct drops
            // hexes where zones overlap. With no outpost hexes, the base area is returned without
            // it.
            if (outpostArea.Any())
            {
                return baseArea.Concat(outpostArea).Distinct();
            }
            return baseArea;
        }

        #endregion Claim Zones

        /// <summary>
        /// Gets what the effective level for the station should be given the amount of influence it provides.
        /// </summary>
        /// <returns></returns>
        public int CalculateEffectiveLevel()
        {
            var influence = GetInfluenceYieldContribution();
            var threshold = GetAttribute(Attrib.STAT_INFLTHRESH);
            var toReturn = StationRules.CalculateEffectiveLevel(influence, threshold);
            return toReturn;
        }

        /// <summary>
        /// Gets the amount of influence required for the next level.
        /// </summary>
        /// <param name="radius">The radius defines the count of tiles around the planet at the point Chebyshev distance.</param>
        public virtual double GetNextLevelThreshold(int radius)
        {
            var threshold = GetAttribute(Attrib.STAT_INFLTHRESH);
            return StationRules.GetNextLevelThreshold(radius, threshold);
        }

        /// <summary>
        /// Determines whether or not the owner of the station can increment the level of the station
        /// </summary>
        /// <returns></returns>
        public bool CanUpgrade()
        {
            // Both conditions are needed: the station must be below the rules' max level and below
            // the level its influence supports.
            return Station.Level < StationRules.Current.MaxLevel && Station.Level < CalculateEffectiveLevel();
        }

        /// <summary>
        /// Gets the building tier for the station to ensure, by default, that effects from buildings
        /// are always tempered by the tier of the station and the allowed level boundaries for the station level
        /// </summary>
        public int GetBuildingTier()
        {
            return XInt.OrAtMost(CalculateEffectiveLevel(), Station.Level);
        }

        /// <summary>
        /// Gets all effects that excite effect objects while aggregating buildings, outposts, cards, and more.
        /// </summary>
        /// <returns></returns>
        public IEnumerable<IEffect> GetOutgoingEffects()
        {
            // The results are gathered into a list so each source runs once and callers can
            // enumerate the result repeatedly. The order is buildings, outposts, cards, then
            // power-ups.
            var list = new List<IEffect>();
            list.AddRange(GetEffectsFromBuildings());
            list.AddRange(GetOutpostEffects());
            list.AddRange(GetEffectsFromCards());
            list.AddRange(GetEffectsFromPowerUps());
            return list;
        }

        /// <summary>
        /// Gets all effects that act on locations that fleets/stations/outposts can occupy.
        /// </summary>
        /// <returns></returns>
        public IEnumerable<IEffect> GetLocationEffects()
        {
            // Keeps only effects aimed at fleets, stations or outposts in range.
            return GetOutgoingEffects().GetEffectsFor(EffectDestination.FleetsInRange, EffectDestination.StationsInRange,
                EffectDestination.OutpostsInRange);
        }

        /// <summary>
        /// Gets all effects that come from buildings
        /// </summary>
        /// <returns></returns>
        public IEnumerable<IEffect> GetEffectsFromBuildings()
        {
            var handler = new BuildingHandler(Station.Empire, this, Station.IsCapital);
            return handler.GetEffects();
        }

        /// <summary>
        /// Gets all effects that come from cards
        /// </summary>
        /// <returns></returns>
        public IEnumerable<IEffect> GetEffectsFromCards()
        {
            return Station.Cards.GetAllEffects();
        }

        /// <summary>
        /// Gets  all effects from outposts
        /// </summary>
        /// <returns></returns>
        public IEnumerable<IEffect> GetOutpostEffects()
        {
            return Station.Outposts.SelectMany(o => o.GetEffects());
        }

        public SerializedEffect[] GetObservedEffects()
        {
            var handler = new BuildingHandler(Station.Empire, this, Station.IsCapital);
            var hashEffects = GetEffects(Attrib.OP_PROD_SPG).Concat(GetEffects(Attrib.PROD_SPG)).ToList();
            hashEffects.AddRange(GetEffects(Attrib.STAT_ALLIED_DEPLOYMENT_BOOST));
            hashEffects.AddRange(GetEffects(Attrib.STAT_COALITION_DEPLOYMENT_BOOST));
            // The building handler's value is added as a STAT_PROD_SPG effect, so the buildings'
            // share of influence appears alongside the other observed effects.
            hashEffects.Add(new SerializedEffect(Attrib.STAT_PROD_SPG, EffectTarget.STATION, handler.GetValue()));

            return hashEffects.GetObservedEffects().ToArray();
        }

        /// <summary>
        /// Gets all effects from super structure power ups
        /// </summary>
        /// <returns></returns>
        public IEnumerable<IEffect> GetEffectsFromPowerUps()
        {
            // Stations that are not a SuperStructure have no power-up effects.
            if (Station is SuperStructure superstructure)
            {
                // Reading the effects sets a null PowerUps on the superstructure to an empty
                // dictionary, so this getter changes the station.
                if (superstructure.PowerUps == null)
                {
                    superstructure.PowerUps =
                        new Dictionary<Commons.Rules.PowerUpType, Commons.ClientObjects.Requests.SuperStructurePowerUp>();
                }
                // Only definition effects that are IEffect are kept.
                return superstructure.PowerUps.SelectMany(p => p.Value.Definition.Effects).OfType<IEffect>();
            }
            else return Enumerable.Empty<IEffect>();
        }

        public TimeSpan GetProductionTime(UnitType type)
        {
            // A throwaway Unit at this station shares this AttributeHolder, so station effects
            // shape the unit's production time.
            var unit = new Unit(type, Station, 1);
            var stats = new UnitStats(unit, AttributeHolder);
            return stats.GetProductionTime();
        }

        public DynamicResource GetCost(UnitType type)
        {
            // Built the same way as in GetProductionTime.
            var unit = new Unit(type, Station, 1);
            var stats = new UnitStats(unit, AttributeHolder);
            return stats.GetTotalCost();
        }
    }
}
