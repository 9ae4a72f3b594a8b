/*
 * Mover that sends a formation from a station to one of that station's outposts to upgrade,
 * repair, downgrade, salvage or recycle it, chosen by UPType. Create loads the upgrade cost and
 * recipe cards, or a salvage card, and the constructor wraps capacity, cost and cards into a
 * Cargo. IsValidOnStart re-checks the outpost's state, the station's resources and cards, and the
 * live cargo space. Like GetSpeed, that cargo space is scaled by the origin station's outpost
 * operation stats. Returning or cancelling sends the formation back with its cargo.
 */
using MessagePack;
using MongoDB.Bson.Serialization.Attributes;
using Newtonsoft.Json;
using Dortanix.Attributes;
using Dortanix.Attributes.Effects.Context;
using Dortanix.Commons.Attributes;
using Dortanix.Commons.Board;
using Dortanix.Commons.Managers;
using Dortanix.Commons.Rules;
using Dortanix.Entities;
using Dortanix.Entities.Outposts;
using Dortanix.Entities.Stations;
using Dortanix.GamePieces.Structures;
using Dortanix.Managers;
using System.Linq;
using Dortanix.Shared.Commons.Managers;
using Formation = Dortanix.Formation;

namespace Dortanix.Commons.Events.Movers
{
    [BsonIgnoreExtraElements]
    public class OutpostUpgrade : ACargoMover
    {
        public OutpostUpgrade()
        {
        }

        public OutpostUpgrade(Formation formation, HexIndex from, HexIndex to, OutpostUpgradeType upgradeType,
            DynamicResource cost, CardLoad cards, double cargoCapacity,
              double speed, double signalInterference) : base(formation,
            from,
            to, new Cargo(cargoCapacity, cost, cards), speed, signalInterference, 0)
        {
            UPType = upgradeType;
        }

        [BsonIgnore] public override MovementType Type => MovementType.UpgradeOutpost;

        public OutpostUpgradeType UPType { get; set; }

        public override IMover Return()
        {
            // Return and Cancel give the same result, a return carrying the cargo.
            return Cancel();
        }


        public override IMover Cancel() => new ReturnWithCargo(this);

        public override MovementValidity IsValidOnStart()
        {
            var normalValidity = base.IsValidOnStart();
            if (normalValidity != MovementValidity.Valid) return normalValidity;
            {
                // Common checks come first. There must be at least one industrial fleet and a
                // station at the origin. The destination must hold an outpost belonging to that
                // station, with no other outpost upgrade already inbound.
                var origin = Cell.At(Position);
                var destination = Cell.At(Destination);
                if (Formation.Fleets.All(u => u.Type != UnitType.Industrial))
                    return MovementValidity.IndustrialFleetIsRequiredToUpgradeOutpost;
                if (!origin.HasStation) return MovementValidity.MustDepartFromOwnedStation;
                if (destination.HasOutpost)
                {
                    var station = origin.Station;
                    var outpost = destination.Outpost;
                    // Starts as the resources loaded at creation; the downgrade, salvage and
                    // recycle branches replace it with a derived amount before the final cargo
                    // space check.
                    var cost = Cargo.Resources;

                    if (outpost.Station.Id != station.Id) return MovementValidity.MustDepartFromOwnedStation;
                    var movements = destination.Incoming
                        .Where(m => m.Mover.Type == MovementType.UpgradeOutpost);
                    if (movements.Any()) return MovementValidity.AnUpgradeIsAlreadyInbound;

                    // An upgrade needs an operational outpost below the maximum level, room and
                    // station resources for the cost, and a card load. The empire's inventory must
                    // hold at least as many of each card as the load asks for.
                    if (UPType == OutpostUpgradeType.Upgrade)
                    {
                        if (!outpost.IsOperational) return MovementValidity.OutpostIsDisabled;
                        if (outpost.Level >= OutpostRules.GetMaxOutpostLevel())
                            return MovementValidity.CannotUpgradeOutpostPastMaxLevel;
                        if (CargoSpace < cost.Total) return MovementValidity.InsufficientCargoCapacity;
                        if (!station.Affords(cost)) return MovementValidity.InsufficientResources;
                        if (Cargo.Cards == null) return MovementValidity.InsufficientMaterials;
                        if (!Cargo.Cards.Load.All(k =>
                            station.Empire.GetInventory().GetCardCount(k.Key) >= k.Value))
                        {
                            return MovementValidity.InsufficientMaterials;
                        }
                    }
                    else if (UPType == OutpostUpgradeType.Repair)
                    {
                        // Repair applies only to an outpost that is not operational and is
                        // damaged, and needs room and station resources for the cost.
                        if (outpost.IsOperational) return MovementValidity.OutpostIsOperational;
                        if (!outpost.IsDamaged) return MovementValidity.OutpostDoesNotRequireRepairs;
                        if (CargoSpace < cost.Total) return MovementValidity.InsufficientCargoCapacity;
                        if (!origin.Station.Affords(cost)) return MovementValidity.InsufficientResources;
                    }
                    else
                    {
                        var outpostStats = new OutpostStats(outpost,
                            OutpostEffectManager.GetOutpostAttributes(outpost));

                        if (UPType == OutpostUpgradeType.Downgrade)
                        {
                            // Levels 1 and below are refused; otherwise the cost is the current
                            // level's upgrade cost without deuterium, scaled by the reclamation
                            // rule.
                            if (outpost.Level <= 1) return MovementValidity.CannotDowngradePastLevelZero;

                            cost = outpostStats.GetUpgradeCost(outpost.Level).ExceptDeuterium *
                                   OutpostRules.GetResourceReclamationScale();
                        }
                        else
                        {
                            var stationStats = _StationEffectHelper.GetTempStats(outpost.Station);
                            var outpostUpgradeCostMultiplier = stationStats?.GetAttribute(Attrib.STAT_OP_BUILDCOST) ?? 1;
                            if (UPType == OutpostUpgradeType.Salvage)
                            {
                                var outpostUpgradeCostModifier = outpostStats
                                    .GetModifier(Attrib.STAT_OP_UPGRCOST)
                                    .GetModified(1);

                                var salvageCost = DynamicResource.None;
                                // Sums every level from the current one down to 1, each without
                                // deuterium and scaled by reclamation. Levels above 1 use the
                                // outpost's upgrade cost modifier, and level 1 uses the station's
                                // build cost multiplier. At level 3, levels 3 and 2 take the
                                // modifier and level 1 the multiplier.
                                for (int i = outpost.Level; i > 0; i--)
                                {
                                    salvageCost += outpostStats.CostFor(i).ExceptDeuterium *
                                        OutpostRules.GetResourceReclamationScale() *
                                        (i > 1
                                            ? outpostUpgradeCostModifier
                                            : outpostUpgradeCostMultiplier);
                                }
                                cost = salvageCost;
                                // Salvage also needs the empire to hold every card in the load,
                                // which Create fills with one salvage card.
                                if (Cargo.Cards.Load.Any(k =>
                                        station.Empire.GetInventory().GetCardCount(k.Key) < k.Value))
                                    return MovementValidity.InsufficientCards;
                            }
                            else if (UPType == OutpostUpgradeType.Recycle)
                            {
                                // Recycling is limited to level 1 outposts. It values the
                                // outpost's base cost without deuterium, scaled by reclamation and
                                // the station build cost multiplier.
                                if (outpost.Level > 1)
                                {
                                    return MovementValidity.CanNotRecycleOutpostAboveFirstLevel;
                                }

                                cost = outpostStats.GetCost().ExceptDeuterium *
                                       OutpostRules.GetResourceReclamationScale() *
                                       outpostUpgradeCostMultiplier;
                            }
                        }

                        if (CargoSpace < cost.Total) return MovementValidity.InsufficientCargoCapacity;
                    }
                }
                else
                    return MovementValidity.DestinationHasNoOutpost;

                return MovementValidity.Valid;
            }
        }

