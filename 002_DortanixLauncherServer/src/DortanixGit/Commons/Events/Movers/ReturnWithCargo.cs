/*
 * Return leg for a cargo-carrying move. It keeps the cargo and records the original movement type
 * in From, so Type reports Return combined with it. Return and Cancel give null, and starting
 * requires at least one fleet.
 */
using MongoDB.Bson.Serialization.Attributes;


namespace Dortanix.Commons.Events.Movers
{
    [BsonIgnoreExtraElements]
	public class ReturnWithCargo : ACargoMover, IReturnMover
	{
		#region Constructors

		public ReturnWithCargo ()
		{

		}

		public ReturnWithCargo (Formation formation, HexIndex from, HexIndex to, Cargo cargo, double speed, double signalInterference, 
			MovementType originalType = MovementType.Deployment) : 
			base(formation, from, to, cargo, speed, signalInterference)
		{
			From = originalType;
		}

        /// <summary>
        /// Swaps the ends of the original route and carries cargo, speed and speed bonus over; the
        /// other constructor passes no speed bonus.
        /// </summary>
        public ReturnWithCargo(ACargoMover originalMover)
            : base(originalMover.Formation, originalMover.Destination, originalMover.Position,
                   originalMover.Cargo, originalMover.BaseSpeed, originalMover.SignalInterference, originalMover.SpeedBonus)
        {
            From = originalMover.Type;
        }

        #endregion

        #region Properties
		
		[BsonElement]
		public MovementType From { get; private set;}

		[BsonIgnore]
		public override MovementType Type
		{
			get { return MovementType.Return | From; }
		}

		#endregion

		#region Methods

		public override IMover Return ()
		{
			return null;
		}

		public override IMover Cancel ()
		{
			return null;
		}

		public override MovementValidity IsValidOnStart ()
		{
			// A null Formation or an empty fleet list both yield NoUnits.
			if (Formation?.Fleets.Count > 0)
				return MovementValidity.Valid;
			else
				return MovementValidity.NoUnits;
		}

		#endregion
	}
}
