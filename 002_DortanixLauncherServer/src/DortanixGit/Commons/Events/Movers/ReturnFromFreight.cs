/*
 * Describes a freight return leg as a plain data mover: every validity check returns Valid, and
 * Return and Cancel both return null, so this leg cannot be turned around or cancelled through
 * them. Speed simply mirrors BaseSpeed.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using MessagePack;
using MongoDB.Bson.Serialization.Attributes;

namespace Dortanix.Commons.Events.Movers
{
    [BsonIgnoreExtraElements]
	public class ReturnFromFreight: IReturnMover
	{
		#region Constructors

		public ReturnFromFreight ()
		{

		}

        #endregion

        #region Properties

        public static event Action<ReturnFromFreight> ReturnedFromFreight;

        public int EmpireId { get; set; }
        public HexIndex Destination { get; set; }
        public HexIndex Position { get; set; }
        public double SignalInterference { get; set; }
		public double BaseSpeed { get; set; }

		/// <summary>
		/// Derived from BaseSpeed, so it is left out of JSON and MessagePack output and only
		/// BaseSpeed is stored.
		/// </summary>
		[Newtonsoft.Json.JsonIgnore][IgnoreMember]
		public double Speed => BaseSpeed;

        /// <summary>
        /// Type is a constant, so it is not written to BSON or MessagePack.
        /// </summary>
        [BsonIgnore][IgnoreMember]
		public MovementType Type { get { return MovementType.ReturnFromFreight; } }
        public DynamicResource Cargo { get; set; }
        public ICollection<Dortanix.Shared.Commons.Entities.Movers.FreightUnit> CargoUnits { get; set; }
        public int NoFreighters { get; set; }

		public double GetSpeed() { return Speed; }
		public void SetBaseSpeed(double speed) { BaseSpeed = speed; }

        #endregion

        #region Methods

        public MovementValidity IsValidOnStart() => MovementValidity.Valid;
        public MovementValidity IsValidOnStart(DateTime? dateTime) => MovementValidity.Valid;
        public MovementValidity IsValidOnDeparture() => MovementValidity.Valid;

		//implementation of IReturnMover
		public MovementValidity IsValidOnLanding ()
		{
			return MovementValidity.Valid;
		}

		public IMover Return()
		{
			return null;
		}

		public IMover Cancel()
		{
			return null;
		}
		#endregion
	}
}