        public override double GetSpeed()
        {
            // Starts from the stored speed and, when a station sits at the current position,
            // multiplies it by that station's outpost operation speed stat; with no station the
            // stored speed is returned unchanged.
            var speed = Speed;

            var station = StationManager.At(Position);
            if (station != null)
            {
                speed *= _StationEffectHelper.GetTempStats(station)
                    .GetAttribute(Attrib.STAT_FLEET_OUTPOSTOPERATION_SPD);
            }

            return speed;
        }

        public double CargoSpace
        {
            get
            {
                // Computed on every read from the formation's current capacity, so it can differ
                // from the capacity stored in Cargo. For example, capacity 800 with a station stat
                // of 1.25 gives 1000.
                var cargoCapacity = _FleetEffectHelper.GetTempStats(Formation).CargoCapacity;
                var station = StationManager.At(Position);
                if (station != null)
                {
                    cargoCapacity *= _StationEffectHelper.GetTempStats(station)
                        .GetAttribute(Attrib.STAT_FLEET_OUTPOSTOPERATION_CARGO);
                }

                return cargoCapacity;
            }
        }

        public static OutpostUpgrade Create(Formation formation, OutpostUpgradeType type, Outpost target)
        {
            var cost = DynamicResource.None;
            var cards = new CardLoad();

            var formationStats = _FleetEffectHelper.GetTempStats(formation);
            formationStats.SetMovementContext(new MovementContext(MovementType.UpgradeOutpost));

            double signalInterference = XFormationStats.GetMoverSignalInterference(formationStats, MovementType.UpgradeOutpost);
            var cargoCapacity = formationStats.CargoCapacity;

            var outpostStats = _OutpostEffectHelper.GetTempStats(target);
            OutpostUpgrade outpostUpgrade;
            // Only Upgrade loads a cost, that of the next level, along with its recipe cards.
            // Salvage loads one salvage card, and every other type travels with no resources and
            // an empty card load.
            if (type == OutpostUpgradeType.Upgrade)
            {
                var level = target.Level + 1;
                cost = outpostStats.GetUpgradeCost(level);
                cards.Load = target.Definition.GetUpgradeRecipeAtLevel(level).GetDictionary();
            }
            if (type == OutpostUpgradeType.Salvage)
            {
                cards.AddCardById(OutpostRules.Current.SalvageCardId, 1);
            }

            // The cost is passed without deuterium, so deuterium is never part of the carried
            // cargo.
            outpostUpgrade = new OutpostUpgrade(formation, formation.Position,
                target.Position, type, cost.ExceptDeuterium, cards, cargoCapacity, formationStats.Speed,
                signalInterference);

            return outpostUpgrade;
        }
    }
}
