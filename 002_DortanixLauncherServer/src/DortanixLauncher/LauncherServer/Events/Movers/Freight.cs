/*
 * Mover that carries resources and freight units between two stations on freighters. Create
 * derives the freighter count, outbound and return speeds and signal interference from the origin
 * station's stats. The instance itself passes every validity check and produces no return or
 * cancel mover.
 */
using MessagePack;
using MongoDB.Bson.Serialization.Attributes;
using Newtonsoft.Json;
using Dortanix.Attributes;
using Dortanix.Attributes.Effects.Context;
using Dortanix.Commons.Attributes;
using Dortanix.Commons.Rules;
using Dortanix.Entities.Stations;
using Dortanix.Managers;
using System;
using System.Collections.Generic;
using System.Linq;
using Dortanix.Shared.Commons.Entities.Movers;
using Dortanix.Shared.Commons.Managers;

namespace Dortanix.Commons.Events.Movers
{
    [BsonIgnoreExtraElements]
    public partial class Freight : IMover
    {
        public int EmpireId { get; set; }
        public HexIndex Destination { get; set; }
        public HexIndex Position { get; set; }
        public double SignalInterference { get; set; }

        public double BaseSpeed { get; set; }

        [JsonIgnore] [IgnoreMember] public double Speed => BaseSpeed;

        public double ReturnSpeed { get; set; }

        [BsonIgnore] [IgnoreMember] public MovementType Type => MovementType.Freight;

        public DynamicResource Cargo { get; set; }
        public ICollection<FreightUnit> CargoUnits { get; set; }

        public int NoFreighters { get; set; }

        public double GetSpeed()
        {
            return Speed;
        }

        public void SetBaseSpeed(double speed)
        {
            BaseSpeed = speed;
        }
        
        public IMover Cancel() => null;
        public MovementValidity IsValidOnStart(DateTime? dateTime = null) => MovementValidity.Valid;
        /// <summary>
        /// Delegates to IsValidOnStart, which always returns Valid.
        /// </summary>
        public MovementValidity IsValidOnDeparture() => IsValidOnStart();
        public MovementValidity IsValidOnLanding() => MovementValidity.Valid;

        public IMover Return()
        {
            return null;
        }

        public static Freight Create(AStation from, AStation to, DynamicResource cargo, ICollection<FreightUnit> units)
        {
            // The count starts at 1 so the capacity read below is per freighter. Count and
            // MovementType are changed later, so the attribute reads must keep their order.
            var context = new UnitOperationContext
            {
                UnitType = UnitType.Freighter,
                Count = 1,
                MovementType = MovementType.Freight
            };

            var originStationStats = _StationEffectHelper.GetTempStats(from);
            var noFreighters = 0;
            
            var cargoFreighterCapacity = originStationStats.GetAttribute(Attrib.STAT_FREIGHTER_CARGO, context);
            // Resources and units are rounded up separately and added. With capacity 1000, a cargo
            // total of 2500 and a unit cost of 400, that gives 3 + 1 = 4 freighters.
            noFreighters += (int)Math.Ceiling(cargo.Total / cargoFreighterCapacity);
            noFreighters +=
                (int)Math.Ceiling(_FreightUnitHelper.GetUnmodifiedTotalCost(units) / cargoFreighterCapacity);

            context.Count = noFreighters;
            var speedModifier = originStationStats.GetAttribute(Attrib.STAT_FREIGHTER_SPD, context);
            var speedScaleFactor = GameRules.UnitSpeedModifier;
            var speed = speedModifier * speedScaleFactor;


            var signalInterferenceModifier =
                GameRules.BaseMovementSignalInterference.TryGetValue(MovementType.Freight, out var si) ? si : 0;
            var signalInterference = originStationStats.GetAttribute(Attrib.STAT_FREIGHTER_SIGINT, context) + signalInterferenceModifier;

            // Switched only after interference is read, so the return speed gets its own stat
            // lookup with the same freighter count.
            context.MovementType =  MovementType.ReturnFromFreight;
            var returnSpeedModifier = originStationStats.GetAttribute(Attrib.STAT_FREIGHTER_SPD, context);
            var returnSpeed = returnSpeedModifier * speedScaleFactor;

            var freight = new Freight
            {
                EmpireId = from.EmpireId, Position = from.Position, Destination = to.Position, Cargo = cargo,
                CargoUnits = units, NoFreighters = noFreighters, BaseSpeed = speed, ReturnSpeed = returnSpeed,
                SignalInterference = signalInterference
            };

            return freight;
        }
    }
}
