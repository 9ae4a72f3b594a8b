/*
 * Return leg of a formation move. It runs the formation back along the original route and reports
 * its type as the Return flag combined with the type it came from. It cannot itself be returned or
 * cancelled, and it is valid only while the formation holds a fleet.
 */
using System;
using MongoDB.Bson.Serialization.Attributes;
using Dortanix.Attributes.Effects;
using Dortanix.Attributes.Effects.Context;
using Dortanix.Shared.Commons.CombatSystem;
using Dortanix.Shared.Commons.CombatSystem.Tactics;
using Dortanix.Shared.Commons.Events.Movers.Validators;
using Dortanix.Shared.Commons.Managers;
using Dortanix.Commons.Attributes;
using Dortanix.Entities.Stations;

namespace Dortanix.Commons.Events.Movers
{
	[Obsolete("Not localized, so never used I guess? -Alex")]
	[BsonIgnoreExtraElements]
	public class ReturnMove : AFormationMover, IReturnMover
	{

		#region Constructors

		public ReturnMove()
		{
			
		}

		public ReturnMove (Formation formation, HexIndex from, HexIndex to, double speed, double signalInterference, 
		                   double speedBonus = 0, MovementType originalType = MovementType.Deployment)
			: base(formation, from, to, speed, signalInterference, speedBonus)
		{
			OriginalType = originalType;
        }

        /// <summary>
        /// Origin and destination are swapped: the return starts at the original destination and
        /// ends at the original mover's Position. The speed bonus is carried over as well.
        /// </summary>
        public ReturnMove(AFormationMover originalMover)
            : base(originalMover.Formation, originalMover.Destination, originalMover.Position,
                   originalMover.BaseSpeed, originalMover.SignalInterference, originalMover.SpeedBonus)
        {
            OriginalType = originalMover.Type;
        }

        #endregion

        #region Properties
        
        public MovementType OriginalType { get; set; }

		[BsonIgnore]
		public override MovementType Type
		{
			// The types are combined bitwise, so a return from a Deployment reports Return |
			// Deployment and callers can test either flag.
			get { return MovementType.Return | OriginalType; }
		}

        #endregion

        #region Methods

		//NO NOT RETURN IMPLEMENT DPECIFICALLY FOR RETURNWITHCARGO!!!! THANKS
		public override IMover Return ()
		{
			return null;
		}

		public override IMover Cancel ()
		{
			return null;
		}

		//new validity, this way we can't send returns if they wouldn't be sent anyway
        public override MovementValidity IsValidOnStart() => IsValid();
        public override MovementValidity IsValidOnLanding () => IsValid();

        /// <summary>
        /// A null Formation makes the lifted comparison false, giving NoUnits.
        /// </summary>
        private MovementValidity IsValid() => Formation?.Fleets.Count > 0 ? MovementValidity.Valid : MovementValidity.NoUnits;

        public static ReturnMove From(AFormationMover mover)
        {
            return new ReturnMove(mover);
        }

        #endregion
    }
}
