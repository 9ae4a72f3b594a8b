/*
 * A plain IMover holding only positions, speed, type, fleets and empire: every validity check
 * passes, Start and Complete do nothing, and Return and Cancel return null. The copy constructor
 * snapshots another mover's route, type and Speed into BaseSpeed.
 */
using System;
using System.Collections.Generic;
using MongoDB.Bson.Serialization.Attributes;
using Dortanix.Shared.Commons.Events.Movers.Validators;
using Newtonsoft.Json;
using Dortanix.Managers;
using Dortanix.Entities;
using Dortanix.Commons.Attributes;
using MessagePack;

namespace Dortanix.Commons.Events.Movers
{
    [BsonIgnoreExtraElements]
	public class SimpleMover : AObject, IMover
	{
        #region Properties

        public HexIndex Position { get; set; }
        public HexIndex Destination { get; set; }
        public double SignalInterference { get; set; }
        public double BaseSpeed { get; set; }
        /// <summary>
        /// No modifiers apply here, so Speed always equals the stored BaseSpeed.
        /// </summary>
        public double Speed => BaseSpeed;
        public MovementType Type { get; set; }
        public List<Fleet> Fleets { get; set; }
        public int EmpireId { get; set; }

		public double GetSpeed() { return Speed; }
		public void SetBaseSpeed(double speed) { BaseSpeed = speed; }

        #endregion

        #region Constructors

        public SimpleMover() {}

		public SimpleMover(IMover other)
		{
			EmpireId = other.EmpireId;
			Position = other.Position;
			Destination = other.Destination;
			SignalInterference = other.SignalInterference;
			// Fleets is not copied and stays null after this constructor.
			BaseSpeed = other.Speed;
			Type = other.Type;
        }

        #endregion

        #region Methods

        public IMover Cancel()
        {
            return null;
        }

		public void Complete() {}

		public MovementValidity IsValidOnStart() => MovementValidity.Valid;
        public MovementValidity IsValidOnStart(DateTime? dateTime) => MovementValidity.Valid;
        public MovementValidity IsValidOnDeparture() => MovementValidity.Valid;
        public MovementValidity IsValidOnLanding() => MovementValidity.Valid;
		public IMover Return()
        {
            return null;
        }

		public void Start() {}

        #endregion
    }
}
