/*
 * A ReturnMove that also carries resources and card materials back, stored under short BSON
 * element names. It inherits ReturnMove's validity and Type, and like it cannot be cancelled.
 */
using MongoDB.Bson.Serialization.Attributes;
using Dortanix.Commons.Attributes;
using Dortanix.Attributes.Effects.Context;
using Dortanix.Shared.Commons.Entities.Movers;

namespace Dortanix.Commons.Events.Movers
{
    [BsonIgnoreExtraElements]
	public class ReturnWithMaterials : ReturnMove
	{
		#region Constructors

		public ReturnWithMaterials ()
		{

		}

		/// <summary>
		/// The speed bonus stays at ReturnMove's default of 0; originalType is passed by name to
		/// skip that parameter.
		/// </summary>
		public ReturnWithMaterials (Formation formation, HexIndex from, HexIndex to, DynamicResource resources, CardLoad materials, MovementType originalType, double speed, double signalInterference) : 
			base(formation, from, to, speed, signalInterference, originalType: originalType)
		{
			Resources = resources;
			Materials = materials;
        }

        #endregion

        #region Properties

        [BsonElement("_rsrcs")]
        public DynamicResource Resources { get; private set;}

		[BsonElement("_mats")]
        public CardLoad Materials { get; private set;}

		#endregion

		#region Methods

		public override IMover Cancel()
        {
            return null;
        }

		#endregion
	}
}
