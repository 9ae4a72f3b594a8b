/*
 * Converts movement events and departures into network data models and rebuilds them from those
 * models. AsDataModel copies the outer record's fields and then calls AddMover, which flattens the
 * concrete mover into one AMovementDataModel by chained type checks. AsMovement and AsDeparture go
 * the other way: GetMover picks a mover class from the model's SimpleMover flag or Type, and
 * GetFormation turns the stored FleetIds into Fleet objects through the caller's fleetFunc.
 * AttachedCardDataModel is a separate MessagePack-serialized copy of an attached card.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dortanix.Attributes.Cards;
using Dortanix.Commons.Events;
using Dortanix.Commons.Events.Movers;
using Dortanix.Entities.Outposts;
using Dortanix.Shared.Commons.CombatSystem;
using Dortanix.Shared.Commons.Networking.DataModels;
using Dortanix.Commons.Rules;
using Dortanix.Extensions;

namespace Dortanix.Shared.Commons.Networking.DataModels
{
    public static class _MovementDataModelHelper
    {
        /// <summary>
        /// Select is deferred, so each mover is converted only when the result is enumerated, and
        /// it is converted again on every enumeration.
        /// </summary>
        public static IEnumerable<MovementEventDataModel> AsDataModels(this IEnumerable<MovementEvent> movements)
        {
            return movements.Select(m => m.AsDataModel());
        }

        public static IEnumerable<MovementDepartureDataModel> AsDataModels(this IEnumerable<MovementDeparture> departures)
        {
            return departures.Select(m => m.AsDataModel());
        }

        /// <summary>
        /// BaseSpeed is taken from the event's Speed, not from the mover.
        /// </summary>
        public static MovementEventDataModel AsDataModel(this MovementEvent movement)
        {
            var dataModel = new MovementEventDataModel
            {
                Id = movement.Id,
                TotalDuration = movement.TotalDuration,
                EmpireId = movement.EmpireId,
                BaseSpeed = movement.Speed,
                IsTimeCapped = movement.IsTimeCapped,
                DateCreated = movement.DateCreated
            };
            // addSpeed is false so AddMover keeps the event's speed. For example, an event with
            // Speed 10 whose mover has BaseSpeed 12 gives a model with BaseSpeed 10.
            dataModel.AddMover(movement.Mover, false);

            return dataModel;
        }

        public static MovementDepartureDataModel AsDataModel(this MovementDeparture departure)
        {
            var dataModel = new MovementDepartureDataModel
            {
                Id = departure.Id,
                TotalDuration = departure.TotalDuration,
                EmpireId = departure.EmpireId,
                IsTimeCapped = departure.IsMovementTimeCapped,
                MaxTravelTimeInHours = departure.MaxTravelTimeInHours,
                DateCreated = departure.DateCreated,
                ArrivalTime = departure.ArrivalTime
            };
            // addSpeed is true because a departure has no speed of its own. The model's BaseSpeed
            // is the mover's, for example 12.
            dataModel.AddMover(departure.Mover, true);

            return dataModel;
        }

        /// <summary>
        /// The checks below are not exclusive. A mover that matches several branches gets each
        /// branch's fields, and when two branches write the same property the later one wins. Type,
        /// Position, Destination and SignalInterference are copied for every mover.
        /// </summary>
        private static void AddMover(this AMovementDataModel model, IMover mover, bool addSpeed)
        {
            model.Type = mover.Type;
            model.Position = mover.Position;
            model.Destination = mover.Destination;
            model.SignalInterference = mover.SignalInterference;
            if (addSpeed)
                model.BaseSpeed = mover.BaseSpeed;

            // Simple movers carry visible fleets as models rather than fleet ids. GetMover checks
            // this flag before it looks at Type.
            if (mover is SimpleMover simpleMover)
            {
                model.SimpleMover = true;
                model.VisibleFleets = simpleMover.Fleets?.Select(x => x.ToModel()).ToList();
            }

            // All fleet-based movers store their fleet ids. GetFormation resolves these ids again
            // on the way back, so they must be ids that fleetFunc accepts.
            if (mover is AFormationMover formationMover)
            {
                model.FleetIds = formationMover.FleetIds;
                model.SpeedBonus = formationMover.SpeedBonus;
                // A return move records which movement it came back from. A ReturnWithMaterials
                // also carries resources and cards, which a later AddCargo can overwrite when it
                // has its own.
                if (mover is ReturnMove returnMove)
                {
                    model.OriginalType = returnMove.OriginalType;
                    if (mover is ReturnWithMaterials returnWithMaterials)
                    {
                        model.Resources = returnWithMaterials.Resources;
                        model.Cards = returnWithMaterials.Materials.Load;
                    }
                }

                // AddCargo always overwrites CargoSpace, but it changes Resources, Cards and
                // Caches only when the cargo reports them, so values set earlier stay otherwise.
                if (mover is ACargoMover cargoMover)
                {
                    model.AddCargo(cargoMover.Cargo);
                    // Combat movers add units and combat type. Only Raid and Assault set a
                    // NotificationId here.
                    if (mover is ACombatMover combatMover)
                    {
                        model.CombatUnits = combatMover.CombatUnits;
                        model.CombatType = combatMover.CombatType;
                        if (mover is AllianceAssault allianceAssault)
                            model.ScheduledAllianceOperationId = allianceAssault.ScheduledAllianceOperationId;

                        if (mover is Raid raid)
                            model.NotificationId = raid.NotificationId;

                        if (mover is Assault assault)
                            model.NotificationId = assault.NotificationId;
                    }

                    if (mover is BuildOutpost buildOutpost)
                    {
                        model.OutpostTypeToBuild = buildOutpost.Blueprints;
                        model.OutpostSlotId = buildOutpost.SlotId;
                    }

                    if (mover is OutpostUpgrade outpostUpgrade)
                    {
                        model.OutpostUpgradeType = outpostUpgrade.UPType;
                    }

                    if (mover is BuildStation buildStation)
                    {
                        model.StationTypeToBuild = buildStation.StationType;
                        model.HasReturn = buildStation.HasReturn;
                        model.GameDay = buildStation.GameDay;
                    }

                    if (mover is BuildAllianceStation buildAllianceStation)
                    {
                        model.AllianceId = buildAllianceStation.AllianceId;
                        model.HasReturn = buildAllianceStation.HasReturn;
                        model.GameDay = buildAllianceStation.GameDay;
                    }

                    // AllianceBuildStation is rebuilt by GetMover for both BuildAllianceStation
                    // and BuildFob, and that constructor needs every one of these four values.
                    if (mover is AllianceBuildStation allianceBuildStation)
                    {
                        model.HasReturn = allianceBuildStation.HasReturn;
                        model.AllianceId = allianceBuildStation.AllianceId;
                        model.ScheduledAllianceOperationId = allianceBuildStation.ScheduledAllianceOperationId;
                        model.StationTypeToBuild = allianceBuildStation.StationTypeToBuild;
                    }

                    // This replaces any OriginalType written by the ReturnMove branch above when a
                    // mover matches both.
                    if (mover is ReturnWithCargo returnWithCargo)
                    {
                        model.OriginalType = returnWithCargo.From;
                    }
                }


                // BoostOutpost and CompleteEvent are checked inside the formation block, so they
                // are mapped only when the mover is also an AFormationMover.
                if (mover is BoostOutpost boostOutpost)
                {
                    model.BoostDefinition = boostOutpost.Definition;
                }

                if (mover is CompleteEvent complete)
                {
                    model.EscortModifier = complete.EscortModifier;
                    model.StrengthMultiplier = complete.StrengthMultiplier;
                }
            }

            // Freight movers are checked outside the formation block and carry no FleetIds.
            // GetMover rebuilds them from Resources, CargoUnits and NoFreighters alone.
            if (mover is Freight freightMover)
            {
                model.NoFreighters = freightMover.NoFreighters;
                model.Resources = freightMover.Cargo;
                model.CargoUnits = freightMover.CargoUnits;
            }

            // This mirrors the Freight branch, so GetMover can rebuild ReturnFromFreight with the
            // same three values.
            if (mover is ReturnFromFreight rffMover)
            {
                model.Resources = rffMover.Cargo;
                model.CargoUnits = rffMover.CargoUnits;
                model.NoFreighters = rffMover.NoFreighters;
            }
        }

        /// <summary>
        /// CargoSpace is copied whatever the flags say. The other parts are copied only when
        /// present, which lets GetMover tell an absent cargo part (null) from an empty one.
        /// </summary>
        private static void AddCargo(this AMovementDataModel model, Cargo cargo)
        {
            model.CargoSpace = cargo.CargoSpace;
            if (cargo.HasResources)
                model.Resources = cargo.Resources;

            if (cargo.HasCards)
                model.Cards = cargo.Cards.Load;

            if (cargo.HasCaches)
                model.Caches = cargo.Caches;
        }

        /// <summary>
        /// fleetFunc maps a fleet id to a Fleet. It is called once for each entry in FleetIds when
        /// the mover needs a formation.
        /// </summary>
        public static MovementDeparture AsDeparture(this MovementDepartureDataModel model, Func<int, Fleet> fleetFunc)
        {
            return new MovementDeparture
            {
                Id = model.Id,
                EmpireId = model.EmpireId,
                IsMovementTimeCapped = model.IsTimeCapped,
                MaxTravelTimeInHours = model.MaxTravelTimeInHours,
                DateCreated = model.DateCreated,
                ArrivalTime = model.ArrivalTime,
                TotalDuration = model.TotalDuration,
                Mover = model.GetMover(fleetFunc)
            };
        }

        /// <summary>
        /// Speed is set from BaseSpeed, reversing AsDataModel. A model with BaseSpeed 10 gives a
        /// MovementEvent with Speed 10 and a mover built with speed 10.
        /// </summary>
        public static MovementEvent AsMovement(this MovementEventDataModel model, Func<int, Fleet> fleetFunc)
        {
            return new MovementEvent()
            {
                Id = model.Id,
                EmpireId = model.EmpireId,
                Speed = model.BaseSpeed,
                IsTimeCapped = model.IsTimeCapped,
                DateCreated = model.DateCreated,
                TotalDuration = model.TotalDuration,
                Mover = model.GetMover(fleetFunc)
            };
        }

        /// <summary>
        /// Returns null for a Type with no case below. Most cases read nullable fields with .Value,
        /// which throws InvalidOperationException when that field was not filled by AddMover for
        /// that mover type.
        /// </summary>
        public static IMover GetMover(this AMovementDataModel model, Func<int, Fleet> fleetFunc)
        {
            // The SimpleMover flag is checked first, so such a model becomes a SimpleMover
            // whatever its Type. Its fleets come from VisibleFleets, and fleetFunc is not used.
            if (model.SimpleMover)
                return new SimpleMover
                {
                    EmpireId = model.EmpireId,
                    Position = model.Position,
                    Destination = model.Destination,
                    SignalInterference = model.SignalInterference,
                    BaseSpeed = model.BaseSpeed,
                    Type = model.Type,
                    Fleets = model.VisibleFleets?.Select(x => x.ToEntity()).ToList()
                };

            switch (model.Type)
            {
                case MovementType.Deployment:
                    return new Deployment(model.GetFormation(fleetFunc), model.Position, model.Destination, model.BaseSpeed, model.SignalInterference);
                case MovementType.Assault:
                    return new Assault(model.GetFormation(fleetFunc), model.Position, model.Destination, model.BaseSpeed, model.SignalInterference);
                case MovementType.Raid:
                    // Only the cargo capacity is restored for a raid; its resources, cards and
                    // caches are not passed back in.
                    return new Raid(model.GetFormation(fleetFunc), model.Position, model.Destination, new Cargo(model.CargoSpace.Value), model.BaseSpeed, model.SignalInterference);
                case MovementType.BuildStation:
                    // When Resources is null, GetValueOrDefault passes the type's default value
                    // into the cargo, unlike BuildOutpost below, which uses DynamicResource.None.
                    return new BuildStation(model.GetFormation(fleetFunc), model.Position, model.Destination, new Cargo(model.CargoSpace.Value, new[] { model.Resources.GetValueOrDefault() }), model.StationTypeToBuild.Value, model.BaseSpeed, model.SignalInterference, model.GameDay, model.HasReturn.Value);
                case MovementType.Scan:
                    return new Scan(model.GetFormation(fleetFunc), model.Position, model.Destination, model.TotalDuration, 0, 0, model.BaseSpeed, model.SignalInterference);
                case MovementType.Freight:
                    // The model has no separate return speed, so ReturnSpeed is set to the same
                    // BaseSpeed as the outbound trip.
                    return new Freight()
                    {
                        EmpireId = model.EmpireId,
                        Position = model.Position,
                        Destination = model.Destination,
                        Cargo = model.Resources.Value,
                        CargoUnits = model.CargoUnits,
                        NoFreighters = model.NoFreighters.Value,
                        SignalInterference = model.SignalInterference,
                        BaseSpeed = model.BaseSpeed,
                        ReturnSpeed = model.BaseSpeed
                    };
                case MovementType.ReturnFromFreight:
                    return new ReturnFromFreight()
                    {
                        EmpireId = model.EmpireId,
                        Position = model.Position,
                        Destination = model.Destination,
                        Cargo = model.Resources.Value,
                        CargoUnits = model.CargoUnits,
                        NoFreighters = model.NoFreighters.Value,
                        BaseSpeed = model.BaseSpeed,
                        SignalInterference = model.SignalInterference
                    };
                case MovementType.Sabotage:
                    return new Sabotage(model.GetFormation(fleetFunc), model.Position, model.Destination, model.BaseSpeed, model.SignalInterference);
                case MovementType.SabotageStation:
                    return new SabotageStation(model.GetFormation(fleetFunc), model.Position, model.Destination, model.BaseSpeed, model.SignalInterference);
                case MovementType.BuildOutpost:
                    // Cards may be null here. OutpostTypeToBuild and OutpostSlotId must be set, as
                    // AddMover does for BuildOutpost movers.
                    return new BuildOutpost(model.GetFormation(fleetFunc), model.Position, model.Destination, new Cargo(model.CargoSpace.Value, model.Resources ?? DynamicResource.None, model.Cards), model.OutpostTypeToBuild.Value, model.OutpostSlotId.Value, model.BaseSpeed, model.SignalInterference);
                case MovementType.UpgradeOutpost:
                case MovementType.RepairOutpost:
                case MovementType.RecycleOutpost:
                case MovementType.DowngradeOutpost:
                    // All four outpost operations share one class, which tells them apart through
                    // OutpostUpgradeType rather than Type. CargoSpace is required, but cards may
                    // be null inside the CardLoad.
                    return new OutpostUpgrade(model.GetFormation(fleetFunc), model.Position, model.Destination, model.OutpostUpgradeType.Value, model.Resources.GetValueOrDefault(), new CardLoad { Load = model.Cards }, model.CargoSpace.Value, model.BaseSpeed, model.SignalInterference);
                case MovementType.BoostOutpost:
                    return new BoostOutpost(model.GetFormation(fleetFunc), model.Position, model.Destination, model.BoostDefinition, model.BaseSpeed, model.SignalInterference);
                case MovementType.CompleteMission:
                    return new CompleteMission(model.GetFormation(fleetFunc), model.Position, model.Destination, new Cargo(model.CargoSpace.Value), model.EscortModifier.Value, model.StrengthMultiplier.Value, model.BaseSpeed, model.SignalInterference, model.SpeedBonus);
                case MovementType.CompleteStarMission:
                    return new CompleteStarMission(model.GetFormation(fleetFunc), model.Position, model.Destination, new Cargo(model.CargoSpace.Value), model.EscortModifier.Value, model.StrengthMultiplier.Value, model.BaseSpeed, model.SignalInterference);
                // BuildFob is rebuilt as an AllianceBuildStation too; StationTypeToBuild is what
                // tells the two apart.
                case MovementType.BuildAllianceStation:
                case MovementType.BuildFob:
                    return new AllianceBuildStation(model.GetFormation(fleetFunc), model.Position, model.Destination, new Cargo(model.CargoSpace.Value, new[] { model.Resources.GetValueOrDefault() }), model.AllianceId.Value, model.BaseSpeed, model.SignalInterference, model.ScheduledAllianceOperationId.Value, model.StationTypeToBuild.Value, model.HasReturn.Value);
                case MovementType.AllianceAssault:
                    return new AllianceAssault(model.GetFormation(fleetFunc), model.Position, model.Destination, model.BaseSpeed, model.SignalInterference, model.ScheduledAllianceOperationId.Value);
                case MovementType.Return:
                case MovementType.ReturnFromSabotageStation:
                case MovementType.ReturnFromDeployment:
                case MovementType.ReturnFromScan:
                case MovementType.ReturnFromSabotage:
                    // If OriginalType is missing, it falls back to Deployment. For example, a
                    // ReturnFromScan model with no OriginalType gives a ReturnMove whose
                    // originalType is Deployment.
                    return new ReturnMove(model.GetFormation(fleetFunc), model.Position, model.Destination, model.BaseSpeed, model.SignalInterference, originalType: model.OriginalType ?? MovementType.Deployment);
                case MovementType.ReturnFromAttack:
                case MovementType.ReturnFromRaid:
                case MovementType.ReturnFromBuildOutpost:
                case MovementType.ReturnFromBuildStation:
                case MovementType.ReturnFromUpgradeOutpost:
                case MovementType.ReturnFromBoostOutpost:
                case MovementType.ReturnFromMission:
                case MovementType.ReturnFromStarMission:
                case MovementType.ReturnFromBuildAllianceStation:
                case MovementType.ReturnFromAllianceAssault:
                case MovementType.ReturnFromRepairOutpost:
                case MovementType.ReturnFromRecycleOutpost:
                case MovementType.ReturnFromDowngradeOutpost:
                case MovementType.ReturnFromBuildFob:
                    // Unlike the outbound cases, every cargo field is optional here. A missing
                    // CargoSpace becomes 0 and missing resources become DynamicResource.None, so a
                    // return with no recorded cargo still builds.
                    return new ReturnWithCargo(model.GetFormation(fleetFunc), model.Position, model.Destination, new Cargo(model.CargoSpace ?? 0, model.Resources ?? DynamicResource.None, model.Cards, model.Caches), model.BaseSpeed, model.SignalInterference, originalType: model.OriginalType ?? MovementType.Deployment);
            }

            return null;
        }

        /// <summary>
        /// Each FleetIds entry is passed through fleetFunc in order. A null FleetIds makes Select
        /// throw ArgumentNullException.
        /// </summary>
        private static Formation GetFormation(this AMovementDataModel model, Func<int, Fleet> fleetFunc)
        {
            return new Formation(model.FleetIds.Select(fleetFunc));
        }
    }

    /// <summary>
    /// MessagePack serializes the properties by the numeric keys below rather than by name, so
    /// changing a key breaks reading data already written with the old one.
    /// </summary>
    [MessagePack.MessagePackObject]
    public class AttachedCardDataModel
    {
        [MessagePack.Key(0)]
        public int CardId { get; set; }
        [MessagePack.Key(1)]
        public DateTime ExpirationDate { get; set; }
        [MessagePack.Key(2)]
        public int Index { get; set; }

        /// <summary>
        /// Leaves every property at its default, for code that creates the object and fills the
        /// properties afterwards.
        /// </summary>
        public AttachedCardDataModel()
        {
        }

        /// <summary>
        /// Copies the card's id, expiration date and index, so later changes to the card are not
        /// reflected here.
        /// </summary>
        public AttachedCardDataModel(AttachedCard card)
        {
            CardId = card.CardId;
            ExpirationDate = card.ExpirationDate;
            Index = card.Index;
        }
    }
}
