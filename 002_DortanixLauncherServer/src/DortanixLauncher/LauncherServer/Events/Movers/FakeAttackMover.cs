/*
 * Mover made of plain settable state: its speed is its base speed, every validity check returns
 * Valid, and Return and Cancel produce no follow-up mover.
 */
using System;
using MessagePack;
using MongoDB.Bson.Serialization.Attributes;
using Newtonsoft.Json;
using Dortanix.Commons.Attributes;
using Dortanix.Entities.Empires;
using Dortanix.Managers;

namespace Dortanix.Commons.Events.Movers
{
    [BsonIgnoreExtraElements]
    public class FakeAttackMover : AObject, IFakeAttackMover
    {
        public HexIndex Position { get; set; }
        public HexIndex Destination { get; set; }
        public double SignalInterference { get; set; }
        public int EmpireId { get; set; }

        public double BaseSpeed { get; set; }

        /// <summary>
        /// Only mirrors BaseSpeed and is left out of JSON and MessagePack output; SetBaseSpeed
        /// changes it.
        /// </summary>
        [JsonIgnore]
        [IgnoreMember]
        public double Speed => BaseSpeed;


        public MovementType Type { get; set; }

        /// <summary>
        /// Resolved from EmpireId through EmpireManager on every access and ignored by BSON and
        /// MessagePack, so only the id is stored.
        /// </summary>
        [BsonIgnore] [IgnoreMember] public AEmpire Empire => EmpireManager.Get(EmpireId);

        public double MaxTravelTimeInHours { get; set; }

        public double GetSpeed()
        {
            return Speed;
        }

        public void SetBaseSpeed(double speed)
        {
            BaseSpeed = speed;
        }

        public IMover Return()
        {
            return null;
        }

        public IMover Cancel()
        {
            return null;
        }

        public MovementValidity IsValidOnStart() => MovementValidity.Valid;
        public MovementValidity IsValidOnStart(DateTime? dateTime) => MovementValidity.Valid;
        public MovementValidity IsValidOnDeparture() => MovementValidity.Valid;
        public MovementValidity IsValidOnLanding() => MovementValidity.Valid;
    }
}
